using CircularGauge;
using Gma.System.MouseKeyHook;
using Microsoft.Expression.Shapes;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Shapes;

namespace Elephant
{
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        internal Elephant.MainWindow main;
        internal System.Windows.Controls.Grid panta;
        internal System.Windows.Controls.Viewbox elefante;
        internal System.Windows.Controls.Grid grilla;
        internal System.Windows.Controls.TextBlock welcome;
        internal System.Windows.Controls.TextBlock copycat;
        internal System.Windows.Controls.Grid ajustador;
        internal System.Windows.Shapes.Ellipse fondomidi;
        internal CircularGauge.CircularGaugeControl sens;
        internal System.Windows.Controls.Image iconMIDI;
        internal System.Windows.Controls.Image iconMouse;
        internal System.Windows.Controls.TextBlock eltexto;
        internal System.Windows.Controls.TextBlock midioff;
        internal System.Windows.Shapes.Path pata;
        internal System.Windows.Controls.TextBlock eltexto_rouch;
        internal System.Windows.Shapes.Path BOTONtouch;
        internal System.Windows.Controls.Grid ocultalocked;
        internal System.Windows.Controls.TextBlock eltexto_locked;
        internal System.Windows.Shapes.Rectangle botonlocked;
        internal System.Windows.Shapes.Rectangle botonrectangulo1;
        internal System.Windows.Controls.TextBlock leftright;
        internal System.Windows.Controls.Grid menabotona;
        internal System.Windows.Controls.TextBlock textovrt;
        internal System.Windows.Controls.TextBlock textohrz;
        internal System.Windows.Controls.TextBlock textoknb;
        internal System.Windows.Controls.TextBlock textoscr;
        internal System.Windows.Controls.TextBlock textocom;
        internal Microsoft.Expression.Shapes.Arc knb;
        internal Microsoft.Expression.Shapes.Arc scr;
        internal Microsoft.Expression.Shapes.Arc hrz;
        internal Microsoft.Expression.Shapes.Arc vrt;
        internal Microsoft.Expression.Shapes.Arc com;
        internal System.Windows.Controls.Grid grillabotonera;
        internal System.Windows.Shapes.Ellipse elipse1;
        internal System.Windows.Controls.TextBlock uno;
        internal System.Windows.Shapes.Ellipse boton1;
        internal System.Windows.Shapes.Ellipse elipse2;
        internal System.Windows.Controls.TextBlock dos;
        internal System.Windows.Shapes.Ellipse boton2;
        internal System.Windows.Shapes.Ellipse elipse3;
        internal System.Windows.Controls.TextBlock tres;
        internal System.Windows.Shapes.Ellipse boton3;
        internal System.Windows.Shapes.Ellipse elipse4;
        internal System.Windows.Controls.TextBlock cuatro;
        internal System.Windows.Shapes.Ellipse boton4;
        internal System.Windows.Shapes.Ellipse elipse5;
        internal System.Windows.Controls.TextBlock cinco;
        internal System.Windows.Shapes.Ellipse boton5;
        internal System.Windows.Shapes.Ellipse elipse6;
        internal System.Windows.Controls.TextBlock seis;
        internal System.Windows.Shapes.Ellipse boton6;
        internal System.Windows.Controls.Grid midiadvanced;
        internal System.Windows.Shapes.Ellipse botoncentral;
        internal System.Windows.Controls.TextBlock selectordial;
        internal System.Windows.Shapes.Rectangle botonselectordial;
        internal System.Windows.Controls.TextBlock encodermode;
        internal System.Windows.Shapes.Rectangle botonencodermode;
        internal System.Windows.Shapes.Ellipse botoncc;
        internal System.Windows.Controls.TextBox textox2;
        internal System.Windows.Shapes.Ellipse texto2;
        internal System.Windows.Controls.Viewbox panelviewbox;
        internal System.Windows.Controls.Grid panel;
        internal System.Windows.Shapes.Rectangle TANGULO;
        internal System.Windows.Controls.Image acacia1;
        internal System.Windows.Controls.Image acacia1_Copy;
        internal System.Windows.Controls.CheckBox startinmidi;
        internal System.Windows.Controls.CheckBox startin7fh;
        internal System.Windows.Controls.CheckBox scrubbt1;
        internal System.Windows.Controls.TextBlock sesaunadona;
        internal System.Windows.Controls.Grid graphics;
        internal System.Windows.Controls.Grid mainmousemenu;
        internal System.Windows.Controls.CheckBox directmode;
        internal System.Windows.Controls.CheckBox disablehidecursor;
        internal System.Windows.Controls.CheckBox disableescape;
        internal System.Windows.Controls.CheckBox disablextrabuttons;
        internal System.Windows.Controls.CheckBox returnhotkey;
        internal System.Windows.Controls.CheckBox LockedMode;
        internal System.Windows.Controls.CheckBox Startup;
        internal System.Windows.Controls.CheckBox mouseinplace;
        internal System.Windows.Controls.CheckBox trackball;
        internal System.Windows.Controls.CheckBox hidemidinumbers;
        internal System.Windows.Controls.Grid xtrabuttonsgrid;
        internal System.Windows.Controls.CheckBox middlevertical;
        internal System.Windows.Controls.CheckBox middlehorizontal;
        internal System.Windows.Controls.CheckBox middleknob;
        internal System.Windows.Controls.CheckBox middlescroll;
        internal System.Windows.Controls.CheckBox middlemidi;
        internal System.Windows.Controls.CheckBox xtra1vertical;
        internal System.Windows.Controls.CheckBox xtra1horizontal;
        internal System.Windows.Controls.CheckBox xtra1knob;
        internal System.Windows.Controls.CheckBox xtra1scroll;
        internal System.Windows.Controls.CheckBox xtra1midi;
        internal System.Windows.Controls.CheckBox xtra2vertical;
        internal System.Windows.Controls.CheckBox xtra2horizontal;
        internal System.Windows.Controls.CheckBox xtra2knob;
        internal System.Windows.Controls.CheckBox xtra2scroll;
        internal System.Windows.Controls.CheckBox xtra2midi;
        internal System.Windows.Controls.TextBlock textomiddlebutton;
        internal System.Windows.Controls.TextBlock textoxtra1button;
        internal System.Windows.Controls.TextBlock textoxtra2button;
        internal System.Windows.Controls.CheckBox middlesmooth;
        internal System.Windows.Controls.CheckBox xtra1smooth;
        internal System.Windows.Controls.CheckBox xtra2smooth;
        internal System.Windows.Controls.CheckBox MIDBT1middle;
        internal System.Windows.Controls.CheckBox MIDBT2middle;
        internal System.Windows.Controls.CheckBox MIDBT3middle;
        internal System.Windows.Controls.CheckBox MIDBT4middle;
        internal System.Windows.Controls.CheckBox MIDBT1xtra1;
        internal System.Windows.Controls.CheckBox MIDBT2xtra1;
        internal System.Windows.Controls.CheckBox MIDBT3xtra1;
        internal System.Windows.Controls.CheckBox MIDBT4xtra1;
        internal System.Windows.Controls.CheckBox MIDBT1xtra2;
        internal System.Windows.Controls.CheckBox MIDBT2xtra2;
        internal System.Windows.Controls.CheckBox MIDBT3xtra2;
        internal System.Windows.Controls.CheckBox MIDBT4xtra2;
        internal System.Windows.Controls.CheckBox MIDscrub;
        internal System.Windows.Controls.CheckBox XRT1scrub;
        internal System.Windows.Controls.CheckBox XRT2scrub;
        internal System.Windows.Controls.TextBox customMID;
        internal System.Windows.Controls.TextBox customXT1;
        internal System.Windows.Controls.TextBox customXT2;
        internal System.Windows.Controls.CheckBox InvertDirection;
        internal System.Windows.Controls.CheckBox InvertVert;
        internal System.Windows.Controls.CheckBox InvertHoriz;
        internal System.Windows.Controls.CheckBox InvertKnob;
        internal System.Windows.Controls.CheckBox InvertCombi;
        internal System.Windows.Controls.TextBox hotkeyMIDI;
        internal System.Windows.Controls.Grid hotkeyboxes;
        internal System.Windows.Controls.TextBox hotkeyVRT;
        internal System.Windows.Controls.TextBox hotkeyHRZ;
        internal System.Windows.Controls.TextBox hotkeyKNB;
        internal System.Windows.Controls.TextBox hotkeyCOM;
        internal System.Windows.Controls.TextBox hotkeySCR;
        internal System.Windows.Controls.TextBlock TextBlockVRT_BUTTON;
        internal System.Windows.Controls.TextBlock TextBlockHRZ_BUTTON;
        internal System.Windows.Controls.TextBlock TextBlockKNB_BUTTON;
        internal System.Windows.Controls.TextBlock TextBlockCOM_BUTTON;
        internal System.Windows.Controls.TextBlock TextBlockSCR_BUTTON;
        internal System.Windows.Controls.TextBox mcuPlaySTop;
        internal System.Windows.Controls.TextBlock TextBlockSCR_BUTTON_Copy2;
        internal System.Windows.Controls.TextBox mcuREC;
        internal System.Windows.Controls.TextBlock TextBlockSCR_BUTTON_Copy3;
        internal System.Windows.Controls.TextBlock SAVEYOURTEMPLATE;
        internal System.Windows.Controls.Grid midimatrix;
        internal System.Windows.Controls.Grid BT1GRID;
        internal System.Windows.Controls.TextBox bt1ch;
        internal System.Windows.Controls.TextBox bt1cc;
        internal System.Windows.Controls.TextBox bt2ch;
        internal System.Windows.Controls.TextBox bt2cc;
        internal System.Windows.Controls.TextBox bt3ch;
        internal System.Windows.Controls.TextBox bt3cc;
        internal System.Windows.Controls.TextBox bt4ch;
        internal System.Windows.Controls.TextBox bt4cc;
        internal System.Windows.Controls.TextBox bt5ch;
        internal System.Windows.Controls.TextBox bt5cc;
        internal System.Windows.Controls.TextBox bt6ch;
        internal System.Windows.Controls.TextBox bt6cc;
        internal System.Windows.Controls.TextBox bt7ch;
        internal System.Windows.Controls.TextBox bt7cc;
        internal System.Windows.Controls.TextBox bt8ch;
        internal System.Windows.Controls.TextBox bt8cc;
        internal System.Windows.Controls.TextBox bt9ch;
        internal System.Windows.Controls.TextBox bt9cc;
        internal System.Windows.Controls.TextBox bt10ch;
        internal System.Windows.Controls.TextBox bt10cc;
        internal System.Windows.Controls.TextBox bt11ch;
        internal System.Windows.Controls.TextBox bt11cc;
        internal System.Windows.Controls.TextBox bt12ch;
        internal System.Windows.Controls.TextBox bt12cc;
        internal System.Windows.Controls.TextBox enc1;
        internal System.Windows.Controls.TextBox enc2;
        internal System.Windows.Controls.Image elefantin;
        internal System.Windows.Controls.TextBox hotkeyMBT2;
        internal System.Windows.Controls.TextBox hotkeyMBT3;
        internal System.Windows.Controls.TextBox hotkeyMBT4;
        internal System.Windows.Controls.TextBox hotkeyMBT5;
        internal System.Windows.Controls.TextBox hotkeyMBT6;
        internal System.Windows.Controls.TextBlock TextBlockHRZ_BUTTON_Copy;
        internal System.Windows.Controls.TextBlock TextBlockKNB_BUTTON_Copy;
        internal System.Windows.Controls.TextBlock TextBlockCOM_BUTTON_Copy;
        internal System.Windows.Controls.TextBlock TextBlockSCR_BUTTON_Copy;
        internal System.Windows.Controls.TextBox hotkeyMBT7;
        internal System.Windows.Controls.TextBox hotkeyMBT8;
        internal System.Windows.Controls.TextBox hotkeyMBT9;
        internal System.Windows.Controls.TextBox hotkeyMBT10;
        internal System.Windows.Controls.TextBox hotkeyMBT11;
        internal System.Windows.Controls.TextBox hotkeyMBT12;
        internal System.Windows.Controls.TextBlock TextBlockVRT_BUTTON_Copy1;
        internal System.Windows.Controls.TextBlock TextBlockHRZ_BUTTON_Copy1;
        internal System.Windows.Controls.TextBlock TextBlockKNB_BUTTON_Copy1;
        internal System.Windows.Controls.TextBlock TextBlockCOM_BUTTON_Copy1;
        internal System.Windows.Controls.TextBlock TextBlockSCR_BUTTON_Copy1;
        internal System.Windows.Controls.TextBox hotkeyESCAPE;
        internal System.Windows.Controls.Grid lineaslogicas2;
        internal System.Windows.Shapes.Path ocultor2;
        internal System.Windows.Shapes.Path ocultor1;
        internal System.Windows.Controls.Grid lineaslogicas3;
        internal System.Windows.Controls.TextBox zb1;
        internal System.Windows.Controls.CheckBox sb1;
        internal System.Windows.Controls.TextBox zb2;
        internal System.Windows.Controls.CheckBox sb2;
        internal System.Windows.Controls.TextBox zb3;
        internal System.Windows.Controls.CheckBox sb3;
        internal System.Windows.Controls.TextBox zb4;
        internal System.Windows.Controls.CheckBox sb4;
        internal System.Windows.Controls.TextBox zb5;
        internal System.Windows.Controls.CheckBox sb5;
        internal System.Windows.Controls.TextBox zb6;
        internal System.Windows.Controls.CheckBox sb6;
        internal System.Windows.Controls.TextBox zb12;
        internal System.Windows.Controls.CheckBox sb12;
        internal System.Windows.Controls.TextBox zb11;
        internal System.Windows.Controls.CheckBox sb11;
        internal System.Windows.Controls.TextBox zb10;
        internal System.Windows.Controls.CheckBox sb10;
        internal System.Windows.Controls.TextBox zb9;
        internal System.Windows.Controls.CheckBox sb9;
        internal System.Windows.Controls.TextBox zb8;
        internal System.Windows.Controls.CheckBox sb8;
        internal System.Windows.Controls.TextBox zb7;
        internal System.Windows.Controls.CheckBox sb7;
        internal System.Windows.Controls.CheckBox destroyMIDI;
        internal System.Windows.Controls.ComboBox Lista;
        internal System.Windows.Controls.Grid lineaslogicas;
        internal System.Windows.Controls.Grid GLOBALHOTKEY;
        internal System.Windows.Controls.TextBlock textoglobal;
        internal System.Windows.Controls.Grid globaldo;
        internal System.Windows.Shapes.Rectangle basefondo;
        internal System.Windows.Controls.TextBox shutlte;
        internal System.Windows.Controls.TextBlock xx1_Copy;
        internal System.Windows.Controls.TextBox scrub;
        internal System.Windows.Controls.TextBlock xx1_Copy2;
        internal System.Windows.Controls.TextBox shuttletext;
        internal System.Windows.Controls.CheckBox shuttlesens;
        internal System.Windows.Controls.TextBox scrubtext;
        internal System.Windows.Controls.CheckBox scrubsens;
        internal System.Windows.Controls.ComboBox _1;
        internal System.Windows.Controls.ComboBox _2;
        internal System.Windows.Controls.ComboBox _3;
        internal System.Windows.Controls.ComboBox _4;
        internal System.Windows.Controls.ComboBox _5;
        internal System.Windows.Controls.ComboBox _6;
        internal System.Windows.Controls.ComboBox _7;
        internal System.Windows.Controls.ComboBox _8;
        internal System.Windows.Controls.ComboBox _9;
        internal System.Windows.Controls.ComboBox _10;
        internal System.Windows.Controls.ComboBox _11;
        internal System.Windows.Controls.ComboBox _12;
        internal System.Windows.Controls.CheckBox on1;
        internal System.Windows.Controls.CheckBox on2;
        internal System.Windows.Controls.Grid darkSide;
        internal System.Windows.Shapes.Rectangle backerror;
        internal System.Windows.Controls.ComboBox cargador;
        internal System.Windows.Controls.Grid closehotkey;
        internal System.Windows.Controls.TextBlock textoglobal1;
        internal System.Windows.Controls.Grid close_all;
        internal System.Windows.Controls.TextBlock textoglobal2;
        internal System.Windows.Controls.Viewbox warn;
        internal System.Windows.Controls.Image elefantin2;
        internal System.Windows.Controls.TextBlock tryagain;
        internal System.Windows.Controls.TextBlock close;

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Elephant;component/mainwindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.main = ((Elephant.MainWindow)(target));
                    this.main.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.main_MouseLeftButtonDown);
                    this.main.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.main_MouseLeftButtonUp);
                    return;
                case 2:
                    this.panta = ((System.Windows.Controls.Grid)(target));
                    return;
                case 3:
                    this.elefante = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 4:
                    this.grilla = ((System.Windows.Controls.Grid)(target));
                    return;
                case 5:
                    this.welcome = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 6:
                    this.copycat = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 7:
                    this.ajustador = ((System.Windows.Controls.Grid)(target));
                    this.ajustador.MouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.ajustador_MouseRightButtonDown);
                    return;
                case 8:
                    this.fondomidi = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 9:
                    this.sens = ((CircularGauge.CircularGaugeControl)(target));
                    return;
                case 10:
                    this.iconMIDI = ((System.Windows.Controls.Image)(target));
                    return;
                case 11:
                    this.iconMouse = ((System.Windows.Controls.Image)(target));
                    return;
                case 12:
                    this.eltexto = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 13:
                    this.midioff = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 14:
                    this.pata = ((System.Windows.Shapes.Path)(target));
                    return;
                case 15:
                    this.eltexto_rouch = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 16:
                    this.BOTONtouch = ((System.Windows.Shapes.Path)(target));
                    this.BOTONtouch.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.BOTONtouch_MouseLeftButtonDown);
                    return;
                case 17:
                    this.ocultalocked = ((System.Windows.Controls.Grid)(target));
                    return;
                case 18:
                    this.eltexto_locked = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 19:
                    this.botonlocked = ((System.Windows.Shapes.Rectangle)(target));
                    this.botonlocked.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.botonlocked_MouseLeftButtonDown);
                    return;
                case 20:
                    this.botonrectangulo1 = ((System.Windows.Shapes.Rectangle)(target));
                    this.botonrectangulo1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Rectangle_MouseLeftButtonDown);
                    return;
                case 21:
                    this.leftright = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 22:
                    this.menabotona = ((System.Windows.Controls.Grid)(target));
                    return;
                case 23:
                    this.textovrt = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 24:
                    this.textohrz = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 25:
                    this.textoknb = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 26:
                    this.textoscr = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 27:
                    this.textocom = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 28:
                    this.knb = ((Microsoft.Expression.Shapes.Arc)(target));
                    this.knb.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.knb_MouseLeftButtonDown);
                    return;
                case 29:
                    this.scr = ((Microsoft.Expression.Shapes.Arc)(target));
                    this.scr.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.com_MouseLeftButtonDown);
                    return;
                case 30:
                    this.hrz = ((Microsoft.Expression.Shapes.Arc)(target));
                    this.hrz.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.hrz_MouseLeftButtonDown);
                    return;
                case 31:
                    this.vrt = ((Microsoft.Expression.Shapes.Arc)(target));
                    this.vrt.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.vrt_MouseLeftButtonDown);
                    return;
                case 32:
                    this.com = ((Microsoft.Expression.Shapes.Arc)(target));
                    this.com.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.scr_MouseLeftButtonDown);
                    return;
                case 33:
                    this.grillabotonera = ((System.Windows.Controls.Grid)(target));
                    return;
                case 34:
                    this.elipse1 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 35:
                    this.uno = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 36:
                    this.boton1 = ((System.Windows.Shapes.Ellipse)(target));
                    this.boton1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.boton1_MouseLeftButtonDown);
                    return;
                case 37:
                    this.elipse2 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 38:
                    this.dos = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 39:
                    this.boton2 = ((System.Windows.Shapes.Ellipse)(target));
                    this.boton2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.boton2_MouseLeftButtonDown);
                    return;
                case 40:
                    this.elipse3 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 41:
                    this.tres = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 42:
                    this.boton3 = ((System.Windows.Shapes.Ellipse)(target));
                    this.boton3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.boton3_MouseLeftButtonDown);
                    return;
                case 43:
                    this.elipse4 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 44:
                    this.cuatro = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 45:
                    this.boton4 = ((System.Windows.Shapes.Ellipse)(target));
                    this.boton4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.boton4_MouseLeftButtonDown);
                    return;
                case 46:
                    this.elipse5 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 47:
                    this.cinco = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 48:
                    this.boton5 = ((System.Windows.Shapes.Ellipse)(target));
                    this.boton5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.boton5_MouseLeftButtonDown);
                    return;
                case 49:
                    this.elipse6 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 50:
                    this.seis = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 51:
                    this.boton6 = ((System.Windows.Shapes.Ellipse)(target));
                    this.boton6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.boton6_MouseLeftButtonDown);
                    return;
                case 52:
                    this.midiadvanced = ((System.Windows.Controls.Grid)(target));
                    return;
                case 53:
                    this.botoncentral = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 54:
                    this.selectordial = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 55:
                    this.botonselectordial = ((System.Windows.Shapes.Rectangle)(target));
                    this.botonselectordial.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.botonselectordial_MouseLeftButtonDown);
                    return;
                case 56:
                    this.encodermode = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 57:
                    this.botonencodermode = ((System.Windows.Shapes.Rectangle)(target));
                    this.botonencodermode.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.botonencodermode_MouseLeftButtonDown);
                    return;
                case 58:
                    this.botoncc = ((System.Windows.Shapes.Ellipse)(target));
                    this.botoncc.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.botoncc_MouseLeftButtonDown);
                    return;
                case 59:
                    this.textox2 = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 60:
                    this.texto2 = ((System.Windows.Shapes.Ellipse)(target));
                    this.texto2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.botonx2_MouseLeftButtonDown);
                    return;
                case 61:
                    this.panelviewbox = ((System.Windows.Controls.Viewbox)(target));
                    this.panelviewbox.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.panelviewbox_IsVisibleChanged);
                    return;
                case 62:
                    this.panel = ((System.Windows.Controls.Grid)(target));
                    return;
                case 63:
                    this.TANGULO = ((System.Windows.Shapes.Rectangle)(target));
                    this.TANGULO.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.TANGULO_MouseLeftButtonDown);
                    return;
                case 64:
                    this.acacia1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 65:
                    this.acacia1_Copy = ((System.Windows.Controls.Image)(target));
                    return;
                case 66:
                    this.startinmidi = ((System.Windows.Controls.CheckBox)(target));
                    this.startinmidi.Checked += new System.Windows.RoutedEventHandler(this.startinmidi_Checked);
                    this.startinmidi.Unchecked += new System.Windows.RoutedEventHandler(this.startinmidi_Unchecked);
                    return;
                case 67:
                    this.startin7fh = ((System.Windows.Controls.CheckBox)(target));
                    this.startin7fh.Checked += new System.Windows.RoutedEventHandler(this.startin7fh_Checked);
                    this.startin7fh.Unchecked += new System.Windows.RoutedEventHandler(this.startin7fh_Unchecked);
                    return;
                case 68:
                    this.scrubbt1 = ((System.Windows.Controls.CheckBox)(target));
                    this.scrubbt1.Checked += new System.Windows.RoutedEventHandler(this.scrubbt1_Checked);
                    this.scrubbt1.Unchecked += new System.Windows.RoutedEventHandler(this.scrubbt1_Unchecked);
                    return;
                case 69:
                    this.sesaunadona = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 70:
                    this.graphics = ((System.Windows.Controls.Grid)(target));
                    return;
                case 71:
                    this.mainmousemenu = ((System.Windows.Controls.Grid)(target));
                    return;
                case 72:
                    this.directmode = ((System.Windows.Controls.CheckBox)(target));
                    this.directmode.Checked += new System.Windows.RoutedEventHandler(this.directmode_Checked);
                    this.directmode.Unchecked += new System.Windows.RoutedEventHandler(this.directmode_Unchecked);
                    return;
                case 73:
                    this.disablehidecursor = ((System.Windows.Controls.CheckBox)(target));
                    this.disablehidecursor.Checked += new System.Windows.RoutedEventHandler(this.disablehidecursor_Checked);
                    this.disablehidecursor.Unchecked += new System.Windows.RoutedEventHandler(this.disablehidecursor_Unchecked);
                    return;
                case 74:
                    this.disableescape = ((System.Windows.Controls.CheckBox)(target));
                    this.disableescape.Checked += new System.Windows.RoutedEventHandler(this.disableescape_Checked);
                    this.disableescape.Unchecked += new System.Windows.RoutedEventHandler(this.disableescape_Unchecked);
                    return;
                case 75:
                    this.disablextrabuttons = ((System.Windows.Controls.CheckBox)(target));
                    this.disablextrabuttons.Checked += new System.Windows.RoutedEventHandler(this.disablextrabuttons_Checked);
                    this.disablextrabuttons.Unchecked += new System.Windows.RoutedEventHandler(this.disablextrabuttons_Unchecked);
                    return;
                case 76:
                    this.returnhotkey = ((System.Windows.Controls.CheckBox)(target));
                    this.returnhotkey.Checked += new System.Windows.RoutedEventHandler(this.returnhotkey_Checked);
                    this.returnhotkey.Unchecked += new System.Windows.RoutedEventHandler(this.returnhotkey_Unchecked);
                    return;
                case 77:
                    this.LockedMode = ((System.Windows.Controls.CheckBox)(target));
                    this.LockedMode.Checked += new System.Windows.RoutedEventHandler(this.LockedMode_Checked);
                    this.LockedMode.Unchecked += new System.Windows.RoutedEventHandler(this.LockedMode_Unchecked);
                    return;
                case 78:
                    this.Startup = ((System.Windows.Controls.CheckBox)(target));
                    this.Startup.Checked += new System.Windows.RoutedEventHandler(this.Startup_Checked);
                    this.Startup.Unchecked += new System.Windows.RoutedEventHandler(this.Startup_Unchecked);
                    return;
                case 79:
                    this.mouseinplace = ((System.Windows.Controls.CheckBox)(target));
                    this.mouseinplace.Checked += new System.Windows.RoutedEventHandler(this.mouseinplace_Checked);
                    this.mouseinplace.Unchecked += new System.Windows.RoutedEventHandler(this.mouseinplace_Unchecked);
                    return;
                case 80:
                    this.trackball = ((System.Windows.Controls.CheckBox)(target));
                    this.trackball.Checked += new System.Windows.RoutedEventHandler(this.trackball_Checked);
                    this.trackball.Unchecked += new System.Windows.RoutedEventHandler(this.trackball_Unchecked);
                    return;
                case 81:
                    this.hidemidinumbers = ((System.Windows.Controls.CheckBox)(target));
                    this.hidemidinumbers.Checked += new System.Windows.RoutedEventHandler(this.hidemidinumbers_Checked);
                    this.hidemidinumbers.Unchecked += new System.Windows.RoutedEventHandler(this.hidemidinumbers_Unchecked);
                    return;
                case 82:
                    this.xtrabuttonsgrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 83:
                    this.middlevertical = ((System.Windows.Controls.CheckBox)(target));
                    this.middlevertical.Checked += new System.Windows.RoutedEventHandler(this.middlevertical_Checked);
                    return;
                case 84:
                    this.middlehorizontal = ((System.Windows.Controls.CheckBox)(target));
                    this.middlehorizontal.Checked += new System.Windows.RoutedEventHandler(this.middlehorizontal_Checked);
                    return;
                case 85:
                    this.middleknob = ((System.Windows.Controls.CheckBox)(target));
                    this.middleknob.Checked += new System.Windows.RoutedEventHandler(this.middleknob_Checked);
                    return;
                case 86:
                    this.middlescroll = ((System.Windows.Controls.CheckBox)(target));
                    this.middlescroll.Checked += new System.Windows.RoutedEventHandler(this.middlescroll_Checked);
                    return;
                case 87:
                    this.middlemidi = ((System.Windows.Controls.CheckBox)(target));
                    this.middlemidi.Checked += new System.Windows.RoutedEventHandler(this.middlemidi_Checked);
                    this.middlemidi.Unchecked += new System.Windows.RoutedEventHandler(this.middlemidi_Unchecked);
                    return;
                case 88:
                    this.xtra1vertical = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra1vertical.Checked += new System.Windows.RoutedEventHandler(this.xtra1vertical_Checked);
                    return;
                case 89:
                    this.xtra1horizontal = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra1horizontal.Checked += new System.Windows.RoutedEventHandler(this.xtra1horizontal_Checked);
                    return;
                case 90:
                    this.xtra1knob = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra1knob.Checked += new System.Windows.RoutedEventHandler(this.xtra1knob_Checked);
                    return;
                case 91:
                    this.xtra1scroll = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra1scroll.Checked += new System.Windows.RoutedEventHandler(this.xtra1scroll_Checked);
                    return;
                case 92:
                    this.xtra1midi = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra1midi.Checked += new System.Windows.RoutedEventHandler(this.xtra1midi_Checked);
                    return;
                case 93:
                    this.xtra2vertical = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra2vertical.Checked += new System.Windows.RoutedEventHandler(this.xtra2vertical_Checked);
                    return;
                case 94:
                    this.xtra2horizontal = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra2horizontal.Checked += new System.Windows.RoutedEventHandler(this.xtra2horizontal_Checked);
                    return;
                case 95:
                    this.xtra2knob = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra2knob.Checked += new System.Windows.RoutedEventHandler(this.xtra2knob_Checked);
                    return;
                case 96:
                    this.xtra2scroll = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra2scroll.Checked += new System.Windows.RoutedEventHandler(this.xtra2scroll_Checked);
                    return;
                case 97:
                    this.xtra2midi = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra2midi.Checked += new System.Windows.RoutedEventHandler(this.xtra2midi_Checked);
                    return;
                case 98:
                    this.textomiddlebutton = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 99:
                    this.textoxtra1button = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 100:
                    this.textoxtra2button = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 101:
                    this.middlesmooth = ((System.Windows.Controls.CheckBox)(target));
                    this.middlesmooth.Checked += new System.Windows.RoutedEventHandler(this.middlesmooth_Checked);
                    return;
                case 102:
                    this.xtra1smooth = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra1smooth.Checked += new System.Windows.RoutedEventHandler(this.xtra1smooth_Checked);
                    return;
                case 103:
                    this.xtra2smooth = ((System.Windows.Controls.CheckBox)(target));
                    this.xtra2smooth.Checked += new System.Windows.RoutedEventHandler(this.xtra2smooth_Checked);
                    return;
                case 104:
                    this.MIDBT1middle = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT1middle.Checked += new System.Windows.RoutedEventHandler(this.MIDBT1middle_Checked);
                    return;
                case 105:
                    this.MIDBT2middle = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT2middle.Checked += new System.Windows.RoutedEventHandler(this.MIDBT2middle_Checked);
                    return;
                case 106:
                    this.MIDBT3middle = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT3middle.Checked += new System.Windows.RoutedEventHandler(this.MIDBT3middle_Checked);
                    return;
                case 107:
                    this.MIDBT4middle = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT4middle.Checked += new System.Windows.RoutedEventHandler(this.MIDBT4middle_Checked);
                    this.MIDBT4middle.Unchecked += new System.Windows.RoutedEventHandler(this.MIDBT4middle_Unchecked);
                    return;
                case 108:
                    this.MIDBT1xtra1 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT1xtra1.Checked += new System.Windows.RoutedEventHandler(this.MIDBT1xtra1_Checked);
                    return;
                case 109:
                    this.MIDBT2xtra1 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT2xtra1.Checked += new System.Windows.RoutedEventHandler(this.MIDBT2xtra1_Checked);
                    return;
                case 110:
                    this.MIDBT3xtra1 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT3xtra1.Checked += new System.Windows.RoutedEventHandler(this.MIDBT3xtra1_Checked);
                    return;
                case 111:
                    this.MIDBT4xtra1 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT4xtra1.Checked += new System.Windows.RoutedEventHandler(this.MIDBT4xtra1_Checked);
                    this.MIDBT4xtra1.Unchecked += new System.Windows.RoutedEventHandler(this.MIDBT4xtra1_Unchecked);
                    return;
                case 112:
                    this.MIDBT1xtra2 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT1xtra2.Checked += new System.Windows.RoutedEventHandler(this.MIDBT1xtra2_Checked);
                    return;
                case 113:
                    this.MIDBT2xtra2 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT2xtra2.Checked += new System.Windows.RoutedEventHandler(this.MIDBT2xtra2_Checked);
                    return;
                case 114:
                    this.MIDBT3xtra2 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT3xtra2.Checked += new System.Windows.RoutedEventHandler(this.MIDBT3xtra2_Checked);
                    return;
                case 115:
                    this.MIDBT4xtra2 = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDBT4xtra2.Checked += new System.Windows.RoutedEventHandler(this.MIDBT4xtra2_Checked);
                    this.MIDBT4xtra2.Unchecked += new System.Windows.RoutedEventHandler(this.MIDBT4xtra2_Unchecked);
                    return;
                case 116:
                    this.MIDscrub = ((System.Windows.Controls.CheckBox)(target));
                    this.MIDscrub.Checked += new System.Windows.RoutedEventHandler(this.MIDscrub_Checked);
                    this.MIDscrub.Unchecked += new System.Windows.RoutedEventHandler(this.MIDscrub_Unchecked);
                    return;
                case 117:
                    this.XRT1scrub = ((System.Windows.Controls.CheckBox)(target));
                    this.XRT1scrub.Checked += new System.Windows.RoutedEventHandler(this.XRT1scrub_Checked);
                    this.XRT1scrub.Unchecked += new System.Windows.RoutedEventHandler(this.XRT1scrub_Unchecked);
                    return;
                case 118:
                    this.XRT2scrub = ((System.Windows.Controls.CheckBox)(target));
                    this.XRT2scrub.Checked += new System.Windows.RoutedEventHandler(this.XRT2scrub_Checked);
                    this.XRT2scrub.Unchecked += new System.Windows.RoutedEventHandler(this.XRT2scrub_Unchecked);
                    return;
                case 119:
                    this.customMID = ((System.Windows.Controls.TextBox)(target));
                    this.customMID.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.customMID_TextChanged);
                    this.customMID.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.customMID_PreviewMouseDown);
                    return;
                case 120:
                    this.customXT1 = ((System.Windows.Controls.TextBox)(target));
                    this.customXT1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.customXT1_TextChanged);
                    this.customXT1.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.customXT1_PreviewMouseDown);
                    return;
                case 121:
                    this.customXT2 = ((System.Windows.Controls.TextBox)(target));
                    this.customXT2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.customXT2_TextChanged);
                    this.customXT2.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.customXT2_PreviewMouseDown);
                    return;
                case 122:
                    this.InvertDirection = ((System.Windows.Controls.CheckBox)(target));
                    this.InvertDirection.Checked += new System.Windows.RoutedEventHandler(this.InvertDirection_Checked);
                    this.InvertDirection.Unchecked += new System.Windows.RoutedEventHandler(this.InvertDirection_Unchecked);
                    return;
                case 123:
                    this.InvertVert = ((System.Windows.Controls.CheckBox)(target));
                    this.InvertVert.Checked += new System.Windows.RoutedEventHandler(this.InvertVert_Checked);
                    this.InvertVert.Unchecked += new System.Windows.RoutedEventHandler(this.InvertVert_Unchecked);
                    return;
                case 124:
                    this.InvertHoriz = ((System.Windows.Controls.CheckBox)(target));
                    this.InvertHoriz.Checked += new System.Windows.RoutedEventHandler(this.InvertHoriz_Checked);
                    this.InvertHoriz.Unchecked += new System.Windows.RoutedEventHandler(this.InvertHoriz_Unchecked);
                    return;
                case 125:
                    this.InvertKnob = ((System.Windows.Controls.CheckBox)(target));
                    this.InvertKnob.Checked += new System.Windows.RoutedEventHandler(this.InvertKnob_Checked);
                    this.InvertKnob.Unchecked += new System.Windows.RoutedEventHandler(this.InvertKnob_Unchecked);
                    return;
                case 126:
                    this.InvertCombi = ((System.Windows.Controls.CheckBox)(target));
                    this.InvertCombi.Checked += new System.Windows.RoutedEventHandler(this.InvertCombi_Checked);
                    this.InvertCombi.Unchecked += new System.Windows.RoutedEventHandler(this.InvertCombi_Unchecked);
                    return;
                case 127:
                    this.hotkeyMIDI = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMIDI.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMIDI_GotFocus);
                    this.hotkeyMIDI.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMIDI_LostFocus);
                    this.hotkeyMIDI.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMIDI_PreviewMouseDown);
                    return;
                case 128:
                    this.hotkeyboxes = ((System.Windows.Controls.Grid)(target));
                    return;
                case 129:
                    this.hotkeyVRT = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyVRT.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyVRT_GotFocus);
                    this.hotkeyVRT.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyVRT_LostFocus);
                    this.hotkeyVRT.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyVRT_PreviewMouseDown);
                    return;
                case 130:
                    this.hotkeyHRZ = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyHRZ.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyHRZ_GotFocus);
                    this.hotkeyHRZ.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyHRZ_LostFocus);
                    this.hotkeyHRZ.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyHRZ_PreviewMouseDown);
                    return;
                case 131:
                    this.hotkeyKNB = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyKNB.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyKNB_GotFocus);
                    this.hotkeyKNB.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyKNB_LostFocus);
                    this.hotkeyKNB.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyKNB_PreviewMouseDown);
                    return;
                case 132:
                    this.hotkeyCOM = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyCOM.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyCOM_GotFocus);
                    this.hotkeyCOM.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyCOM_LostFocus);
                    this.hotkeyCOM.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyCOM_PreviewMouseDown);
                    return;
                case 133:
                    this.hotkeySCR = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeySCR.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeySCR_GotFocus);
                    this.hotkeySCR.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeySCR_LostFocus);
                    this.hotkeySCR.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeySCR_PreviewMouseDown);
                    return;
                case 134:
                    this.TextBlockVRT_BUTTON = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 135:
                    this.TextBlockHRZ_BUTTON = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 136:
                    this.TextBlockKNB_BUTTON = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 137:
                    this.TextBlockCOM_BUTTON = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 138:
                    this.TextBlockSCR_BUTTON = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 139:
                    this.mcuPlaySTop = ((System.Windows.Controls.TextBox)(target));
                    this.mcuPlaySTop.GotFocus += new System.Windows.RoutedEventHandler(this.mcuPlaySTop_GotFocus);
                    this.mcuPlaySTop.LostFocus += new System.Windows.RoutedEventHandler(this.mcuPlaySTop_LostFocus);
                    this.mcuPlaySTop.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.mcuPlaySTop_PreviewMouseDown);
                    return;
                case 140:
                    this.TextBlockSCR_BUTTON_Copy2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 141:
                    this.mcuREC = ((System.Windows.Controls.TextBox)(target));
                    this.mcuREC.GotFocus += new System.Windows.RoutedEventHandler(this.mcuREC_GotFocus);
                    this.mcuREC.LostFocus += new System.Windows.RoutedEventHandler(this.mcuREC_LostFocus);
                    this.mcuREC.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.mcuREC_PreviewMouseDown);
                    return;
                case 142:
                    this.TextBlockSCR_BUTTON_Copy3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 143:
                    this.SAVEYOURTEMPLATE = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 144:
                    this.midimatrix = ((System.Windows.Controls.Grid)(target));
                    return;
                case 145:
                    this.BT1GRID = ((System.Windows.Controls.Grid)(target));
                    return;
                case 146:
                    this.bt1ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt1ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt1ch_TextChanged);
                    return;
                case 147:
                    this.bt1cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt1cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt1cc_TextChanged);
                    return;
                case 148:
                    this.bt2ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt2ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt2ch_TextChanged);
                    return;
                case 149:
                    this.bt2cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt2cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt2cc_TextChanged);
                    return;
                case 150:
                    this.bt3ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt3ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt3ch_TextChanged);
                    return;
                case 151:
                    this.bt3cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt3cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt3cc_TextChanged);
                    return;
                case 152:
                    this.bt4ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt4ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt4ch_TextChanged);
                    return;
                case 153:
                    this.bt4cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt4cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt4cc_TextChanged);
                    return;
                case 154:
                    this.bt5ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt5ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt5ch_TextChanged);
                    return;
                case 155:
                    this.bt5cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt5cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt5cc_TextChanged);
                    return;
                case 156:
                    this.bt6ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt6ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt6ch_TextChanged);
                    return;
                case 157:
                    this.bt6cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt6cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt6cc_TextChanged);
                    return;
                case 158:
                    this.bt7ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt7ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt7ch_TextChanged);
                    return;
                case 159:
                    this.bt7cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt7cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt7cc_TextChanged);
                    return;
                case 160:
                    this.bt8ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt8ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt8ch_TextChanged);
                    return;
                case 161:
                    this.bt8cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt8cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt8cc_TextChanged);
                    return;
                case 162:
                    this.bt9ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt9ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt9ch_TextChanged);
                    return;
                case 163:
                    this.bt9cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt9cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt9cc_TextChanged);
                    return;
                case 164:
                    this.bt10ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt10ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt10ch_TextChanged);
                    return;
                case 165:
                    this.bt10cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt10cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt10cc_TextChanged);
                    return;
                case 166:
                    this.bt11ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt11ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt11ch_TextChanged);
                    return;
                case 167:
                    this.bt11cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt11cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt11cc_TextChanged);
                    return;
                case 168:
                    this.bt12ch = ((System.Windows.Controls.TextBox)(target));
                    this.bt12ch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt12ch_TextChanged);
                    return;
                case 169:
                    this.bt12cc = ((System.Windows.Controls.TextBox)(target));
                    this.bt12cc.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.bt12cc_TextChanged);
                    return;
                case 170:
                    this.enc1 = ((System.Windows.Controls.TextBox)(target));
                    this.enc1.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.enc1_PreviewMouseDown);
                    this.enc1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.enc1_TextChanged);
                    return;
                case 171:
                    this.enc2 = ((System.Windows.Controls.TextBox)(target));
                    this.enc2.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.enc2_PreviewMouseDown);
                    this.enc2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.enc2_TextChanged);
                    return;
                case 172:
                    this.elefantin = ((System.Windows.Controls.Image)(target));
                    this.elefantin.MouseEnter += new System.Windows.Input.MouseEventHandler(this.Image_MouseEnter);
                    this.elefantin.MouseLeave += new System.Windows.Input.MouseEventHandler(this.Image_MouseLeave);
                    this.elefantin.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.elefantin_MouseLeftButtonDown);
                    return;
                case 173:
                    this.hotkeyMBT2 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT2.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT2_GotFocus);
                    this.hotkeyMBT2.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT2_LostFocus);
                    this.hotkeyMBT2.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT2_PreviewMouseDown);
                    return;
                case 174:
                    this.hotkeyMBT3 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT3.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT3_GotFocus);
                    this.hotkeyMBT3.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT3_LostFocus);
                    this.hotkeyMBT3.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT3_PreviewMouseDown);
                    return;
                case 175:
                    this.hotkeyMBT4 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT4.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT4_GotFocus);
                    this.hotkeyMBT4.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT4_LostFocus);
                    this.hotkeyMBT4.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT4_PreviewMouseDown);
                    return;
                case 176:
                    this.hotkeyMBT5 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT5.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT5_GotFocus);
                    this.hotkeyMBT5.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT5_LostFocus);
                    this.hotkeyMBT5.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT5_PreviewMouseDown);
                    return;
                case 177:
                    this.hotkeyMBT6 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT6.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT6_GotFocus);
                    this.hotkeyMBT6.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT6_LostFocus);
                    this.hotkeyMBT6.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT6_PreviewMouseDown);
                    return;
                case 178:
                    this.TextBlockHRZ_BUTTON_Copy = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 179:
                    this.TextBlockKNB_BUTTON_Copy = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 180:
                    this.TextBlockCOM_BUTTON_Copy = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 181:
                    this.TextBlockSCR_BUTTON_Copy = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 182:
                    this.hotkeyMBT7 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT7.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT7_GotFocus);
                    this.hotkeyMBT7.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT7_LostFocus);
                    this.hotkeyMBT7.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT7_PreviewMouseDown);
                    return;
                case 183:
                    this.hotkeyMBT8 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT8.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT8_GotFocus);
                    this.hotkeyMBT8.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT8_LostFocus);
                    this.hotkeyMBT8.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT8_PreviewMouseDown);
                    return;
                case 184:
                    this.hotkeyMBT9 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT9.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT9_GotFocus);
                    this.hotkeyMBT9.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT9_LostFocus);
                    this.hotkeyMBT9.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT9_PreviewMouseDown);
                    return;
                case 185:
                    this.hotkeyMBT10 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT10.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT10_GotFocus);
                    this.hotkeyMBT10.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT10_LostFocus);
                    this.hotkeyMBT10.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT10_PreviewMouseDown);
                    return;
                case 186:
                    this.hotkeyMBT11 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT11.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT11_GotFocus);
                    this.hotkeyMBT11.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT11_LostFocus);
                    this.hotkeyMBT11.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT11_PreviewMouseDown);
                    return;
                case 187:
                    this.hotkeyMBT12 = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyMBT12.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT12_GotFocus);
                    this.hotkeyMBT12.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyMBT12_LostFocus);
                    this.hotkeyMBT12.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyMBT12_PreviewMouseDown);
                    return;
                case 188:
                    this.TextBlockVRT_BUTTON_Copy1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 189:
                    this.TextBlockHRZ_BUTTON_Copy1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 190:
                    this.TextBlockKNB_BUTTON_Copy1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 191:
                    this.TextBlockCOM_BUTTON_Copy1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 192:
                    this.TextBlockSCR_BUTTON_Copy1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 193:
                    this.hotkeyESCAPE = ((System.Windows.Controls.TextBox)(target));
                    this.hotkeyESCAPE.GotFocus += new System.Windows.RoutedEventHandler(this.hotkeyESCAPE_GotFocus);
                    this.hotkeyESCAPE.LostFocus += new System.Windows.RoutedEventHandler(this.hotkeyESCAPE_LostFocus);
                    this.hotkeyESCAPE.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.hotkeyESCAPE_PreviewMouseDown);
                    return;
                case 194:
                    this.lineaslogicas2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 195:
                    this.ocultor2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 196:
                    this.ocultor1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 197:
                    this.lineaslogicas3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 198:
                    this.zb1 = ((System.Windows.Controls.TextBox)(target));
                    this.zb1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb1_TextChanged);
                    return;
                case 199:
                    this.sb1 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb1.Checked += new System.Windows.RoutedEventHandler(this.sb1_Checked);
                    this.sb1.Unchecked += new System.Windows.RoutedEventHandler(this.sb1_Unchecked);
                    return;
                case 200:
                    this.zb2 = ((System.Windows.Controls.TextBox)(target));
                    this.zb2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb2_TextChanged);
                    return;
                case 201:
                    this.sb2 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb2.Checked += new System.Windows.RoutedEventHandler(this.sb2_Checked);
                    this.sb2.Unchecked += new System.Windows.RoutedEventHandler(this.sb2_Unchecked);
                    return;
                case 202:
                    this.zb3 = ((System.Windows.Controls.TextBox)(target));
                    this.zb3.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb3_TextChanged);
                    return;
                case 203:
                    this.sb3 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb3.Checked += new System.Windows.RoutedEventHandler(this.sb3_Checked);
                    this.sb3.Unchecked += new System.Windows.RoutedEventHandler(this.sb3_Unchecked);
                    return;
                case 204:
                    this.zb4 = ((System.Windows.Controls.TextBox)(target));
                    this.zb4.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb4_TextChanged);
                    return;
                case 205:
                    this.sb4 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb4.Checked += new System.Windows.RoutedEventHandler(this.sb4_Checked);
                    this.sb4.Unchecked += new System.Windows.RoutedEventHandler(this.sb4_Unchecked);
                    return;
                case 206:
                    this.zb5 = ((System.Windows.Controls.TextBox)(target));
                    this.zb5.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb5_TextChanged);
                    return;
                case 207:
                    this.sb5 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb5.Checked += new System.Windows.RoutedEventHandler(this.sb5_Checked);
                    this.sb5.Unchecked += new System.Windows.RoutedEventHandler(this.sb5_Unchecked);
                    return;
                case 208:
                    this.zb6 = ((System.Windows.Controls.TextBox)(target));
                    this.zb6.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb6_TextChanged);
                    return;
                case 209:
                    this.sb6 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb6.Checked += new System.Windows.RoutedEventHandler(this.sb6_Checked);
                    this.sb6.Unchecked += new System.Windows.RoutedEventHandler(this.sb6_Unchecked);
                    return;
                case 210:
                    this.zb12 = ((System.Windows.Controls.TextBox)(target));
                    this.zb12.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb12_TextChanged);
                    return;
                case 211:
                    this.sb12 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb12.Checked += new System.Windows.RoutedEventHandler(this.sb12_Checked);
                    this.sb12.Unchecked += new System.Windows.RoutedEventHandler(this.sb12_Unchecked);
                    return;
                case 212:
                    this.zb11 = ((System.Windows.Controls.TextBox)(target));
                    this.zb11.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb11_TextChanged);
                    return;
                case 213:
                    this.sb11 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb11.Checked += new System.Windows.RoutedEventHandler(this.sb11_Checked);
                    this.sb11.Unchecked += new System.Windows.RoutedEventHandler(this.sb11_Unchecked);
                    return;
                case 214:
                    this.zb10 = ((System.Windows.Controls.TextBox)(target));
                    this.zb10.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb10_TextChanged);
                    return;
                case 215:
                    this.sb10 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb10.Checked += new System.Windows.RoutedEventHandler(this.sb10_Checked);
                    this.sb10.Unchecked += new System.Windows.RoutedEventHandler(this.sb10_Unchecked);
                    return;
                case 216:
                    this.zb9 = ((System.Windows.Controls.TextBox)(target));
                    this.zb9.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb9_TextChanged);
                    return;
                case 217:
                    this.sb9 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb9.Checked += new System.Windows.RoutedEventHandler(this.sb9_Checked);
                    this.sb9.Unchecked += new System.Windows.RoutedEventHandler(this.sb9_Unchecked);
                    return;
                case 218:
                    this.zb8 = ((System.Windows.Controls.TextBox)(target));
                    this.zb8.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb8_TextChanged);
                    return;
                case 219:
                    this.sb8 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb8.Checked += new System.Windows.RoutedEventHandler(this.sb8_Checked);
                    this.sb8.Unchecked += new System.Windows.RoutedEventHandler(this.sb8_Unchecked);
                    return;
                case 220:
                    this.zb7 = ((System.Windows.Controls.TextBox)(target));
                    this.zb7.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.zb7_TextChanged);
                    return;
                case 221:
                    this.sb7 = ((System.Windows.Controls.CheckBox)(target));
                    this.sb7.Checked += new System.Windows.RoutedEventHandler(this.sb7_Checked);
                    this.sb7.Unchecked += new System.Windows.RoutedEventHandler(this.sb7_Unchecked);
                    return;
                case 222:
                    this.destroyMIDI = ((System.Windows.Controls.CheckBox)(target));
                    this.destroyMIDI.Checked += new System.Windows.RoutedEventHandler(this.destroyMIDI_Checked);
                    this.destroyMIDI.Unchecked += new System.Windows.RoutedEventHandler(this.destroyMIDI_Unchecked);
                    return;
                case 223:
                    this.Lista = ((System.Windows.Controls.ComboBox)(target));
                    this.Lista.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Lista_SelectionChanged);
                    return;
                case 224:
                    this.lineaslogicas = ((System.Windows.Controls.Grid)(target));
                    return;
                case 225:
                    this.GLOBALHOTKEY = ((System.Windows.Controls.Grid)(target));
                    this.GLOBALHOTKEY.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.GLOBALHOTKEY_MouseLeftButtonDown);
                    return;
                case 226:
                    this.textoglobal = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 227:
                    this.globaldo = ((System.Windows.Controls.Grid)(target));
                    return;
                case 228:
                    this.basefondo = ((System.Windows.Shapes.Rectangle)(target));
                    this.basefondo.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.basefondo_MouseDown);
                    return;
                case 229:
                    this.shutlte = ((System.Windows.Controls.TextBox)(target));
                    this.shutlte.GotFocus += new System.Windows.RoutedEventHandler(this.shutlte_GotFocus);
                    this.shutlte.LostFocus += new System.Windows.RoutedEventHandler(this.shutlte_LostFocus);
                    this.shutlte.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.shutlte_PreviewMouseDown);
                    this.shutlte.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.shutlte_PreviewKeyDown);
                    return;
                case 230:
                    this.xx1_Copy = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 231:
                    this.scrub = ((System.Windows.Controls.TextBox)(target));
                    this.scrub.GotFocus += new System.Windows.RoutedEventHandler(this.scrub_GotFocus);
                    this.scrub.LostFocus += new System.Windows.RoutedEventHandler(this.scrub_LostFocus);
                    this.scrub.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.scrub_PreviewMouseDown);
                    return;
                case 232:
                    this.xx1_Copy2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 233:
                    this.shuttletext = ((System.Windows.Controls.TextBox)(target));
                    this.shuttletext.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.shuttletext_TextChanged);
                    return;
                case 234:
                    this.shuttlesens = ((System.Windows.Controls.CheckBox)(target));
                    this.shuttlesens.Checked += new System.Windows.RoutedEventHandler(this.shuttlesens_Checked);
                    this.shuttlesens.Unchecked += new System.Windows.RoutedEventHandler(this.shuttlesens_Unchecked);
                    return;
                case 235:
                    this.scrubtext = ((System.Windows.Controls.TextBox)(target));
                    this.scrubtext.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.scrubtext_TextChanged);
                    return;
                case 236:
                    this.scrubsens = ((System.Windows.Controls.CheckBox)(target));
                    this.scrubsens.Checked += new System.Windows.RoutedEventHandler(this.scrubsens_Checked);
                    this.scrubsens.Unchecked += new System.Windows.RoutedEventHandler(this.scrubsens_Unchecked);
                    return;
                case 237:
                    this._1 = ((System.Windows.Controls.ComboBox)(target));
                    this._1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._1_SelectionChanged);
                    return;
                case 238:
                    this._2 = ((System.Windows.Controls.ComboBox)(target));
                    this._2.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._2_SelectionChanged);
                    return;
                case 239:
                    this._3 = ((System.Windows.Controls.ComboBox)(target));
                    this._3.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._3_SelectionChanged);
                    return;
                case 240:
                    this._4 = ((System.Windows.Controls.ComboBox)(target));
                    this._4.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._4_SelectionChanged);
                    return;
                case 241:
                    this._5 = ((System.Windows.Controls.ComboBox)(target));
                    this._5.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._5_SelectionChanged);
                    return;
                case 242:
                    this._6 = ((System.Windows.Controls.ComboBox)(target));
                    this._6.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._6_SelectionChanged);
                    return;
                case 243:
                    this._7 = ((System.Windows.Controls.ComboBox)(target));
                    this._7.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._7_SelectionChanged);
                    return;
                case 244:
                    this._8 = ((System.Windows.Controls.ComboBox)(target));
                    this._8.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._8_SelectionChanged);
                    return;
                case 245:
                    this._9 = ((System.Windows.Controls.ComboBox)(target));
                    this._9.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._9_SelectionChanged);
                    return;
                case 246:
                    this._10 = ((System.Windows.Controls.ComboBox)(target));
                    this._10.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._10_SelectionChanged);
                    return;
                case 247:
                    this._11 = ((System.Windows.Controls.ComboBox)(target));
                    this._11.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._11_SelectionChanged);
                    return;
                case 248:
                    this._12 = ((System.Windows.Controls.ComboBox)(target));
                    this._12.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._12_SelectionChanged);
                    return;
                case 249:
                    this.on1 = ((System.Windows.Controls.CheckBox)(target));
                    this.on1.Checked += new System.Windows.RoutedEventHandler(this.on1_Checked);
                    this.on1.Unchecked += new System.Windows.RoutedEventHandler(this.on1_Unchecked);
                    return;
                case 250:
                    this.on2 = ((System.Windows.Controls.CheckBox)(target));
                    this.on2.Checked += new System.Windows.RoutedEventHandler(this.on2_Checked);
                    this.on2.Unchecked += new System.Windows.RoutedEventHandler(this.on2_Unchecked);
                    return;
                case 251:
                    this.darkSide = ((System.Windows.Controls.Grid)(target));
                    this.darkSide.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.darkSide_MouseLeftButtonDown);
                    return;
                case 252:
                    this.backerror = ((System.Windows.Shapes.Rectangle)(target));
                    this.backerror.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.TANGULO_MouseLeftButtonDown);
                    return;
                case 253:
                    this.cargador = ((System.Windows.Controls.ComboBox)(target));
                    this.cargador.MouseEnter += new System.Windows.Input.MouseEventHandler(this.cargador_MouseEnter);
                    this.cargador.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cargador_SelectionChanged);
                    return;
                case 254:
                    this.closehotkey = ((System.Windows.Controls.Grid)(target));
                    this.closehotkey.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.closehotkey_MouseLeftButtonDown);
                    return;
                case 255:
                    this.textoglobal1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 256:
                    this.close_all = ((System.Windows.Controls.Grid)(target));
                    this.close_all.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.close_all_MouseLeftButtonDown);
                    return;
                case 257:
                    this.textoglobal2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 258:
                    this.warn = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 259:
                    this.elefantin2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 260:
                    this.tryagain = ((System.Windows.Controls.TextBlock)(target));
                    this.tryagain.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.tryagain_MouseLeftButtonDown);
                    return;
                case 261:
                    this.close = ((System.Windows.Controls.TextBlock)(target));
                    this.close.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.close_MouseLeftButtonDown);
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
