/*
 * Rebuilds the window's global keyboard shortcuts. Each stored shortcut setting becomes a
 * combination string, with the unset placeholder swapped for a Shift+Alt+Control+D1+D2+D3+letter
 * fallback. The previous global hook is then replaced by a new one, with one action registered per
 * combination. Every action requires grilla and panelviewbox to be hidden, and most then switch a
 * mode through funcion, the VK_KA-VK_KC keys, radial controller settings or the window's existing
 * click handlers, guarded by the blockswicthes latch. The two last actions send MIDI bytes through
 * BMIDI instead. If building or registering the map throws, the new hook is disposed and darkSide
 * is shown.
 */
using WindowsInput;
using Gma.System.MouseKeyHook;
using CircularGauge;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Media;
using System.Windows.Resources;
using Windows.Devices.Enumeration;
using Windows.UI.Input;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;

namespace Elephant
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Can run any number of times: each call disposes the hook from the previous call and
        /// builds a new one from the current hot*y, hotkeyMBT*y, mcu*y, shuttley and scruby
        /// settings fields, so an edited shortcut takes effect only after this runs again.
        /// m_Sequencia must already hold a hook on entry, because it is disposed before the try.
        /// </summary>
        private void loshotkeys()
        {
            // A setting that still holds the placeholder text gets a fallback combination.
            // Example: hotVRTy equal to "Click Here & Press Your Keys" gives vrt1 =
            // "Shift+Alt+Control+D1+D2+D3+Q", while hotVRTy equal to "Control+F1" has no
            // placeholder and passes through unchanged. Replace matches the text anywhere in the
            // string, not only as the whole value.
            vrt1 = hotVRTy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Q");
            // The fallbacks share one modifier prefix and differ only in the final key, which runs
            // Q W E R T Y U I O P, then A S D F G H J K L, then Z X C, so the 22 defaults are all
            // distinct from each other.
            hrz1 = hotHRZy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+W");
            knb1 = hotKNBy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+E");
            com1 = hotCOMy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+R");
            scr1 = hotSCRy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+T");
            // midi1 is the first of twelve MIDI-button shortcuts; the other eleven are mbt2 to
            // mbt12 below, all feeding the same kind of handler.
            midi1 = hotMIDIy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Y");

            // escape gets its own fallback even though its handler only calls OnButtonClicked and
            // switches no mode.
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
            // mcups and mcurec are the two shortcuts whose handlers send MIDI bytes rather than
            // switching a mode.
            mcups = mcuPlaySTopy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+L");
            // shutltea and scrubea select the two modes that load a key triple into VK_KA-VK_KC
            // and may change the radial controller resolution.
            shutltea = shuttley.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+Z");
            scrubea = scruby.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+X");
            // All 22 substitutions run before the try block, so an exception here, such as a null
            // settings field, is not handled by the catch and leaves the old hook in m_Sequencia
            // undisposed and still active.
            mcurec = mcuRECy.Replace("Click Here & Press Your Keys", "Shift+Alt+Control+D1+D2+D3+C");




            // Disposing the old hook first removes every combination registered by the previous
            // call, so old shortcuts stop firing and a shortcut kept across calls is not handled
            // twice. Calling Dispose on a null m_Sequencia would throw here.
            m_Sequencia.Dispose();
            // Hook.GlobalEvents installs a system-wide hook, so the combinations fire even when
            // this window lacks focus. It is stored before the try so the catch can dispose this
            // new hook.
            m_Sequencia = Hook.GlobalEvents();
            // Either the whole map is registered and panelviewbox is hidden, or control jumps to
            // the catch; there is no partially registered outcome kept.
            try
            {
                // The dictionary initializer calls Add for each pair, so two keys that compare
                // equal make it throw ArgumentException and the whole registration falls into the
                // catch; the same happens if Combination.FromString throws for a string. Each
                // action is a closure over this window and reads control state when the keys are
                // pressed, not when they are registered.
                m_Sequencia.OnCombination(new Dictionary<Combination, Action>


                {

                     { Combination.FromString(shutltea), () =>
                    {
                        // Shuttle mode. Nothing at all happens while grilla is visible,
                        // panelviewbox is visible or startinmidi is checked.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     // With bool operands, & evaluates both sides but yields the same result as
                     // &&.
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Unless returnhotkey is checked, every press that passes the gate
                            // calls OnButtonClicked, stops timerEMOS and resets sumas to 0, even
                            // when the latch below is closed; with returnhotkey checked these
                            // steps are skipped and only the mode switch can follow.
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null,null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                        // blockswicthes works as a one-shot latch: the switch runs only when it is
                        // 1 and clears it to 0 at once, so a second press while it is still 0 runs
                        // only the steps above.
                        if (blockswicthes == 1)
                        {
                            blockswicthes=0;
                            // 40 is set first so shuttle starts from that value whenever the
                            // custom sensitivity below is not applied. RotationResolutionInDegrees
                            // is how far the radial controller must turn before it raises a
                            // rotation event.
                            _radialController.RotationResolutionInDegrees = 40;
                                // funcion records the active mode as text; shuttle and scrub set
                                // it only after passing the latch, while the vrt, hrz, knb, com
                                // and scr handlers set it whether or not the latch is open.
                                funcion="shutlea";
                        // When midioff reads exactly "MIDI ON", Rectangle_MouseLeftButtonDown is
                        // invoked as if the rectangle were clicked, with null sender and
                        // arguments; the scrub, vrt, hrz, knb, com and scr handlers repeat this
                        // conditional call.
                        if (midioff.Text == "MIDI ON")
                        {
                            Rectangle_MouseLeftButtonDown(null, null);
                        }

                            // Shuttle loads the first triple: VK_K1, VK_K2, VK_K3 into VK_KA,
                            // VK_KB, VK_KC, each paired with hotkey1a, hotkey1b, hotkey1c in
                            // globalkeycombi1-3.
                            VK_KA = VK_K1;
                                globalkeycombi1=hotkey1a;

                                VK_KB = VK_K2;
                                globalkeycombi2 = hotkey1b;

                                VK_KC = VK_K3;
                                globalkeycombi3=hotkey1c;
                                // The custom sensitivity applies only while ajustador is hidden
                                // and shuttlesens is checked; in every other case the 40 set above
                                // stays.
                                if (ajustador.Visibility == Visibility.Hidden)
                                {
                                    if (shuttlesens.IsChecked == true)
                                    {
                                        _radialController.RotationResolutionInDegrees = Convert.ToDouble(shuttletext.Text);
                                    }
                                }
                                // Haptic feedback follows the final resolution: the default 40
                                // turns it on, while a shuttletext of "5" or "3" turns it off,
                                // because the test is strictly greater than 5.
                                if (_radialController.RotationResolutionInDegrees > 5)
                                    { _radialController.UseAutomaticHapticFeedback = true; }
                                else
                                    { _radialController.UseAutomaticHapticFeedback = false; }
                        }

                        }}}
                     },



                    { Combination.FromString(scrubea), () =>
                    {
                        // Scrub mode, gated exactly like shuttle.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Same pre-switch steps as shuttle: unless returnhotkey is checked,
                            // OnButtonClicked runs, timerEMOS stops and sumas returns to 0.
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null, null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                        // Same latch as shuttle: the switch is reached only while blockswicthes is
                        // 1, and it is cleared here.
                        if (blockswicthes == 1)
                        {
                            blockswicthes=0;
                                    // Unlike shuttle, scrub sets no default resolution, so if
                                    // scrubsens is unchecked or ajustador is visible the
                                    // controller keeps whatever resolution was last set, for
                                    // example the 40 left by a shuttle press.
                                    funcion = "scrubea";

                            if (midioff.Text == "MIDI ON")
                            {

                                Rectangle_MouseLeftButtonDown(null, null);
                            }

                            // Scrub loads the second triple: VK_K4-VK_K6 into VK_KA-VK_KC, with
                            // hotkey2a-hotkey2c in globalkeycombi1-3.
                            VK_KA = VK_K4;
                                globalkeycombi1=hotkey2a;


                                VK_KB = VK_K5;
                                globalkeycombi2 = hotkey2b;


                                VK_KC = VK_K6;
                                globalkeycombi3=hotkey2c;
                                // The scrub sensitivity needs ajustador hidden and scrubsens
                                // checked, the same rule shuttle uses with shuttlesens.
                                if (ajustador.Visibility == Visibility.Hidden)
                                {
                                    if (scrubsens.IsChecked == true)
                                    {
                                        // scrubtext.Text is parsed like shuttletext: current
                                        // culture, FormatException on non-numeric text at press
                                        // time.
                                        _radialController.RotationResolutionInDegrees = Convert.ToDouble(scrubtext.Text);
                                    }
                                }
                                // When scrubtext was not applied, this test runs on the inherited
                                // resolution, so haptics end up matching whatever value the
                                // previous mode left.
                                if (_radialController.RotationResolutionInDegrees > 5)
                                { _radialController.UseAutomaticHapticFeedback = true;}
                                else
                                { _radialController.UseAutomaticHapticFeedback = false; }

                            }

                        }
                    }}
                }, 

                    { Combination.FromString(vrt1), () =>
                    {
                        // Mode vrt. The hrz, knb, com and scr handlers that follow share this
                        // shape and hand the actual switch to their own MouseLeftButtonDown
                        // handler.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Pre-switch steps as in shuttle and scrub, run on every press that
                            // passes the gate.
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null, null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                         // funcion becomes "vrt" after OnButtonClicked has run and even when the
                         // latch is closed; hrz, knb, com and scr instead assign funcion before
                         // OnButtonClicked.
                         funcion = "vrt";

                        // The latch guards only the MIDI toggle and the delegated click; this
                        // handler does not touch the radial controller itself.
                        if (blockswicthes == 1)
                        {
                            blockswicthes=0;
                            if (midioff.Text == "MIDI ON")
                        {

                            Rectangle_MouseLeftButtonDown(null, null);
                        }
                        // The switch is delegated to vrt_MouseLeftButtonDown with null sender and
                        // arguments, so that handler must work without them.
                        vrt_MouseLeftButtonDown(null, null);
                        }
                    }}}


                    },
                    { Combination.FromString(hrz1), () =>
                    {
                        // Mode hrz, with the same gate and latch as vrt.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Assigned before OnButtonClicked, so funcion already holds "hrz" when
                            // OnButtonClicked runs, and it is set even if the latch below is
                            // closed.
                            funcion = "hrz";
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null, null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                        if (blockswicthes == 1)
                        {
                            // Clearing the latch here means a repeated hrz press skips the MIDI
                            // toggle and the delegated click until blockswicthes is 1 again.
                            blockswicthes=0;
                        if (midioff.Text == "MIDI ON")
                        {

                            Rectangle_MouseLeftButtonDown(null, null);
                        }
                        // hrz_MouseLeftButtonDown performs the switch, called with null arguments.
                        hrz_MouseLeftButtonDown(null, null);
                        }
                    } }}
                    },
                    { Combination.FromString(knb1), () =>
                    {
                        // Mode knb: identical to hrz apart from the funcion text and the handler
                        // it delegates to.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Set before OnButtonClicked, as in hrz.
                            funcion = "knb";
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null, null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                        if (blockswicthes == 1)
                        {
                            blockswicthes=0;
                        if (midioff.Text == "MIDI ON")
                        {

                            Rectangle_MouseLeftButtonDown(null, null);
                        }
                        // knb_MouseLeftButtonDown performs the switch, with null sender and
                        // arguments.
                        knb_MouseLeftButtonDown(null, null);
                        }
                    } }}
                    },
                    { Combination.FromString(com1), () =>
                    {
                        // Mode com, same shape as hrz and knb.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Set before OnButtonClicked and regardless of the latch.
                            funcion = "com";
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null, null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                        if (blockswicthes == 1)
                        {
                            blockswicthes=0;
                        if (midioff.Text == "MIDI ON")
                        {

                            Rectangle_MouseLeftButtonDown(null, null);
                        }
                        // com_MouseLeftButtonDown performs the switch, with null sender and
                        // arguments.
                        com_MouseLeftButtonDown(null, null);
                        }
                    } }}
                    },
                    { Combination.FromString(scr1), () =>
                    {
                        // Mode scr, the last of the delegating modes, same shape as hrz.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden)
                        {
                            // Set before OnButtonClicked and regardless of the latch.
                            funcion = "scr";
                            if (returnhotkey.IsChecked==false)
                            {
                                OnButtonClicked(null, null);
                                timerEMOS.Stop();
                                sumas=0;
                            }
                        if (blockswicthes == 1)
                        {
                            blockswicthes=0;
                        if (midioff.Text == "MIDI ON")
                        {

                            Rectangle_MouseLeftButtonDown(null, null);
                        }
                        // scr_MouseLeftButtonDown performs the switch, with null sender and
                        // arguments.
                        scr_MouseLeftButtonDown(null, null);
                        }
                    } }}
                    },
                    {Combination.FromString(escape),() =>
                    {
                        // The escape shortcut has no latch, never stops timerEMOS or resets sumas,
                        // and ignores returnhotkey; its only effect is one OnButtonClicked call.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     // & binds tighter than &&, so this reads (startinmidi unchecked &
                     // panelviewbox hidden) && DisableEscapey == "0". DisableEscapey is compared
                     // as text, so any value other than exactly "0", including "0 " or null,
                     // disables the shortcut.
                     if(startinmidi.IsChecked==false & panelviewbox.Visibility == Visibility.Hidden && DisableEscapey=="0")
                            {
                                // Runs whenever the gate passes, independent of returnhotkey.
                                OnButtonClicked(null,null);
                            }
                        } }
                    },
                    {Combination.FromString(midi1),() =>
                    {
                                        // MIDI button 1. The MIDI-button handlers drop the
                                        // startinmidi check and use &&, so they still work while
                                        // startinmidi is checked; funcion becomes "midi" on every
                                        // press that passes this gate.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        { funcion = "midi";
                                            // As in the mode handlers, returnhotkey unchecked
                                            // means OnButtonClicked, timerEMOS.Stop and sumas = 0
                                            // run on every passing press, even when the latch is
                                            // closed.
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        // Same one-shot latch on blockswicthes as the mode
                                        // handlers.
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb1y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb1.Text);
                                        }
                                                // The button calls run only when estadodelascosa is
                                                // 1. Inside, it stays 1 when startinmidi is checked
                                                // and drops to 0 otherwise, so without startinmidi a
                                                // later press skips the button calls until
                                                // estadodelascosa is 1 again.
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    // clicka and x2activado are set before the three
                                                    // handler calls so those handlers see them; buttons
                                                    // 1 to 6 use x2activado false and buttons 7 to 12
                                                    // use true.
                                                    clicka = true;
                                                    x2activado = false;
                                                    // Call order is botonx2 handler, then the rectangle
                                                    // handler without the midioff check the mode
                                                    // shortcuts use, then boton1_MouseLeftButtonDown.
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    boton1_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt2),() =>
                    {
                                       // MIDI button 2: same steps as button 1 with its own sb2y
                                       // and zb2 pair, ending in boton2.
                                       if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        // Slot 2 sensitivity: sb2y must be exactly "1" and
                                        // ajustador hidden before zb2.Text is parsed.
                                        if (sb2y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb2.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    // Bank one, so x2activado is false.
                                                    x2activado = false;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Slot 2 ends in boton2_MouseLeftButtonDown.
                                                    boton2_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt3), () =>
                    {
                                        // MIDI button 3: same steps, using sb3y, zb3 and boton3.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb3y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb3.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = false;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Slot 3 ends in boton3_MouseLeftButtonDown, still
                                                    // with x2activado false.
                                                    boton3_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt4),() =>
                    {
                                       // MIDI button 4: same steps, using sb4y, zb4 and boton4.
                                       if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb4y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            // The resolution from zb4 is applied without the
                                            // greater-than-5 haptic check the shuttle and scrub
                                            // handlers perform.
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb4.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = false;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Slot 4 ends in boton4_MouseLeftButtonDown.
                                                    boton4_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt5), () =>
                    {
                                        // MIDI button 5: same steps, using sb5y, zb5 and boton5.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb5y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb5.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = false;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Slot 5 ends in boton5_MouseLeftButtonDown.
                                                    boton5_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt6),() =>
                    {
                                       // MIDI button 6, the last of the first bank: sb6y, zb6 and
                                       // boton6, with x2activado false.
                                       if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb6y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb6.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = false;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Slot 6 ends in boton6_MouseLeftButtonDown.
                                                    boton6_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    { Combination.FromString(mbt7),() =>
                    {
                                        // MIDI button 7 starts the second bank: it reuses
                                        // boton1_MouseLeftButtonDown but with x2activado true, so
                                        // buttons 7 to 12 map onto boton1 to boton6. Its
                                        // resolution still comes from its own sb7y and zb7 pair.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb7y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb7.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    // x2activado true, together with sb7y and zb7, is
                                                    // all that separates this handler from button 1.
                                                    x2activado = true;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Same target handler as button 1; the x2activado
                                                    // flag set above distinguishes the two.
                                                    boton1_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },

                    {Combination.FromString(mbt8),() =>
                    {
                                        // MIDI button 8: second bank, maps onto boton2 with
                                        // x2activado true, resolution from sb8y and zb8.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb8y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb8.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    // Second bank, so x2activado is true.
                                                    x2activado = true;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    boton2_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt9), () =>
                    {
                                        // MIDI button 9: second bank, maps onto boton3 with
                                        // x2activado true, resolution from sb9y and zb9.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb9y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb9.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = true;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Example of the bank mapping: button 9 is 9 - 6 =
                                                    // 3, hence boton3.
                                                    boton3_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt10), () =>
                    {
                                        // MIDI button 10: second bank, maps onto boton4,
                                        // resolution from sb10y and zb10.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {
                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb10y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb10.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = true;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Button 10 maps to 10 - 6 = 4, hence boton4.
                                                    boton4_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt11), () =>
                    {
                                        // MIDI button 11: second bank, maps onto boton5,
                                        // resolution from sb11y and zb11.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {

                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb11y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb11.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = true;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Button 11 maps to boton5.
                                                    boton5_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mbt12), () =>
                    {
                                        // MIDI button 12, the last of the second bank: maps onto
                                        // boton6 with x2activado true, resolution from sb12y and
                                        // zb12.
                                        if(grilla.Visibility==Visibility.Hidden && panelviewbox.Visibility == Visibility.Hidden)
                                        {

                                            funcion = "midi";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }
                                        if (blockswicthes == 1)
                                        {
                                            blockswicthes=0;
                                        if (sb12y == "1" && ajustador.Visibility == Visibility.Hidden)
                                        {
                                            _radialController.RotationResolutionInDegrees = Convert.ToDouble(zb12.Text);
                                        }
                                                if (estadodelascosa == 1)
                                                {
                                                    if (startinmidi.IsChecked == true)
                                                    {
                                                        estadodelascosa = 1;
                                                    }
                                                    else
                                                    {
                                                        estadodelascosa = 0;
                                                    }
                                                    clicka = true;
                                                    x2activado = true;
                                                    botonx2_MouseLeftButtonDown(null, null);
                                                    Rectangle_MouseLeftButtonDown(null, null);
                                                    // Button 12 maps to boton6, completing the
                                                    // twelve-button table.
                                                    boton6_MouseLeftButtonDown(null, null);
                                                }
                                            }
                                        } }
                    },
                    {Combination.FromString(mcups), () =>
                    {
                        // mcups has no latch and no estadodelascosa check, so every press that
                        // passes the gate sends its bytes regardless of blockswicthes.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     // This gate uses && and, like the mode shortcuts, requires startinmidi
                     // unchecked; funcion is then cleared to an empty string.
                     if(startinmidi.IsChecked==false && panelviewbox.Visibility == Visibility.Hidden)
                                        { funcion = "";
                                            // Same pre-send steps as the other shortcuts, skipped
                                            // when returnhotkey is checked.
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }

                                            // Two three-byte messages go out back to back on
                                            // handlemidi; they differ only in the last byte, 0x7f
                                            // first and 0 second.
                                            byte[] m0 = { 0x90, 0x5e, 0x7f };
                                            // res takes each Send result in turn; the second Send
                                            // overwrites it, so only the last result remains in
                                            // res.
                                            res = BMIDI.Send(handlemidi, m0, 3);
                                            byte[] m0off = { 0x90, 0x5e, 0x0 };
                                            res = BMIDI.Send(handlemidi, m0off, 3);
                                        } }}
                    },
                    {Combination.FromString(mcurec), () =>
                    {
                        // mcurec works like mcups: no latch, gate requires startinmidi unchecked,
                        // funcion cleared to an empty string.
                        if(grilla.Visibility==Visibility.Hidden)
                        {
                     if(startinmidi.IsChecked==false && panelviewbox.Visibility == Visibility.Hidden)
                                        { funcion = "";
                                            if (returnhotkey.IsChecked==false)
                                            {
                                                OnButtonClicked(null, null);
                                                timerEMOS.Stop();
                                                sumas=0;
                                            }

                                            // Same two-message pattern as mcups, with 0x5f in
                                            // place of 0x5e as the middle byte.
                                            byte[] m0 = { 0x90, 0x5f, 0x7f };
                                            res = BMIDI.Send(handlemidi, m0, 3);
                                            byte[] m0off = { 0x90, 0x5f, 0x0 };
                                            // As in mcups, res ends up holding only the second
                                            // Send result.
                                            res = BMIDI.Send(handlemidi, m0off, 3);
                        }
                        } }
                    }

                });
                // Reached only after registration succeeded. Every action above requires
                // panelviewbox hidden, so while it is visible none of them do anything.
                panelviewbox.Visibility = Visibility.Hidden;
            }
            catch
            {
                // Registration failed: the new hook is disposed, so no shortcut from this call
                // stays active, and darkSide is made visible.
                m_Sequencia.Dispose();
                darkSide.Visibility = Visibility.Visible;
                // The shortcut strings are rebuilt with the same placeholder substitutions as at
                // the start. No hook is registered here, so the shortcuts stay inactive until
                // loshotkeys runs again and succeeds.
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
            }
        }
    }
}
