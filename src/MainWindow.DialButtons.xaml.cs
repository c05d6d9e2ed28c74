/*
 * Turns clicks on dial buttons 3 to 6 into a selected MIDI target, and fills the per-button MIDI
 * channel and controller fields that those targets are read from. Each click handler stores its
 * button number and saved value. It then takes a status byte and controller number from the first
 * bank (its own entry) when x2activado is true, or from the second bank (entries 9 to 12)
 * otherwise, and highlights only its own ellipse. Midilandia writes those bank fields from the
 * setting strings, so the handlers see only what it last wrote. BOTONtouch switches the touch
 * label to its direct state once.
 */
using Gma.System.MouseKeyHook;
using System;
using System.IO.Ports;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;
using Windows.Foundation;

namespace Elephant
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Selects button 3 as the active dial target. The first three assignments are its whole
        /// MIDI effect. MIDIval is replaced by this button's stored value instead of keeping the
        /// previous button's value, and MIDIdata1 and MIDIdata2 become the status byte and
        /// controller number prepared by Midilandia. Everything after that is visual feedback. Only
        /// when toggle and fliflop are both false does it also make a one-time switch of the window
        /// and the radial controller.
        /// </summary>
        private void boton3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.botonapretado = 3;
            this.MIDIval = this.valorboton3;
            // With x2activado true the button uses its own entry, channel 3 and CC 3. Otherwise it
            // uses the second-bank entry 9, which is the button number plus six. Example: with
            // ButtonMIDI9Channelx "2" and x2activado false, Midilandia stored 177 in boton9canal,
            // so MIDIdata1 becomes 177.
            if (this.x2activado)
            {
                this.MIDIdata1 = this.boton3canal;
                this.MIDIdata2 = this.MIDCC3number;
            }
            else
            {
                this.MIDIdata1 = this.boton9canal;
                this.MIDIdata2 = this.MIDCC9number;
            }
            // Exactly one ellipse is drawn at full opacity and the other five at 0.5. All six are
            // set on every click rather than only the previously selected one, so the highlight
            // always matches botonapretado whatever was selected before.
            this.elipse1.Opacity = 0.5;
            this.elipse2.Opacity = 0.5;
            this.elipse3.Opacity = 1.0;
            this.elipse4.Opacity = 0.5;
            this.elipse5.Opacity = 0.5;
            this.elipse6.Opacity = 0.5;
            // Same rule for the outline: LightGray marks the selected ellipse 3 and DarkGray the
            // other five. A new brush is created for every ellipse on every click.
            this.elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse3.Stroke = new SolidColorBrush(Colors.LightGray);
            this.elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
            // The block below runs only when toggle and fliflop are both false. The
            // non-short-circuit & evaluates both flags, which gives the same result as && here
            // because reading them has no side effects. The block sets toggle to true, so while
            // toggle stays true, later clicks only change the selection and the MIDI target, not
            // visibility or controller settings.
            if (!this.toggle & !this.fliflop)
            {
                // base.Visibility refers to this Window, so the whole window is hidden along with
                // the ajustador element, not just a child control.
                this.ajustador.Visibility = Visibility.Hidden;
                base.Visibility = Visibility.Hidden;
                this.toggle = true;
                // Automatic haptic feedback on the radial controller is turned off before the
                // rotation resolution is changed, so the new resolution runs without the
                // controller's built-in haptics.
                this._radialController.UseAutomaticHapticFeedback = false;
                // Maps the sens value 0 to 6 to a rotation resolution. A smaller
                // RotationResolutionInDegrees means more RotationChanged events per full turn: 6.0
                // gives 360/6 = 60 events and 0.5 gives 720. The comparisons are exact, so a value
                // such as 2.5 matches no branch and leaves the previous resolution and pixelmove
                // unchanged. At most one branch runs because the seven values differ.
                if (this.sens.CurrentValue == 0.0)
                {
                    this._radialController.RotationResolutionInDegrees = 6.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 1.0)
                {
                    this._radialController.RotationResolutionInDegrees = 4.0;
                    this.pixelmove = 1;
                }
                // Settings 2 and 3 only refine the angle: 2.2 degrees gives about 163 events per
                // turn and 1.1 about 327, both with pixelmove still 1.
                if (this.sens.CurrentValue == 2.0)
                {
                    this._radialController.RotationResolutionInDegrees = 2.2;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 3.0)
                {
                    this._radialController.RotationResolutionInDegrees = 1.1;
                    this.pixelmove = 1;
                }
                // From setting 4 upward, pixelmove grows along with the event count. Setting 4
                // gives about 514 events per turn (360/0.7) with pixelmove 2, setting 5 gives 600
                // with 3, and setting 6 gives 720 with 6.
                if (this.sens.CurrentValue == 4.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.7;
                    this.pixelmove = 2;
                }
                if (this.sens.CurrentValue == 5.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.6;
                    this.pixelmove = 3;
                }
                if (this.sens.CurrentValue == 6.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.5;
                    this.pixelmove = 6;
                }
            }
        }

        /// <summary>
        /// Same as the button 3 handler, but for button 4. With x2activado true it uses boton4canal
        /// and MIDCC4number, otherwise second-bank entry 10. It then highlights ellipse 4. The
        /// first-selection block is a separate copy of the same sensitivity table, so a change to
        /// the table has to be repeated in each handler to keep the buttons consistent.
        /// </summary>
        private void boton4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.botonapretado = 4;
            this.MIDIval = this.valorboton4;
            // Button 4 pairs with entry 10 (4 + 6). Example: ButtonMIDI10Channelx "16" gives 191
            // in boton10canal, which becomes MIDIdata1 when x2activado is false.
            if (this.x2activado)
            {
                this.MIDIdata1 = this.boton4canal;
                this.MIDIdata2 = this.MIDCC4number;
            }
            else
            {
                this.MIDIdata1 = this.boton10canal;
                this.MIDIdata2 = this.MIDCC10number;
            }
            // Only ellipse 4 is drawn at full opacity and with a LightGray outline. All six
            // ellipses are reset on each click.
            this.elipse1.Opacity = 0.5;
            this.elipse2.Opacity = 0.5;
            this.elipse3.Opacity = 0.5;
            this.elipse4.Opacity = 1.0;
            this.elipse5.Opacity = 0.5;
            this.elipse6.Opacity = 0.5;
            this.elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse4.Stroke = new SolidColorBrush(Colors.LightGray);
            this.elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
            // Runs only while toggle and fliflop are both false, exactly as for button 3. It hides
            // the window and sets toggle so this block is skipped on later clicks.
            if (!this.toggle & !this.fliflop)
            {
                this.ajustador.Visibility = Visibility.Hidden;
                base.Visibility = Visibility.Hidden;
                this.toggle = true;
                this._radialController.UseAutomaticHapticFeedback = false;
                // Same 0 to 6 table as button 3: 6.0, 4.0, 2.2 and 1.1 degrees with pixelmove 1,
                // then 0.7 with 2, 0.6 with 3 and 0.5 with 6. Any other sens value leaves both
                // settings as they were.
                if (this.sens.CurrentValue == 0.0)
                {
                    this._radialController.RotationResolutionInDegrees = 6.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 1.0)
                {
                    this._radialController.RotationResolutionInDegrees = 4.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 2.0)
                {
                    this._radialController.RotationResolutionInDegrees = 2.2;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 3.0)
                {
                    this._radialController.RotationResolutionInDegrees = 1.1;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 4.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.7;
                    this.pixelmove = 2;
                }
                if (this.sens.CurrentValue == 5.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.6;
                    this.pixelmove = 3;
                }
                if (this.sens.CurrentValue == 6.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.5;
                    this.pixelmove = 6;
                }
            }
        }

        /// <summary>
        /// Same pattern for button 5. With x2activado true it uses boton5canal and MIDCC5number,
        /// otherwise second-bank entry 11. It then highlights ellipse 5.
        /// </summary>
        private void boton5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.botonapretado = 5;
            this.MIDIval = this.valorboton5;
            // Entry 11 is 5 + 6. Example: ButtonMIDI11Channelx "1" gives 176, the Control Change
            // status byte for the first channel.
            if (this.x2activado)
            {
                this.MIDIdata1 = this.boton5canal;
                this.MIDIdata2 = this.MIDCC5number;
            }
            else
            {
                this.MIDIdata1 = this.boton11canal;
                this.MIDIdata2 = this.MIDCC11number;
            }
            // Ellipse 5 is the only one at full opacity and the only one with a LightGray outline.
            this.elipse1.Opacity = 0.5;
            this.elipse2.Opacity = 0.5;
            this.elipse3.Opacity = 0.5;
            this.elipse4.Opacity = 0.5;
            this.elipse5.Opacity = 1.0;
            this.elipse6.Opacity = 0.5;
            this.elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse5.Stroke = new SolidColorBrush(Colors.LightGray);
            this.elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
            // Like the other handlers, this first-selection block runs only while toggle and
            // fliflop are both false, and it sets toggle on the way through.
            if (!this.toggle & !this.fliflop)
            {
                this.ajustador.Visibility = Visibility.Hidden;
                base.Visibility = Visibility.Hidden;
                this.toggle = true;
                this._radialController.UseAutomaticHapticFeedback = false;
                // Same sensitivity table as the other handlers. Setting 0 gives 60 events per turn
                // and setting 6 gives 720, with pixelmove 6.
                if (this.sens.CurrentValue == 0.0)
                {
                    this._radialController.RotationResolutionInDegrees = 6.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 1.0)
                {
                    this._radialController.RotationResolutionInDegrees = 4.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 2.0)
                {
                    this._radialController.RotationResolutionInDegrees = 2.2;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 3.0)
                {
                    this._radialController.RotationResolutionInDegrees = 1.1;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 4.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.7;
                    this.pixelmove = 2;
                }
                if (this.sens.CurrentValue == 5.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.6;
                    this.pixelmove = 3;
                }
                if (this.sens.CurrentValue == 6.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.5;
                    this.pixelmove = 6;
                }
            }
        }

        /// <summary>
        /// Same pattern for button 6. With x2activado true it uses boton6canal and MIDCC6number,
        /// otherwise second-bank entry 12. It then highlights ellipse 6.
        /// </summary>
        private void boton6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.botonapretado = 6;
            this.MIDIval = this.valorboton6;
            // Entry 12 is 6 + 6, the last of the second-bank entries that Midilandia fills.
            if (this.x2activado)
            {
                this.MIDIdata1 = this.boton6canal;
                this.MIDIdata2 = this.MIDCC6number;
            }
            else
            {
                this.MIDIdata1 = this.boton12canal;
                this.MIDIdata2 = this.MIDCC12number;
            }
            // Ellipse 6 is the only one at full opacity and the only one with a LightGray outline.
            this.elipse1.Opacity = 0.5;
            this.elipse2.Opacity = 0.5;
            this.elipse3.Opacity = 0.5;
            this.elipse4.Opacity = 0.5;
            this.elipse5.Opacity = 0.5;
            this.elipse6.Opacity = 1.0;
            this.elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
            this.elipse6.Stroke = new SolidColorBrush(Colors.LightGray);
            // Runs only on a selection made while toggle and fliflop are both false. After it,
            // toggle stays true and this block is skipped.
            if (!this.toggle & !this.fliflop)
            {
                this.ajustador.Visibility = Visibility.Hidden;
                base.Visibility = Visibility.Hidden;
                this.toggle = true;
                this._radialController.UseAutomaticHapticFeedback = false;
                // Same 0 to 6 resolution and pixelmove table as buttons 3 to 5. Values outside the
                // table change nothing.
                if (this.sens.CurrentValue == 0.0)
                {
                    this._radialController.RotationResolutionInDegrees = 6.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 1.0)
                {
                    this._radialController.RotationResolutionInDegrees = 4.0;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 2.0)
                {
                    this._radialController.RotationResolutionInDegrees = 2.2;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 3.0)
                {
                    this._radialController.RotationResolutionInDegrees = 1.1;
                    this.pixelmove = 1;
                }
                if (this.sens.CurrentValue == 4.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.7;
                    this.pixelmove = 2;
                }
                if (this.sens.CurrentValue == 5.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.6;
                    this.pixelmove = 3;
                }
                if (this.sens.CurrentValue == 6.0)
                {
                    this._radialController.RotationResolutionInDegrees = 0.5;
                    this.pixelmove = 6;
                }
            }
        }

        /// <summary>
        /// Switches the touch label to its direct state. Nothing happens unless fliflope is true.
        /// </summary>
        private void BOTONtouch_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // When fliflope is true, eltexto_rouch becomes fully opaque with the text "DIRECT ON"
            // and ocultalocked is hidden. fliflope is cleared in the same step, so a second click
            // does nothing until fliflope is set true again.
            if (this.fliflope)
            {
                this.eltexto_rouch.Opacity = 1.0;
                this.eltexto_rouch.Text = "DIRECT ON";
                this.fliflope = false;
                this.ocultalocked.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Converts each of the twelve channel setting strings into a MIDI Control Change status
        /// byte, and each controller-number string into a byte. The results go into boton1canal to
        /// boton12canal and MIDCC1number to MIDCC12number, which the button handlers read. In the
        /// MIDI standard, a Control Change status byte is 0xB0 (176) plus the zero-based channel,
        /// so channel "1" maps to 176 and channel "16" to 191.
        /// </summary>
        private void Midilandia()
        {
            // Only the exact strings "1" to "16" match, and each gives 175 plus the channel
            // number; for example, "10" gives 185. Any other string, such as "0", "17", " 3", "03"
            // or null, matches nothing, and boton1canal keeps whatever value it had before. The
            // ifs are independent, but at most one can match.
            if (this.ButtonMIDI1Channelx == "1") { this.boton1canal = 176; }
            if (this.ButtonMIDI1Channelx == "2") { this.boton1canal = 177; }
            if (this.ButtonMIDI1Channelx == "3") { this.boton1canal = 178; }
            if (this.ButtonMIDI1Channelx == "4") { this.boton1canal = 179; }
            if (this.ButtonMIDI1Channelx == "5") { this.boton1canal = 180; }
            if (this.ButtonMIDI1Channelx == "6") { this.boton1canal = 181; }
            if (this.ButtonMIDI1Channelx == "7") { this.boton1canal = 182; }
            if (this.ButtonMIDI1Channelx == "8") { this.boton1canal = 183; }
            if (this.ButtonMIDI1Channelx == "9") { this.boton1canal = 184; }
            if (this.ButtonMIDI1Channelx == "10") { this.boton1canal = 185; }
            if (this.ButtonMIDI1Channelx == "11") { this.boton1canal = 186; }
            if (this.ButtonMIDI1Channelx == "12") { this.boton1canal = 187; }
            if (this.ButtonMIDI1Channelx == "13") { this.boton1canal = 188; }
            if (this.ButtonMIDI1Channelx == "14") { this.boton1canal = 189; }
            if (this.ButtonMIDI1Channelx == "15") { this.boton1canal = 190; }
            if (this.ButtonMIDI1Channelx == "16") { this.boton1canal = 191; }


            // Button 2 uses the same table from "1"-"16" to 176-191. A string outside the table
            // again leaves boton2canal unchanged.
            if (this.ButtonMIDI2Channelx == "1") { this.boton2canal = 176; }
            if (this.ButtonMIDI2Channelx == "2") { this.boton2canal = 177; }
            if (this.ButtonMIDI2Channelx == "3") { this.boton2canal = 178; }
            if (this.ButtonMIDI2Channelx == "4") { this.boton2canal = 179; }
            if (this.ButtonMIDI2Channelx == "5") { this.boton2canal = 180; }
            if (this.ButtonMIDI2Channelx == "6") { this.boton2canal = 181; }
            if (this.ButtonMIDI2Channelx == "7") { this.boton2canal = 182; }
            if (this.ButtonMIDI2Channelx == "8") { this.boton2canal = 183; }
            if (this.ButtonMIDI2Channelx == "9") { this.boton2canal = 184; }
            if (this.ButtonMIDI2Channelx == "10") { this.boton2canal = 185; }
            if (this.ButtonMIDI2Channelx == "11") { this.boton2canal = 186; }
            if (this.ButtonMIDI2Channelx == "12") { this.boton2canal = 187; }
            if (this.ButtonMIDI2Channelx == "13") { this.boton2canal = 188; }
            if (this.ButtonMIDI2Channelx == "14") { this.boton2canal = 189; }
            if (this.ButtonMIDI2Channelx == "15") { this.boton2canal = 190; }
            if (this.ButtonMIDI2Channelx == "16") { this.boton2canal = 191; }

            // Entries 3 to 6 use the same table. These are the first-bank channels the button
            // handlers read when x2activado is true.
            if (this.ButtonMIDI3Channelx == "1") { this.boton3canal = 176; }
            if (this.ButtonMIDI3Channelx == "2") { this.boton3canal = 177; }
            if (this.ButtonMIDI3Channelx == "3") { this.boton3canal = 178; }
            if (this.ButtonMIDI3Channelx == "4") { this.boton3canal = 179; }
            if (this.ButtonMIDI3Channelx == "5") { this.boton3canal = 180; }
            if (this.ButtonMIDI3Channelx == "6") { this.boton3canal = 181; }
            if (this.ButtonMIDI3Channelx == "7") { this.boton3canal = 182; }
            if (this.ButtonMIDI3Channelx == "8") { this.boton3canal = 183; }
            if (this.ButtonMIDI3Channelx == "9") { this.boton3canal = 184; }
            if (this.ButtonMIDI3Channelx == "10") { this.boton3canal = 185; }
            if (this.ButtonMIDI3Channelx == "11") { this.boton3canal = 186; }
            if (this.ButtonMIDI3Channelx == "12") { this.boton3canal = 187; }
            if (this.ButtonMIDI3Channelx == "13") { this.boton3canal = 188; }
            if (this.ButtonMIDI3Channelx == "14") { this.boton3canal = 189; }
            if (this.ButtonMIDI3Channelx == "15") { this.boton3canal = 190; }
            if (this.ButtonMIDI3Channelx == "16") { this.boton3canal = 191; }

            if (this.ButtonMIDI4Channelx == "1") { this.boton4canal = 176; }
            if (this.ButtonMIDI4Channelx == "2") { this.boton4canal = 177; }
            if (this.ButtonMIDI4Channelx == "3") { this.boton4canal = 178; }
            if (this.ButtonMIDI4Channelx == "4") { this.boton4canal = 179; }
            if (this.ButtonMIDI4Channelx == "5") { this.boton4canal = 180; }
            if (this.ButtonMIDI4Channelx == "6") { this.boton4canal = 181; }
            if (this.ButtonMIDI4Channelx == "7") { this.boton4canal = 182; }
            if (this.ButtonMIDI4Channelx == "8") { this.boton4canal = 183; }
            if (this.ButtonMIDI4Channelx == "9") { this.boton4canal = 184; }
            if (this.ButtonMIDI4Channelx == "10") { this.boton4canal = 185; }
            if (this.ButtonMIDI4Channelx == "11") { this.boton4canal = 186; }
            if (this.ButtonMIDI4Channelx == "12") { this.boton4canal = 187; }
            if (this.ButtonMIDI4Channelx == "13") { this.boton4canal = 188; }
            if (this.ButtonMIDI4Channelx == "14") { this.boton4canal = 189; }
            if (this.ButtonMIDI4Channelx == "15") { this.boton4canal = 190; }
            if (this.ButtonMIDI4Channelx == "16") { this.boton4canal = 191; }

            // Example for this entry: ButtonMIDI5Channelx "7" gives 182, which the button 5
            // handler copies into MIDIdata1 when x2activado is true.
            if (this.ButtonMIDI5Channelx == "1") { this.boton5canal = 176; }
            if (this.ButtonMIDI5Channelx == "2") { this.boton5canal = 177; }
            if (this.ButtonMIDI5Channelx == "3") { this.boton5canal = 178; }
            if (this.ButtonMIDI5Channelx == "4") { this.boton5canal = 179; }
            if (this.ButtonMIDI5Channelx == "5") { this.boton5canal = 180; }
            if (this.ButtonMIDI5Channelx == "6") { this.boton5canal = 181; }
            if (this.ButtonMIDI5Channelx == "7") { this.boton5canal = 182; }
            if (this.ButtonMIDI5Channelx == "8") { this.boton5canal = 183; }
            if (this.ButtonMIDI5Channelx == "9") { this.boton5canal = 184; }
            if (this.ButtonMIDI5Channelx == "10") { this.boton5canal = 185; }
            if (this.ButtonMIDI5Channelx == "11") { this.boton5canal = 186; }
            if (this.ButtonMIDI5Channelx == "12") { this.boton5canal = 187; }
            if (this.ButtonMIDI5Channelx == "13") { this.boton5canal = 188; }
            if (this.ButtonMIDI5Channelx == "14") { this.boton5canal = 189; }
            if (this.ButtonMIDI5Channelx == "15") { this.boton5canal = 190; }
            if (this.ButtonMIDI5Channelx == "16") { this.boton5canal = 191; }

            if (this.ButtonMIDI6Channelx == "1") { this.boton6canal = 176; }
            if (this.ButtonMIDI6Channelx == "2") { this.boton6canal = 177; }
            if (this.ButtonMIDI6Channelx == "3") { this.boton6canal = 178; }
            if (this.ButtonMIDI6Channelx == "4") { this.boton6canal = 179; }
            if (this.ButtonMIDI6Channelx == "5") { this.boton6canal = 180; }
            if (this.ButtonMIDI6Channelx == "6") { this.boton6canal = 181; }
            if (this.ButtonMIDI6Channelx == "7") { this.boton6canal = 182; }
            if (this.ButtonMIDI6Channelx == "8") { this.boton6canal = 183; }
            if (this.ButtonMIDI6Channelx == "9") { this.boton6canal = 184; }
            if (this.ButtonMIDI6Channelx == "10") { this.boton6canal = 185; }
            if (this.ButtonMIDI6Channelx == "11") { this.boton6canal = 186; }
            if (this.ButtonMIDI6Channelx == "12") { this.boton6canal = 187; }
            if (this.ButtonMIDI6Channelx == "13") { this.boton6canal = 188; }
            if (this.ButtonMIDI6Channelx == "14") { this.boton6canal = 189; }
            if (this.ButtonMIDI6Channelx == "15") { this.boton6canal = 190; }
            if (this.ButtonMIDI6Channelx == "16") { this.boton6canal = 191; }

            // Buttons 7 and 8 are the second bank of buttons 1 and 2, used when x2activado is
            // false.
            if (this.ButtonMIDI7Channelx == "1") { this.boton7canal = 176; }
            if (this.ButtonMIDI7Channelx == "2") { this.boton7canal = 177; }
            if (this.ButtonMIDI7Channelx == "3") { this.boton7canal = 178; }
            if (this.ButtonMIDI7Channelx == "4") { this.boton7canal = 179; }
            if (this.ButtonMIDI7Channelx == "5") { this.boton7canal = 180; }
            if (this.ButtonMIDI7Channelx == "6") { this.boton7canal = 181; }
            if (this.ButtonMIDI7Channelx == "7") { this.boton7canal = 182; }
            if (this.ButtonMIDI7Channelx == "8") { this.boton7canal = 183; }
            if (this.ButtonMIDI7Channelx == "9") { this.boton7canal = 184; }
            if (this.ButtonMIDI7Channelx == "10") { this.boton7canal = 185; }
            if (this.ButtonMIDI7Channelx == "11") { this.boton7canal = 186; }
            if (this.ButtonMIDI7Channelx == "12") { this.boton7canal = 187; }
            if (this.ButtonMIDI7Channelx == "13") { this.boton7canal = 188; }
            if (this.ButtonMIDI7Channelx == "14") { this.boton7canal = 189; }
            if (this.ButtonMIDI7Channelx == "15") { this.boton7canal = 190; }
            if (this.ButtonMIDI7Channelx == "16") { this.boton7canal = 191; }

            // Entry 8 is button 2's second-bank channel and follows the same table.
            if (this.ButtonMIDI8Channelx == "1") { this.boton8canal = 176; }
            if (this.ButtonMIDI8Channelx == "2") { this.boton8canal = 177; }
            if (this.ButtonMIDI8Channelx == "3") { this.boton8canal = 178; }
            if (this.ButtonMIDI8Channelx == "4") { this.boton8canal = 179; }
            if (this.ButtonMIDI8Channelx == "5") { this.boton8canal = 180; }
            if (this.ButtonMIDI8Channelx == "6") { this.boton8canal = 181; }
            if (this.ButtonMIDI8Channelx == "7") { this.boton8canal = 182; }
            if (this.ButtonMIDI8Channelx == "8") { this.boton8canal = 183; }
            if (this.ButtonMIDI8Channelx == "9") { this.boton8canal = 184; }
            if (this.ButtonMIDI8Channelx == "10") { this.boton8canal = 185; }
            if (this.ButtonMIDI8Channelx == "11") { this.boton8canal = 186; }
            if (this.ButtonMIDI8Channelx == "12") { this.boton8canal = 187; }
            if (this.ButtonMIDI8Channelx == "13") { this.boton8canal = 188; }
            if (this.ButtonMIDI8Channelx == "14") { this.boton8canal = 189; }
            if (this.ButtonMIDI8Channelx == "15") { this.boton8canal = 190; }
            if (this.ButtonMIDI8Channelx == "16") { this.boton8canal = 191; }

            // Entries 9 to 12 are the second-bank channels for buttons 3 to 6, read by their
            // handlers when x2activado is false. For example, ButtonMIDI9Channelx "4" gives 179
            // for button 3.
            if (this.ButtonMIDI9Channelx == "1") { this.boton9canal = 176; }
            if (this.ButtonMIDI9Channelx == "2") { this.boton9canal = 177; }
            if (this.ButtonMIDI9Channelx == "3") { this.boton9canal = 178; }
            if (this.ButtonMIDI9Channelx == "4") { this.boton9canal = 179; }
            if (this.ButtonMIDI9Channelx == "5") { this.boton9canal = 180; }
            if (this.ButtonMIDI9Channelx == "6") { this.boton9canal = 181; }
            if (this.ButtonMIDI9Channelx == "7") { this.boton9canal = 182; }
            if (this.ButtonMIDI9Channelx == "8") { this.boton9canal = 183; }
            if (this.ButtonMIDI9Channelx == "9") { this.boton9canal = 184; }
            if (this.ButtonMIDI9Channelx == "10") { this.boton9canal = 185; }
            if (this.ButtonMIDI9Channelx == "11") { this.boton9canal = 186; }
            if (this.ButtonMIDI9Channelx == "12") { this.boton9canal = 187; }
            if (this.ButtonMIDI9Channelx == "13") { this.boton9canal = 188; }
            if (this.ButtonMIDI9Channelx == "14") { this.boton9canal = 189; }
            if (this.ButtonMIDI9Channelx == "15") { this.boton9canal = 190; }
            if (this.ButtonMIDI9Channelx == "16") { this.boton9canal = 191; }

            if (this.ButtonMIDI10Channelx == "1") { this.boton10canal = 176; }
            if (this.ButtonMIDI10Channelx == "2") { this.boton10canal = 177; }
            if (this.ButtonMIDI10Channelx == "3") { this.boton10canal = 178; }
            if (this.ButtonMIDI10Channelx == "4") { this.boton10canal = 179; }
            if (this.ButtonMIDI10Channelx == "5") { this.boton10canal = 180; }
            if (this.ButtonMIDI10Channelx == "6") { this.boton10canal = 181; }
            if (this.ButtonMIDI10Channelx == "7") { this.boton10canal = 182; }
            if (this.ButtonMIDI10Channelx == "8") { this.boton10canal = 183; }
            if (this.ButtonMIDI10Channelx == "9") { this.boton10canal = 184; }
            if (this.ButtonMIDI10Channelx == "10") { this.boton10canal = 185; }
            if (this.ButtonMIDI10Channelx == "11") { this.boton10canal = 186; }
            if (this.ButtonMIDI10Channelx == "12") { this.boton10canal = 187; }
            if (this.ButtonMIDI10Channelx == "13") { this.boton10canal = 188; }
            if (this.ButtonMIDI10Channelx == "14") { this.boton10canal = 189; }
            if (this.ButtonMIDI10Channelx == "15") { this.boton10canal = 190; }
            if (this.ButtonMIDI10Channelx == "16") { this.boton10canal = 191; }

            if (this.ButtonMIDI11Channelx == "1") { this.boton11canal = 176; }
            if (this.ButtonMIDI11Channelx == "2") { this.boton11canal = 177; }
            if (this.ButtonMIDI11Channelx == "3") { this.boton11canal = 178; }
            if (this.ButtonMIDI11Channelx == "4") { this.boton11canal = 179; }
            if (this.ButtonMIDI11Channelx == "5") { this.boton11canal = 180; }
            if (this.ButtonMIDI11Channelx == "6") { this.boton11canal = 181; }
            if (this.ButtonMIDI11Channelx == "7") { this.boton11canal = 182; }
            if (this.ButtonMIDI11Channelx == "8") { this.boton11canal = 183; }
            if (this.ButtonMIDI11Channelx == "9") { this.boton11canal = 184; }
            if (this.ButtonMIDI11Channelx == "10") { this.boton11canal = 185; }
            if (this.ButtonMIDI11Channelx == "11") { this.boton11canal = 186; }
            if (this.ButtonMIDI11Channelx == "12") { this.boton11canal = 187; }
            if (this.ButtonMIDI11Channelx == "13") { this.boton11canal = 188; }
            if (this.ButtonMIDI11Channelx == "14") { this.boton11canal = 189; }
            if (this.ButtonMIDI11Channelx == "15") { this.boton11canal = 190; }
            if (this.ButtonMIDI11Channelx == "16") { this.boton11canal = 191; }

            // Entry 12 completes the table. Every channel field is written only by a matching
            // string, so an unchanged field may still hold an earlier or default value.
            if (this.ButtonMIDI12Channelx == "1") { this.boton12canal = 176; }
            if (this.ButtonMIDI12Channelx == "2") { this.boton12canal = 177; }
            if (this.ButtonMIDI12Channelx == "3") { this.boton12canal = 178; }
            if (this.ButtonMIDI12Channelx == "4") { this.boton12canal = 179; }
            if (this.ButtonMIDI12Channelx == "5") { this.boton12canal = 180; }
            if (this.ButtonMIDI12Channelx == "6") { this.boton12canal = 181; }
            if (this.ButtonMIDI12Channelx == "7") { this.boton12canal = 182; }
            if (this.ButtonMIDI12Channelx == "8") { this.boton12canal = 183; }
            if (this.ButtonMIDI12Channelx == "9") { this.boton12canal = 184; }
            if (this.ButtonMIDI12Channelx == "10") { this.boton12canal = 185; }
            if (this.ButtonMIDI12Channelx == "11") { this.boton12canal = 186; }
            if (this.ButtonMIDI12Channelx == "12") { this.boton12canal = 187; }
            if (this.ButtonMIDI12Channelx == "13") { this.boton12canal = 188; }
            if (this.ButtonMIDI12Channelx == "14") { this.boton12canal = 189; }
            if (this.ButtonMIDI12Channelx == "15") { this.boton12canal = 190; }
            if (this.ButtonMIDI12Channelx == "16") { this.boton12canal = 191; }
            // Each controller number goes from string to Int16, through
            // VariableLengthQuantity.CalculateEncodedQuantity, and then to a byte. Convert.ToInt16
            // throws on text that is not a whole number or that lies outside -32768 to 32767.
            // Convert.ToByte throws when its argument cannot become a byte in 0 to 255. The empty
            // catch discards any such failure, so MIDCC1number keeps its previous value and
            // nothing is reported.
            try { this.MIDCC1number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI1CCNumberx))); }
            catch { }
            // Each controller has its own try, so a bad entry for one button does not stop the
            // others from being converted.
            try { this.MIDCC2number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI2CCNumberx))); }
            catch { }
            try { this.MIDCC3number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI3CCNumberx))); }
            catch { }
            try { this.MIDCC4number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI4CCNumberx))); }
            catch { }
            try { this.MIDCC5number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI5CCNumberx))); }
            catch { }
            // Controllers 3 to 6 are the first-bank numbers that the button 3 to 6 handlers copy
            // into MIDIdata2 when x2activado is true.
            try { this.MIDCC6number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI6CCNumberx))); }
            catch { }
            try { this.MIDCC7number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI7CCNumberx))); }
            catch { }
            try { this.MIDCC8number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI8CCNumberx))); }
            catch { }
            // Controllers 9 to 12 are the second-bank numbers used by the handlers for buttons 3
            // to 6 when x2activado is false.
            try { this.MIDCC9number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI9CCNumberx))); }
            catch { }
            try { this.MIDCC10number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI10CCNumberx))); }
            catch { }
            try { this.MIDCC11number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI11CCNumberx))); }
            catch { }
            try { this.MIDCC12number = Convert.ToByte(VariableLengthQuantity.CalculateEncodedQuantity(System.Convert.ToInt16(this.ButtonMIDI12CCNumberx))); }
            catch { }

           
                // After loading, the current target is set to button 1's first-bank controller and
                // channel, regardless of x2activado or botonapretado. Any target chosen before
                // this call is replaced until a button is clicked again.
                this.MIDIdata2 = this.MIDCC1number;
                this.MIDIdata1 = this.boton1canal;
            
            // Only the exact string "1" hides the six number labels, uno to seis. Any other value
            // leaves their visibility as it is, so this method never makes them visible again.
            if (this.HideButtonsNumbersx == "1")
            {
                this.uno.Visibility = Visibility.Hidden;
                this.dos.Visibility = Visibility.Hidden;
                this.tres.Visibility = Visibility.Hidden;
                this.cuatro.Visibility = Visibility.Hidden;
                this.cinco.Visibility = Visibility.Hidden;
                this.seis.Visibility = Visibility.Hidden;
            }
        }
    }
}
