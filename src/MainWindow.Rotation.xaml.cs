/*
 * Turns each step of a RadialController dial into output chosen by the window's mode fields:
 * injected key combinations, MIDI messages, a left-button press followed by pointer moves, wheel
 * notches, or changes of speed and selected slot. After the arranca gate and the haptics setup,
 * control runs the keyboard modes, a one-shot MIDI note, then either a drag start while vortex is
 * 1 or a delayed step for MIDI, slot memory, speed, selection and pointer motion. Fields keep
 * switch positions, per-slot MIDI values, and the process name and cursor point captured at drag
 * start across steps.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Windows.Devices.Midi;
using Windows.Storage.Streams;
using Windows.UI.Input;
using Windows.UI.Core;
using Microsoft.Win32;
using System.Windows.Interop;
using System.Diagnostics;
using System.Runtime;
using System.Threading.Tasks;
using System.Windows.Controls;
using Gma.System.MouseKeyHook;

namespace Elephant
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs once per rotation step reported by _radialController, with
        /// args.RotationDeltaInDegrees giving the signed size of the step. Being async void, it
        /// returns to its caller at the await of Task.Delay and finishes later, so a further step
        /// can enter the handler before an earlier one reaches its end. Any exception thrown after
        /// that await goes to the synchronization context, not back to the event source. The whole
        /// body reads and writes many window fields and controls, so calls from one step can see
        /// values left by another.
        /// </summary>
        private async void OnRotationChanged(RadialController sender, RadialControllerRotationChangedEventArgs args)
        {
            // Every effect below, haptics included, depends on arranca being exactly 1. Any other
            // value makes the step a no-op, with no flag set and no output sent.
            if (arranca == 1)
            {
                // Marks a step in progress. It is cleared at the end of the branch that runs while
                // panelviewbox is hidden, and stays 1 across the await of Task.Delay below.
                estarotando = 1;

                #region HAPTICS

                // Reading or writing these controller properties may throw. The empty catch drops
                // any exception, so the rest of the step still runs with whatever haptic setting
                // was last in place.
                try
                {
                    // Automatic haptic feedback follows the notch size, tested strictly above 5: a
                    // resolution of 10 degrees turns it on, while exactly 5, or 2, turns it off.
                    // The setting is re-applied on every step, so a resolution changed during one
                    // step takes effect for feedback at the start of the next.
                    if (_radialController.RotationResolutionInDegrees > 5)
                        _radialController.UseAutomaticHapticFeedback = true;
                    else
                        _radialController.UseAutomaticHapticFeedback = false;
                }
                catch { }

                #endregion

                // Cleared on every step that passes the arranca gate, before any mode branch runs,
                // so it is 0 whichever branch follows, including the case where panelviewbox is
                // visible and nothing else happens.
                blockswicthes = 0;

                // While panelviewbox is visible the step ends after the haptics setup and the
                // blockswicthes reset. No keys, MIDI, button press, wheel or pointer output is
                // produced, and the speed and slot settings are not changed either.
                if (panelviewbox.Visibility != Visibility.Visible)
                {

                    //EVENTO DEL MENU KEYBOARD
                    #region KEYBOARD MODE

                    if (funcion == "shutlea" && ajustador.Visibility == Visibility.Hidden)
                    {
                        // Lifts any input block set by the drag start before keys are injected in
                        // this mode.
                        BlockInput(false);

                        // The sign of the step picks the side. A negative delta drives key A in
                        // direct mode and moves the switch up in switch mode. A zero or positive
                        // delta drives key C and moves the switch down, so a delta of exactly 0
                        // counts with the positive side.
                        if (args.RotationDeltaInDegrees < 0)
                        {
                            // With on1 unchecked each step fires one combination directly: key A
                            // with the modifiers coded in globalkeycombi1. Only false selects
                            // direct mode, so a null check state also takes the switch branch
                            // below, where state3 acts as a three-position switch.
                            if (on1.IsChecked == false)
                            {
                                // globalkeycombi1 holds a string code for the modifiers: "0" none,
                                // "1" Alt, "2" Ctrl, "3" Shift, "4" Alt and Shift, "5" Ctrl and
                                // Shift, "6" Ctrl and Alt, "7" Ctrl, Alt and Shift. The checks are
                                // separate ifs, but a string equals at most one code, so at most
                                // one combination is sent per step. Any other value, null
                                // included, sends nothing.
                                if (globalkeycombi1 == "0")
                                {
                                    // Key A is pressed and released as an extended key with no
                                    // modifier held. Both calls go out back to back, so the target
                                    // window sees a single tap per dial step.
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "1")
                                {
                                    // Alt is pressed with flags 0 and released with KEYEVENTF_KEYUP
                                    // alone.
                                    keybd_event(VK_ALT, 0, 0, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                }
                                // Each modified combination keeps the same order: modifiers down,
                                // key A down, key A up, then modifiers up. The key event therefore
                                // arrives while the modifiers are held, and nothing is left
                                // pressed once the block ends.
                                if (globalkeycombi1 == "2")
                                {
                                    // Ctrl is sent with the extended-key flag on both press and
                                    // release, unlike the Alt-only code, which uses no flag on
                                    // press.
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "3")
                                {
                                    // Shift follows the same pattern as Ctrl, wrapping a single
                                    // tap of key A.
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                // Alt goes down before Shift and comes up after it, so the
                                // modifiers are released in the reverse of their press order. Here
                                // Alt is sent with the extended-key flag, unlike the Alt-only
                                // code.
                                if (globalkeycombi1 == "4")
                                {
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "5")
                                {
                                    // Ctrl and Shift: Ctrl is pressed first and released last.
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "6")
                                {
                                    // Ctrl and Alt: Ctrl is pressed first and released last, with
                                    // Alt nested inside it.
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                // With all three modifiers the press order is Ctrl, Alt, Shift and
                                // the release order Shift, Alt, Ctrl, eight keyboard events in
                                // total for one dial step.
                                if (globalkeycombi1 == "7")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                            }
                            else
                            {
                                // state3 moves up by one per negative step but stops at 3. From 1,
                                // two negative steps give 2 and then 3; a third leaves it at 3. If
                                // it sits at 0, a negative step only raises it to 1, which matches
                                // neither check below, so nothing is sent for that step.
                                if (state3 < 3)
                                    state3++;
                                // Position 2 sends key B with the globalkeycombi2 modifiers. The
                                // positive side has the same check, so B marks the middle position
                                // however it was reached.
                                if (state3 == 2)
                                {
                                    // globalkeycombi2 uses the same "0" to "7" modifier codes as
                                    // globalkeycombi1, applied to key B; an unknown code sends
                                    // nothing even though state3 has already moved.
                                    if (globalkeycombi2 == "0")
                                    {
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                                // Position 3 sends key A with the globalkeycombi1 modifiers.
                                // Because the cap holds state3 at 3 instead of skipping output,
                                // each further negative step at the top sends key A again.
                                if (state3 == 3)
                                {
                                    if (globalkeycombi1 == "0")
                                    {
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Zero or positive steps mirror the negative side. Direct mode sends
                            // key C with the globalkeycombi3 modifiers, and switch mode moves
                            // state3 down toward 1.
                            if (on1.IsChecked == false)
                            {
                                // globalkeycombi3 shares the modifier codes of the other two
                                // settings and drives key C, so each of the three keys has its own
                                // independent modifier choice.
                                if (globalkeycombi3 == "0")
                                {
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "1")
                                {
                                    // Same Alt handling as for key A: no flag on the press and
                                    // only the key-up flag on the release.
                                    keybd_event(VK_ALT, 0, 0, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "2")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "3")
                                {
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "4")
                                {
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "5")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "6")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "7")
                                {
                                    // Full three-modifier combination around key C, released in
                                    // reverse of the press order.
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }

                            }
                            else
                            {
                                // state3 moves down by one but not below 1. From 3, two positive
                                // steps give 2 then 1, sending key B and then key C; further steps
                                // keep sending key C. Starting at 4, one step lowers it to 3,
                                // which this side does not handle, so nothing is sent.
                                if (state3 > 1)
                                    state3--;
                                // Stepping down from 3 lands on the middle position and sends the
                                // same key B combination as stepping up from 1.
                                if (state3 == 2)
                                {
                                    if (globalkeycombi2 == "0")
                                    {
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                                // Position 1 is the bottom of the switch and sends key C with the
                                // globalkeycombi3 modifiers, the same combination that direct mode
                                // sends for a positive step.
                                if (state3 == 1)
                                {
                                    if (globalkeycombi3 == "0")
                                    {
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                            }
                        }
                    }
                    // scrubea repeats the shutlea logic with its own checkbox on2 and its own
                    // counter state33, but reads the same globalkeycombi1 to globalkeycombi3
                    // settings and the same keys A, B and C. Since funcion holds one string, at
                    // most one of the two keyboard modes runs per step.
                    if (funcion == "scrubea" && ajustador.Visibility == Visibility.Hidden)
                    {
                        // Runs on every step in this mode, even when no combination ends up being
                        // sent, for example when the code is unknown or state33 does not land on a
                        // handled position.
                        BlockInput(false);
                        if (args.RotationDeltaInDegrees < 0)
                        {
                            // on2 chooses between direct taps and the three-position switch for
                            // this mode; only false gives direct taps, so a null state also picks
                            // the switch.
                            if (on2.IsChecked == false)
                            {
                                // Direct mode on a negative step: key A with the globalkeycombi1
                                // modifiers, one tap per step.
                                if (globalkeycombi1 == "0")
                                {
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "1")
                                {
                                    keybd_event(VK_ALT, 0, 0, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "2")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "3")
                                {
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "4")
                                {
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "5")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "6")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi1 == "7")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                            }
                            else
                            {
                                // state33 is separate from state3, so changing funcion between the
                                // two keyboard modes leaves each switch at the position it was
                                // left in. The cap at 3 works as in the other mode: from 2 a
                                // negative step gives 3 and sends key A.
                                if (state33 < 3)
                                    state33++;
                                // Middle position of this switch: key B with the globalkeycombi2
                                // modifiers.
                                if (state33 == 2)
                                {
                                    if (globalkeycombi2 == "0")
                                    {
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                                // Top position: key A again on each negative step while state33
                                // stays capped at 3.
                                if (state33 == 3)
                                {
                                    if (globalkeycombi1 == "0")
                                    {
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi1 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KA, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Positive or zero steps in direct mode send key C, mirroring the
                            // negative side's key A.
                            if (on2.IsChecked == false)
                            {
                                if (globalkeycombi3 == "0")
                                {
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "1")
                                {
                                    keybd_event(VK_ALT, 0, 0, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "2")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "3")
                                {
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "4")
                                {
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "5")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "6")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                                if (globalkeycombi3 == "7")
                                {
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                }
                            }
                            else
                            {
                                // Lower bound of 1, as for state3: from 2 a positive step gives 1
                                // and sends key C, and from 1 it stays at 1 and sends key C again.
                                if (state33 > 1)
                                    state33--;
                                // Key B again for the middle position when stepping down from 3.
                                if (state33 == 2)
                                {
                                    if (globalkeycombi2 == "0")
                                    {
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi2 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KB, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                                // Bottom position: key C with the globalkeycombi3 modifiers,
                                // repeated on each further positive step because the floor holds
                                // state33 at 1.
                                if (state33 == 1)
                                {
                                    if (globalkeycombi3 == "0")
                                    {
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "1")
                                    {
                                        keybd_event(VK_ALT, 0, 0, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "2")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "3")
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "4")
                                    {
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "5")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "6")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                    if (globalkeycombi3 == "7")
                                    {
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                        keybd_event(VK_KC, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_ALT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                        keybd_event(VK_CTRL, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                                    }
                                }
                            }
                        }
                    }
                    #endregion


                    #region LEFTCLICK RIGHTCLICK SCRUB MODE!!

                    // One-shot trigger: clearing scrubetex before the send means the note goes out
                    // only once each time scrubetex is set to 1, however many steps follow. fixea
                    // must also be 1. This runs for every funcion while panelviewbox is hidden,
                    // after any keyboard output of the same step.
                    if (fixea == 1 && scrubetex == 1)
                    {
                        scrubetex = 0;
                        // The note is sent only when estadodelscrub is 0. With any other value the
                        // trigger is still consumed, since scrubetex has already been cleared.
                        if (estadodelscrub == 0)
                        {

                            // By the MIDI standard, status 144 is a note-on on the first channel;
                            // this message carries note 101 at velocity 127. The length argument 3
                            // matches the three-byte array.
                            byte[] MIDIdata = { 144, 101, 127 };
                            res = BMIDI.Send(handlemidi, MIDIdata, 3);
                            // A note-on with velocity 0 is read by MIDI receivers as a note-off,
                            // so the pair taps note 101 once with nothing between press and
                            // release.
                            byte[] MIDIdataoff = { 144, 101, 0 };
                            // res is overwritten, so after the pair it holds only the result of
                            // the release message.
                            res = BMIDI.Send(handlemidi, MIDIdataoff, 3);
                        }
                    }

                    // Only a value of exactly 1 is reset; any other value of elvalorete is left as
                    // it is.
                    if (elvalorete == 1)
                    {
                        elvalorete = 0;
                    }



                    // Opening ajustador cancels a pending drag start, so rotation while it is
                    // visible never presses the button or records a start point.
                    if (ajustador.Visibility == Visibility.Visible)
                    {
                        vortex = 0;
                    }

                    //EVENTO VORTEX
                    if (clicka == false)
                        vortex = 0;

                    // Drag start: with vortex set, the left button is pressed under the pointer
                    // and the start position is recorded. Otherwise the step is handled as MIDI,
                    // speed, slot selection or pointer movement in the else branch. vortex is
                    // cleared just below while ajustador is hidden, so a start runs at most once
                    // per setting of vortex.
                    if (vortex == 1)
                    {
                        // The earlier Visible check already cleared vortex, so here ajustador is
                        // Hidden or Collapsed. With Collapsed, vortex stays 1 and neither this
                        // test nor the start block below passes, so each step takes this branch
                        // and produces no output.
                        if (ajustador.Visibility == Visibility.Hidden)
                        {
                            vortex = 0;

                        }
                        // fliflope must be false for a drag to start. When it is true, vortex is
                        // still cleared above for Hidden, so the next step takes the delayed
                        // branch without any press or recorded cursor point.
                        if (fliflope == false)
                        {
                            if (ajustador.Visibility == Visibility.Hidden)
                            {
                                // vorterix is set for every start that reaches this point,
                                // including scroll mode and starts with a nonzero estator where no
                                // button is pressed.
                                vorterix = 1;
                                // Scroll mode and a nonzero estator skip the Shift press, the
                                // process lookup and the button press, yet still record the cursor
                                // position below.
                                if (funcion != "scr" && estator == 0)
                                {
                                    // With enviashift at 1, Shift is pressed down here and no
                                    // key-up for it is sent anywhere in this handler.
                                    if (enviashift == 1)
                                    {
                                        keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY, 0);
                                    }
                                    // The window under the pointer is looked up so its owning
                                    // process name can decide, on later steps, between absolute
                                    // cursor placement and relative moves.
                                    IntPtr windowhandle = GetHandleOfWindowMouseIsOver();
                                    // win32.GetWindowProcessID is called with an int, so the
                                    // handle is taken through Int64 and cast to int.
                                    int hwnd = (int)windowhandle.ToInt64();
                                    // Process.GetProcessById throws ArgumentException when no
                                    // process with that id is running. ProcessName is the
                                    // executable name without extension, which later steps compare
                                    // with "Rack".
                                    aplication = System.Diagnostics.Process.GetProcessById(win32.GetWindowProcessID(hwnd)).ProcessName;
                                    // vrt, hrz, com and knb all start the same way, pressing the
                                    // left button with no offset; they differ only in how later
                                    // steps move the pointer.
                                    if (funcion == "vrt")
                                    {
                                        // lefthand equal to "no" uses VirtualMouse; any other
                                        // value, null included, uses VirtualMouse2 for the press.
                                        // The later pointer moves and wheel notches use
                                        // VirtualMouse in both cases.
                                        if (lefthand == "no")
                                        {
                                            VirtualMouse.LeftDown(0, 0);
                                        }
                                        else
                                        {
                                            VirtualMouse2.LeftDown(0, 0);
                                        }
                                        // holacomesta is set to 1 after every press in these four
                                        // modes; the first scroll step in scr mode also sets it.
                                        holacomesta = 1;
                                    }
                                    if (funcion == "hrz")
                                    {
                                        if (lefthand == "no")
                                        {
                                            VirtualMouse.LeftDown(0, 0);
                                        }
                                        else
                                        {
                                            VirtualMouse2.LeftDown(0, 0);
                                        }
                                        holacomesta = 1;
                                    }
                                    if (funcion == "com")
                                    {
                                        if (lefthand == "no")
                                        {
                                            VirtualMouse.LeftDown(0, 0);
                                        }
                                        else
                                        {
                                            VirtualMouse2.LeftDown(0, 0);
                                        }
                                        holacomesta = 1;
                                    }
                                    // A funcion value outside vrt, hrz, com and knb presses
                                    // nothing, though the process name has already been captured
                                    // into aplication.
                                    if (funcion == "knb")
                                    {
                                        if (lefthand == "no")
                                        {
                                            VirtualMouse.LeftDown(0, 0);
                                        }
                                        else
                                        {
                                            VirtualMouse2.LeftDown(0, 0);
                                        }
                                        holacomesta = 1;
                                    }
                                    // With locked at 1, BlockInput(true) is called after the
                                    // press, so the press itself goes out before user input is
                                    // blocked.
                                    if (locked == 1)
                                    {
                                        BlockInput(true);
                                    }
                                }
                                // puntito receives the cursor position at drag start. It is
                                // written on every start that reaches here, including scroll mode
                                // and a nonzero estator, after any press above.
                                GetCursorPos(out puntito);
                            }
                        }
                    }
                    else
                    {
                        // awaitable is a delay in milliseconds, set to 0, 5, 10 or 20 by the speed
                        // table below. With 0 the awaited task is already complete and the step
                        // continues without yielding. The pause comes before any MIDI or pointer
                        // output and runs even when the step ends up sending nothing.
                        await Task.Delay(awaitable);
                        //MIDI
                        if (ajustador.Visibility == Visibility.Hidden)
                        {
                            //ENVIO Y AVANCE MIDI NORMAL
                            if (flifalopa == true)
                            {
                                // clicka false is the MIDI path; with clicka true the pointer
                                // block further down handles the step, so one step never both
                                // sends MIDI here and moves the pointer.
                                if (clicka == false)
                                {
                                    if (args.RotationDeltaInDegrees >= 0)
                                    {
                                        // With Scrubbt1y "1" and slot 1 active, slot 1 sends a
                                        // fixed message instead of its running value, and MIDIval
                                        // is left unchanged. Other slots are not affected by
                                        // Scrubbt1y.
                                        if ((Scrubbt1y == "1") && (botonapretado == 1))
                                        {
                                            // By the MIDI standard, status 176 is a control change
                                            // on the first channel; here controller 60 gets data 1
                                            // for positive or zero steps and 65 for negative ones.
                                            byte[] MIDIdata11 = { 176, 60, 1 };
                                            res = BMIDI.Send(handlemidi, MIDIdata11, 3);
                                        }
                                        else
                                            if (MIDIval < 127)
                                        {
                                            // MIDIval climbs by one per step up to 127, the MIDI
                                            // data maximum; at 127 the step sends nothing. From
                                            // 125, three positive steps send 126, 127 and then
                                            // nothing.
                                            MIDIval += 1;
                                            // Status and number come from MIDIdata1 and MIDIdata2,
                                            // which slot selection sets. The guards keep MIDIval
                                            // within 0 to 127 when it starts there, so the byte
                                            // conversion fits.
                                            byte[] MIDIdatanew = { MIDIdata1, MIDIdata2, System.Convert.ToByte(MIDIval) };
                                            res = BMIDI.Send(handlemidi, MIDIdatanew, 3);
                                        }
                                    }
                                    else
                                    {
                                        if ((Scrubbt1y == "1") && (botonapretado == 1))
                                        {
                                            // Negative steps on slot 1 with Scrubbt1y "1" send
                                            // data 65 to the same controller 60.
                                            byte[] MIDIdata11 = { 176, 60, 65 };
                                            res = BMIDI.Send(handlemidi, MIDIdata11, 3);
                                        }
                                        else
                                        if (MIDIval > 0)
                                        {
                                            // Mirror of the upper limit: MIDIval falls to 0 and
                                            // stops; at 0 a negative step sends nothing. From 1,
                                            // two negative steps send 0 and then nothing.
                                            MIDIval -= 1;
                                            byte[] MIDIdatanew = { MIDIdata1, MIDIdata2, System.Convert.ToByte(MIDIval) };
                                            res = BMIDI.Send(handlemidi, MIDIdatanew, 3);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With flifalopa false the slot sends fixed per-direction values
                                // instead of a running one, and MIDIval is not touched, so each
                                // step sends the same value for its direction.
                                if (clicka == false)
                                {
                                    if (args.RotationDeltaInDegrees >= 0)
                                    {
                                        if ((Scrubbt1y == "1") && (botonapretado == 1))
                                        {
                                            byte[] MIDIdata11 = { 176, 60, 1 };
                                            res = BMIDI.Send(handlemidi, MIDIdata11, 3);
                                        }
                                        else
                                        {
                                            // enc2y is converted through Int16 to byte.
                                            // Convert.ToByte throws OverflowException for values
                                            // outside 0 to 255, and Convert.ToInt16 throws for a
                                            // string that does not parse as a number.
                                            byte[] MIDIdata = { MIDIdata1, MIDIdata2, System.Convert.ToByte(System.Convert.ToInt16(enc2y)) };
                                            res = BMIDI.Send(handlemidi, MIDIdata, 3);
                                        }
                                    }
                                    else
                                    {
                                        if ((Scrubbt1y == "1") && (botonapretado == 1))
                                        {
                                            byte[] MIDIdata11 = { 176, 60, 65 };
                                            res = BMIDI.Send(handlemidi, MIDIdata11, 3);
                                        }
                                        else
                                        {
                                            // Negative steps send enc1y in the same way, using the
                                            // status and number chosen for the active slot.
                                            byte[] MIDIdata = { MIDIdata1, MIDIdata2, System.Convert.ToByte(System.Convert.ToInt16(enc1y)) };
                                            res = BMIDI.Send(handlemidi, MIDIdata, 3);
                                        }
                                    }
                                }
                            }
                        }
                        //GUARDADKO
                        if ((botonapretado == 1))
                        {
                            // The current MIDIval is stored into the active slot on every delayed
                            // step, even in relative mode, with clicka true or with ajustador
                            // visible. Because this runs before the selector below, the outgoing
                            // slot is saved before a switch: with slot 3 at 40, a step to slot 4
                            // stores valorboton3 as 40, then loads valorboton4.
                            valorboton1 = MIDIval;
                        }
                        if ((botonapretado == 2))
                        {
                            valorboton2 = MIDIval;
                        }
                        if ((botonapretado == 3))
                        {
                            valorboton3 = MIDIval;
                        }
                        if ((botonapretado == 4))
                        {
                            valorboton4 = MIDIval;
                        }
                        if ((botonapretado == 5))
                        {
                            valorboton5 = MIDIval;
                        }
                        if ((botonapretado == 6))
                        {
                            valorboton6 = MIDIval;
                        }
                        //MODIFICAR VELOCIDAD DE REVOLUCION DEL SWITCH
                        if ((toggle == false) && (fliflop == true))
                        {
                            // Speed changes need toggle false, fliflop true and activarueda true.
                            // They run whatever clicka and ajustador are, alongside any MIDI or
                            // pointer output of the same step.
                            if ((activarueda == true))
                            {
                                if (args.RotationDeltaInDegrees >= 0)
                                {
                                    // sens.CurrentValue receives the new suma through the
                                    // assignment expression. suma stays within 0 to 6, so at 6 a
                                    // positive step changes nothing and at 0 a negative step
                                    // changes nothing.
                                    if (suma < 6)
                                        sens.CurrentValue = (suma += 1);
                                }
                                else
                                {
                                    if (suma > 0)
                                        sens.CurrentValue = (suma -= 1);
                                }
                                // Each suma value sets the label and the delay: 0 to 3 give 0 ms,
                                // 4 gives 5, 5 gives 10, 6 gives 20. From suma 3, a positive step
                                // sets FAST and awaitable 5; this step has already waited, so the
                                // 5 ms apply from the next step.
                                if (suma == 0)
                                {
                                    eltexto.Text = "SLOW ++";
                                    awaitable = 0;
                                }
                                if (suma == 1)
                                {
                                    eltexto.Text = "SLOW + ";
                                    awaitable = 0;
                                }
                                if (suma == 2)
                                {
                                    eltexto.Text = "SLOW";
                                    awaitable = 0;
                                }
                                if (suma == 3)
                                {
                                    eltexto.Text = "NORMAL";
                                    awaitable = 0;
                                }
                                if (suma == 4)
                                {
                                    eltexto.Text = "FAST";
                                    awaitable = 5;//5
                                }
                                if (suma == 5)
                                {
                                    eltexto.Text = "FAST +";
                                    awaitable = 10;//10
                                }
                                if (suma == 6)
                                {
                                    eltexto.Text = "FAST ++";
                                    // 20 ms is the largest delay in the table, paired with the
                                    // highest suma.
                                    awaitable = 20;//20
                                }
                            }
                        }
                        //MODIFICAR NUMERO DE BOTONES
                        if ((toggle == false) && (fliflop == false))
                        {
                            // With fliflop false the dial moves the selected slot instead of the
                            // speed; sumaselector stays within 1 to 6. With toggle true neither
                            // block runs and the step leaves both settings alone.
                            if (args.RotationDeltaInDegrees >= 0)
                            {
                                if (sumaselector < 6)
                                    sumaselector += 1;
                            }
                            else
                            {
                                if (sumaselector > 1)
                                    sumaselector -= 1;
                            }
                            // Each slot position sets botonapretado, restores MIDIval from that
                            // slot's saved value and picks a channel and number pair. The six
                            // blocks differ only in indices and in which ellipse is lit. Since the
                            // slot is re-applied on every step in this mode, a step at either end
                            // reloads the same slot.
                            if (sumaselector == 1)
                            {
                                botonapretado = 1;
                                MIDIval = valorboton1;
                                // x2activado picks the bank: true uses boton1canal with
                                // MIDCC1number, anything else uses boton7canal with MIDCC7number,
                                // so slot N maps to pair N or pair N plus 6.
                                if (x2activado == true)
                                {
                                    MIDIdata1 = boton1canal;
                                    MIDIdata2 = MIDCC1number;
                                }
                                else
                                {
                                    MIDIdata1 = boton7canal;
                                    MIDIdata2 = MIDCC7number;
                                }
                                // The chosen ellipse gets full opacity and a LightGray stroke, the
                                // other five 0.5 and DarkGray. A new brush is created for each of
                                // the six strokes on every selection step.
                                elipse1.Opacity = 1;
                                elipse2.Opacity = 0.5;
                                elipse3.Opacity = 0.5;
                                elipse4.Opacity = 0.5;
                                elipse5.Opacity = 0.5;
                                elipse6.Opacity = 0.5;
                                elipse1.Stroke = new SolidColorBrush(Colors.LightGray);
                                elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
                            }
                            // Slot 2 restores valorboton2 and pairs with boton2canal or
                            // boton8canal depending on the bank.
                            if (sumaselector == 2)
                            {
                                botonapretado = 2;
                                MIDIval = valorboton2;
                                if (x2activado == true)
                                {
                                    MIDIdata1 = boton2canal;
                                    MIDIdata2 = MIDCC2number;
                                }
                                else
                                {
                                    MIDIdata1 = boton8canal;
                                    MIDIdata2 = MIDCC8number;
                                }
                                elipse1.Opacity = 0.5;
                                elipse2.Opacity = 1;
                                elipse3.Opacity = 0.5;
                                elipse4.Opacity = 0.5;
                                elipse5.Opacity = 0.5;
                                elipse6.Opacity = 0.5;
                                elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse2.Stroke = new SolidColorBrush(Colors.LightGray);
                                elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
                            }
                            if (sumaselector == 3)
                            {
                                botonapretado = 3;
                                MIDIval = valorboton3;
                                if (x2activado == true)
                                {
                                    MIDIdata1 = boton3canal;
                                    MIDIdata2 = MIDCC3number;
                                }
                                else
                                {
                                    MIDIdata1 = boton9canal;
                                    MIDIdata2 = MIDCC9number;
                                }
                                elipse1.Opacity = 0.5;
                                elipse2.Opacity = 0.5;
                                elipse3.Opacity = 1;
                                elipse4.Opacity = 0.5;
                                elipse5.Opacity = 0.5;
                                elipse6.Opacity = 0.5;
                                elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse3.Stroke = new SolidColorBrush(Colors.LightGray);
                                elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
                            }
                            if (sumaselector == 4)
                            {
                                botonapretado = 4;
                                MIDIval = valorboton4;
                                if (x2activado == true)
                                {
                                    MIDIdata1 = boton4canal;
                                    MIDIdata2 = MIDCC4number;
                                }
                                else
                                {
                                    MIDIdata1 = boton10canal;
                                    MIDIdata2 = MIDCC10number;
                                }
                                elipse1.Opacity = 0.5;
                                elipse2.Opacity = 0.5;
                                elipse3.Opacity = 0.5;
                                elipse4.Opacity = 1;
                                elipse5.Opacity = 0.5;
                                elipse6.Opacity = 0.5;
                                elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse4.Stroke = new SolidColorBrush(Colors.LightGray);
                                elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
                            }
                            if (sumaselector == 5)
                            {
                                botonapretado = 5;
                                MIDIval = valorboton5;
                                if (x2activado == true)
                                {
                                    MIDIdata1 = boton5canal;
                                    MIDIdata2 = MIDCC5number;
                                }
                                else
                                {
                                    MIDIdata1 = boton11canal;
                                    MIDIdata2 = MIDCC11number;
                                }
                                elipse1.Opacity = 0.5;
                                elipse2.Opacity = 0.5;
                                elipse3.Opacity = 0.5;
                                elipse4.Opacity = 0.5;
                                elipse5.Opacity = 1;
                                elipse6.Opacity = 0.5;
                                elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse5.Stroke = new SolidColorBrush(Colors.LightGray);
                                elipse6.Stroke = new SolidColorBrush(Colors.DarkGray);
                            }
                            // Slot 6 is the top of the range; further positive steps keep
                            // sumaselector at 6 and reload valorboton6 each time, which after the
                            // save above gives back the value just stored.
                            if (sumaselector == 6)
                            {
                                botonapretado = 6;
                                MIDIval = valorboton6;
                                if (x2activado == true)
                                {
                                    MIDIdata1 = boton6canal;
                                    MIDIdata2 = MIDCC6number;
                                }
                                else
                                {
                                    MIDIdata1 = boton12canal;
                                    MIDIdata2 = MIDCC12number;
                                }
                                elipse1.Opacity = 0.5;
                                elipse2.Opacity = 0.5;
                                elipse3.Opacity = 0.5;
                                elipse4.Opacity = 0.5;
                                elipse5.Opacity = 0.5;
                                elipse6.Opacity = 1;
                                elipse1.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse2.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse3.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse4.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse5.Stroke = new SolidColorBrush(Colors.DarkGray);
                                elipse6.Stroke = new SolidColorBrush(Colors.LightGray);
                            }
                        }
                        // Pointer output needs ajustador hidden and clicka true, the complement of
                        // the MIDI path's clicka false.
                        if ((ajustador.Visibility == Visibility.Hidden) && (clicka == true))
                        {
                            //AJUSTES PARA SCRUBUBS---------------------------------------------------------------------------------
                            if (funcion == "scr")
                            {
                                // elcursor at 1 is consumed on the first scroll step: it is
                                // cleared, holacomesta is set, and the cursor image is changed
                                // only when HideMousex is "0".
                                if (elcursor == 1)
                                {
                                    elcursor = 0;
                                    holacomesta = 1;
                                    if (HideMousex == "0")
                                    {
                                        ChangeCursor(@"%SystemRoot%\cursors\hicomputer.cur");
                                    }
                                }
                                // Each scroll notch is set to 4 degrees. Because 4 is not above 5,
                                // the haptics check at the top of this handler turns automatic
                                // feedback off from the next step on.
                                _radialController.RotationResolutionInDegrees = 4;
                                // Only true inverts, so a null check state on InvertDirection
                                // counts as unchecked.
                                if ((InvertDirection.IsChecked == true))
                                {
                                    if (args.RotationDeltaInDegrees >= 0)
                                    {
                                        // Each step sends one wheel notch through VirtualMouse,
                                        // whatever lefthand says; when inverted, positive or zero
                                        // steps scroll down.
                                        VirtualMouse.WheelDown(0, 0);
                                    }
                                    else
                                    {
                                        VirtualMouse.WheelUp(0, 0);
                                    }
                                }
                                else
                                {
                                    // Without inversion, positive or zero steps scroll up and
                                    // negative ones down, one notch per reported step.
                                    if (args.RotationDeltaInDegrees >= 0)
                                    {
                                        VirtualMouse.WheelUp(0, 0);
                                    }
                                    else
                                    {
                                        VirtualMouse.WheelDown(0, 0);
                                    }
                                }
                            }
                            // evitamueve at 0 enables pointer moves for vrt, hrz, knb and com. In
                            // scr mode none of those match, and elcursor was already cleared
                            // above, so this block changes nothing there.
                            if (evitamueve == 0)
                            {
                                // For the drag modes elcursor is cleared on the first moving step
                                // and the cursor image changed when HideMousex is "0"; unlike the
                                // scroll block, holacomesta is not set here.
                                if (elcursor == 1)
                                {
                                    elcursor = 0;
                                    if (HideMousex == "0")
                                    {
                                        ChangeCursor(@"%SystemRoot%\cursors\hicomputer.cur");
                                    }
                                }
                                //ruedecita a la derecha
                                if (args.RotationDeltaInDegrees >= 0)
                                {
                                    // In vrt a positive or zero step moves the pointer up by
                                    // pixelmove, since screen Y grows downward; InvertVerty other
                                    // than "0" flips it to down.
                                    if (funcion == "vrt")
                                    {
                                        // Outside "Rack" the cursor is placed absolutely from its
                                        // current position. Inside "Rack" a relative move of the
                                        // same size is sent through VirtualMouse.Move. aplication
                                        // is the value captured at drag start, not re-read per
                                        // step.
                                        if (aplication != "Rack")
                                        {
                                            if (InvertVerty == "0")
                                            {
                                                // The position is read and rewritten through Windows
                                                // Forms: with pixelmove 3 and the cursor at (100,
                                                // 200) it becomes (100, 197).
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y - pixelmove);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y + pixelmove);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertVerty == "0")
                                            {
                                                // A negative dy in VirtualMouse.Move gives the same
                                                // upward motion as a relative move, for the same
                                                // pixelmove.
                                                VirtualMouse.Move(0, -pixelmove);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(0, pixelmove);
                                            }
                                        }
                                    }
                                    // hrz moves right on positive or zero steps, left when
                                    // InvertHorizy is not "0".
                                    if (funcion == "hrz")
                                    {
                                        if (aplication != "Rack")
                                        {
                                            if (InvertHorizy == "0")
                                            {
                                                // With pixelmove 3, (100, 200) becomes (103, 200).
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X + pixelmove, System.Windows.Forms.Cursor.Position.Y);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - pixelmove, System.Windows.Forms.Cursor.Position.Y);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertHorizy == "0")
                                            {
                                                // Relative form of the same rightward step.
                                                VirtualMouse.Move(pixelmove, 0);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(-pixelmove, 0);
                                            }
                                        }
                                    }
                                    // knb moves vertically like vrt but reads its own flag,
                                    // InvertKnoby, so the two modes can be inverted separately.
                                    if (funcion == "knb")
                                    {
                                        if (aplication != "Rack")
                                        {
                                            if (InvertKnoby == "0")
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y - pixelmove);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y + pixelmove);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertKnoby == "0")
                                            {
                                                VirtualMouse.Move(0, -pixelmove);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(0, pixelmove);
                                            }
                                        }
                                    }
                                    // com moves diagonally, up and right together by pixelmove on
                                    // each axis: (100, 200) with pixelmove 3 becomes (103, 197).
                                    // InvertCombiy reverses both axes at once.
                                    if (funcion == "com")
                                    {
                                        if (aplication != "Rack")
                                        {
                                            if (InvertCombiy == "0")
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X + pixelmove, System.Windows.Forms.Cursor.Position.Y - pixelmove);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - pixelmove, System.Windows.Forms.Cursor.Position.Y + pixelmove);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertCombiy == "0")
                                            {
                                                // Relative form of the up-right diagonal: x plus
                                                // pixelmove, y minus pixelmove.
                                                VirtualMouse.Move(pixelmove, -pixelmove);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(-pixelmove, pixelmove);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    //ruedecita a la izquierda
                                    if (funcion == "vrt")
                                    {
                                        // Negative steps mirror each case above: vrt moves down by
                                        // pixelmove unless InvertVerty flips it back up.
                                        if (aplication != "Rack")
                                        {
                                            if (InvertVerty == "0")
                                            {
                                                // With pixelmove 3, (100, 200) becomes (100, 203).
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y + pixelmove);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y - pixelmove);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertVerty == "0")
                                            {
                                                VirtualMouse.Move(0, pixelmove);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(0, -pixelmove);
                                            }
                                        }
                                    }
                                    // hrz moves left on negative steps: (100, 200) with pixelmove
                                    // 3 becomes (97, 200); InvertHorizy other than "0" moves right
                                    // instead.
                                    if (funcion == "hrz")
                                    {
                                        if (aplication != "Rack")
                                        {
                                            if (InvertHorizy == "0")
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - pixelmove, System.Windows.Forms.Cursor.Position.Y);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X + pixelmove, System.Windows.Forms.Cursor.Position.Y);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertHorizy == "0")
                                            {
                                                VirtualMouse.Move(-pixelmove, 0);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(pixelmove, 0);
                                            }
                                        }
                                    }
                                    // knb mirrors vrt downward, with InvertKnoby deciding the
                                    // flip.
                                    if (funcion == "knb")
                                    {
                                        if (aplication != "Rack")
                                        {
                                            if (InvertKnoby == "0")
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y + pixelmove);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y - pixelmove);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertKnoby == "0")
                                            {
                                                VirtualMouse.Move(0, pixelmove);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(0, -pixelmove);
                                            }
                                        }
                                    }
                                    // com moves down and left together: (100, 200) with pixelmove
                                    // 3 becomes (97, 203); InvertCombiy other than "0" moves up
                                    // and right instead.
                                    if (funcion == "com")
                                    {
                                        if (aplication != "Rack")
                                        {
                                            if (InvertCombiy == "0")
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - pixelmove, System.Windows.Forms.Cursor.Position.Y + pixelmove);
                                            }
                                            else
                                            {
                                                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X + pixelmove, System.Windows.Forms.Cursor.Position.Y - pixelmove);
                                            }
                                        }
                                        else
                                        {
                                            if (InvertCombiy == "0")
                                            {
                                                // Inside Rack the same diagonal is sent as the
                                                // relative move (-pixelmove, pixelmove).
                                                VirtualMouse.Move(-pixelmove, pixelmove);
                                            }
                                            else
                                            {
                                                VirtualMouse.Move(pixelmove, -pixelmove);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Clears the in-progress flag after the step finishes, including after any
                    // Task.Delay pause.
                    estarotando = 0;
                }
                #endregion
            }
        }
    }
}
