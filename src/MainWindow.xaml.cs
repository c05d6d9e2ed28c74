/*
 * Runs the main window of a tool that turns a Windows dial (RadialController) into keyboard, mouse
 * and MIDI input, driven by settings read from XML template files. The constructor sets DPI
 * awareness, fills the template combo box, deserializes the start file and the selected template
 * into the many string fields below, opens a virtual MIDI input port through BMIDI, subscribes
 * global mouse and key hooks, and derives the effective hotkey strings from the template values.
 * MainWindow_Loaded then creates the dial controller for the window's handle, subscribes its turn
 * and press, and calls startea. Hotkey learning is shared state: aprendehotkey selects one of 22
 * text boxes, ComponentDispatcher_ThreadPreprocessMessage writes the pressed combination into it,
 * and OnKeyDown disables it. MIDI notes echoed back on the port set estadodelscrub.
 */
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
using System.Windows.Controls.Primitives;
using System.Reflection.Emit;
using Path = System.IO.Path;
using Windows.UI.Popups;
using Windows.UI.Input;
using Elephant.Interfaces;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Windows.UI;

namespace Elephant
{
    /// <summary>
    /// Mutable pair of integer screen coordinates.
    /// </summary>
    class CustomPoint
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Effective hotkey strings. The constructor rebuilds each one from its hot*y counterpart,
        /// so the placeholder text here only lasts until then.
        /// </summary>
        String vrt1 = "Click Here & Press Your Keys";
        String hrz1 = "Click Here & Press Your Keys";
        String knb1 = "Click Here & Press Your Keys";
        String com1 = "Click Here & Press Your Keys";
        String scr1 = "Click Here & Press Your Keys";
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
        /// Global (system-wide) mouse and keyboard hook from MouseKeyHook; the constructor
        /// subscribes mouse down, mouse up, key up and key down on this instance.
        /// </summary>
        IKeyboardMouseEvents m_GlobalHook = Hook.GlobalEvents();
        /// <summary>
        /// Second global hook instance, created at field initialisation like m_GlobalHook.
        /// </summary>
        IKeyboardMouseEvents m_Sequencia = Hook.GlobalEvents();

        int enviashift = 1;

        int estadoxtra1 = 1;
        int estadoxtra2 = 1;

        int estadodelascosa = 1;
        int blockswicthes = 1;

        /// <summary>
        /// Inversion flags copied from the template's InvertCombiA, InvertVertA, InvertHorizA and
        /// InvertKnobA as strings; "0" stays if no template is read.
        /// </summary>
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
        /// 176 is 0xB0, the MIDI Control Change status byte on channel 1, and 1 is the controller
        /// number paired with it by default.
        /// </summary>
        byte MIDIdata1 = 176;
        byte MIDIdata2 = 1;
        int activado = 1;
        /// <summary>
        /// Windows Forms timers; like the DispatcherTimers below they raise Tick on the thread
        /// whose message loop created them, here the UI thread.
        /// </summary>
        Timer timerEMA = new Timer();
        Timer timerEMB = new Timer();
        /// <summary>
        /// Receives the connection handle from BMIDI.Connect in the constructor; stays IntPtr.Zero
        /// if the connect call never fills it.
        /// </summary>
        private IntPtr handlemidi = IntPtr.Zero;


        Timer timerEMOS = new Timer();
        Timer timerFIX = new Timer();


        Timer timerCargador1 = new Timer();
        /// <summary>
        /// WPF timers, which tick on the window's Dispatcher.
        /// </summary>
        private DispatcherTimer recovertim = new DispatcherTimer();
        DispatcherTimer timer = new DispatcherTimer();

        DispatcherTimer timerclick = new DispatcherTimer();
        DispatcherTimer timertry = new DispatcherTimer();
        
        /// <summary>
        /// Key bytes passed as virtual-key codes; for letters the uppercase character code equals
        /// the Windows virtual-key code, so each starts as the L key.
        /// </summary>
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
        /// <summary>
        /// "no" selects VirtualMouse in OnButtonClicked; any other value selects VirtualMouse2.
        /// </summary>
        string lefthand = "no";
        /// <summary>
        /// A desktop window is reached through the interop factory, whose GetForWindow takes a
        /// window handle and the interface id in guida; MainWindow_Loaded uses it to get the dial
        /// configuration for this window.
        /// </summary>
        private IRadialControllerConfigurationInterop radialControllerConfigInterop = (IRadialControllerConfigurationInterop)System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.GetActivationFactory(typeof(RadialControllerConfiguration));

        /// <summary>
        /// Interface id of IRadialControllerConfiguration, passed by ref to GetForWindow.
        /// </summary>
        private Guid guida = typeof(RadialControllerConfiguration).GetInterface("IRadialControllerConfiguration").GUID;
        private int fixea = 1;
        bool toggle = true;
        int vortex = 1;
        int vorterix = 1;
        int elvalorete = 1;
        int elcursor = 1;
        /// <summary>
        /// Synthesises keyboard and mouse input through WindowsInput.
        /// </summary>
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

        /// <summary>
        /// Hotkey texts read from the template. The placeholder text stands for a hotkey the user
        /// never set, and the constructor swaps it for a default combination when it builds vrt1,
        /// hrz1 and the rest.
        /// </summary>
        String hotVRTy = "Click Here & Press Your Keys";
        String hotHRZy = "Click Here & Press Your Keys";
        String hotKNBy = "Click Here & Press Your Keys";
        String hotCOMy = "Click Here & Press Your Keys";
        String hotSCRy = "Click Here & Press Your Keys";
        String hotMIDIy = "Click Here & Press Your Keys";
        String hotESCAPEy = "Click Here & Press Your Keys";
        String hotkeyMBT2y = "Click Here & Press Your Keys";
        String hotkeyMBT3y = "Click Here & Press Your Keys";
        String hotkeyMBT4y = "Click Here & Press Your Keys";
        String hotkeyMBT5y = "Click Here & Press Your Keys";
        String hotkeyMBT6y = "Click Here & Press Your Keys";
        String hotkeyMBT7y = "Click Here & Press Your Keys";
        String hotkeyMBT8y = "Click Here & Press Your Keys";
        String hotkeyMBT9y = "Click Here & Press Your Keys";
        String hotkeyMBT10y = "Click Here & Press Your Keys";
        String hotkeyMBT11y = "Click Here & Press Your Keys";
        String hotkeyMBT12y = "Click Here & Press Your Keys";
        String mcuPlaySTopy = "Click Here & Press Your Keys";
        String shuttley = "Click Here & Press Your Keys";
        String scruby = "Click Here & Press Your Keys";
        String mcuRECy = "Click Here & Press Your Keys";

        /// <summary>
        /// Template settings kept as the strings the XML holds. The constructor copies them only
        /// after Config deserializes, so a template that fails to parse leaves every one at the
        /// initial value shown here.
        /// </summary>
        string DirectModex = "0";
        string DisableEscapey = "0";
        string HideMousex = "0";
        string MouseButonsSwitchx = "0";
        string MIDIModeDefaultx = "0";
        string HideButtonsNumbersx = "0";
        string MIDIEncoderModex = "0";
        string UltraMiddley = "0";
        string UltraXtra1y = "0";
        string UltraXtra2y = "0";
        string Scrubbt1y = "0";
        string MIDBT1middley = "0";
        string MIDBT2middley = "0";
        string MIDBT3middley = "0";
        string MIDBT4middley = "0";
        string MIDBT1xtra1y = "0";
        string MIDBT2xtra1y = "0";
        string MIDBT3xtra1y = "0";
        string MIDBT4xtra1y = "0";
        string MIDBT1xtra2y = "0";
        string MIDBT2xtra2y = "0";
        string MIDBT3xtra2y = "0";
        string MIDBT4xtra2y = "0";
        string returnhotkeyy = "0";
        string destroyMy = "0";
        string Scrub1y = "0";
        string Scrub2y = "0";
        string Scrub3y = "0";
        string ReturnModey = "0";
        string LockedModey = "0";
        string InvertDirectiony = "0";
        string sb1y = "0";
        string sb2y = "0";
        string sb3y = "0";
        string sb4y = "0";
        string sb5y = "0";
        string sb6y = "0";
        string sb7y = "0";
        string sb8y = "0";
        string sb9y = "0";
        string sb10y = "0";
        string sb11y = "0";
        string sb12y = "0";
        string shuttlesensy = "0";
        string scrubsensy = "0";
        string MouseInPlacey = "0";
        string trackbally = "0";
        string on1y = "0";
        string on2y = "0";
        string startupy = "0";

        /// <summary>
        /// Initial sensitivity and encoder values, kept until a template supplies its own.
        /// </summary>
        string DefaultSensitivityx = "4";
        string enc1y = "63";
        string enc2y = "65";

        /// <summary>
        /// No initializer, so these stay null unless a template is read.
        /// </summary>
        string MiddleButonx;
        string ExtraButton1x;
        string ExtraButton2x;
        string ButtonMIDI1Channelx;
        string ButtonMIDI1CCNumberx;
        string ButtonMIDI2Channelx;
        string ButtonMIDI2CCNumberx;
        string ButtonMIDI3Channelx;
        string ButtonMIDI3CCNumberx;
        string ButtonMIDI4Channelx;
        string ButtonMIDI4CCNumberx;
        string ButtonMIDI5Channelx;
        string ButtonMIDI5CCNumberx;
        string ButtonMIDI6Channelx;
        string ButtonMIDI6CCNumberx;
        string ButtonMIDI7Channelx;
        string ButtonMIDI7CCNumberx;
        string ButtonMIDI8Channelx;
        string ButtonMIDI8CCNumberx;
        string ButtonMIDI9Channelx;
        string ButtonMIDI9CCNumberx;
        string ButtonMIDI10Channelx;
        string ButtonMIDI10CCNumberx;
        string ButtonMIDI11Channelx;
        string ButtonMIDI11CCNumberx;
        string ButtonMIDI12Channelx;
        string ButtonMIDI12CCNumberx;
        string custommidy;
        string custommidxt1y;
        string custommidxt2y;
        string zb1y;
        string zb2y;
        string zb3y;
        string zb4y;
        string zb5y;
        string zb6y;
        string zb7y;
        string zb8y;
        string zb9y;
        string zb10y;
        string zb11y;
        string zb12y;
        string shuttletexty;
        string scrubtexty;

        /// <summary>
        /// Twelve hotkey slots from the template's HotKey1 to HotKey12; odd slots start as "None"
        /// and even slots as null.
        /// </summary>
        string _1y = "None";
        string _2y;
        string _2ya;
        string _3y = "None";
        string _4y;
        string _4ya;
        string _5y = "None";
        string _6y;
        string _6ya;
        string _7y = "None";
        string _8y;
        string _8ya;
        string _9y = "None";
        string _10y;
        string _10ya;
        string _11y = "None";
        string _12y;
        string _12ya;

        string funcion;
        string funcionmiddle;
        string funcionxtra1;
        string funcionxtra2;
        string aplication;
        string carga;
        string safe;

        bool clickea = true;
        bool activarueda = true;
        int arranca = 0;
        int suma = 3;
        int pixelmove = 1;
        int aprendehotkey = 0;
        int sumas = 0;
        int awaitable = 0;
        int MIDIval = 0;
        int valorboton1 = 0;
        int valorboton2 = 0;
        int valorboton3 = 0;
        int valorboton4 = 0;
        int valorboton5 = 0;
        int valorboton6 = 0;
        int savilin = 0;
        int res = 0;
        int portIndex = 0;
        int estarotando = 0;
        int scrubetex = 0;
        int estadodelscrub = 0;
        int estator = 0;
        int holacomesta = 0;
        int mandaplay1 = 0;
        int mandaplay2 = 0;
        int mandaplay3 = 0;
        int positionx = 0;
        int positiony = 0;

        /// <summary>
        /// Per-button MIDI defaults: status byte 176 (Control Change, channel 1) and controller
        /// number 1, the numeric side of the ButtonMIDI*Channelx and ButtonMIDI*CCNumberx strings.
        /// </summary>
        byte boton1canal = 176;
        byte boton2canal = 176;
        byte boton3canal = 176;
        byte boton4canal = 176;
        byte boton5canal = 176;
        byte boton6canal = 176;
        byte boton7canal = 176;
        byte boton8canal = 176;
        byte boton9canal = 176;
        byte boton10canal = 176;
        byte boton11canal = 176;
        byte boton12canal = 176;
        byte MIDCC1number = 1;
        byte MIDCC2number = 1;
        byte MIDCC3number = 1;
        byte MIDCC4number = 1;
        byte MIDCC5number = 1;
        byte MIDCC6number = 1;
        byte MIDCC7number = 1;
        byte MIDCC8number = 1;
        byte MIDCC9number = 1;
        byte MIDCC10number = 1;
        byte MIDCC11number = 1;
        byte MIDCC12number = 1;

        /// <summary>
        /// Template stream opened in the constructor and disposed by the using block that reads it.
        /// </summary>
        FileStream fsin;
        POINT puntito;
        /// <summary>
        /// Created in MainWindow_Loaded, once the window has a handle.
        /// </summary>
        RadialController _radialController;
        /// <summary>
        /// Holds the MIDI callback delegate in a field so the garbage collector keeps it alive
        /// while the native library holds a pointer to it.
        /// </summary>
        BMIDI.DataCallback onBMIDI_DataRef;

        /// <summary>
        /// Sends a synthetic key press or release for a virtual-key code; KEYEVENTF_KEYUP in
        /// dwFlags makes it a release.
        /// </summary>
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);
        /// <summary>
        /// Blocks keyboard and mouse input from reaching applications until it is called again with
        /// false, as OnButtonClicked does.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool BlockInput(bool fBlockIt);
        /// <summary>
        /// Cursor position in screen pixels, read into the POINT struct below.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool GetCursorPos(out POINT lpPoint);
        [DllImport("user32.dll")]
        static extern bool SetCursorPos(int X, int Y);
        /// <summary>
        /// Window lookups by screen point, parent and caption, and ShowWindow for changing a
        /// window's show state.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr WindowFromPoint(POINT Point);
        [DllImport("user32.dll")]
        static extern IntPtr GetParent(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);
        /// <summary>
        /// Reads or sets a system-wide parameter selected by uiAction.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SystemParametersInfo(uint uiAction, uint uiParam, int pvParam, uint fWinIni);
        /// <summary>
        /// Virtual-key code in the low byte and shift state in the high byte for a character.
        /// </summary>
        [DllImport("user32.dll")]
        static extern short VkKeyScan(char ch);
        /// <summary>
        /// shcore.dll functions for per-process DPI awareness; where the DLL or entry point is
        /// absent the call throws, which the constructor's try block catches.
        /// </summary>
        [DllImport("shcore.dll")]
        static extern int SetProcessDpiAwareness(PROCESS_DPI_AWARENESS value);
        [DllImport("shcore.dll")]
        static extern int GetProcessDpiAwareness(IntPtr hprocess, out PROCESS_DPI_AWARENESS value);

        /// <summary>
        /// Same layout as the Win32 POINT: two 32-bit integers in sequence, as the user32 calls
        /// above expect.
        /// </summary>
        struct POINT
        {
            public int X;
            public int Y;
        }

        /// <summary>
        /// Values match the Win32 PROCESS_DPI_AWARENESS constants.
        /// </summary>
        enum PROCESS_DPI_AWARENESS
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }

        /// <summary>
        /// Win32 virtual-key codes for Shift, Control and Alt.
        /// </summary>
        const int VK_SHIFT = 0x10;
        const int VK_CTRL = 0x11;
        const int VK_ALT = 0x12;
        /// <summary>
        /// keybd_event flags: extended-key scan code, and key release.
        /// </summary>
        const uint KEYEVENTF_EXTENDEDKEY = 0x0001;
        const uint KEYEVENTF_KEYUP = 0x0002;

        /// <summary>
        /// True only for a non-empty string made wholly of letters or digits, so "A1" gives true,
        /// "A+" false and "" false; the length test is needed because All is true on an empty
        /// sequence.
        /// </summary>
        static bool IsAlphaNumeric(string texto)
        {
            return texto.Length > 0 && texto.All(char.IsLetterOrDigit);
        }


        public MainWindow()
        {
            // Creates the named XAML elements; every control access below depends on it running
            // first.
            InitializeComponent();

            this.copycat.Text = "Copyright © Dana Holloway " + DateTime.Now.ToString("yyyy") + " - www.danaholloway.example";

            // Reads, sets to per-monitor and reads the DPI awareness again, discarding each
            // result; a failure is ignored both as a return code and as an exception.
            try
            {
                GetProcessDpiAwareness(Process.GetCurrentProcess().Handle, out _);

                SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_Per_Monitor_DPI_Aware);

                GetProcessDpiAwareness(Process.GetCurrentProcess().Handle, out _);

            }
            catch
            {

            };

            // FromVisual returns null while the window has no native handle, and in that case the
            // render mode is left as it is.
            if (PresentationSource.FromVisual(this) is HwndSource hwndSource)
            {
                hwndSource.CompositionTarget.RenderMode = RenderMode.Default;
            }





            // Template folder under Program Files (x86) on a 64-bit system, else Program Files,
            // searched recursively for names without extensions. The folder must exist:
            // EnumerateFiles throws on a missing directory and nothing here catches it. The query
            // is lazy and runs again whenever the combo box enumerates it.
            var template = Directory.EnumerateFiles((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\Templates\\", "*", SearchOption.AllDirectories).Select(System.IO.Path.GetFileNameWithoutExtension);
            // With zero template files the body never runs and the combo box gets no ItemsSource;
            // with one or more it gets the whole list.
            foreach (var plantilla in template)
            {
                this.cargador.ItemsSource = template;

            }

            // The settings panel starts hidden; OnButtonClicked checks this visibility to decide
            // whether a press saves hotkeys.
            panelviewbox.Visibility = Visibility.Hidden;



            // Lets the window see raw key messages on the UI thread for hotkey learning.
            System.Windows.Interop.ComponentDispatcher.ThreadPreprocessMessage += new System.Windows.Interop.ThreadMessageEventHandler(ComponentDispatcher_ThreadPreprocessMessage);


            // The window opens maximized and, through Topmost, above other windows.
            this.main.WindowState = WindowState.Normal;
            this.main.WindowState = WindowState.Maximized;

            main.Topmost = true;


            Start Start = new Start();
            XmlSerializer serializer1 = new XmlSerializer(typeof(Start));
            // A missing or locked setup.dll (FileShare.None fails while any other handle holds
            // the file) is caught below, and the template is then taken from the combo box text.
            try
            {
                var fs = new FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\setup.dll", FileMode.Open, FileAccess.Read, FileShare.None);
                using (fs)
                {
                    Start = (Start)serializer1.Deserialize(fs);

                    // The start file names the template to preselect; setting SelectedValue only
                    // selects it when that name is among the listed templates.
                    carga = Start.TemplateStart;
                    // Start-up setting kept as its string.
                    startupy = Start.StartUp;
                    cargador.SelectedValue = carga;
                }
            }
            catch
            {

            };

            // A selected "Default" loads Default.elephant; otherwise the file name is built from
            // the combo box Text plus ".elephant".
            if ((string)cargador.SelectedValue == "Default")
            {
                carga = "Default.elephant";
            }
            else
            {
                carga = cargador.Text + ".elephant";
            }



            // Reads the chosen template, falling back to Config.dll in the install folder.
            Config Config = new Config();
            XmlSerializer serializer = new XmlSerializer(typeof(Config));

            try
            {
                // Opened with FileShare.None, so a template held open elsewhere fails like a
                // missing one. The fallback open below is not guarded, so if Config.dll is missing
                // too the exception leaves the constructor.
                fsin = new FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\Templates\\" + carga, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch
            {
                System.Windows.MessageBox.Show("Unable to load pre-selected template, open the config panel and select a template!");
                fsin = new FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "\\JalvaNia\\Elephant\\Config.dll", FileMode.Open, FileAccess.Read, FileShare.None);
            }
            // Any deserialization error is swallowed; because every copy follows Deserialize, a
            // bad file changes none of the fields.
            try
            {
                using (fsin)
                {
                    Config = (Config)serializer.Deserialize(fsin);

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

                    // These six, with hotESCAPE and the MBT, McuPlayST, Shuttle, ScrubK and MCUrec
                    // values below, feed the hotkey strings built at the end of the constructor.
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

                    // MIDI button choices for the middle, first extra and second extra mouse
                    // buttons, four per button.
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

                    // Twelve SB and twelve ZB values, one per numbered button.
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

                    // Shuttle and scrub sensitivity switches and levels, as strings.
                    shuttlesensy = Config.ShuttleSensOn;
                    shuttletexty = Config.ShuttleSLevel;

                    scrubsensy = Config.ScrubSensOn;
                    scrubtexty = Config.ScrubSlevel;
                    MouseInPlacey = Config.MouseInPlace;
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

                    InvertCombiy = Config.InvertCombiA;
                    InvertVerty = Config.InvertVertA;
                    InvertHorizy = Config.InvertHorizA;
                    InvertKnoby = Config.InvertKnobA;
                }
            }
            catch
            {

            };




            // Starting look of the six ellipses: the first fully opaque with a light stroke, the
            // other five dark, all two units thick.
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

            // Blocks the UI thread for 1.5 seconds; the window stays unseen until the constructor
            // returns.
            Thread.Sleep(1500);

            // Availability and bus checks whose results are discarded; UNLOCK_init and
            // UNLOCK_release bracket the port lookup and creation.
            BMIDI.isLibAvailable();
            BMIDI.IsBusInstalled();
            BMIDI.UNLOCK_init();
            Thread.Sleep(500);
            portIndex = 0;
            // A negative index means no port named "Elephant" exists, and AddPort then creates it
            // and writes its index back through ref.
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
            // Stored before Connect so the delegate outlives the call, as noted on
            // onBMIDI_DataRef.
            onBMIDI_DataRef = onBMIDI_Data;
            // Opens the port for input with onBMIDI_Data as the callback; the result in res is not
            // checked.
            res = BMIDI.Connect("Elephant", portIndex, BMIDI.PORT_DIR.PORT_DIR_INPUT, onBMIDI_DataRef,
                    IntPtr.Zero, ref handlemidi);

            // The dial needs a window handle, which WindowInteropHelper only has after the window
            // is loaded, so the dial setup waits for Loaded.
            Loaded += new RoutedEventHandler(MainWindow_Loaded);
            // System-wide hooks: these handlers see mouse and key events even when another
            // application has focus.
            this.m_GlobalHook.MouseDown += this.HookManager_MouseDown;
            this.m_GlobalHook.MouseUp += this.HookManager_MouseUp;
            this.m_GlobalHook.KeyUp += this.OnKeyUp;
            this.m_GlobalHook.KeyDown += this.OnKeyDown;


            // Only the exact placeholder text is replaced, so a learned combination such as
            // "Control+F5" passes through unchanged, while an unset one becomes
            // Shift+Alt+Control+D1+D2+D3 plus a letter. Each of the 22 defaults ends in a
            // different letter, so no two defaults collide.
            vrt1 = hotVRTy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Q");
            hrz1 = hotHRZy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+W");
            knb1 = hotKNBy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+E");
            com1 = hotCOMy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+R");
            scr1 = hotSCRy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+T");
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

            // Keeps the window off the taskbar.
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Global key-down handler. While aprendehotkey is 1 to 22 it disables the box being
        /// learned, using the same number-to-box mapping as
        /// ComponentDispatcher_ThreadPreprocessMessage; 0 or any other value does nothing. It fires
        /// for every key anywhere in the system.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Creates the dial controller for this window, clears the dial's default menu, adds the
        /// program's own item and subscribes the turn and press, then pushes the settings into the
        /// controls and registers the hotkeys through startea.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Handle of this window; it is non-zero here because Loaded runs after the native
            // window exists.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            // Desktop windows get their dial through the interop factory's CreateForWindow, which
            // takes a window handle and the interface id.
            IRadialControllerInterop radialControllerInterop = (IRadialControllerInterop)System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.GetActivationFactory(typeof(RadialController));
            Guid guidc = typeof(RadialController).GetInterface("IRadialController").GUID;
            _radialController = radialControllerInterop.CreateForWindow(hwnd, ref guidc);

            RadialControllerConfiguration configuracion = radialControllerConfigInterop.GetForWindow(hwnd, ref guida);
            // An empty array removes all built-in system menu items, so the dial menu holds only
            // the item added next.
            configuracion.SetDefaultMenuItems(new RadialControllerSystemMenuItemKind[] { });
            _radialController.Menu.Items.Add(RadialControllerMenuItem.CreateFromKnownIcon("Elephant", RadialControllerMenuKnownIcon.Scroll));

            // Turns and presses of the dial arrive through these two handlers.
            _radialController.RotationChanged += OnRotationChanged;
            _radialController.ButtonClicked += OnButtonClicked;

            // Runs after the dial is set up, so what it starts can rely on _radialController.
            startea();
        }

        /// <summary>
        /// The dial press. It is also called with nulls from the hotkeys and the on-screen close
        /// button, so it reads neither argument.
        /// </summary>
        private void OnButtonClicked(RadialController sender, RadialControllerButtonClickedEventArgs args)
        {
            // A drag that a dial turn started ends with the button the turn pressed, and input
            // that a locked drag blocked is let through again.
            if (holacomesta == 1)
            {
                holacomesta = 0;
                if (lefthand == "no")
                {
                    VirtualMouse.LeftUp(0, 0);
                }
                else
                {
                    VirtualMouse2.LeftUp(0, 0);
                }
                BlockInput(false);
            }
            // Every press resets these two states to 1, whether or not a drag was active.
            blockswicthes = 1;
            estadodelascosa = 1;

            // With the settings panel open, the press registers the edited hotkeys and closes it.
            if (panelviewbox.Visibility == Visibility.Visible)
            {
                loshotkeys();
            }
            else if (base.Visibility == Visibility.Hidden || ajustador.Visibility == Visibility.Hidden)
            {
                // First press while hidden: shows the window and ajustador and clears toggle.
                base.Visibility = Visibility.Visible;
                ajustador.Visibility = Visibility.Visible;
                toggle = false;
            }
            else
            {
                // Next press while both are visible: hides ajustador, sets toggle and calls
                // dispara, so presses alternate between the two branches.
                ajustador.Visibility = Visibility.Hidden;
                toggle = true;
                dispara();
            }
        }

        /// <summary>
        /// While a hotkey box is learning, each key down writes the held modifiers and the key, as
        /// Keys names joined by "+", into that box: the text Combination.FromString reads back.
        /// </summary>
        private void ComponentDispatcher_ThreadPreprocessMessage(ref MSG msg, ref bool handled)
        {
            // 0x0100 is WM_KEYDOWN and 0x0104 is WM_SYSKEYDOWN, which Windows sends instead while
            // Alt is held, so Alt combinations are captured too.
            if ((msg.message == 0x0100 || msg.message == 0x0104) && aprendehotkey >= 1 && aprendehotkey <= 22)
            {
                // For key messages wParam carries the virtual-key code; masking with KeyCode
                // strips any modifier bits from the Keys value.
                Keys tecla = (Keys)(int)msg.wParam & Keys.KeyCode;
                // A bare Shift, Control or Alt (Menu) is skipped, so the box waits for the key
                // that completes the combination.
                if (tecla == Keys.ShiftKey || tecla == Keys.ControlKey || tecla == Keys.Menu)
                {
                    return;
                }
                string texto = "";
                // Modifiers are written in the fixed order Shift, Alt, Control, the order the
                // default strings use; Control+Shift+F5 becomes "Shift+Control+F5".
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0) { texto += "Shift+"; }
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Alt) != 0) { texto += "Alt+"; }
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Control) != 0) { texto += "Control+"; }
                texto += tecla.ToString();

                System.Windows.Controls.TextBox caja = null;
                switch (aprendehotkey)
                {
                    case 1: caja = hotkeyVRT; break;
                    case 2: caja = hotkeyHRZ; break;
                    case 3: caja = hotkeyKNB; break;
                    case 4: caja = hotkeyCOM; break;
                    case 5: caja = hotkeySCR; break;
                    case 6: caja = hotkeyMIDI; break;
                    case 7: caja = hotkeyESCAPE; break;
                    case 8: caja = hotkeyMBT2; break;
                    case 9: caja = hotkeyMBT3; break;
                    case 10: caja = hotkeyMBT4; break;
                    case 11: caja = hotkeyMBT5; break;
                    case 12: caja = hotkeyMBT6; break;
                    case 13: caja = hotkeyMBT7; break;
                    case 14: caja = hotkeyMBT8; break;
                    case 15: caja = hotkeyMBT9; break;
                    case 16: caja = hotkeyMBT10; break;
                    case 17: caja = hotkeyMBT11; break;
                    case 18: caja = hotkeyMBT12; break;
                    case 19: caja = mcuPlaySTop; break;
                    case 20: caja = shutlte; break;
                    case 21: caja = scrub; break;
                    case 22: caja = mcuREC; break;
                }
                // Keys typed into another text box, such as shuttletext, stay out of the learning box.
                if (Keyboard.FocusedElement is System.Windows.Controls.TextBox && Keyboard.FocusedElement != caja)
                {
                    return;
                }
                // caja is always set here, because the outer test limits aprendehotkey to 1 to 22
                // and the switch covers every one of them.
                caja.Text = texto;
            }
        }

        /// <summary>
        /// MIDI input from the virtual port. The DAW echoes the scrub note (0x90 0x65): velocity
        /// above 0 means scrub is on, 0 means off. Other messages are ignored.
        /// </summary>
        private void onBMIDI_Data(IntPtr handle, byte[] data, int length, IntPtr cbParam)
        {
            // The length test guards data[2]; a message shorter than three bytes, or any other
            // status or note, is ignored.
            if (length >= 3 && data[0] == 0x90 && data[1] == 0x65)
            {
                // Bytes 0x90 0x65 0x7F give 1 (scrub on); 0x90 0x65 0x00 give 0 (scrub off).
                estadodelscrub = data[2] > 0 ? 1 : 0;
            }
        }

    }
}
