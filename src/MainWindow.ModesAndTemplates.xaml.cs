/*
 * Handles the main window's clicks that switch the dial mode, flip the button-number page and the
 * lock flag, and save the settings as XML templates. The mode handlers store a mode code in
 * funcion and set the opacity of the five mode labels, and all but knb first call dispara. dispara
 * turns the sens value into the radial controller's rotation step and a pixel step. saveandrestart
 * packs the settings fields and hotkey text boxes into a Config and serializes it to
 * Default.elephant, or to a file picked in a dialog when savilin is 1. elefantin sets savilin to 1
 * before calling saveandrestart, and after a named save the template list and Setup.dll are
 * rewritten.
 */
using Gma.System.MouseKeyHook;
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using WindowsInput;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.IO;
using Microsoft.Win32;

using System.Windows.Media.Animation;
using System.Linq.Expressions;

using Windows.UI.Input;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using System.Timers;
using System.Threading;

namespace Elephant
{
    public partial class MainWindow : Window
    {
        public FileInfo[] MyCollection { get; set; }

        /// <summary>
        /// Flips x2activado and relabels the six number texts together, so the labels always match
        /// the flag. Turning the flag off shows 7 to 12 and sets textox2 to full opacity. Turning
        /// it on shows 1 to 6 and dims textox2 to 0.1.
        /// </summary>
        private void botonx2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (x2activado == true)
            {
                x2activado = false;
                uno.Text = "7";
                dos.Text = "8";
                tres.Text = "9";
                cuatro.Text = "10";
                cinco.Text = "11";
                seis.Text = "12";
                textox2.Opacity = 1;
            }
            else
            {
                // Reached when x2activado is false or unset, so the first click on a fresh window
                // lands here.
                x2activado = true;
                uno.Text = "1";
                dos.Text = "2";
                tres.Text = "3";
                cuatro.Text = "4";
                cinco.Text = "5";
                seis.Text = "6";
                textox2.Opacity = 0.1;
            }
        }

        /// <summary>
        /// Selects the knob mode. Unlike the other mode handlers it does not call dispara, so the
        /// rotation resolution and pixelmove keep whatever the previous mode set.
        /// </summary>
        private void knb_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            funcion = "knb";
            textocom.Opacity = 0.2;
            textohrz.Opacity = 0.2;
            textoknb.Opacity = 0.5;
            textoscr.Opacity = 0.2;
            textovrt.Opacity = 0.2;
        }

        /// <summary>
        /// Applies the sensitivity only when the ajustador panel is hidden and returnhotkey is
        /// unchecked; otherwise it leaves the current resolution and pixelmove untouched.
        /// </summary>
        private void dispara()
        {
            if (ajustador.Visibility == Visibility.Hidden)
            {
                if (returnhotkey.IsChecked == false)
                {
                    // Maps sens values 0 to 6 to a rotation step in degrees and a pixel step.
                    // RotationResolutionInDegrees sets how many degrees of turn produce one
                    // rotation event, so higher sens values mean more events per turn. From value
                    // 4 up, each event also moves more pixels. For example, value 5 gives an event
                    // every 0.7 degrees and a move of 3 pixels. A value outside 0 to 6 matches no
                    // line and changes nothing.
                    if (sens.CurrentValue == 0) { _radialController.RotationResolutionInDegrees = 5; pixelmove = 1; }
                    if (sens.CurrentValue == 1) { _radialController.RotationResolutionInDegrees = 3; pixelmove = 1; }
                    if (sens.CurrentValue == 2) { _radialController.RotationResolutionInDegrees = 2; pixelmove = 1; }
                    if (sens.CurrentValue == 3) { _radialController.RotationResolutionInDegrees = 1; pixelmove = 1; }
                    if (sens.CurrentValue == 4) { _radialController.RotationResolutionInDegrees = 0.8; pixelmove = 2; }
                    if (sens.CurrentValue == 5) { _radialController.RotationResolutionInDegrees = 0.7; pixelmove = 3; }
                    if (sens.CurrentValue == 6) { _radialController.RotationResolutionInDegrees = 0.6; pixelmove = 4; }

                }

            }
        }

        /// <summary>
        /// Selects the scr mode after refreshing the sensitivity through dispara. Exactly one of
        /// the five mode labels is set to 0.5 and the rest to 0.2.
        /// </summary>
        private void scr_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dispara();
            funcion = "scr";

            textocom.Opacity = 0.5;
            textohrz.Opacity = 0.2;
            textoknb.Opacity = 0.2;
            textoscr.Opacity = 0.2;
            textovrt.Opacity = 0.2;


        }

        /// <summary>
        /// Selects the horizontal mode code hrz, with the same dispara call and label dimming
        /// pattern as the other mode handlers.
        /// </summary>
        private void hrz_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dispara();
            funcion = "hrz";

            textocom.Opacity = 0.2;
            textohrz.Opacity = 0.5;
            textoknb.Opacity = 0.2;
            textoscr.Opacity = 0.2;
            textovrt.Opacity = 0.2;


        }

        /// <summary>
        /// Selects the vrt mode code after dispara, raising textovrt to 0.5 and dimming the other
        /// four labels.
        /// </summary>
        private void vrt_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dispara();
            funcion = "vrt";

            textocom.Opacity = 0.2;
            textohrz.Opacity = 0.2;
            textoknb.Opacity = 0.2;
            textoscr.Opacity = 0.2;
            textovrt.Opacity = 0.5;

        }

        /// <summary>
        /// Selects the com mode code after dispara, raising one label to 0.5 and leaving the other
        /// four at 0.2.
        /// </summary>
        private void com_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dispara();
            funcion = "com";

            textocom.Opacity = 0.2;
            textohrz.Opacity = 0.2;
            textoknb.Opacity = 0.2;
            textoscr.Opacity = 0.5;
            textovrt.Opacity = 0.2;

        }

        private void main_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Toggles locked between 1 and 0 and shows the state through eltexto_locked's opacity. Any
        /// value other than 1, including the initial one, becomes 1 on click.
        /// </summary>
        private void botonlocked_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (locked == 1)
            {
                locked = 0;
                eltexto_locked.Opacity = 0.4;
            }
            else
            {
                locked = 1;
                eltexto_locked.Opacity = 1;
            }

        }

        /// <summary>
        /// Right-clicking the adjuster turns off the radial controller's automatic haptic feedback
        /// and shows panelviewbox. Nothing in this handler turns the feedback back on.
        /// </summary>
        private void ajustador_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            _radialController.UseAutomaticHapticFeedback = false;
            panelviewbox.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Marks the save as named and reuses the save routine. The null sender and event arguments
        /// are fine because saveandrestart reads neither.
        /// </summary>
        private void elefantin_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            savilin = 1;
            saveandrestart_MouseLeftButtonDown(null, null);
        }

        /// <summary>
        /// Gathers the current settings into a Config, then writes it. With savilin 0 it goes to
        /// Default.elephant; with savilin 1 it goes to a user-chosen file, which also becomes the
        /// startup template.
        /// </summary>
        private void saveandrestart_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TANGULO.Focus();

            // Only the checked state writes "1". When the box is unchecked, Scrubbt1y keeps its
            // earlier value rather than being cleared. The same holds for the Ultra flags below.
            if (scrubbt1.IsChecked == true)
            {
                Scrubbt1y = "1";
            }

            // Stores the sensitivity one-based as text, so sens 0 to 6 becomes "1" to "7". For
            // example, sens 3 saves "4". Outside that range, DefaultSensitivityx keeps its
            // previous value.
            if (sens.CurrentValue == 0) { DefaultSensitivityx = "1"; }
            if (sens.CurrentValue == 1) { DefaultSensitivityx = "2"; }
            if (sens.CurrentValue == 2) { DefaultSensitivityx = "3"; }
            if (sens.CurrentValue == 3) { DefaultSensitivityx = "4"; }
            if (sens.CurrentValue == 4) { DefaultSensitivityx = "5"; }
            if (sens.CurrentValue == 5) { DefaultSensitivityx = "6"; }
            if (sens.CurrentValue == 6) { DefaultSensitivityx = "7"; }

            if (middlesmooth.IsChecked == true) { UltraMiddley = "1"; }
            if (xtra1smooth.IsChecked == true) { UltraXtra1y = "1"; }
            if (xtra2smooth.IsChecked == true) { UltraXtra2y = "1"; }
            if (middlesmooth.IsChecked == true) { UltraMiddley = "1"; }

            ChangeCursor("%SystemRoot%\\cursors\\aero_arrow.cur");//default



            // Most values come from the x- and y-suffixed fields kept by the rest of the window.
            // Hotkeys and zb entries are read straight from their text boxes at save time.
            // ReturnMode stores Lista's selected index as text, so "-1" is saved when nothing is
            // selected.
            Config element = new Config
            {
                DirectMode = DirectModex,
                DisableEscape = DisableEscapey,
                HideMouse = HideMousex,
                MouseButonsSwitch = MouseButonsSwitchx,
                MiddleButon = funcionmiddle,
                ExtraButton1 = funcionxtra1,
                ExtraButton2 = funcionxtra2,
                DefaultSensitivity = DefaultSensitivityx,
                MIDIModeDefault = MIDIModeDefaultx,
                HideButtonsNumbers = HideButtonsNumbersx,
                MIDIEncoderMode = MIDIEncoderModex,
                ButtonMIDI1Channel = ButtonMIDI1Channelx,
                ButtonMIDI1CCNumber = ButtonMIDI1CCNumberx,
                ButtonMIDI2Channel = ButtonMIDI2Channelx,
                ButtonMIDI2CCNumber = ButtonMIDI2CCNumberx,
                ButtonMIDI3Channel = ButtonMIDI3Channelx,
                ButtonMIDI3CCNumber = ButtonMIDI3CCNumberx,
                ButtonMIDI4Channel = ButtonMIDI4Channelx,
                ButtonMIDI4CCNumber = ButtonMIDI4CCNumberx,
                ButtonMIDI5Channel = ButtonMIDI5Channelx,
                ButtonMIDI5CCNumber = ButtonMIDI5CCNumberx,
                ButtonMIDI6Channel = ButtonMIDI6Channelx,
                ButtonMIDI6CCNumber = ButtonMIDI6CCNumberx,
                ButtonMIDI7Channel = ButtonMIDI7Channelx,
                ButtonMIDI7CCNumber = ButtonMIDI7CCNumberx,
                ButtonMIDI8Channel = ButtonMIDI8Channelx,
                ButtonMIDI8CCNumber = ButtonMIDI8CCNumberx,
                ButtonMIDI9Channel = ButtonMIDI9Channelx,
                ButtonMIDI9CCNumber = ButtonMIDI9CCNumberx,
                ButtonMIDI10Channel = ButtonMIDI10Channelx,
                ButtonMIDI10CCNumber = ButtonMIDI10CCNumberx,
                ButtonMIDI11Channel = ButtonMIDI11Channelx,
                ButtonMIDI11CCNumber = ButtonMIDI11CCNumberx,
                ButtonMIDI12Channel = ButtonMIDI12Channelx,
                ButtonMIDI12CCNumber = ButtonMIDI12CCNumberx,
                hotVRT = hotkeyVRT.Text,
                hotHRZ = hotkeyHRZ.Text,
                hotKNB = hotkeyKNB.Text,
                hotCOM = hotkeyCOM.Text,
                hotSCR = hotkeySCR.Text,
                hotMIDI = hotkeyMIDI.Text,
                UltraMiddle = UltraMiddley,
                UltraXtra1 = UltraXtra1y,
                UltraXtra2 = UltraXtra2y,
                Scrubbt1 = Scrubbt1y,
                MIDBT1middleB = MIDBT1middley,
                MIDBT2middleB = MIDBT2middley,
                MIDBT3middleB = MIDBT3middley,
                MIDBT4middleB = MIDBT4middley,
                MIDBT1xtra1B = MIDBT1xtra1y,
                MIDBT2xtra1B = MIDBT2xtra1y,
                MIDBT3xtra1B = MIDBT3xtra1y,
                MIDBT4xtra1B = MIDBT4xtra1y,
                MIDBT1xtra2B = MIDBT1xtra2y,
                MIDBT2xtra2B = MIDBT2xtra2y,
                MIDBT3xtra2B = MIDBT3xtra2y,
                MIDBT4xtra2B = MIDBT4xtra2y,
                hotESCAPE = hotkeyESCAPE.Text,
                hotMBT2 = hotkeyMBT2.Text,
                hotMBT3 = hotkeyMBT3.Text,
                hotMBT4 = hotkeyMBT4.Text,
                hotMBT5 = hotkeyMBT5.Text,
                hotMBT6 = hotkeyMBT6.Text,
                hotMBT7 = hotkeyMBT7.Text,
                hotMBT8 = hotkeyMBT8.Text,
                hotMBT9 = hotkeyMBT9.Text,
                hotMBT10 = hotkeyMBT10.Text,
                hotMBT11 = hotkeyMBT11.Text,
                hotMBT12 = hotkeyMBT12.Text,
                returnHotkey = returnhotkeyy,
                Encoder1 = enc1y,
                Encoder2 = enc2y,
                destroyM = destroyMy,
                customMID = custommidy,
                customXT1 = custommidxt1y,
                customXT2 = custommidxt2y,
                Scrub1 = Scrub1y,
                Scrub2 = Scrub2y,
                Scrub3 = Scrub3y,
                McuPlayST = mcuPlaySTop.Text,
                ReturnMode = Convert.ToString(Lista.SelectedIndex),
                Locked = LockedModey,
                Invert = InvertDirectiony,
                SB1 = sb1y,
                SB2 = sb2y,
                SB3 = sb3y,
                SB4 = sb4y,
                SB5 = sb5y,
                SB6 = sb6y,
                SB7 = sb7y,
                SB8 = sb8y,
                SB9 = sb9y,
                SB10 = sb10y,
                SB11 = sb11y,
                SB12 = sb12y,
                ZB1 = zb1.Text,
                ZB2 = zb2.Text,
                ZB3 = zb3.Text,
                ZB4 = zb4.Text,
                ZB5 = zb5.Text,
                ZB6 = zb6.Text,
                ZB7 = zb7.Text,
                ZB8 = zb8.Text,
                ZB9 = zb9.Text,
                ZB10 = zb10.Text,
                ZB11 = zb11.Text,
                ZB12 = zb12.Text,
                Shuttle = shutlte.Text,
                ScrubK = scrub.Text,
                MCUrec = mcuREC.Text,
                ShuttleSensOn = shuttlesensy,
                ShuttleSLevel = shuttletext.Text,
                ScrubSensOn = scrubsensy,
                ScrubSlevel = scrubtext.Text,
                MouseInPlace = MouseInPlacey,
                TrackBall = trackbally,
                HotKey1 = _1y,
                HotKey2 = _2y,
                HotKey3 = _3y,
                HotKey4 = _4y,
                HotKey5 = _5y,
                HotKey6 = _6y,
                HotKey7 = _7y,
                HotKey8 = _8y,
                HotKey9 = _9y,
                HotKey10 = _10y,
                HotKey11 = _11y,
                HotKey12 = _12y,
                On1 = on1y,
                On2 = on2y,
                InvertCombiA = InvertCombiy,
                InvertVertA = InvertVerty,
                InvertHorizA = InvertHorizy,
                InvertKnobA = InvertKnoby,
                additionalInfo = ""
            };

            // One serializer serves both the default write and the dialog write below.
            XmlSerializer formatter = new XmlSerializer(typeof(Config));

            // Only the unnamed save (savilin 0) overwrites Default.elephant. FileMode.Create
            // truncates an existing file. A failure to open (for example no write access under
            // Program Files) is swallowed like errors during serialization, which leave a
            // truncated file.
            if (savilin == 0)
            {
                try
                {
                    // The base folder is ProgramFiles(x86) on a 64-bit OS and ProgramFiles
                    // otherwise, followed by JalvaNia\Elephant\Templates. The empty verbatim
                    // strings add nothing to the path.
                    System.IO.FileStream writer = new System.IO.FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + @"" + "\\JalvaNia\\Elephant" + @"" + "\\Templates" + @"" + @"\Default.elephant", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                    using (writer)
                        formatter.Serialize(writer, element); 
                }
                catch
                {
                }
            }

            // Blocks the UI thread for 20 ms before the named-save branch.
            Thread.Sleep(20);
            if (savilin == 1)
            {
                // Resets the flag first, so the next save without elefantin goes back to writing
                // Default.elephant, even if this dialog is cancelled or fails.
                savilin = 0;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Elephant|*.elephant";
                saveFileDialog.Title = "Save Elephant Template";
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.InitialDirectory = (Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "" + "\\JalvaNia\\Elephant" + "" + "\\Templates";


                // The dialog result is ignored. A cancel is detected instead through the empty
                // FileName check below.
                saveFileDialog.ShowDialog();

                if (saveFileDialog.FileName != "")
                {
                    System.IO.FileStream saving;
                    try
                    {
                        // OpenFile creates or truncates the chosen file. If it throws, the whole
                        // save ends here, so cargador and Setup.dll are not touched.
                        saving = (System.IO.FileStream)saveFileDialog.OpenFile();
                    }
                    catch
                    {
                        return;
                    }
                    // A serialization exception here is not caught and leaves the stream open.
                    formatter.Serialize(saving, element);
                    saving.Close();

                    // Keeps the bare name, for example "Mix" from "C:\...\Templates\Mix.elephant",
                    // to match against the list entries.
                    safe = System.IO.Path.GetFileNameWithoutExtension(saveFileDialog.FileName);


                    // Lists every file under Templates, including subfolders, by name without
                    // extension, whatever its extension. The query is lazy and is re-run whenever
                    // the combo box reads its source.
                    var list = Directory.EnumerateFiles(@"" + (Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + "" + "\\JalvaNia\\Elephant" + "" + "\\Templates" + "\\" + @"", "*", SearchOption.AllDirectories).Select(System.IO.Path.GetFileNameWithoutExtension);
                    // The loop assigns the same source once per file. When Templates is empty,
                    // ItemsSource is never set here.
                    foreach (var fileName in list)
                    {
                        cargador.ItemsSource = list;
                    }
                    aso = 1;
                    // Setting Text selects the matching item, and SelectedValue below depends on
                    // that. A name not found in the list (saved outside Templates) leaves
                    // SelectedValue null, and the startup template is left unchanged.
                    cargador.Text = safe;
                    if (cargador.SelectedValue == null)
                    {
                        return;
                    }

                    // Records the chosen template name and the current startup flag in a Start
                    // object.
                    Start info = new Start
                    {
                        TemplateStart = cargador.SelectedValue.ToString(),
                        StartUp = startupy,
                        additionalInfo = ""
                    };

                    XmlSerializer formatter2 = new XmlSerializer(typeof(Start));

                    try
                    {
                        // Setup.dll sits in the Elephant folder, not in Templates, and is
                        // rewritten whole with FileMode.Create. Open or write errors are
                        // swallowed, so the startup template may silently stay as it was.
                        System.IO.FileStream writer2 = new System.IO.FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + @"" + "\\JalvaNia\\Elephant" + @"" + @"\Setup.dll", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                        using (writer2)
                            formatter2.Serialize(writer2, info);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
