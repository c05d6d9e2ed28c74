/*
 * Finishes learning a hotkey when a key is released. The numeric mode in aprendehotkey picks one
 * of 22 text boxes, and the matching branch enables that box and copies its current Text into a
 * pair of string fields. The key name must therefore already be in the box when the key-up
 * arrives, because the pressed key in e is never read. A mode of 0, or any value outside 1 to 22,
 * leaves every box and field untouched. aprendehotkey is not changed here, so the same branch runs
 * again on each later key-up until other code sets it.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Forms;
using WindowsInput;
using Application = System.Windows.Application;
using Button = System.Windows.Controls.Button;

namespace Elephant
{
    /// <summary>
    /// Lógica interna para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The Forms KeyEventArgs is written out in full because System.Windows.Input and
        /// System.Windows.Forms are both imported and each declares a KeyEventArgs, matching the
        /// Windows Forms KeyEventHandler signature.
        /// </summary>
        private void OnKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A mode of zero means no capture is pending, so the handler does nothing.
            if (aprendehotkey != 0)
            {
                // Each mode value maps to exactly one text box and two fields. The tests are
                // separate ifs, but because the values differ, only one can match per call. For
                // example, aprendehotkey == 3 enables hotkeyKNB and sets hotKNBy and knb1 to its
                // Text.
                if (aprendehotkey == 1)
                {
                    hotkeyVRT.IsEnabled = true;
                    // Both fields receive the string that Text holds right now, and later edits to
                    // the box do not change them. This copy stays the stored key until the next
                    // capture in mode 1.
                    hotVRTy = hotkeyVRT.Text;
                    vrt1 = hotkeyVRT.Text;
                }
                if (aprendehotkey == 2)
                {
                    hotkeyHRZ.IsEnabled = true;
                    hotHRZy = hotkeyHRZ.Text;
                    hrz1 = hotkeyHRZ.Text;
                }

                if (aprendehotkey == 3)
                {
                    hotkeyKNB.IsEnabled = true;
                    hotKNBy = hotkeyKNB.Text;
                    knb1 = hotkeyKNB.Text;
                }

                if (aprendehotkey == 4)
                {
                    hotkeyCOM.IsEnabled = true;
                    hotCOMy = hotkeyCOM.Text;
                    com1 = hotkeyCOM.Text;
                }

                if (aprendehotkey == 5)
                {
                    hotkeySCR.IsEnabled = true;
                    hotSCRy = hotkeySCR.Text;
                    scr1 = hotkeySCR.Text;
                }

                if (aprendehotkey == 6)
                {
                    hotkeyMIDI.IsEnabled = true;
                    hotMIDIy = hotkeyMIDI.Text;
                    midi1 = hotkeyMIDI.Text;
                }
                // From mode 7 on, the field names drop the hot...y and ...1 pattern. Mode 7 writes
                // hotESCAPEy and escape, and modes 8 to 18 write hotkeyMBTny and mbtn for n from 2
                // to 12.
                if (aprendehotkey == 7)
                {
                    hotkeyESCAPE.IsEnabled = true;
                    hotESCAPEy = hotkeyESCAPE.Text;
                    escape = hotkeyESCAPE.Text;
                }
                if (aprendehotkey == 8)
                {
                    hotkeyMBT2.IsEnabled = true;
                    hotkeyMBT2y = hotkeyMBT2.Text;
                    mbt2 = hotkeyMBT2.Text;
                }
                if (aprendehotkey == 9)
                {
                    hotkeyMBT3.IsEnabled = true;
                    hotkeyMBT3y = hotkeyMBT3.Text;
                    mbt3 = hotkeyMBT3.Text;
                }
                if (aprendehotkey == 10)
                {
                    hotkeyMBT4.IsEnabled = true;
                    hotkeyMBT4y = hotkeyMBT4.Text;
                    mbt4 = hotkeyMBT4.Text;
                }
                if (aprendehotkey == 11)
                {
                    hotkeyMBT5.IsEnabled = true;
                    hotkeyMBT5y = hotkeyMBT5.Text;
                    mbt5 = hotkeyMBT5.Text;
                }
                if (aprendehotkey == 12)
                {
                    hotkeyMBT6.IsEnabled = true;
                    hotkeyMBT6y = hotkeyMBT6.Text;
                    mbt6 = hotkeyMBT6.Text;
                }
                if (aprendehotkey == 13)
                {
                    hotkeyMBT7.IsEnabled = true;
                    hotkeyMBT7y = hotkeyMBT7.Text;
                    mbt7 = hotkeyMBT7.Text;
                }
                if (aprendehotkey == 14)
                {
                    hotkeyMBT8.IsEnabled = true;
                    hotkeyMBT8y = hotkeyMBT8.Text;
                    mbt8 = hotkeyMBT8.Text;
                }
                if (aprendehotkey == 15)
                {
                    hotkeyMBT9.IsEnabled = true;
                    hotkeyMBT9y = hotkeyMBT9.Text;
                    mbt9 = hotkeyMBT9.Text;
                }
                if (aprendehotkey == 16)
                {
                    hotkeyMBT10.IsEnabled = true;
                    hotkeyMBT10y = hotkeyMBT10.Text;
                    mbt10 = hotkeyMBT10.Text;
                }
                if (aprendehotkey == 17)
                {
                    hotkeyMBT11.IsEnabled = true;
                    hotkeyMBT11y = hotkeyMBT11.Text;
                    mbt11 = hotkeyMBT11.Text;
                }
                if (aprendehotkey == 18)
                {
                    hotkeyMBT12.IsEnabled = true;
                    hotkeyMBT12y = hotkeyMBT12.Text;
                    mbt12 = hotkeyMBT12.Text;
                }
                // Modes 19 to 22 target boxes whose names don't start with hotkey, but they follow
                // the same enable-then-copy steps.
                if (aprendehotkey == 19)
                {
                    mcuPlaySTop.IsEnabled = true;
                    mcuPlaySTopy = mcuPlaySTop.Text;
                    mcups = mcuPlaySTop.Text;
                }
                if (aprendehotkey == 20)
                {
                    shutlte.IsEnabled = true;
                    shuttley = shutlte.Text;
                    shutltea = shutlte.Text;
                }
                if (aprendehotkey == 21)
                {
                    scrub.IsEnabled = true;
                    scruby = scrub.Text;
                    scrubea = scrub.Text;
                }
                // 22 is the highest mode handled, so a new hotkey box needs its own branch here
                // with a new value.
                if (aprendehotkey == 22)
                {
                    mcuREC.IsEnabled = true;
                    mcuRECy = mcuREC.Text;
                    mcurec = mcuREC.Text;
                }
            }
        }
    }
}
