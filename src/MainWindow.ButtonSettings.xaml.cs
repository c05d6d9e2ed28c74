/*
 * Settings-panel event handlers for the main window that turn check boxes and text boxes into
 * string fields shared with the rest of the class. Mode check boxes for the two extra buttons act
 * as one-of-six groups: each Checked handler stores a code from "1" to "6" and unchecks the
 * others. MIDI channel and CC boxes copy their text into fields and call Midilandia on every edit.
 * Hotkey boxes set aprendehotkey to a number while focused, clicking TANGULO sets it back to 0 and
 * copies six hotkey texts into fields, and the scrub and MIDBT handlers keep three-way choices
 * while fading related controls.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Shell;
using System.Windows.Forms;
using WindowsInput;
using System.Windows.Ink;
using System.Drawing;
using Point = System.Windows.Point;
using static Elephant.MainWindow;

namespace Elephant
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

       

        private void xtra1scroll_Checked(object sender, RoutedEventArgs e)
        {
            // The code for scroll is "4". The full mapping across both groups is vertical "1",
            // horizontal "2", knob "3", scroll "4", midi "5", smooth "6", stored as a string, not
            // a number.
            funcionxtra1 = "4";
            // Unchecking the siblings by hand is what keeps only one mode ticked. Setting a box to
            // false does not raise any Checked handler, so these assignments cannot recurse into
            // another handler here.
            this.xtra1vertical.IsChecked = false;
            this.xtra1horizontal.IsChecked = false;
            this.xtra1knob.IsChecked = false;
            // The box is already checked when its Checked event fires, so WPF sees no change and
            // does not raise Checked again.
            this.xtra1scroll.IsChecked = true;
            this.xtra1midi.IsChecked = false;
            this.xtra1smooth.IsChecked = false;

        }
        private void xtra1midi_Checked(object sender, RoutedEventArgs e)
        {
            // Selecting midi stores "5" in funcionxtra1 and clears the other five boxes of the
            // xtra1 group.
            funcionxtra1 = "5";
            this.xtra1vertical.IsChecked = false;
            this.xtra1horizontal.IsChecked = false;
            this.xtra1knob.IsChecked = false;
            this.xtra1scroll.IsChecked = false;
            this.xtra1midi.IsChecked = true;
            this.xtra1smooth.IsChecked = false;

        }
        private void xtra1smooth_Checked(object sender, RoutedEventArgs e)
        {
            // Selecting smooth stores "6", the highest code in the group.
            funcionxtra1 = "6";

            this.xtra1vertical.IsChecked = false;
            this.xtra1horizontal.IsChecked = false;
            this.xtra1knob.IsChecked = false;
            this.xtra1scroll.IsChecked = false;
            this.xtra1midi.IsChecked = false;
            this.xtra1smooth.IsChecked = true;

        }
        private void xtra2vertical_Checked(object sender, RoutedEventArgs e)
        {
            // The xtra2 handlers repeat the xtra1 pattern with the same codes, but write to
            // funcionxtra2 and touch only xtra2 controls, so the two groups never affect each
            // other.
            funcionxtra2 = "1";

            this.xtra2vertical.IsChecked = true;
            this.xtra2horizontal.IsChecked = false;
            this.xtra2knob.IsChecked = false;
            this.xtra2scroll.IsChecked = false;
            this.xtra2midi.IsChecked = false;
            this.xtra2smooth.IsChecked = false;

        }
        private void xtra2horizontal_Checked(object sender, RoutedEventArgs e)
        {
            funcionxtra2 = "2";

            this.xtra2vertical.IsChecked = false;
            this.xtra2horizontal.IsChecked = true;
            this.xtra2knob.IsChecked = false;
            this.xtra2scroll.IsChecked = false;
            this.xtra2midi.IsChecked = false;
            this.xtra2smooth.IsChecked = false;
        }
        private void xtra2knob_Checked(object sender, RoutedEventArgs e)
        {
            funcionxtra2 = "3";

            this.xtra2vertical.IsChecked = false;
            this.xtra2horizontal.IsChecked = false;
            this.xtra2knob.IsChecked = true;
            this.xtra2scroll.IsChecked = false;
            this.xtra2midi.IsChecked = false;
            this.xtra2smooth.IsChecked = false;
        }
        private void xtra2scroll_Checked(object sender, RoutedEventArgs e)
        {
            // For example, ticking xtra2scroll while xtra2knob is ticked changes funcionxtra2 from
            // "3" to "4" and leaves only xtra2scroll checked.
            funcionxtra2 = "4";

            this.xtra2vertical.IsChecked = false;
            this.xtra2horizontal.IsChecked = false;
            this.xtra2knob.IsChecked = false;
            this.xtra2scroll.IsChecked = true;
            this.xtra2midi.IsChecked = false;
            this.xtra2smooth.IsChecked = false;

        }
        private void xtra2midi_Checked(object sender, RoutedEventArgs e)
        {
            funcionxtra2 = "5";

            this.xtra2vertical.IsChecked = false;
            this.xtra2horizontal.IsChecked = false;
            this.xtra2knob.IsChecked = false;
            this.xtra2scroll.IsChecked = false;
            this.xtra2midi.IsChecked = true;
            this.xtra2smooth.IsChecked = false;
        }
        private void xtra2smooth_Checked(object sender, RoutedEventArgs e)
        {
            funcionxtra2 = "6";

            this.xtra2vertical.IsChecked = false;
            this.xtra2horizontal.IsChecked = false;
            this.xtra2knob.IsChecked = false;
            this.xtra2scroll.IsChecked = false;
            this.xtra2midi.IsChecked = false;
            this.xtra2smooth.IsChecked = true;
        }

        private void startin7fh_Checked(object sender, RoutedEventArgs e)
        {
            // The two handlers store "1" while the box is ticked and "0" once it is cleared.
            // Nothing else changes here.
            MIDIEncoderModex = "1";
        }

        private void startin7fh_Unchecked(object sender, RoutedEventArgs e)
        {
            MIDIEncoderModex = "0";
        }

        private void hidemidinumbers_Checked(object sender, RoutedEventArgs e)
        {
            // Hidden keeps the six number labels' layout space, unlike Collapsed, so the
            // surrounding controls do not shift when the labels disappear.
            HideButtonsNumbersx = "1";
            uno.Visibility = Visibility.Hidden;
            dos.Visibility = Visibility.Hidden;
            tres.Visibility = Visibility.Hidden;
            cuatro.Visibility = Visibility.Hidden;
            cinco.Visibility = Visibility.Hidden;
            seis.Visibility = Visibility.Hidden;

        }

        private void hidemidinumbers_Unchecked(object sender, RoutedEventArgs e)
        {
            // Restores the six labels hidden by the Checked handler and records "0", so the field
            // always matches the visible state.
            HideButtonsNumbersx = "0";
            uno.Visibility = Visibility.Visible;
            dos.Visibility = Visibility.Visible;
            tres.Visibility = Visibility.Visible;
            cuatro.Visibility = Visibility.Visible;
            cinco.Visibility = Visibility.Visible;
            seis.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// TextChanged fires on every keystroke and on any code assignment to Text, so the channel
        /// fields hold whatever partial text is present. Typing "12" first stores "1" and calls
        /// Midilandia, then stores "12" and calls it again.
        /// </summary>
        private void bt1ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The text is stored as it is, with no parsing or range check here. An empty box gives
            // an empty string in the field.
            ButtonMIDI1Channelx = bt1ch.Text;
            // The field is written before the call, so Midilandia sees the new value.
            Midilandia();
        }

        private void bt1cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The CC-number boxes follow the same rule as the channel boxes: copy the raw text,
            // then call Midilandia.
            ButtonMIDI1CCNumberx = bt1cc.Text;
            Midilandia();
        }

        private void bt2ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI2Channelx = bt2ch.Text;
            Midilandia();
        }

        private void bt2cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI2CCNumberx = bt2cc.Text;
            Midilandia();
        }

        private void bt3ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI3Channelx = bt3ch.Text;
            Midilandia();
        }

        private void bt3cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI3CCNumberx = bt3cc.Text;
            Midilandia();
        }

        private void bt4ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI4Channelx = bt4ch.Text;
            Midilandia();
        }

        private void bt4cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI4CCNumberx = bt4cc.Text;
            Midilandia();
        }

        private void bt5ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI5Channelx = bt5ch.Text;
            Midilandia();
        }

        private void bt5cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI5CCNumberx = bt5cc.Text;
            Midilandia();
        }

        private void bt6ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Buttons 1 to 12 each have a channel handler and a CC handler. A handler writes only
            // the field with its own button number.
            ButtonMIDI6Channelx = bt6ch.Text;
            Midilandia();
        }

        private void bt6cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI6CCNumberx = bt6cc.Text;
            Midilandia();
        }
        private void bt7ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI7Channelx = bt7ch.Text;
            Midilandia();
        }

        private void bt7cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI7CCNumberx = bt7cc.Text;
            Midilandia();
        }

        private void bt8ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI8Channelx = bt8ch.Text;
            Midilandia();
        }

        private void bt8cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI8CCNumberx = bt8cc.Text;
            Midilandia();
        }

        private void bt9ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI9Channelx = bt9ch.Text;
            Midilandia();
        }

        private void bt9cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI9CCNumberx = bt9cc.Text;
            Midilandia();
        }

        private void bt10ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI10Channelx = bt10ch.Text;
            Midilandia();
        }

        private void bt10cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI10CCNumberx = bt10cc.Text;
            Midilandia();
        }

        private void bt11ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI11Channelx = bt11ch.Text;
            Midilandia();
        }

        private void bt11cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI11CCNumberx = bt11cc.Text;
            Midilandia();
        }

        private void bt12ch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ButtonMIDI12Channelx = bt12ch.Text;
            Midilandia();
        }

        private void bt12cc_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The last MIDI-box handler, for button 12's CC number. It uses the same
            // copy-then-Midilandia order as the others.
            ButtonMIDI12CCNumberx = bt12cc.Text;
            Midilandia();
        }


        //arriba esto es midi btn



        private void hotkeyVRT_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing a hotkey box stores its number in aprendehotkey, which other code in the
            // class can read. The numbers are VRT 1, HRZ 2, KNB 3, COM 4, SCR 5, MIDI 6, ESCAPE 7,
            // MBT2 to MBT12 8 to 18, and mcuPlaySTop 19. The value 0 is set by the TANGULO click.
            aprendehotkey = 1;
            // Text holding "+" is treated as a stored combination and kept. Anything else,
            // including the placeholder prompt, is cleared so the box starts empty.
            if (!hotkeyVRT.Text.Contains("+"))
            {
                hotkeyVRT.Text = "";
            }
        }

        private void hotkeyVRT_LostFocus(object sender, RoutedEventArgs e)
        {
            // Re-enables the box whenever it loses focus, whatever state other code left it in.
            hotkeyVRT.IsEnabled = true;
            // An empty box gets the prompt back. The prompt has no "+", so the next GotFocus
            // clears it again.
            if (hotkeyVRT.Text == "")
            {
                hotkeyVRT.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyHRZ_GotFocus(object sender, RoutedEventArgs e)
        {
            // HRZ uses number 2. Apart from the control name and number, the handler matches the
            // VRT one.
            aprendehotkey = 2;
            if (!hotkeyHRZ.Text.Contains("+"))
            {
                hotkeyHRZ.Text = "";
            }

        }

        private void hotkeyHRZ_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyHRZ.IsEnabled = true;
            if (hotkeyHRZ.Text == "")
            {
                hotkeyHRZ.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyKNB_GotFocus(object sender, RoutedEventArgs e)
        {
            // KNB uses number 3.
            aprendehotkey = 3;
            if (!hotkeyKNB.Text.Contains("+"))
            {
                hotkeyKNB.Text = "";
            }

        }

        private void hotkeyKNB_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyKNB.IsEnabled = true;
            if (hotkeyKNB.Text == "")
            {
                hotkeyKNB.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyCOM_GotFocus(object sender, RoutedEventArgs e)
        {
            // COM uses number 4.
            aprendehotkey = 4;
            if (!hotkeyCOM.Text.Contains("+"))
            {
                hotkeyCOM.Text = "";
            }
        }

        private void hotkeyCOM_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyCOM.IsEnabled = true;
            if (hotkeyCOM.Text == "")
            {
                hotkeyCOM.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeySCR_GotFocus(object sender, RoutedEventArgs e)
        {
            // SCR uses number 5.
            aprendehotkey = 5;
            if (!hotkeySCR.Text.Contains("+"))
            {
                hotkeySCR.Text = "";
            }
        }

        private void hotkeySCR_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeySCR.IsEnabled = true;
            if (hotkeySCR.Text == "")
            {
                hotkeySCR.Text = "Click Here & Press Your Keys";
            }
        }
        private void mcuPlaySTop_GotFocus(object sender, RoutedEventArgs e)
        {
            // Number 19 is out of sequence: the hotkey boxes run from 1 to 18, and this box is
            // numbered after all of them.
            aprendehotkey = 19;
            if (!mcuPlaySTop.Text.Contains("+"))
            {
                mcuPlaySTop.Text = "";
            }
        }

        private void mcuPlaySTop_LostFocus(object sender, RoutedEventArgs e)
        {
            mcuPlaySTop.IsEnabled = true;
            if (mcuPlaySTop.Text == "")
            {
                mcuPlaySTop.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMIDI_GotFocus(object sender, RoutedEventArgs e)
        {
            // MIDI uses number 6. Its LostFocus handler appears further down, after ESCAPE's.
            aprendehotkey = 6;
            if (!hotkeyMIDI.Text.Contains("+"))
            {
                hotkeyMIDI.Text = "";
            }

        }

        private void hotkeyESCAPE_GotFocus(object sender, RoutedEventArgs e)
        {
            // ESCAPE uses number 7.
            aprendehotkey = 7;
            if (!hotkeyESCAPE.Text.Contains("+"))
            {
                hotkeyESCAPE.Text = "";
            }

        }

        private void hotkeyMBT2_GotFocus(object sender, RoutedEventArgs e)
        {
            // The extra-button boxes start at MBT2 with number 8. Each box's number is its suffix
            // plus 6, so MBT2 maps to 8 and MBT12 to 18.
            aprendehotkey = 8;
            if (!hotkeyMBT2.Text.Contains("+"))
            {
                hotkeyMBT2.Text = "";
            }
        }

        private void hotkeyMBT3_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 9;
            if (!hotkeyMBT3.Text.Contains("+"))
            {
                hotkeyMBT3.Text = "";
            }
        }

        private void hotkeyMBT4_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 10;
            if (!hotkeyMBT4.Text.Contains("+"))
            {
                hotkeyMBT4.Text = "";
            }

        }

        private void hotkeyMBT5_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 11;
            if (!hotkeyMBT5.Text.Contains("+"))
            {
                hotkeyMBT5.Text = "";
            }
        }

        private void hotkeyMBT6_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 12;
            if (!hotkeyMBT6.Text.Contains("+"))
            {
                hotkeyMBT6.Text = "";
            }


        }

        private void hotkeyMBT7_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 13;
            if (!hotkeyMBT7.Text.Contains("+"))
            {
                hotkeyMBT7.Text = "";
            }
        }

        private void hotkeyMBT8_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 14;
            if (!hotkeyMBT8.Text.Contains("+"))
            {
                hotkeyMBT8.Text = "";
            }
        }

        private void hotkeyMBT9_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 15;
            if (!hotkeyMBT9.Text.Contains("+"))
            {
                hotkeyMBT9.Text = "";
            }
        }

        private void hotkeyMBT10_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 16;
            if (!hotkeyMBT10.Text.Contains("+"))
            {
                hotkeyMBT10.Text = "";
            }
        }

        private void hotkeyMBT11_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 17;
            if (!hotkeyMBT11.Text.Contains("+"))
            {
                hotkeyMBT11.Text = "";
            }
        }

        private void hotkeyMBT12_GotFocus(object sender, RoutedEventArgs e)
        {
            // MBT12 takes 18, the last number before mcuPlaySTop's 19.
            aprendehotkey = 18;
            if (!hotkeyMBT12.Text.Contains("+"))
            {
                hotkeyMBT12.Text = "";
            }
        }

        private void hotkeyMBT2_LostFocus(object sender, RoutedEventArgs e)
        {
            // The LostFocus handlers from here on match the earlier ones: re-enable the box, and
            // restore the prompt if it is empty.
            hotkeyMBT2.IsEnabled = true;
            if (hotkeyMBT2.Text == "")
            {
                hotkeyMBT2.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyESCAPE_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyESCAPE.IsEnabled = true;
            if (hotkeyESCAPE.Text == "")
            {
                hotkeyESCAPE.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMIDI_LostFocus(object sender, RoutedEventArgs e)
        {
            // The MIDI box follows the same restore rule as the rest, even though its handler sits
            // apart from its GotFocus.
            hotkeyMIDI.IsEnabled = true;
            if (hotkeyMIDI.Text == "")
            {
                hotkeyMIDI.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT3_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT3.IsEnabled = true;
            if (hotkeyMBT3.Text == "")
            {
                hotkeyMBT3.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT4_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT4.IsEnabled = true;
            if (hotkeyMBT4.Text == "")
            {
                hotkeyMBT4.Text = "Click Here & Press Your Keys";
            }
        }
        private void hotkeyMBT5_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT5.IsEnabled = true;
            if (hotkeyMBT5.Text == "")
            {
                hotkeyMBT5.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT6_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT6.IsEnabled = true;
            if (hotkeyMBT6.Text == "")
            {
                hotkeyMBT6.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT7_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT7.IsEnabled = true;
            if (hotkeyMBT7.Text == "")
            {
                hotkeyMBT7.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT8_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT8.IsEnabled = true;
            if (hotkeyMBT8.Text == "")
            {
                hotkeyMBT8.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT9_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT9.IsEnabled = true;
            if (hotkeyMBT9.Text == "")
            {
                hotkeyMBT9.Text = "Click Here & Press Your Keys";
            }
        }
        private void hotkeyMBT10_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT10.IsEnabled = true;
            if (hotkeyMBT10.Text == "")
            {
                hotkeyMBT10.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT11_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT11.IsEnabled = true;
            if (hotkeyMBT11.Text == "")
            {
                hotkeyMBT11.Text = "Click Here & Press Your Keys";
            }
        }

        private void hotkeyMBT12_LostFocus(object sender, RoutedEventArgs e)
        {
            hotkeyMBT12.IsEnabled = true;
            if (hotkeyMBT12.Text == "")
            {
                hotkeyMBT12.Text = "Click Here & Press Your Keys";
            }
        }


        private void hotkeyVRT_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // PreviewMouseDown tunnels before the box takes focus, so a mouse click always empties
            // the box, even one holding a "+" combination. Entering with the keyboard only runs
            // GotFocus, which keeps it.
            hotkeyVRT.Text = "";
        }

        private void hotkeyHRZ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyHRZ.Text = "";
        }

        private void hotkeyKNB_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyKNB.Text = "";
        }

        private void hotkeyCOM_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyCOM.Text = "";
        }

        private void hotkeySCR_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeySCR.Text = "";
        }
        private void hotkeyMIDI_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The MIDI box is cleared on click like the others, so a stored combination has to be
            // entered again after clicking.
            hotkeyMIDI.Text = "";
        }
        private void mcuPlaySTop_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // mcuPlaySTop shares the clear-on-click rule even though its GotFocus number is 19.
            mcuPlaySTop.Text = "";
        }

        private void hotkeyESCAPE_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyESCAPE.Text = "";
        }

        private void hotkeyMBT2_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT2.Text = "";
        }

        private void hotkeyMBT3_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT3.Text = "";
        }

        private void hotkeyMBT4_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT4.Text = "";
        }

        private void hotkeyMBT5_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT5.Text = "";
        }

        private void hotkeyMBT6_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT6.Text = "";
        }

        private void hotkeyMBT7_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT7.Text = "";
        }

        private void hotkeyMBT8_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT8.Text = "";
        }

        private void hotkeyMBT9_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT9.Text = "";
        }
        private void hotkeyMBT10_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT10.Text = "";
        }

        private void hotkeyMBT11_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            hotkeyMBT11.Text = "";
        }

        private void hotkeyMBT12_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The last clear-on-click handler. Every hotkey box, including the eleven MBT boxes,
            // has one.
            hotkeyMBT12.Text = "";
        }

        private void TANGULO_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // Zero means no hotkey box is learning. Setting it before the focus move means nothing
            // is still learning when the box loses focus.
            aprendehotkey = 0;

            // If TANGULO takes focus, the hotkey box that had it loses focus and its LostFocus
            // handler runs. An empty box would then show the prompt before the texts below are
            // read.
            TANGULO.Focus();

            // Only six boxes are copied here: VRT, HRZ, KNB, COM, SCR and MIDI. The ESCAPE, MBT
            // and mcuPlaySTop texts are not saved by this handler. A box still showing the prompt
            // copies the prompt text.
            hotVRTy = hotkeyVRT.Text;
            hotHRZy = hotkeyHRZ.Text;
            hotKNBy = hotkeyKNB.Text;
            hotCOMy = hotkeyCOM.Text;
            hotSCRy = hotkeySCR.Text;
            hotMIDIy = hotkeyMIDI.Text;

        }

        private void scrubbt1_Checked(object sender, RoutedEventArgs e)
        {
            // Turning scrub on fades BT1GRID to 0.2 and disables it, so its controls stop taking
            // input while Scrubbt1y is "1".
            BT1GRID.Opacity = 0.2;
            BT1GRID.IsEnabled = false;
            Scrubbt1y = "1";

            // Each of the three groups (middle, xtra1, xtra2) is checked separately. Only a group
            // whose first option is selected has its fourth option and its scrub label brought to
            // full opacity.
            if (MIDBT1middle.IsChecked == true)
            {
                MIDBT4middle.Opacity = 1;
                MIDscrub.Opacity = 1;
            }
            if (MIDBT1xtra1.IsChecked == true)
            {
                MIDBT4xtra1.Opacity = 1;
                XRT1scrub.Opacity = 1;
            }
            if (MIDBT1xtra2.IsChecked == true)
            {
                MIDBT4xtra2.Opacity = 1;
                XRT2scrub.Opacity = 1;
            }
        }

        private void scrubbt1_Unchecked(object sender, RoutedEventArgs e)
        {
            BT1GRID.Opacity = 1;
            BT1GRID.IsEnabled = true;

            Scrubbt1y = "0";

            // Turning scrub off dims all six related controls to 0.2, whatever each group had
            // selected, and restores BT1GRID.
            MIDBT4middle.Opacity = 0.2;
            MIDBT4xtra1.Opacity = 0.2;
            MIDBT4xtra2.Opacity = 0.2;

            MIDscrub.Opacity = 0.2;
            XRT1scrub.Opacity = 0.2;
            XRT2scrub.Opacity = 0.2;

        }

        /// <summary>
        /// The middle, xtra1 and xtra2 groups each act as three-way choices, with a matching
        /// "1"/"0" string flag per option.
        /// </summary>
        private void MIDBT1middle_Checked(object sender, RoutedEventArgs e)
        {
            // Setting the box itself to true has no further effect, because it is already checked
            // when this event runs.
            MIDBT1middle.IsChecked = true;
            MIDBT2middle.IsChecked = false;
            MIDBT3middle.IsChecked = false;
            MIDBT1middley = "1";
            MIDBT2middley = "0";
            MIDBT3middley = "0";
            // Option 1 leaves MIDBT4middle's checked state alone and only brightens it if scrub is
            // on. If scrub is off, both controls keep whatever opacity they had.
            if (scrubbt1.IsChecked == true)
            {
                MIDBT4middle.Opacity = 1;
                MIDscrub.Opacity = 1;
            }
        }
        private void MIDBT2middle_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1middle.IsChecked = false;
            MIDBT2middle.IsChecked = true;
            MIDBT3middle.IsChecked = false;
            // Choosing option 2 or 3 unchecks MIDBT4middle and dims it. For example, with scrub
            // on, going from option 1 to option 2 drops MIDBT4middle and MIDscrub from 1 to 0.2.
            // Going back to option 1 restores the opacity, but MIDBT4middle stays unchecked.
            MIDBT4middle.IsChecked = false;
            MIDBT1middley = "0";
            MIDBT2middley = "1";
            MIDBT3middley = "0";
            // Only opacity changes here. MIDBT4middle stays enabled, so the fade is visual only.
            MIDBT4middle.Opacity = 0.2;
            MIDscrub.Opacity = 0.2;
        }
        private void MIDBT3middle_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1middle.IsChecked = false;
            MIDBT2middle.IsChecked = false;
            MIDBT3middle.IsChecked = true;
            MIDBT4middle.IsChecked = false;
            MIDBT1middley = "0";
            MIDBT2middley = "0";
            MIDBT3middley = "1";
            MIDBT4middle.Opacity = 0.2;
            MIDscrub.Opacity = 0.2;
        }

        /// <summary>
        /// The xtra1 group repeats the middle group's logic with its own flags, and uses XRT1scrub
        /// as its scrub label.
        /// </summary>
        private void MIDBT1xtra1_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1xtra1.IsChecked = true;
            MIDBT2xtra1.IsChecked = false;
            MIDBT3xtra1.IsChecked = false;
            MIDBT1xtra1y = "1";
            MIDBT2xtra1y = "0";
            MIDBT3xtra1y = "0";
            if (scrubbt1.IsChecked == true)
            {
                MIDBT4xtra1.Opacity = 1;
                XRT1scrub.Opacity = 1;
            }
        }
        /// <summary>
        /// Options 2 and 3 clear MIDBT4xtra1 and fade it along with XRT1scrub, whatever scrubbt1's
        /// state.
        /// </summary>
        private void MIDBT2xtra1_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1xtra1.IsChecked = false;
            MIDBT2xtra1.IsChecked = true;
            MIDBT3xtra1.IsChecked = false;
            MIDBT4xtra1.IsChecked = false;
            MIDBT1xtra1y = "0";
            MIDBT2xtra1y = "1";
            MIDBT3xtra1y = "0";
            MIDBT4xtra1.Opacity = 0.2;
            XRT1scrub.Opacity = 0.2;
        }
        private void MIDBT3xtra1_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1xtra1.IsChecked = false;
            MIDBT2xtra1.IsChecked = false;
            MIDBT3xtra1.IsChecked = true;
            MIDBT4xtra1.IsChecked = false;
            MIDBT1xtra1y = "0";
            MIDBT2xtra1y = "0";
            MIDBT3xtra1y = "1";
            MIDBT4xtra1.Opacity = 0.2;
            XRT1scrub.Opacity = 0.2;
        }
        /// <summary>
        /// The xtra2 group repeats the same logic once more, using MIDBT4xtra2 and XRT2scrub.
        /// </summary>
        private void MIDBT1xtra2_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1xtra2.IsChecked = true;
            MIDBT2xtra2.IsChecked = false;
            MIDBT3xtra2.IsChecked = false;
            MIDBT1xtra2y = "1";
            MIDBT2xtra2y = "0";
            MIDBT3xtra2y = "0";
            if (scrubbt1.IsChecked == true)
            {
                MIDBT4xtra2.Opacity = 1;
                XRT2scrub.Opacity = 1;
            }
        }
        /// <summary>
        /// MIDBT4xtra2's checked state is never recorded in a string flag by these handlers. Only
        /// the three option flags change.
        /// </summary>
        private void MIDBT2xtra2_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1xtra2.IsChecked = false;
            MIDBT2xtra2.IsChecked = true;
            MIDBT3xtra2.IsChecked = false;
            MIDBT4xtra2.IsChecked = false;
            MIDBT1xtra2y = "0";
            MIDBT2xtra2y = "1";
            MIDBT3xtra2y = "0";
            MIDBT4xtra2.Opacity = 0.2;
            XRT2scrub.Opacity = 0.2;
        }
        private void MIDBT3xtra2_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT1xtra2.IsChecked = false;
            MIDBT2xtra2.IsChecked = false;
            MIDBT3xtra2.IsChecked = true;
            // Choosing option 3 clears MIDBT4xtra2, so the fourth option only stays checked while
            // option 1 is selected.
            MIDBT4xtra2.IsChecked = false;
            MIDBT1xtra2y = "0";
            MIDBT2xtra2y = "0";
            MIDBT3xtra2y = "1";
            MIDBT4xtra2.Opacity = 0.2;
            XRT2scrub.Opacity = 0.2;
        }
    }
}
