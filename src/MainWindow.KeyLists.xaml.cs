/*
 * Turns the text chosen in nine selection controls into hotkey values kept in MainWindow's fields,
 * with one handler for each SelectionChanged event. The odd-numbered handlers map a modifier label
 * such as "Ctrl+Shift" to a one-digit string in the hotkey fields. The even-numbered handlers turn
 * a key label into a "0x.." hex string and then parse it into one of the bytes VK_K1 to VK_K4.
 * Handlers pair by number, so _1 and _2 fill hotkey1a and VK_K1, and _3 and _4 fill hotkey1b and
 * VK_K2. No handler reads another's result, so they may fire in any order, and each also saves its
 * raw label in its matching y field.
 */
using Gma.System.MouseKeyHook;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using WindowsInput;
using Point = System.Windows.Point;

namespace Elephant
{
    public partial class MainWindow : Window

    { 

        /// <summary>
        /// Maps the label in _1.SelectedValue to a digit code. None is "0", Alt "1", Ctrl "2" and
        /// Shift "3", and the combinations are "4" to "7". The comparisons are exact and
        /// case-sensitive. They are separate ifs rather than else-ifs, so every test runs, but at
        /// most one can match because the labels differ. A label that matches none leaves hotkey1a
        /// at its earlier value. If SelectedValue is null, ToString throws before anything is
        /// assigned.
        /// </summary>
        private  void _1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { 
            // The raw text is stored before mapping. After an unknown label, _1y therefore holds
            // the new text while hotkey1a still holds the old code.
            _1y = _1.SelectedValue.ToString();
             // The codes are plain ordinals, not bit flags. For example, Alt+Shift is "4", not the
             // sum of Alt's "1" and Shift's "3".
             if (_1y == "None") { hotkey1a = "0"; }
            if (_1y == "Alt") { hotkey1a = "1"; }
            if (_1y == "Ctrl") { hotkey1a = "2"; }
            if (_1y == "Shift") { hotkey1a = "3"; }
            // Example: choosing "Alt+Shift" fails the four tests above and sets hotkey1a to "4"
            // here; the three tests below it then fail.
            if (_1y == "Alt+Shift") { hotkey1a = "4"; }
            if (_1y == "Ctrl+Shift") { hotkey1a = "5"; }
            if (_1y == "Ctrl+Alt") { hotkey1a = "6"; }
            if (_1y == "Ctrl+Alt+Shift") { hotkey1a = "7"; }

        }
        /// <summary>
        /// Converts the key label in _2.SelectedValue into one byte in VK_K1 in two steps. It first
        /// builds a hex string in _2ya, then parses that string once at the end. Single-character
        /// labels that pass IsAlphaNumeric go through VkKeyScan, and every other label is looked up
        /// in the fixed table. A label found by neither path leaves _2ya unchanged, so VK_K1 is
        /// parsed again from the earlier choice.
        /// </summary>
        private void _2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _2y = _2.SelectedValue.ToString();
            // The length test sends "F1" to "F24" to the table even if IsAlphaNumeric accepts
            // them, because they have two or three characters, while a lone "7" or "A" takes this
            // branch. A one-character label that IsAlphaNumeric rejects goes to the else branch
            // and matches nothing there, because no table label is one character long.
            if (IsAlphaNumeric(_2.SelectedValue.ToString()) && (_2.SelectedValue.ToString().Length == 1))
            {
                // Convert.ToChar needs a string of exactly one character, which the length test
                // above guarantees. The 0xff mask keeps only the low byte of VkKeyScan's result,
                // so 0x0141 becomes 0x41 and -1 becomes 0xFF. This keeps retval between 0 and 255,
                // so the byte parse at the end cannot overflow on this path.
                int retval = VkKeyScan(Convert.ToChar(_2.SelectedValue.ToString())) & 0xff;
                // The code is formatted as a "0x" hex string so both branches hand the same string
                // shape to the parse at the end of this handler. For example, 0x41 becomes "0x41".
                _2ya = $"0x{retval:X}";
            }

            else
            {
                // Each entry pairs a label with a fixed hex string in the same "0x" form that the
                // VkKeyScan branch builds. A label must match character for character, including
                // the two spaces in entries such as "+  (plus)".
                if (_2.SelectedValue.ToString() == "F1") { _2ya = "0x70"; }
                if (_2.SelectedValue.ToString() == "F2") { _2ya = "0x71"; }
                if (_2.SelectedValue.ToString() == "F3") { _2ya = "0x72"; }
                if (_2.SelectedValue.ToString() == "F4") { _2ya = "0x73"; }
                if (_2.SelectedValue.ToString() == "F5") { _2ya = "0x74"; }     
                if (_2.SelectedValue.ToString() == "F6") { _2ya = "0x75"; }
                if (_2.SelectedValue.ToString() == "F7") { _2ya = "0x76"; }
                if (_2.SelectedValue.ToString() == "F8") { _2ya = "0x77"; }
                if (_2.SelectedValue.ToString() == "F9") { _2ya = "0x78"; }
                if (_2.SelectedValue.ToString() == "F10") { _2ya = "0x79"; }
                if (_2.SelectedValue.ToString() == "F11") { _2ya = "0x7A"; }
                if (_2.SelectedValue.ToString() == "F12") { _2ya = "0x7B"; }
                // The F keys use consecutive codes, so FN is 0x6F + N. For example, F12 is 0x6F +
                // 12 = 0x7B, and F24 is 0x6F + 24 = 0x87.
                if (_2.SelectedValue.ToString() == "F13") { _2ya = "0x7C"; }
                if (_2.SelectedValue.ToString() == "F14") { _2ya = "0x7D"; }
                if (_2.SelectedValue.ToString() == "F15") { _2ya = "0x7E"; }
                if (_2.SelectedValue.ToString() == "F16") { _2ya = "0x7F"; }
                if (_2.SelectedValue.ToString() == "F17") { _2ya = "0x80"; }
                if (_2.SelectedValue.ToString() == "F18") { _2ya = "0x81"; }
                if (_2.SelectedValue.ToString() == "F19") { _2ya = "0x82"; }
                if (_2.SelectedValue.ToString() == "F20") { _2ya = "0x83"; }
                if (_2.SelectedValue.ToString() == "F21") { _2ya = "0x84"; }
                if (_2.SelectedValue.ToString() == "F22") { _2ya = "0x85"; }
                if (_2.SelectedValue.ToString() == "F23") { _2ya = "0x86"; }
                if (_2.SelectedValue.ToString() == "F24") { _2ya = "0x87"; }
                // These punctuation labels are longer than one character, so they never reach the
                // VkKeyScan branch, and their codes come only from this table.
                if (_2.SelectedValue.ToString() == "+  (plus)") { _2ya = "0xBB"; }
                if (_2.SelectedValue.ToString() == "-  (minus)") { _2ya = "0xBD"; }
                if (_2.SelectedValue.ToString() == ",  (comma)") { _2ya = "0xBC"; }
                if (_2.SelectedValue.ToString() == ".  (period)") { _2ya = "0xBE"; }
                // Num Pad 0 to 9 are consecutive, 0x60 plus the digit, so Num Pad 7 is 0x67. The
                // operator entries that follow are not listed in code order: * is 0x6A, / is 0x6F
                // and + is 0x6B.
                if (_2.SelectedValue.ToString() == "Num Pad 0") { _2ya = "0x60"; }
                if (_2.SelectedValue.ToString() == "Num Pad 1") { _2ya = "0x61"; }
                if (_2.SelectedValue.ToString() == "Num Pad 2") { _2ya = "0x62"; }
                if (_2.SelectedValue.ToString() == "Num Pad 3") { _2ya = "0x63"; }
                if (_2.SelectedValue.ToString() == "Num Pad 4") { _2ya = "0x64"; }
                if (_2.SelectedValue.ToString() == "Num Pad 5") { _2ya = "0x65"; }
                if (_2.SelectedValue.ToString() == "Num Pad 6") { _2ya = "0x66"; }
                if (_2.SelectedValue.ToString() == "Num Pad 7") { _2ya = "0x67"; }
                if (_2.SelectedValue.ToString() == "Num Pad 8") { _2ya = "0x68"; }
                if (_2.SelectedValue.ToString() == "Num Pad 9") { _2ya = "0x69"; }
                if (_2.SelectedValue.ToString() == "Num Pad *") { _2ya = "0x6A"; }
                if (_2.SelectedValue.ToString() == "Num Pad /") { _2ya = "0x6F"; }
                if (_2.SelectedValue.ToString() == "Num Pad +") { _2ya = "0x6B"; }
                if (_2.SelectedValue.ToString() == "Num Pad -") { _2ya = "0x6D"; }
                if (_2.SelectedValue.ToString() == "Num Pad .") { _2ya = "0x6E"; }
                // The arrow entries are not in code order either. Left, Up, Right and Down run
                // 0x25 to 0x28 in that order.
                if (_2.SelectedValue.ToString() == "Arrow Down") { _2ya = "0x28"; }
                if (_2.SelectedValue.ToString() == "Arrow Left") { _2ya = "0x25"; }
                if (_2.SelectedValue.ToString() == "Arrow Right") { _2ya = "0x27"; }
                if (_2.SelectedValue.ToString() == "Arrow Up") { _2ya = "0x26"; }
                if (_2.SelectedValue.ToString() == "Backspace") { _2ya = "0x08"; }
                if (_2.SelectedValue.ToString() == "Delete") { _2ya = "0x2E"; }
                if (_2.SelectedValue.ToString() == "End") { _2ya = "0x23"; }
                if (_2.SelectedValue.ToString() == "Enter") { _2ya = "0x0D"; }
                if (_2.SelectedValue.ToString() == "Home") { _2ya = "0x24"; }
                if (_2.SelectedValue.ToString() == "Insert") { _2ya = "0x2D"; }
                // The media entries run from 0xAE to 0xB1 in the order Vol Down, Vol Up, Next
                // Track, Prev Track.
                if (_2.SelectedValue.ToString() == "Media Vol Down") { _2ya = "0xAE"; }
                if (_2.SelectedValue.ToString() == "Media Vol Up") { _2ya = "0xAF"; }
                if (_2.SelectedValue.ToString() == "Media Next Track") { _2ya = "0xB0"; }
                if (_2.SelectedValue.ToString() == "Media Prev Track") { _2ya = "0xB1"; }
                if (_2.SelectedValue.ToString() == "Page Down") { _2ya = "0x22"; }
                if (_2.SelectedValue.ToString() == "Page Up") { _2ya = "0x21"; }
                if (_2.SelectedValue.ToString() == "Space") { _2ya = "0x20"; }
                if (_2.SelectedValue.ToString() == "Tab") { _2ya = "0x09"; }


            }
            // Convert.ToByte with base 16 accepts the "0x" prefix, so "0x7B" parses to 123 and
            // "0xFF" to 255. If _2ya is still null because no choice has ever matched, the call
            // returns 0 instead of throwing. A string that is not hex would throw FormatException,
            // but every string this handler writes is valid hex.
            VK_K1 = Convert.ToByte(_2ya, 0x10);


        }
        /// <summary>
        /// Applies the same eight-label mapping as the handler for _1, taking the label from _3 and
        /// writing the code to hotkey1b, with the raw text kept in _3y.
        /// </summary>
        private void _3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _3y = _3.SelectedValue.ToString();
            // None maps to "0", a real code, so choosing None still overwrites whatever hotkey1b
            // held before.
            if (_3y == "None") { hotkey1b = "0"; }
            if (_3y == "Alt") { hotkey1b = "1"; }
            if (_3y == "Ctrl") { hotkey1b = "2"; }
            if (_3y == "Shift") { hotkey1b = "3"; }
            if (_3y == "Alt+Shift") { hotkey1b = "4"; }
            if (_3y == "Ctrl+Shift") { hotkey1b = "5"; }
            if (_3y == "Ctrl+Alt") { hotkey1b = "6"; }
            // Ctrl+Alt+Shift gets the highest code, "7", and the eight labels together cover "0"
            // to "7" with no gaps.
            if (_3y == "Ctrl+Alt+Shift") { hotkey1b = "7"; }
        }
        /// <summary>
        /// Works the same way as the handler for _2, but writes _4ya and VK_K2. Each key handler
        /// has its own hex-string field, so changing one control never alters another control's
        /// byte.
        /// </summary>
        private void _4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _4y = _4.SelectedValue.ToString();

            // The test runs in the same order as in the other key handlers: a one-character
            // alphanumeric label uses VkKeyScan, and every other label uses the table.
            if (IsAlphaNumeric(_4.SelectedValue.ToString()) && (_4.SelectedValue.ToString().Length == 1))
            {
                // Example: if VkKeyScan returns 0x0155, the mask leaves 0x55, and _4ya becomes
                // "0x55".
                int retval = VkKeyScan(Convert.ToChar(_4.SelectedValue.ToString())) & 0xff;
                // The X format writes uppercase hex without zero padding, so a code of 8 gives
                // "0x8". The base-16 parse reads that the same way as "0x08".
                _4ya = $"0x{retval:X}";
            }
            else
            {
                // This table is a separate copy of the one in the _2 handler. A key added to one
                // handler is not selectable through the others unless it is added to each table.
                if (_4.SelectedValue.ToString() == "F1") { _4ya = "0x70"; }
                if (_4.SelectedValue.ToString() == "F2") { _4ya = "0x71"; }
                if (_4.SelectedValue.ToString() == "F3") { _4ya = "0x72"; }
                if (_4.SelectedValue.ToString() == "F4") { _4ya = "0x73"; }
                if (_4.SelectedValue.ToString() == "F5") { _4ya = "0x74"; }
                if (_4.SelectedValue.ToString() == "F6") { _4ya = "0x75"; }
                if (_4.SelectedValue.ToString() == "F7") { _4ya = "0x76"; }
                if (_4.SelectedValue.ToString() == "F8") { _4ya = "0x77"; }
                if (_4.SelectedValue.ToString() == "F9") { _4ya = "0x78"; }
                if (_4.SelectedValue.ToString() == "F10") { _4ya = "0x79"; }
                if (_4.SelectedValue.ToString() == "F11") { _4ya = "0x7A"; }
                if (_4.SelectedValue.ToString() == "F12") { _4ya = "0x7B"; }
                if (_4.SelectedValue.ToString() == "F13") { _4ya = "0x7C"; }
                if (_4.SelectedValue.ToString() == "F14") { _4ya = "0x7D"; }
                if (_4.SelectedValue.ToString() == "F15") { _4ya = "0x7E"; }
                if (_4.SelectedValue.ToString() == "F16") { _4ya = "0x7F"; }
                if (_4.SelectedValue.ToString() == "F17") { _4ya = "0x80"; }
                if (_4.SelectedValue.ToString() == "F18") { _4ya = "0x81"; }
                if (_4.SelectedValue.ToString() == "F19") { _4ya = "0x82"; }
                if (_4.SelectedValue.ToString() == "F20") { _4ya = "0x83"; }
                if (_4.SelectedValue.ToString() == "F21") { _4ya = "0x84"; }
                if (_4.SelectedValue.ToString() == "F22") { _4ya = "0x85"; }
                if (_4.SelectedValue.ToString() == "F23") { _4ya = "0x86"; }
                if (_4.SelectedValue.ToString() == "F24") { _4ya = "0x87"; }
                if (_4.SelectedValue.ToString() == "+  (plus)") { _4ya = "0xBB"; }
                if (_4.SelectedValue.ToString() == "-  (minus)") { _4ya = "0xBD"; }
                if (_4.SelectedValue.ToString() == ",  (comma)") { _4ya = "0xBC"; }
                if (_4.SelectedValue.ToString() == ".  (period)") { _4ya = "0xBE"; }
                if (_4.SelectedValue.ToString() == "Num Pad 0") { _4ya = "0x60"; }
                if (_4.SelectedValue.ToString() == "Num Pad 1") { _4ya = "0x61"; }
                if (_4.SelectedValue.ToString() == "Num Pad 2") { _4ya = "0x62"; }
                if (_4.SelectedValue.ToString() == "Num Pad 3") { _4ya = "0x63"; }
                if (_4.SelectedValue.ToString() == "Num Pad 4") { _4ya = "0x64"; }
                if (_4.SelectedValue.ToString() == "Num Pad 5") { _4ya = "0x65"; }
                if (_4.SelectedValue.ToString() == "Num Pad 6") { _4ya = "0x66"; }
                if (_4.SelectedValue.ToString() == "Num Pad 7") { _4ya = "0x67"; }
                if (_4.SelectedValue.ToString() == "Num Pad 8") { _4ya = "0x68"; }
                if (_4.SelectedValue.ToString() == "Num Pad 9") { _4ya = "0x69"; }
                if (_4.SelectedValue.ToString() == "Num Pad *") { _4ya = "0x6A"; }
                if (_4.SelectedValue.ToString() == "Num Pad /") { _4ya = "0x6F"; }
                if (_4.SelectedValue.ToString() == "Num Pad +") { _4ya = "0x6B"; }
                if (_4.SelectedValue.ToString() == "Num Pad -") { _4ya = "0x6D"; }
                if (_4.SelectedValue.ToString() == "Num Pad .") { _4ya = "0x6E"; }
                if (_4.SelectedValue.ToString() == "Arrow Down") { _4ya = "0x28"; }
                if (_4.SelectedValue.ToString() == "Arrow Left") { _4ya = "0x25"; }
                if (_4.SelectedValue.ToString() == "Arrow Right") { _4ya = "0x27"; }
                if (_4.SelectedValue.ToString() == "Arrow Up") { _4ya = "0x26"; }
                if (_4.SelectedValue.ToString() == "Backspace") { _4ya = "0x08"; }
                if (_4.SelectedValue.ToString() == "Delete") { _4ya = "0x2E"; }
                if (_4.SelectedValue.ToString() == "End") { _4ya = "0x23"; }
                if (_4.SelectedValue.ToString() == "Enter") { _4ya = "0x0D"; }
                if (_4.SelectedValue.ToString() == "Home") { _4ya = "0x24"; }
                if (_4.SelectedValue.ToString() == "Insert") { _4ya = "0x2D"; }
                if (_4.SelectedValue.ToString() == "Media Vol Down") { _4ya = "0xAE"; }
                if (_4.SelectedValue.ToString() == "Media Vol Up") { _4ya = "0xAF"; }
                if (_4.SelectedValue.ToString() == "Media Next Track") { _4ya = "0xB0"; }
                if (_4.SelectedValue.ToString() == "Media Prev Track") { _4ya = "0xB1"; }
                if (_4.SelectedValue.ToString() == "Page Down") { _4ya = "0x22"; }
                if (_4.SelectedValue.ToString() == "Page Up") { _4ya = "0x21"; }
                if (_4.SelectedValue.ToString() == "Space") { _4ya = "0x20"; }
                if (_4.SelectedValue.ToString() == "Tab") { _4ya = "0x09"; }
            }
            // For an unknown label, _4ya still holds the earlier string, so this parse leaves
            // VK_K2 set to the earlier key.
            VK_K2 = Convert.ToByte(_4ya, 0x10);


        }
        /// <summary>
        /// Stores the digit code for the label chosen in _5 in hotkey1c and the raw label in _5y,
        /// using the same table as the other modifier handlers.
        /// </summary>
        private void _5_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _5y = _5.SelectedValue.ToString();
            // No default branch exists, so hotkey1c changes only when one of these eight labels
            // matches exactly.
            if (_5y == "None") { hotkey1c = "0"; }
            if (_5y == "Alt") { hotkey1c = "1"; }
            if (_5y == "Ctrl") { hotkey1c = "2"; }
            if (_5y == "Shift") { hotkey1c = "3"; }
            if (_5y == "Alt+Shift") { hotkey1c = "4"; }
            if (_5y == "Ctrl+Shift") { hotkey1c = "5"; }
            if (_5y == "Ctrl+Alt") { hotkey1c = "6"; }
            if (_5y == "Ctrl+Alt+Shift") { hotkey1c = "7"; }
        }
        /// <summary>
        /// Fills VK_K3 by way of _6ya, using the same two paths and the same label table as the
        /// other key handlers.
        /// </summary>
        private void _6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // _6y takes the new text even when the label later matches nothing, so it can disagree
            // with VK_K3.
            _6y = _6.SelectedValue.ToString();

            // Because of && ordering, IsAlphaNumeric runs before the length test. It therefore
            // sees labels of every length, such as "Num Pad 5", and only the length test keeps
            // those labels out of this branch.
            if (IsAlphaNumeric(_6.SelectedValue.ToString()) && (_6.SelectedValue.ToString().Length == 1))
            {
                // Only the low byte of the VkKeyScan result is kept, so the string below is always
                // between "0x0" and "0xFF".
                int retval = VkKeyScan(Convert.ToChar(_6.SelectedValue.ToString())) & 0xff;
                _6ya = $"0x{retval:X}";
            }
            else
            {
                // Since every label is compared, a label that matches nothing here leaves _6ya as
                // it was, and the parse below reuses it.
                if (_6.SelectedValue.ToString() == "F1") { _6ya = "0x70"; }
                if (_6.SelectedValue.ToString() == "F2") { _6ya = "0x71"; }
                if (_6.SelectedValue.ToString() == "F3") { _6ya = "0x72"; }
                if (_6.SelectedValue.ToString() == "F4") { _6ya = "0x73"; }
                if (_6.SelectedValue.ToString() == "F5") { _6ya = "0x74"; }
                if (_6.SelectedValue.ToString() == "F6") { _6ya = "0x75"; }
                if (_6.SelectedValue.ToString() == "F7") { _6ya = "0x76"; }
                if (_6.SelectedValue.ToString() == "F8") { _6ya = "0x77"; }
                if (_6.SelectedValue.ToString() == "F9") { _6ya = "0x78"; }
                if (_6.SelectedValue.ToString() == "F10") { _6ya = "0x79"; }
                if (_6.SelectedValue.ToString() == "F11") { _6ya = "0x7A"; }
                if (_6.SelectedValue.ToString() == "F12") { _6ya = "0x7B"; }
                if (_6.SelectedValue.ToString() == "F13") { _6ya = "0x7C"; }
                if (_6.SelectedValue.ToString() == "F14") { _6ya = "0x7D"; }
                if (_6.SelectedValue.ToString() == "F15") { _6ya = "0x7E"; }
                if (_6.SelectedValue.ToString() == "F16") { _6ya = "0x7F"; }
                if (_6.SelectedValue.ToString() == "F17") { _6ya = "0x80"; }
                if (_6.SelectedValue.ToString() == "F18") { _6ya = "0x81"; }
                if (_6.SelectedValue.ToString() == "F19") { _6ya = "0x82"; }
                if (_6.SelectedValue.ToString() == "F20") { _6ya = "0x83"; }
                if (_6.SelectedValue.ToString() == "F21") { _6ya = "0x84"; }
                if (_6.SelectedValue.ToString() == "F22") { _6ya = "0x85"; }
                if (_6.SelectedValue.ToString() == "F23") { _6ya = "0x86"; }
                if (_6.SelectedValue.ToString() == "F24") { _6ya = "0x87"; }
                if (_6.SelectedValue.ToString() == "+  (plus)") { _6ya = "0xBB"; }
                if (_6.SelectedValue.ToString() == "-  (minus)") { _6ya = "0xBD"; }
                if (_6.SelectedValue.ToString() == ",  (comma)") { _6ya = "0xBC"; }
                if (_6.SelectedValue.ToString() == ".  (period)") { _6ya = "0xBE"; }
                if (_6.SelectedValue.ToString() == "Num Pad 0") { _6ya = "0x60"; }
                if (_6.SelectedValue.ToString() == "Num Pad 1") { _6ya = "0x61"; }
                if (_6.SelectedValue.ToString() == "Num Pad 2") { _6ya = "0x62"; }
                if (_6.SelectedValue.ToString() == "Num Pad 3") { _6ya = "0x63"; }
                if (_6.SelectedValue.ToString() == "Num Pad 4") { _6ya = "0x64"; }
                if (_6.SelectedValue.ToString() == "Num Pad 5") { _6ya = "0x65"; }
                if (_6.SelectedValue.ToString() == "Num Pad 6") { _6ya = "0x66"; }
                if (_6.SelectedValue.ToString() == "Num Pad 7") { _6ya = "0x67"; }
                if (_6.SelectedValue.ToString() == "Num Pad 8") { _6ya = "0x68"; }
                if (_6.SelectedValue.ToString() == "Num Pad 9") { _6ya = "0x69"; }
                if (_6.SelectedValue.ToString() == "Num Pad *") { _6ya = "0x6A"; }
                if (_6.SelectedValue.ToString() == "Num Pad /") { _6ya = "0x6F"; }
                if (_6.SelectedValue.ToString() == "Num Pad +") { _6ya = "0x6B"; }
                if (_6.SelectedValue.ToString() == "Num Pad -") { _6ya = "0x6D"; }
                if (_6.SelectedValue.ToString() == "Num Pad .") { _6ya = "0x6E"; }
                if (_6.SelectedValue.ToString() == "Arrow Down") { _6ya = "0x28"; }
                if (_6.SelectedValue.ToString() == "Arrow Left") { _6ya = "0x25"; }
                if (_6.SelectedValue.ToString() == "Arrow Right") { _6ya = "0x27"; }
                if (_6.SelectedValue.ToString() == "Arrow Up") { _6ya = "0x26"; }
                if (_6.SelectedValue.ToString() == "Backspace") { _6ya = "0x08"; }
                if (_6.SelectedValue.ToString() == "Delete") { _6ya = "0x2E"; }
                if (_6.SelectedValue.ToString() == "End") { _6ya = "0x23"; }
                if (_6.SelectedValue.ToString() == "Enter") { _6ya = "0x0D"; }
                if (_6.SelectedValue.ToString() == "Home") { _6ya = "0x24"; }
                if (_6.SelectedValue.ToString() == "Insert") { _6ya = "0x2D"; }
                if (_6.SelectedValue.ToString() == "Media Vol Down") { _6ya = "0xAE"; }
                if (_6.SelectedValue.ToString() == "Media Vol Up") { _6ya = "0xAF"; }
                if (_6.SelectedValue.ToString() == "Media Next Track") { _6ya = "0xB0"; }
                if (_6.SelectedValue.ToString() == "Media Prev Track") { _6ya = "0xB1"; }
                if (_6.SelectedValue.ToString() == "Page Down") { _6ya = "0x22"; }
                if (_6.SelectedValue.ToString() == "Page Up") { _6ya = "0x21"; }
                if (_6.SelectedValue.ToString() == "Space") { _6ya = "0x20"; }
                if (_6.SelectedValue.ToString() == "Tab") { _6ya = "0x09"; }
            }
            // Example: choosing "Page Up" sets _6ya to "0x21", which parses to 33 in VK_K3.
            VK_K3 = Convert.ToByte(_6ya, 0x10);
        }
        /// <summary>
        /// Maps the label from _7 into hotkey2a, which starts the second group of modifier fields,
        /// using the same "0" to "7" codes as hotkey1a.
        /// </summary>
        private void _7_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _7y = _7.SelectedValue.ToString();
            // Reading SelectedValue throws NullReferenceException if nothing is selected, and in
            // that case _7y is not updated either.
            if (_7y == "None") { hotkey2a = "0"; }
            if (_7y == "Alt") { hotkey2a = "1"; }
            if (_7y == "Ctrl") { hotkey2a = "2"; }
            if (_7y == "Shift") { hotkey2a = "3"; }
            if (_7y == "Alt+Shift") { hotkey2a = "4"; }
            if (_7y == "Ctrl+Shift") { hotkey2a = "5"; }
            if (_7y == "Ctrl+Alt") { hotkey2a = "6"; }
            if (_7y == "Ctrl+Alt+Shift") { hotkey2a = "7"; }
        }
        /// <summary>
        /// Sends the label chosen in _8 through _8ya into VK_K4, following the same two paths as
        /// the other key handlers.
        /// </summary>
        private void _8_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _8y = _8.SelectedValue.ToString();
            // Multi-character labels such as "Space" or "Tab" skip VkKeyScan here and are resolved
            // only by the table below.
            if (IsAlphaNumeric(_8.SelectedValue.ToString()) && (_8.SelectedValue.ToString().Length == 1))
            {
                // The masked code is written as hex, so a low byte of 0x5A becomes "0x5A", which
                // fits the parse at the end.
                int retval = VkKeyScan(Convert.ToChar(_8.SelectedValue.ToString())) & 0xff;
                _8ya = $"0x{retval:X}";
            }
            else
            {
                // Every comparison runs, in listed order, and the last match would win. No two
                // labels are equal, though, so at most one assignment happens.
                if (_8.SelectedValue.ToString() == "F1") { _8ya = "0x70"; }
                if (_8.SelectedValue.ToString() == "F2") { _8ya = "0x71"; }
                if (_8.SelectedValue.ToString() == "F3") { _8ya = "0x72"; }
                if (_8.SelectedValue.ToString() == "F4") { _8ya = "0x73"; }
                if (_8.SelectedValue.ToString() == "F5") { _8ya = "0x74"; }
                if (_8.SelectedValue.ToString() == "F6") { _8ya = "0x75"; }
                if (_8.SelectedValue.ToString() == "F7") { _8ya = "0x76"; }
                if (_8.SelectedValue.ToString() == "F8") { _8ya = "0x77"; }
                if (_8.SelectedValue.ToString() == "F9") { _8ya = "0x78"; }
                if (_8.SelectedValue.ToString() == "F10") { _8ya = "0x79"; }
                if (_8.SelectedValue.ToString() == "F11") { _8ya = "0x7A"; }
                if (_8.SelectedValue.ToString() == "F12") { _8ya = "0x7B"; }
                if (_8.SelectedValue.ToString() == "F13") { _8ya = "0x7C"; }
                if (_8.SelectedValue.ToString() == "F14") { _8ya = "0x7D"; }
                if (_8.SelectedValue.ToString() == "F15") { _8ya = "0x7E"; }
                if (_8.SelectedValue.ToString() == "F16") { _8ya = "0x7F"; }
                if (_8.SelectedValue.ToString() == "F17") { _8ya = "0x80"; }
                if (_8.SelectedValue.ToString() == "F18") { _8ya = "0x81"; }
                if (_8.SelectedValue.ToString() == "F19") { _8ya = "0x82"; }
                if (_8.SelectedValue.ToString() == "F20") { _8ya = "0x83"; }
                if (_8.SelectedValue.ToString() == "F21") { _8ya = "0x84"; }
                if (_8.SelectedValue.ToString() == "F22") { _8ya = "0x85"; }
                if (_8.SelectedValue.ToString() == "F23") { _8ya = "0x86"; }
                if (_8.SelectedValue.ToString() == "F24") { _8ya = "0x87"; }
                if (_8.SelectedValue.ToString() == "+  (plus)") { _8ya = "0xBB"; }
                if (_8.SelectedValue.ToString() == "-  (minus)") { _8ya = "0xBD"; }
                if (_8.SelectedValue.ToString() == ",  (comma)") { _8ya = "0xBC"; }
                if (_8.SelectedValue.ToString() == ".  (period)") { _8ya = "0xBE"; }
                if (_8.SelectedValue.ToString() == "Num Pad 0") { _8ya = "0x60"; }
                if (_8.SelectedValue.ToString() == "Num Pad 1") { _8ya = "0x61"; }
                if (_8.SelectedValue.ToString() == "Num Pad 2") { _8ya = "0x62"; }
                if (_8.SelectedValue.ToString() == "Num Pad 3") { _8ya = "0x63"; }
                if (_8.SelectedValue.ToString() == "Num Pad 4") { _8ya = "0x64"; }
                if (_8.SelectedValue.ToString() == "Num Pad 5") { _8ya = "0x65"; }
                if (_8.SelectedValue.ToString() == "Num Pad 6") { _8ya = "0x66"; }
                if (_8.SelectedValue.ToString() == "Num Pad 7") { _8ya = "0x67"; }
                if (_8.SelectedValue.ToString() == "Num Pad 8") { _8ya = "0x68"; }
                if (_8.SelectedValue.ToString() == "Num Pad 9") { _8ya = "0x69"; }
                if (_8.SelectedValue.ToString() == "Num Pad *") { _8ya = "0x6A"; }
                if (_8.SelectedValue.ToString() == "Num Pad /") { _8ya = "0x6F"; }
                if (_8.SelectedValue.ToString() == "Num Pad +") { _8ya = "0x6B"; }
                if (_8.SelectedValue.ToString() == "Num Pad -") { _8ya = "0x6D"; }
                if (_8.SelectedValue.ToString() == "Num Pad .") { _8ya = "0x6E"; }
                if (_8.SelectedValue.ToString() == "Arrow Down") { _8ya = "0x28"; }
                if (_8.SelectedValue.ToString() == "Arrow Left") { _8ya = "0x25"; }
                if (_8.SelectedValue.ToString() == "Arrow Right") { _8ya = "0x27"; }
                if (_8.SelectedValue.ToString() == "Arrow Up") { _8ya = "0x26"; }
                // Backspace and Tab have the lowest codes in the table, 0x08 and 0x09.
                if (_8.SelectedValue.ToString() == "Backspace") { _8ya = "0x08"; }
                if (_8.SelectedValue.ToString() == "Delete") { _8ya = "0x2E"; }
                if (_8.SelectedValue.ToString() == "End") { _8ya = "0x23"; }
                if (_8.SelectedValue.ToString() == "Enter") { _8ya = "0x0D"; }
                if (_8.SelectedValue.ToString() == "Home") { _8ya = "0x24"; }
                if (_8.SelectedValue.ToString() == "Insert") { _8ya = "0x2D"; }
                if (_8.SelectedValue.ToString() == "Media Vol Down") { _8ya = "0xAE"; }
                if (_8.SelectedValue.ToString() == "Media Vol Up") { _8ya = "0xAF"; }
                if (_8.SelectedValue.ToString() == "Media Next Track") { _8ya = "0xB0"; }
                if (_8.SelectedValue.ToString() == "Media Prev Track") { _8ya = "0xB1"; }
                if (_8.SelectedValue.ToString() == "Page Down") { _8ya = "0x22"; }
                if (_8.SelectedValue.ToString() == "Page Up") { _8ya = "0x21"; }
                if (_8.SelectedValue.ToString() == "Space") { _8ya = "0x20"; }
                if (_8.SelectedValue.ToString() == "Tab") { _8ya = "0x09"; }
            }
            // Example: "Enter" sets _8ya to "0x0D", which parses to 13 in VK_K4.
            VK_K4 = Convert.ToByte(_8ya, 0x10);
        }
        /// <summary>
        /// Maps the label from _9 to hotkey2b with the same eight codes as the other modifier
        /// handlers and keeps the raw text in _9y.
        /// </summary>
        private void _9_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _9y = _9.SelectedValue.ToString();
            // The comparisons are case-sensitive, so a label such as "alt" would match nothing and
            // leave hotkey2b unchanged.
            if (_9y == "None") { hotkey2b = "0"; }
            if (_9y == "Alt") { hotkey2b = "1"; }
            if (_9y == "Ctrl") { hotkey2b = "2"; }
            if (_9y == "Shift") { hotkey2b = "3"; }
            if (_9y == "Alt+Shift") { hotkey2b = "4"; }
            if (_9y == "Ctrl+Shift") { hotkey2b = "5"; }
            if (_9y == "Ctrl+Alt") { hotkey2b = "6"; }
            if (_9y == "Ctrl+Alt+Shift") { hotkey2b = "7"; }
        }
    }
}
