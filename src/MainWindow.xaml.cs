using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Diagnostics;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Drawing;
using MessageBox = System.Windows.MessageBox;
using System.IO;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Shapes;
using Color = System.Windows.Media.Color;
using Point = System.Windows.Point;
using Cursor = System.Windows.Input.Cursor;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Control = System.Windows.Controls.Control;
using Button = System.Windows.Controls.Button;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using Gma.System.MouseKeyHook;
using WindowsInput;
using WindowsInput.Native;
using System.Windows.Controls.Primitives;
using System.Reflection.Emit;
using Path = System.IO.Path;
using Windows.UI.Popups;
using Windows.UI.Input;
using Elephant.Interfaces;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Windows.UI;
using Microsoft.Expression.Drawing.Core;
using Point2 = Windows.Foundation.Point;

namespace Elephant
{
    class CustomPoint
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public partial class MainWindow : Window
    {
        String vrt1 = "Click Here & Press Your Keys";
        String hrz1 = "Click Here & Press Your Keys";
        String knb1 = "Click Here & Press Your Keys";
        String com1 = "Click Here & Press Your Keys";
        String src1 = "Click Here & Press Your Keys";
        String midi1 = "Click Here & Press Your Keys";
        String escape = "Click Here & Press Your Keys";
        String mbt2 = "Click Here & Press Your Keys";
        String mbt3 = "Click Here & Press Your Keys";
        String mbt4 = "Click Here & Press Your Keys";
        String mbt5 = "Click Here & Press Your Keys";
        String mbt6 = "Click Here & Press Your Keys";
        String mbt7 = "Click Here & Press Your Keys";
        String mbt8 = "Click Here & Press Your Keys";
        String mbt9 = "Click Here & Press Your Keys";
        String mbt10 = "Click Here & Press Your Keys";
        String mbt11 = "Click Here & Press Your Keys";
        String mbt12 = "Click Here & Press Your Keys";
        String mcups = "Click Here & Press Your Keys";
        String shutltea = "Click Here & Press Your Keys";
        String scrubea = "Click Here & Press Your Keys";
        String mcurec = "Click Here & Press Your Keys";

        /// <summary>
        /// Two separate global hook instances; only m_GlobalHook has handlers attached in the
        /// constructor.
        /// </summary>
        IKeyboardMouseEvents m_GlobalHook = Hook.GlobalEvents();
        IKeyboardMouseEvents m_Sequencia = Hook.GlobalEvents();

        int enviashift = 1;

        int estadoxtra1 = 1;
        int estadoxtra2 = 1;

        int estadodelascosa = 1;
        int blockswicthes = 1;

        string InvertCombiy = "0";
        string InvertVerty = "0";
        string InvertHorizy = "0";
        string InvertKnoby = "0";


        int state3 = 2;
        int state33 = 2;

        String hotkey1a = "0";
        String hotkey1b = "0";
        String hotkey1c = "0";

        String hotkey2a = "0";
        String hotkey2b = "0";
        String hotkey2c = "0";

        String hotkey3a = "0";
        String hotkey3b = "0";
        String hotkey3c = "0";

        String hotkey4a = "0";
        String hotkey4b = "0";
        String hotkey4c = "0";

        String hotkey5a = "0";
        String hotkey5b = "0";
        String hotkey5c = "0";

        String hotkey6a = "0";
        String hotkey6b = "0";
        String hotkey6c = "0";

        int sumaselector = 1;
        bool fliflope = true;

        /// <summary>
        /// 176 is 0xB0, a Control Change status byte on channel 1, and MIDIdata2 = 1 is the
        /// controller number.
        /// </summary>
        byte MIDIdata1 = 176;
        byte MIDIdata2 = 1;
        int activado = 1;
        Timer timerEMA = new Timer();
        Timer timerEMB = new Timer();
        private IntPtr handlemidi = IntPtr.Zero;


        Timer timerEMOS = new Timer();
        Timer timerFIX = new Timer();


        Timer timerCargador1 = new Timer();
        private DispatcherTimer recovertim = new DispatcherTimer();
        DispatcherTimer timer = new DispatcherTimer();

        DispatcherTimer timerclick = new DispatcherTimer();
        DispatcherTimer timertry = new DispatcherTimer();
        
        byte VK_KA = (byte)'L';
        byte VK_KB = (byte)'L';
        byte VK_KC = (byte)'L';
        byte VK_K1 = (byte)'L';
        byte VK_K2 = (byte)'L';
        byte VK_K3 = (byte)'L';
        byte VK_K4 = (byte)'L';
        byte VK_K5 = (byte)'L';
        byte VK_K6 = (byte)'L';
        byte VK_K7 = (byte)'L';
        byte VK_K8 = (byte)'L';
        byte VK_K9 = (byte)'L';
        byte VK_K11 = (byte)'L';
        byte VK_K12 = (byte)'L';
        string lefthand = "no";
        private IRadialControllerConfigurationInterop radialControllerConfigInterop = (IRadialControllerConfigurationInterop)System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.GetActivationFactory(typeof(RadialControllerConfiguration));

        /// <summary>
        /// The GUID of the WinRT IRadialControllerConfiguration interface, used with the interop
        /// factory above to get a configuration for a specific window handle.
        /// </summary>
        private Guid guida = typeof(RadialControllerConfiguration).GetInterface("IRadialControllerConfiguration").GUID;
        private int fixea = 1;
        bool toggle = true;
        int vortex = 1;
        int vorterix = 1;
        int elvalorete = 1;
        int elcursor = 1;
        InputSimulator sim = new InputSimulator();
        int evitamueve = 1;
        int estadomidi = 1;
        bool clicka = true;

        bool fliflop = true;
        int unico = 1;
        bool flifalopa = true;
        bool thefarlopa = true;

        int botonapretado = 1;

        string web = "https://codereview.stackexchange.com/questions/88604/encoding-variable-length-quanties-for-midi";
        bool x2activado = true;

        int locked = 1;
        int ese = 1;
        int aso = 1;

        string globalk = "0";
        string globalkeycombi1 = "0";
        string globalkeycombi2 = "0";
        string globalkeycombi3 = "0";
        string globalkeycombi4 = "0";
        string globalkeycombi5 = "0";
        string globalkeycombi6 = "0";
        string globalkeyenvi1 = "0";
        string globalkeyenvi2 = "0";
        string globalkeyenvi3 = "0";


        public MainWindow()
        {
            InitializeComponent();

            string value = DateTime.Now.ToString("yyyy");

            this.copycat.Text = "Copyright © Dana Holloway " + value + " - www.danaholloway.example";

            try
            {
                // DPI awareness can be set only once per process, so a second set, or a set on an
                // OS without this API, throws and is silently ignored by the empty catch.
                GetProcessDpiAwareness(Process.GetCurrentProcess().Handle, out _);

                SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_Per_Monitor_DPI_Aware);

                GetProcessDpiAwareness(Process.GetCurrentProcess().Handle, out _);

            }
            catch
            {

            };

            // PresentationSource is normally null before the window is shown, so this block runs
            // only if an HWND already exists at this point.
            if (PresentationSource.FromVisual(this) is HwndSource hwndSource)
            {
                hwndSource.CompositionTarget.RenderMode = RenderMode.Default;
            }


            MouseHook.imputAction += EventA;



            // Template names are the file names without extension under the Templates folder,
            // searched recursively; on a 64-bit OS the path is built from ProgramFiles(x86).
            // Enumeration is lazy, so a missing folder throws here, in the constructor, outside
            // any try block.
            var template = Directory.EnumerateFiles((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\Templates\\", "*", SearchOption.AllDirectories).Select(System.IO.Path.GetFileNameWithoutExtension);
            // The loop body runs once per template file but always assigns the same sequence, so
            // with zero files the combo box gets no ItemsSource at all.
            foreach (var course in template)
            {
                this.cargador.ItemsSource = template;

            }

            panelviewbox.Visibility = Visibility.Hidden;



            System.Windows.Interop.ComponentDispatcher.ThreadPreprocessMessage += new System.Windows.Interop.ThreadMessageEventHandler(ComponentDispatcher_ThreadPreprocessMessage);


            // Going to Normal first and then to Maximized forces a real state change even if the
            // window was already maximized.
            this.main.WindowState = WindowState.Normal;
            this.main.WindowState = WindowState.Maximized;

            main.Topmost = true;


            Start Start = new Start();
            XmlSerializer serializer1 = new XmlSerializer(typeof(Start));
            // The stream is opened before the try, so a missing or locked setup.dll throws out of
            // the constructor instead of being swallowed by the catch below. FileShare.None also
            // makes the open fail while any other handle holds the file.
            var fs = new FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\setup.dll", FileMode.Open, FileAccess.Read, FileShare.None);
            try
            {
                using (fs)
                {
                    // setup.dll is read as XML for the Start type; it supplies the template name
                    // to preselect and the startup flag. Any deserialization error leaves carga
                    // and startupy at their previous values.
                    Start = (Start)serializer1.Deserialize(fs);

                    carga = Start.TemplateStart;
                    startupy = Start.StartUp;
                    cargador.SelectedValue = carga;
                }
            }
            catch
            {

            };

            // This compares object references, because SelectedValue is typed as object, so it is
            // true only when the selected value is the same string instance as the literal.
            // Otherwise the file name is built from the combo box Text plus ".elephant".
            if (cargador.SelectedValue == "Default")
            {
                carga = "Default.elephant";
            }
            else
            {
                carga = cargador.Text + ".elephant";
            }



            Config Config = new Config();
            XmlSerializer serializer = new XmlSerializer(typeof(Config));

            try
            {
                // If the chosen template cannot be opened, a message is shown and Config.dll in
                // the install folder is read as the fallback. If that open also fails, the
                // exception leaves the constructor.
                fsin = new FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\Templates\\" + carga, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch
            {
                System.Windows.MessageBox.Show("Unable to load pre-selected template, open the config panel and select a template!");
                fsin = new FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\Config.dll", FileMode.Open, FileAccess.Read, FileShare.None);
            }
            try
            {
                // The catch below swallows any read or deserialize failure, so every field that
                // follows keeps its initial value. The Replace calls at the end then depend on
                // those hot* strings being non-null.
                using (fsin)
                {
                    Config = (Config)serializer.Deserialize(fsin);

                    // Every Config member is copied into a window field here, so later code reads
                    // these fields and not the Config object. A new setting needs both a Config
                    // property and a line in this list.
                    DirectModex = Config.DirectMode;
                    DisableEscapey = Config.DisableEscape;
                    HideMousex = Config.HideMouse;
                    MouseButonsSwitchx = Config.MouseButonsSwitch;
                    MiddleButonx = Config.MiddleButon;
                    ExtraButton1x = Config.ExtraButton1;
                    ExtraButton2x = Config.ExtraButton2;
                    DefaultSensitivityx = Config.DefaultSensitivity;
                    MIDIModeDefaultx = Config.MIDIModeDefault;
                    HideButtonsNumbersx = Config.HideButtonsNumbers;
                    MIDIEncoderModex = Config.MIDIEncoderMode;
                    ButtonMIDI1Channelx = Config.ButtonMIDI1Channel;
                    ButtonMIDI1CCNumberx = Config.ButtonMIDI1CCNumber;
                    ButtonMIDI2Channelx = Config.ButtonMIDI2Channel;
                    ButtonMIDI2CCNumberx = Config.ButtonMIDI2CCNumber;
                    ButtonMIDI3Channelx = Config.ButtonMIDI3Channel;
                    ButtonMIDI3CCNumberx = Config.ButtonMIDI3CCNumber;
                    ButtonMIDI4Channelx = Config.ButtonMIDI4Channel;
                    ButtonMIDI4CCNumberx = Config.ButtonMIDI4CCNumber;
                    ButtonMIDI5Channelx = Config.ButtonMIDI5Channel;
                    ButtonMIDI5CCNumberx = Config.ButtonMIDI5CCNumber;
                    ButtonMIDI6Channelx = Config.ButtonMIDI6Channel;
                    ButtonMIDI6CCNumberx = Config.ButtonMIDI6CCNumber;
                    ButtonMIDI7Channelx = Config.ButtonMIDI7Channel;
                    ButtonMIDI7CCNumberx = Config.ButtonMIDI7CCNumber;
                    ButtonMIDI8Channelx = Config.ButtonMIDI8Channel;
                    ButtonMIDI8CCNumberx = Config.ButtonMIDI8CCNumber;
                    ButtonMIDI9Channelx = Config.ButtonMIDI9Channel;
                    ButtonMIDI9CCNumberx = Config.ButtonMIDI9CCNumber;
                    ButtonMIDI10Channelx = Config.ButtonMIDI10Channel;
                    ButtonMIDI10CCNumberx = Config.ButtonMIDI10CCNumber;
                    ButtonMIDI11Channelx = Config.ButtonMIDI11Channel;
                    ButtonMIDI11CCNumberx = Config.ButtonMIDI11CCNumber;
                    ButtonMIDI12Channelx = Config.ButtonMIDI12Channel;
                    ButtonMIDI12CCNumberx = Config.ButtonMIDI12CCNumber;

                    hotVRTy = Config.hotVRT;
                    hotHRZy = Config.hotHRZ;
                    hotKNBy = Config.hotKNB;
                    hotCOMy = Config.hotCOM;
                    hotSCRy = Config.hotSCR;
                    hotMIDIy = Config.hotMIDI;

                    UltraMiddley = Config.UltraMiddle;
                    UltraXtra1y = Config.UltraXtra1;
                    UltraXtra2y = Config.UltraXtra2;

                    Scrubbt1y = Config.Scrubbt1;

                    MIDBT1middley = Config.MIDBT1middleB;
                    MIDBT2middley = Config.MIDBT2middleB;
                    MIDBT3middley = Config.MIDBT3middleB;
                    MIDBT4middley = Config.MIDBT4middleB;

                    MIDBT1xtra1y = Config.MIDBT1xtra1B;
                    MIDBT2xtra1y = Config.MIDBT2xtra1B;
                    MIDBT3xtra1y = Config.MIDBT3xtra1B;
                    MIDBT4xtra1y = Config.MIDBT4xtra1B;

                    MIDBT1xtra2y = Config.MIDBT1xtra2B;
                    MIDBT2xtra2y = Config.MIDBT2xtra2B;
                    MIDBT3xtra2y = Config.MIDBT3xtra2B;
                    MIDBT4xtra2y = Config.MIDBT4xtra2B;

                    hotESCAPEy = Config.hotESCAPE;
                    hotkeyMBT2y = Config.hotMBT2;
                    hotkeyMBT3y = Config.hotMBT3;
                    hotkeyMBT4y = Config.hotMBT4;
                    hotkeyMBT5y = Config.hotMBT5;
                    hotkeyMBT6y = Config.hotMBT6;
                    hotkeyMBT7y = Config.hotMBT7;
                    hotkeyMBT8y = Config.hotMBT8;
                    hotkeyMBT9y = Config.hotMBT9;
                    hotkeyMBT10y = Config.hotMBT10;
                    hotkeyMBT11y = Config.hotMBT11;
                    hotkeyMBT12y = Config.hotMBT12;

                    returnhotkeyy = Config.returnHotkey;

                    enc1y = Config.Encoder1;
                    enc2y = Config.Encoder2;

                    destroyMy = Config.destroyM;
                    custommidy = Config.customMID;
                    custommidxt1y = Config.customXT1;
                    custommidxt2y = Config.customXT2;

                    Scrub1y = Config.Scrub1;
                    Scrub2y = Config.Scrub2;
                    Scrub3y = Config.Scrub3;

                    //Mackie Control
                    mcuPlaySTopy = Config.McuPlayST;

                    ReturnModey = Config.ReturnMode;
                    LockedModey = Config.Locked;
                    InvertDirectiony = Config.Invert;

                    sb1y = Config.SB1;
                    sb2y = Config.SB2;
                    sb3y = Config.SB3;
                    sb4y = Config.SB4;
                    sb5y = Config.SB5;
                    sb6y = Config.SB6;
                    sb7y = Config.SB7;
                    sb8y = Config.SB8;
                    sb9y = Config.SB9;
                    sb10y = Config.SB10;
                    sb11y = Config.SB11;
                    sb12y = Config.SB12;

                    zb1y = Config.ZB1;
                    zb2y = Config.ZB2;
                    zb3y = Config.ZB3;
                    zb4y = Config.ZB4;
                    zb5y = Config.ZB5;
                    zb6y = Config.ZB6;
                    zb7y = Config.ZB7;
                    zb8y = Config.ZB8;
                    zb9y = Config.ZB9;
                    zb10y = Config.ZB10;
                    zb11y = Config.ZB11;
                    zb12y = Config.ZB12;

                    shuttley = Config.Shuttle;
                    scruby = Config.ScrubK;
                    mcuRECy = Config.MCUrec;

                    shuttlesensy = Config.ShuttleSensOn;
                    shuttletexty = Config.ShuttleSLevel;

                    scrubsensy = Config.ScrubSensOn;
                    scrubtexty = Config.ScrubSlevel;
                    InvertPlacey = Config.MouseInPlace;
                    trackbally = Config.TrackBall;


                    _1y = Config.HotKey1;
                    _2y = Config.HotKey2;
                    _3y = Config.HotKey3;
                    _4y = Config.HotKey4;
                    _5y = Config.HotKey5;
                    _6y = Config.HotKey6;
                    _7y = Config.HotKey7;
                    _8y = Config.HotKey8;
                    _9y = Config.HotKey9;
                    _10y = Config.HotKey10;
                    _11y = Config.HotKey11;
                    _12y = Config.HotKey12;

                    on1y = Config.On1;
                    on2y = Config.On2;

                    // Unlike the lines above, these assign fields declared in this file, which
                    // start as "0" when no template loads.
                    InvertCombiy = Config.InvertCombiA;
                    InvertVerty = Config.InvertVertA;
                    InvertHorizy = Config.InvertHorizA;
                    InvertKnoby = Config.InvertKnobA;
                }
            }
            catch
            {

            };




            elipse1.Opacity = 1;

            elipse1.Stroke = new SolidColorBrush(System.Windows.Media.Colors.LightGray);
            elipse2.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkGray);
            elipse3.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkGray);
            elipse4.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkGray);
            elipse5.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkGray);
            elipse6.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkGray);
            elipse1.StrokeThickness = 2;
            elipse2.StrokeThickness = 2;
            elipse3.StrokeThickness = 2;
            elipse4.StrokeThickness = 2;
            elipse5.StrokeThickness = 2;
            elipse6.StrokeThickness = 2;

            // The constructor blocks the UI thread for 1.5 s before MIDI setup and a further 0.5 s
            // after init, so the window appears at least 2 s late.
            Thread.Sleep(1500);

            // The results of these availability checks are discarded, and port setup runs whether
            // or not the library or bus is present.
            BMIDI.isLibAvailable();
            BMIDI.IsBusInstalled();
            // AddPort runs between UNLOCK_init and UNLOCK_release, so a new port setup step
            // belongs inside that pair, before the release.
            BMIDI.UNLOCK_init();
            Thread.Sleep(500);
            int res, portIndex = 0;
            // A negative index means no port named "Elephant" exists yet, and one is added. If
            // AddPort throws, portIndex stays negative and is still passed to Connect below.
            portIndex = BMIDI.GetPortIndexByName("Elephant", "Elephant");

            if (portIndex < 0)
            {

                try
                {
                    res = BMIDI.AddPort("Elephant", "Elephant", "Elephant", ref portIndex);
                }
                catch
                {
                    System.Windows.MessageBox.Show("uH!");
                }
            }

            BMIDI.UNLOCK_release();
            Thread.Sleep(50);
            // The port is opened as input, and incoming data goes to onBMIDI_DataRef. The handle
            // written to handlemidi is what later MIDI calls use, and res from this call is not
            // checked.
            res = BMIDI.Connect("Elephant", portIndex, BMIDI.PORT_DIR.PORT_DIR_INPUT, onBMIDI_DataRef,
                    IntPtr.Zero, ref handlemidi);

            Loaded += new RoutedEventHandler(MainWindow_Loaded);
            // Global hooks see mouse and key events from every application, not only this window.
            // OnKeyDown must stay quick, because it runs for every key press.
            this.m_GlobalHook.MouseDown += this.HookManager_MouseDown;
            this.m_GlobalHook.MouseUp += this.HookManager_MouseUp;
            this.m_GlobalHook.KeyUp += this.OnKeyUp;
            this.m_GlobalHook.KeyDown += this.OnKeyDown;


            // A slot whose text is still the placeholder gets a fixed seven-key combination that
            // is unique to that slot, differing only in the last letter: Q for vertical, W for
            // horizontal, and so on. Replace matches exactly, so any other text passes through
            // unchanged. If the source string is null, this throws.
            vrt1 = hotVRTy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Q");
            hrz1 = hotHRZy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+W");
            knb1 = hotKNBy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+E");
            com1 = hotCOMy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+R");
            src1 = hotSCRy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+T");
            midi1 = hotMIDIy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Y");
            escape = hotESCAPEy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+U");
            mbt2 = hotkeyMBT2y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+I");
            mbt3 = hotkeyMBT3y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+O");
            mbt4 = hotkeyMBT4y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+P");
            mbt5 = hotkeyMBT5y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+A");
            mbt6 = hotkeyMBT6y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+S");
            mbt7 = hotkeyMBT7y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+D");
            mbt8 = hotkeyMBT8y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+F");
            mbt9 = hotkeyMBT9y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+G");
            mbt10 = hotkeyMBT10y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+H");
            mbt11 = hotkeyMBT11y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+J");
            mbt12 = hotkeyMBT12y.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+K");
            mcups = mcuPlaySTopy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+L");
            shutltea = shuttley.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Z");
            scrubea = scruby.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+X");
            mcurec = mcuRECy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+C");

            // The window stays out of the taskbar, and together with Topmost it sits above other
            // windows.
            ShowInTaskbar = false;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // While a hotkey field is learning (aprendehotkey 1..22), the first key down disables
            // that field so later keys do not overwrite the capture. Any other value, including 0,
            // does nothing. The case numbers must stay in step with wherever aprendehotkey is set.
            switch (aprendehotkey)
            {
                case 1: hotkeyVRT.IsEnabled = false; break;
                case 2: hotkeyHRZ.IsEnabled = false; break;
                case 3: hotkeyKNB.IsEnabled = false; break;
                case 4: hotkeyCOM.IsEnabled = false; break;
                case 5: hotkeySCR.IsEnabled = false; break;
                case 6: hotkeyMIDI.IsEnabled = false; break;
                case 7: hotkeyESCAPE.IsEnabled = false; break;
                case 8: hotkeyMBT2.IsEnabled = false; break;
                case 9: hotkeyMBT3.IsEnabled = false; break;
                case 10: hotkeyMBT4.IsEnabled = false; break;
                case 11: hotkeyMBT5.IsEnabled = false; break;
                case 12: hotkeyMBT6.IsEnabled = false; break;
                case 13: hotkeyMBT7.IsEnabled = false; break;
                case 14: hotkeyMBT8.IsEnabled = false; break;
                case 15: hotkeyMBT9.IsEnabled = false; break;
                case 16: hotkeyMBT10.IsEnabled = false; break;
                case 17: hotkeyMBT11.IsEnabled = false; break;
                case 18: hotkeyMBT12.IsEnabled = false; break;
                case 19: mcuPlaySTop.IsEnabled = false; break;
                case 20: shutlte.IsEnabled = false; break;
                case 21: scrub.IsEnabled = false; break;
                case 22: mcuREC.IsEnabled = false; break;
            }
        }

    }
}
