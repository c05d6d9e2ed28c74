/*
 * Loads the stored string settings into the settings window's controls, and keeps the controls and
 * those string fields in step as the user edits them. startea does the load: each flag field is
 * compared with "1" to tick a box, and text and combo fields are copied straight across. It then
 * derives dependent state (direct versus MIDI mode, locked mode, the sensitivity label) from
 * controls it set earlier. The Checked and Unchecked handlers write "1" or "0" back into the same
 * fields and dim or enable related controls, so loading and editing share those fields. Several
 * steps in startea read controls or fields set earlier in it, so the order of its steps matters.
 */
namespace Elephant {
public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    /// <summary>
    /// Pushes every stored setting into its control, then derives dependent states. A flag counts
    /// as on only when it equals "1"; any other value, including null, counts as off. Setting
    /// IsChecked raises a box's Checked or Unchecked event only when the value changes. So where
    /// handlers are attached, they can run partway through this method and rewrite fields that it
    /// reads later.
    /// </summary>
    private void startea() {
        if (InvertCombiy == "1")
        {
            InvertCombi.IsChecked = true;
        }
        else
        {

            InvertCombi.IsChecked = false;
        }



        if (InvertVerty == "1")
        {
            InvertVert.IsChecked = true;
        }
        else
        {

            InvertVert.IsChecked = false;
        }


        if (InvertHorizy == "1")
        {
            InvertHoriz.IsChecked = true;
        }
        else
        {

            InvertHoriz.IsChecked = false;
        }




        if (InvertKnoby == "1")
        {
            InvertKnob.IsChecked = true;
        }
        else
        {

            InvertKnob.IsChecked = false;
        }

        // The twelve combo boxes take the stored value directly through SelectedValue. A value
        // that matches no item leaves the box with no selected item.
        _1.SelectedValue = _1y;
        _2.SelectedValue = _2y;
        _3.SelectedValue = _3y;
        _4.SelectedValue = _4y;
        _5.SelectedValue = _5y;
        _6.SelectedValue = _6y;
        _7.SelectedValue = _7y;
        _8.SelectedValue = _8y;
        _9.SelectedValue = _9y;
        _10.SelectedValue = _10y;
        _11.SelectedValue = _11y;
        _12.SelectedValue = _12y;

        if (on1y == "1")
        {
            on1.IsChecked = true;
        }
        else
        {

            on1.IsChecked = false;
        }



        if (on2y == "1")
        {
            on2.IsChecked = true;
        }
        else
        {

            on2.IsChecked = false;
        }

        if (trackbally == "1")
        {
            trackball.IsChecked = true;
        }
        else
        {

            trackball.IsChecked = false;
        }

        if (MouseInPlacey == "1")
        {
            mouseinplace.IsChecked = true;
        }
        else
        {
            mouseinplace.IsChecked = false;
        }

        if (shuttlesensy == "1")
        {
            shuttlesens.IsChecked = true;
        }
        else
        {

            shuttlesens.IsChecked = false;
        }


        if (scrubsensy == "1")
        {
            scrubsens.IsChecked = true;
        }
        else
        {

            scrubsens.IsChecked = false;
        }


        shuttletext.Text = shuttletexty;
        scrubtext.Text = scrubtexty;

        if (startupy == "1")
        {
            Startup.IsChecked = true;
        }
        else
        {

            Startup.IsChecked = false;
        }

        shutlte.Text = shuttley;
        scrub.Text = scruby;
        mcuREC.Text = mcuRECy;

        globaldo.Visibility = System.Windows.Visibility.Hidden;


        // Only "0" to "6" are mapped, each to the same index. Any other value leaves Lista's
        // selection as it was. For example, "5" selects index 5, which further down ticks scrubbt1
        // and hides lineaslogicas.
        if (ReturnModey == "0")
        {
            Lista.SelectedIndex = 0;
        }
        if (ReturnModey == "1")
        {
            Lista.SelectedIndex = 1;
        }
        if (ReturnModey == "2")
        {
            Lista.SelectedIndex = 2;
        }
        if (ReturnModey == "3")
        {
            Lista.SelectedIndex = 3;
        }
        if (ReturnModey == "4")
        {
            Lista.SelectedIndex = 4;
        }
        if (ReturnModey == "5")
        {
            Lista.SelectedIndex = 5;
        }
        if (ReturnModey == "6")
        {
            Lista.SelectedIndex = 6;
        }

        // MIDscrub and XRT1scrub are only ever ticked here, never cleared, so they keep their
        // earlier state when their flag is not "1". XRT2scrub is set either way.
        if (Scrub1y == "1")
        {
            MIDscrub.IsChecked = true;
        }
        if (Scrub2y == "1")
        {
            XRT1scrub.IsChecked = true;
        }
        if (Scrub3y == "1")
        {
            XRT2scrub.IsChecked = true;
        }
        else
        {

            XRT2scrub.IsChecked = false;
        }
        customMID.Text = custommidy;
        customXT1.Text = custommidxt1y;
        customXT2.Text = custommidxt2y;
        mcuPlaySTop.Text = mcuPlaySTopy;
        enc1.Text = enc1y;
        enc2.Text = enc2y;

        if (destroyMy == "1")
        {
            destroyMIDI.IsChecked = true;
        }
        else
        {

            destroyMIDI.IsChecked = false;
        }

        hotkeyMBT2.Text = hotkeyMBT2y;
        hotkeyMBT3.Text = hotkeyMBT3y;
        hotkeyMBT4.Text = hotkeyMBT4y;
        hotkeyMBT5.Text = hotkeyMBT5y;
        hotkeyMBT6.Text = hotkeyMBT6y;
        hotkeyMBT7.Text = hotkeyMBT7y;
        hotkeyMBT8.Text = hotkeyMBT8y;

        hotkeyMBT9.Text = hotkeyMBT9y;
        hotkeyMBT10.Text = hotkeyMBT10y;
        hotkeyMBT11.Text = hotkeyMBT11y;
        hotkeyMBT12.Text = hotkeyMBT12y;

        if (returnhotkeyy == "1")
        {
            returnhotkey.IsChecked = true;
        }
        else
        {

            returnhotkey.IsChecked = false;
        }

        hotkeyESCAPE.Text = hotESCAPEy;

        if (UltraMiddley == "1")
        {
            middlesmooth.IsChecked = true;
        }
        else
        {

            middlesmooth.IsChecked = false;
        }

        if (UltraXtra1y == "1")
        {
            xtra1smooth.IsChecked = true;
        }
        else
        {

            xtra1smooth.IsChecked = false;
        }

        if (UltraXtra2y == "1")
        {
            xtra2smooth.IsChecked = true;
        }
        else
        {

            xtra2smooth.IsChecked = false;
        }

        hotkeyVRT.Text = hotVRTy;
        hotkeyHRZ.Text = hotHRZy;
        hotkeyKNB.Text = hotKNBy;
        hotkeyCOM.Text = hotCOMy;
        hotkeySCR.Text = hotSCRy;
        hotkeyMIDI.Text = hotMIDIy;

        // Where directmode_Checked is attached and the box was clear, ticking it here sets
        // MIDIModeDefaultx to "0" and clears startinmidi. startinmidi is loaded from that field
        // further down, so a stored DirectModex of "1" overrides a stored MIDI default.
        if (DirectModex == "1")
        {
            directmode.IsChecked = true;
        }
        else
        {

            directmode.IsChecked = false;
        }

        if (HideMousex == "1")
        {
            disablehidecursor.IsChecked = true;
        }
        else
        {
            disablehidecursor.IsChecked = false;
        }

        if (DisableEscapey == "1")
        {
            disableescape.IsChecked = true;
        }
        else
        {
            disableescape.IsChecked = false;
        }

        if (MouseButonsSwitchx == "1")
        {
            disablextrabuttons.IsChecked = true;
        }
        else
        {

            disablextrabuttons.IsChecked = false;
        }



        // These fields are the same ones the middle and extra-button Checked handlers write. The
        // codes are 1 vertical, 2 horizontal, 3 knob, 4 scroll and 5 MIDI. For codes 1 to 5,
        // exactly one of the five boxes ends up ticked. Any other code, such as "6" from
        // middlesmooth_Checked, clears all five.
        funcionmiddle = MiddleButonx;
        funcionxtra1 = ExtraButton1x;
        funcionxtra2 = ExtraButton2x;


        // Where middlevertical_Checked and its siblings are attached, ticking a box here also
        // clears middlesmooth, which was loaded from UltraMiddley above. So a function code from 1
        // to 5 wins over the smooth flag. The same holds for both extra buttons.
        if (funcionmiddle == "1")
        {
            middlevertical.IsChecked = true;
        }
        else
        {

            middlevertical.IsChecked = false;
        }


        if (funcionmiddle == "2")
        {
            middlehorizontal.IsChecked = true;
        }
        else
        {

            middlehorizontal.IsChecked = false;
        }

        if (funcionmiddle == "3")
        {
            middleknob.IsChecked = true;
        }
        else
        {

            middleknob.IsChecked = false;
        }

        if (funcionmiddle == "4")
        {
            middlescroll.IsChecked = true;
        }
        else
        {

            middlescroll.IsChecked = false;
        }

        if (funcionmiddle == "5")
        {
            middlemidi.IsChecked = true;
        }
        else
        {

            middlemidi.IsChecked = false;
        }

        if (funcionxtra1 == "1")
        {
            xtra1vertical.IsChecked = true;
        }
        else
        {

            xtra1vertical.IsChecked = false;
        }

        if (funcionxtra1 == "2")
        {
            xtra1horizontal.IsChecked = true;
        }
        else
        {

            xtra1horizontal.IsChecked = false;
        }

        if (funcionxtra1 == "3")
        {
            xtra1knob.IsChecked = true;
        }
        else
        {
            xtra1knob.IsChecked = false;
        }

        if (funcionxtra1 == "4")
        {
            xtra1scroll.IsChecked = true;
        }
        else
        {
            xtra1scroll.IsChecked = false;
        }

        if (funcionxtra1 == "5")
        {
            xtra1midi.IsChecked = true;
        }
        else
        {
            xtra1midi.IsChecked = false;
        }

        if (funcionxtra2 == "1")
        {
            xtra2vertical.IsChecked = true;
        }
        else
        {

            xtra2vertical.IsChecked = false;
        }

        if (funcionxtra2 == "2")
        {
            xtra2horizontal.IsChecked = true;
        }
        else
        {

            xtra2horizontal.IsChecked = false;
        }

        if (funcionxtra2 == "3")
        {
            xtra2knob.IsChecked = true;
        }
        else
        {

            xtra2knob.IsChecked = false;
        }

        if (funcionxtra2 == "4")
        {
            xtra2scroll.IsChecked = true;
        }
        else
        {

            xtra2scroll.IsChecked = false;
        }

        if (funcionxtra2 == "5")
        {
            xtra2midi.IsChecked = true;
        }
        else
        {

            xtra2midi.IsChecked = false;
        }


        if (MIDIModeDefaultx == "1")
        {
            startinmidi.IsChecked = true;
        }
        else
        {

            startinmidi.IsChecked = false;
        }

        if (MIDIEncoderModex == "1")
        {
            startin7fh.IsChecked = true;
        }
        else
        {

            startin7fh.IsChecked = false;
        }

        if (HideButtonsNumbersx == "1")
        {
            hidemidinumbers.IsChecked = true;
        }
        else
        {

            hidemidinumbers.IsChecked = false;
        }
       
       


        // Channel and CC numbers for the twelve buttons are copied as raw text, with no parsing or
        // range check at this point.
        bt1ch.Text = ButtonMIDI1Channelx;
        bt1cc.Text = ButtonMIDI1CCNumberx;
        bt2ch.Text = ButtonMIDI2Channelx;
        bt2cc.Text = ButtonMIDI2CCNumberx;
        bt3ch.Text = ButtonMIDI3Channelx;
        bt3cc.Text = ButtonMIDI3CCNumberx;
        bt4ch.Text = ButtonMIDI4Channelx;
        bt4cc.Text = ButtonMIDI4CCNumberx;
        bt5ch.Text = ButtonMIDI5Channelx;
        bt5cc.Text = ButtonMIDI5CCNumberx;
        bt6ch.Text = ButtonMIDI6Channelx;
        bt6cc.Text = ButtonMIDI6CCNumberx;
        bt7ch.Text = ButtonMIDI7Channelx;
        bt7cc.Text = ButtonMIDI7CCNumberx;
        bt8ch.Text = ButtonMIDI8Channelx;
        bt8cc.Text = ButtonMIDI8CCNumberx;
        bt9ch.Text = ButtonMIDI9Channelx;
        bt9cc.Text = ButtonMIDI9CCNumberx;
        bt10ch.Text = ButtonMIDI10Channelx;
        bt10cc.Text = ButtonMIDI10CCNumberx;
        bt11ch.Text = ButtonMIDI11Channelx;
        bt11cc.Text = ButtonMIDI11CCNumberx;
        bt12ch.Text = ButtonMIDI12Channelx;
        bt12cc.Text = ButtonMIDI12CCNumberx;
        



        // BOTONtouch_MouseLeftButtonDown is called with a null sender and null args, so it must
        // not use them. It runs only if DirectModex is still "1" here, after any handler above has
        // changed it.
        if (DirectModex == "1")
        {
            BOTONtouch_MouseLeftButtonDown(null, null);
        }
        // The tick set here does not last, because scrubbt1 is reset further down from
        // Lista.SelectedIndex. The opacity of the six scrub-related boxes chosen here stays.
        if (Scrubbt1y == "1")
        {
            scrubbt1.IsChecked = true;
            MIDBT4middle.Opacity = 1;
            MIDBT4xtra1.Opacity = 1;
            MIDBT4xtra2.Opacity = 1;
            MIDscrub.Opacity = 1;
            XRT1scrub.Opacity = 1;
            XRT2scrub.Opacity = 1;
        }
        else
        {
            MIDBT4middle.Opacity = 0.2;
            MIDBT4xtra1.Opacity = 0.2;
            MIDBT4xtra2.Opacity = 0.2;
            MIDscrub.Opacity = 0.2;
            XRT1scrub.Opacity = 0.2;
            XRT2scrub.Opacity = 0.2;
        }


     
        // Direct mode is derived from startinmidi rather than taken from DirectModex, so the two
        // boxes always end up opposite. startinmidi was set above from MIDIModeDefaultx, and its
        // Checked handler may already have cleared directmode.
        // True only when IsChecked is exactly false. A null, indeterminate state falls through to
        // the else branch and leaves direct mode off.
        if (startinmidi.IsChecked == false)
        {
            directmode.IsChecked = true;
        }
        else
        {
            directmode.IsChecked = false;
        }
        // These are two separate ifs rather than an if/else. A null IsChecked matches neither, so
        // Lista and LockedMode keep their enabled state and opacity.
        if (startinmidi.IsChecked == true)
        {
            Lista.Opacity = 0.2;
            Lista.IsEnabled = false;
            LockedMode.IsEnabled = false;
            LockedMode.Opacity = 0.2;
        }
        if (startinmidi.IsChecked == false)
        {
            Lista.IsEnabled = true;
            LockedMode.IsEnabled = true;
            // Lista and LockedMode are enabled before OnButtonClicked runs with null arguments.
            // Their opacity is restored only after that call.
            OnButtonClicked(null, null);
            Lista.Opacity = 1;
            LockedMode.Opacity = 1;
        }
        

        // Lista index 5 is tied to scrubbt1: it ticks the box and hides lineaslogicas. Every other
        // index, including -1 for no selection, clears the box and shows lineaslogicas.
        if (Lista.SelectedIndex == 5)
        {
            scrubbt1.IsChecked = true;
        }
        else
        {

            scrubbt1.IsChecked = false;
        }

        if (Lista.SelectedIndex == 5)
        {
            lineaslogicas.Visibility = System.Windows.Visibility.Hidden;
        }
        else
        {

            lineaslogicas.Visibility = System.Windows.Visibility.Visible;
        }





      

        // Any value other than "1" is normalised to "0". locked is set to 1 just before
        // botonlocked_MouseLeftButtonDown runs with null arguments, so that handler sees this
        // value.
        if (LockedModey == "1")
        {
            LockedMode.IsChecked = true;

        }
        else
        {
            LockedModey = "0";
            locked = 1;
            botonlocked_MouseLeftButtonDown(null, null);
        }


        if (InvertDirectiony == "1")
        {
            InvertDirection.IsChecked = true;
        }
        else
        {

            InvertDirection.IsChecked = false;
        }

        if (sb1y == "1")
        {
            sb1.IsChecked = true;
        }
        else
        {

            sb1.IsChecked = false;
        }

        if (sb2y == "1")
        {
            sb2.IsChecked = true;
        }
        else
        {

            sb2.IsChecked = false;
        }

        if (sb3y == "1")
        {
            sb3.IsChecked = true;
        }
        else
        {

            sb3.IsChecked = false;
        }

        if (sb4y == "1")
        {
            sb4.IsChecked = true;
        }
        else
        {

            sb4.IsChecked = false;
        }

        if (sb5y == "1")
        {
            sb5.IsChecked = true;
        }
        else
        {

            sb5.IsChecked = false;
        }

        if (sb6y == "1")
        {
            sb6.IsChecked = true;
        }
        else
        {

            sb6.IsChecked = false;
        }

        if (sb7y == "1")
        {
            sb7.IsChecked = true;
        }
        else
        {

            sb7.IsChecked = false;
        }

        if (sb8y == "1")
        {
            sb8.IsChecked = true;
        }
        else
        {

            sb8.IsChecked = false;
        }

        if (sb9y == "1")
        {
            sb9.IsChecked = true;
        }
        else
        {

            sb9.IsChecked = false;
        }

        if (sb10y == "1")
        {
            sb10.IsChecked = true;
        }
        else
        {

            sb10.IsChecked = false;
        }

        if (sb11y == "1")
        {
            sb11.IsChecked = true;
        }
        else
        {

            sb11.IsChecked = false;
        }

        if (sb12y == "1")
        {
            sb12.IsChecked = true;
        }
        else
        {

            sb12.IsChecked = false;
        }

        zb1.Text = zb1y;
        zb2.Text = zb2y;
        zb3.Text = zb3y;
        zb4.Text = zb4y;
        zb5.Text = zb5y;
        zb6.Text = zb6y;
        zb7.Text = zb7y;
        zb8.Text = zb8y;
        zb9.Text = zb9y;
        zb10.Text = zb10y;
        zb11.Text = zb11y;
        zb12.Text = zb12y;


        if (MIDBT1middley == "1")
        {
            MIDBT1middle.IsChecked = true;
        }
        else
        {

            MIDBT1middle.IsChecked = false;
        }

        if (MIDBT2middley == "1")
        {
            MIDBT2middle.IsChecked = true;
        }
        else
        {

            MIDBT2middle.IsChecked = false;
        }

        if (MIDBT3middley == "1")
        {
            MIDBT3middle.IsChecked = true;
        }
        else
        {
            MIDBT3middle.IsChecked = false;
        }

        if (MIDBT4middley == "1")
        {
            MIDBT4middle.IsChecked = true;
        }
        else
        {

            MIDBT4middle.IsChecked = false;
        }

        if (MIDBT1xtra1y == "1")
        {
            MIDBT1xtra1.IsChecked = true;
        }
        else
        {

            MIDBT1xtra1.IsChecked = false;
        }

        if (MIDBT2xtra1y == "1")
        {
            MIDBT2xtra1.IsChecked = true;
        }
        else
        {

            MIDBT2xtra1.IsChecked = false;
        }

        if (MIDBT3xtra1y == "1")
        {
            MIDBT3xtra1.IsChecked = true;
        }
        else
        {

            MIDBT3xtra1.IsChecked = false;
        }

        if (MIDBT4xtra1y == "1")
        {
            MIDBT4xtra1.IsChecked = true;
        }
        else
        {

            MIDBT4xtra1.IsChecked = false;
        }

        if (MIDBT1xtra2y == "1")
        {
            MIDBT1xtra2.IsChecked = true;
        }
        else
        {

            MIDBT1xtra2.IsChecked = false;
        }

        if (MIDBT2xtra2y == "1")
        {
            MIDBT2xtra2.IsChecked = true;
        }
        else
        {

            MIDBT2xtra2.IsChecked = false;
        }

        if (MIDBT3xtra2y == "1")
        {
            MIDBT3xtra2.IsChecked = true;
        }
        else
        {

            MIDBT3xtra2.IsChecked = false;
        }

        if (MIDBT4xtra2y == "1")
        {
            MIDBT4xtra2.IsChecked = true;
        }
        else
        {

            MIDBT4xtra2.IsChecked = false;
        }



        // A DefaultSensitivityx value from "1" to "7" gives sens and suma the value minus one and
        // sumaselector the value itself. For example, "4" gives CurrentValue 3, suma 3 and
        // sumaselector 4. Any other value leaves suma and sumaselector as they were before this
        // call.
        if (DefaultSensitivityx == "1")
        {
            sens.CurrentValue = 0;
            suma = 0;
            sumaselector = 1;
        }
        if (DefaultSensitivityx == "2")
        {
            sens.CurrentValue = 1;
            suma = 1;
            sumaselector = 2;
        }
        if (DefaultSensitivityx == "3")
        {
            sens.CurrentValue = 2;
            suma = 2;
            sumaselector = 3;
        }
        if (DefaultSensitivityx == "4")
        {
            sens.CurrentValue = 3;
            suma = 3;
            sumaselector = 4;
        }
        if (DefaultSensitivityx == "5")
        {
            sens.CurrentValue = 4;
            suma = 4;
            sumaselector = 5;
        }
        if (DefaultSensitivityx == "6")
        {
            sens.CurrentValue = 5;
            suma = 5;
            sumaselector = 6;
        }
        if (DefaultSensitivityx == "7")
        {
            sens.CurrentValue = 6;
            suma = 6;
            sumaselector = 7;
        }
        // suma picks the label and awaitable. Values 0 to 3 give awaitable 0, and 4, 5 and 6 give
        // 5, 10 and 20. Tracing "4" from above: suma 3 gives "NORMAL" and 0. A suma outside 0 to 6
        // changes neither the label nor awaitable.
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
            awaitable = 5;
        }
        if (suma == 5)
        {
            eltexto.Text = "FAST +";
            awaitable = 10;
        }
        if (suma == 6)
        {
            eltexto.Text = "FAST ++";
            awaitable = 20;
        }








        // This reads MIDIModeDefaultx as it is now, not as it was stored. directmode_Checked and
        // startinmidi_Unchecked set it to "0" when they run during this method.
        if (MIDIModeDefaultx == "1")
        {

            Rectangle_MouseLeftButtonDown(null, null);

        }

        if (MIDIEncoderModex == "1")
        {
            botonencodermode_MouseLeftButtonDown(null, null);
        }
        // ese works as a one-shot flag. It is cleared before Midilandia and loshotkeys run, so
        // later startea calls skip them until something sets it to 1 again.
        if (ese == 1)
        {
            ese = 0;
            Midilandia();
            loshotkeys();
        }

        

    }
    /// <summary>
    /// Direct mode and MIDI mode exclude each other. Ticking direct mode stores "1", drops the MIDI
    /// default and clears startinmidi, which runs startinmidi_Unchecked if that box was ticked.
    /// </summary>
    private void directmode_Checked(object sender, System.Windows.RoutedEventArgs e) {

        DirectModex = "1";

        MIDIModeDefaultx = "0";

        startinmidi.IsChecked = false;

    }

    /// <summary>
    /// Only stores "0". startinmidi is not ticked here, so both boxes can end up clear.
    /// </summary>
    private void directmode_Unchecked(object sender, System.Windows.RoutedEventArgs e) {

        DirectModex = "0";

    }

    /// <summary>
    /// Entering MIDI mode dims and disables every mouse/hotkey-only control and forces scrubbing
    /// and the extra-button switch off. DirectModex is set to "0" here, as the directmode box is
    /// cleared, also when that box was already clear and directmode_Unchecked does not fire.
    /// </summary>
    private void startinmidi_Checked(object sender, System.Windows.RoutedEventArgs e) {

        disableescape.Opacity = 0.2;

        mouseinplace.Opacity = 0.2;
        trackball.Opacity = 0.2;
        sesaunadona.Opacity = 0.2;

        // The MIDBT4 boxes are brought to full opacity in MIDI mode whatever opacity startea gave
        // them from Scrubbt1y.
        MIDBT4middle.Opacity = 1;
        MIDBT4xtra1.Opacity = 1;
        MIDBT4xtra2.Opacity = 1;

        // scrubbt1 is cleared and dimmed but not disabled.
        scrubbt1.IsChecked = false;
        scrubbt1.Opacity = 0.2;
        MIDIModeDefaultx = "1";
        DirectModex = "0";
        // Clearing directmode here fires directmode_Unchecked when it was ticked.
        directmode.IsChecked = false;
        xtrabuttonsgrid.Opacity = 0.2;

        // Where disablextrabuttons_Unchecked is attached and the box was ticked, clearing it here
        // stores MouseButonsSwitchx "0".
        disablextrabuttons.IsChecked = false;
        disablextrabuttons.Opacity = 0.2;
        disablextrabuttons.IsEnabled = false;
        disablehidecursor.Opacity = 0.2;

        disablehidecursor.IsEnabled = false;
        botonrectangulo1.Visibility = System.Windows.Visibility.Hidden;

        hotkeyboxes.Opacity = 0.2;
        hotkeyboxes.IsEnabled = false;
        returnhotkey.Opacity = 0.2;
        returnhotkey.IsEnabled = false;

        TextBlockVRT_BUTTON.Opacity = 0.2;
        TextBlockHRZ_BUTTON.Opacity = 0.2;
        TextBlockKNB_BUTTON.Opacity = 0.2;
        TextBlockCOM_BUTTON.Opacity = 0.2;
        TextBlockSCR_BUTTON.Opacity = 0.2;

        Lista.Opacity = 0.2;
        Lista.IsEnabled = false;
        LockedMode.IsEnabled = false;
        LockedMode.Opacity = 0.2;

    }

    /// <summary>
    /// Reverses the dimming done by startinmidi_Checked and switches to direct mode. Ticking
    /// directmode runs directmode_Checked if it was clear; that handler stores DirectModex "1" and
    /// clears startinmidi again, which has no further effect since the box is already clear.
    /// </summary>
    private void startinmidi_Unchecked(object sender, System.Windows.RoutedEventArgs e) {

        disableescape.Opacity = 1;

        mouseinplace.Opacity = 1;
        trackball.Opacity = 1;
        sesaunadona.Opacity = 1;

     // fliflope is set before BOTONtouch_MouseLeftButtonDown runs with null arguments, so that
     // handler sees true.
     fliflope = true;
        directmode.IsChecked = true;
        BOTONtouch_MouseLeftButtonDown(null, null);
        // Only the opacity comes back. The tick that startinmidi_Checked removed from scrubbt1
        // stays off.
        scrubbt1.Opacity = 1;
        MIDIModeDefaultx = "0";
        xtrabuttonsgrid.Opacity = 1;

        disablextrabuttons.Opacity = 1;
        disablextrabuttons.IsEnabled = true;
        disablehidecursor.Opacity = 1;
        disablehidecursor.IsEnabled = true;

        botonrectangulo1.Visibility = System.Windows.Visibility.Visible;

        hotkeyboxes.Opacity = 1;
        hotkeyboxes.IsEnabled = true;
        returnhotkey.Opacity = 1;
        returnhotkey.IsEnabled = true;

        TextBlockVRT_BUTTON.Opacity = 1;
        TextBlockHRZ_BUTTON.Opacity = 1;
        TextBlockKNB_BUTTON.Opacity = 1;
        TextBlockCOM_BUTTON.Opacity = 1;
        TextBlockSCR_BUTTON.Opacity = 1;

        Lista.Opacity = 1;
        Lista.IsEnabled = true;
        LockedMode.IsEnabled = true;
        LockedMode.Opacity = 1;

    }






    /// <summary>
    /// HideMousex mirrors this box as "1" or "0", and startea reads the same field back into it.
    /// </summary>
    private void disablehidecursor_Checked(object sender, System.Windows.RoutedEventArgs e) {
        HideMousex = "1";
    }

    private void disablehidecursor_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
        HideMousex = "0";
    }

    /// <summary>
    /// DisableEscapey mirrors this box. Its opacity is handled by the MIDI mode handlers, not here.
    /// </summary>
    private void disableescape_Checked(object sender, System.Windows.RoutedEventArgs e) {
        DisableEscapey = "1";
    }

    private void disableescape_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
        DisableEscapey = "0";
    }

    /// <summary>
    /// The extra-button grid is only dimmed; its IsEnabled state is left unchanged.
    /// </summary>
    private void disablextrabuttons_Checked(object sender, System.Windows.RoutedEventArgs e) {
        MouseButonsSwitchx = "1";
        xtrabuttonsgrid.Opacity = 0.2;


    }

    private void disablextrabuttons_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
        MouseButonsSwitchx = "0";
        xtrabuttonsgrid.Opacity = 1;
    }

    /// <summary>
    /// The six middle-button boxes act as one radio group. Each Checked handler stores its code in
    /// funcionmiddle, from "1" vertical to "6" smooth, and clears the other five. Ticking this box
    /// again is a no-op because it is already checked, so the handler does not re-enter.
    /// </summary>
    private void middlevertical_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionmiddle = "1";
        middlevertical.IsChecked = true;
        middlehorizontal.IsChecked = false;
        middleknob.IsChecked = false;
        middlescroll.IsChecked = false;
        middlemidi.IsChecked = false;
        middlesmooth.IsChecked = false;

    }

    /// <summary>
    /// Code "2", following the same pattern as middlevertical_Checked.
    /// </summary>
    private void middlehorizontal_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionmiddle = "2";
        middlevertical.IsChecked = false;
        middlehorizontal.IsChecked = true;
        middleknob.IsChecked = false;
        middlescroll.IsChecked = false;
        middlemidi.IsChecked = false;
        middlesmooth.IsChecked = false;
    }

    /// <summary>
    /// Code "3". Clearing middlesmooth here also overrides the UltraMiddley value that startea
    /// loaded into it.
    /// </summary>
    private void middleknob_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionmiddle = "3";
        middlevertical.IsChecked = false;
        middlehorizontal.IsChecked = false;
        middleknob.IsChecked = true;
        middlescroll.IsChecked = false;
        middlemidi.IsChecked = false;
        middlesmooth.IsChecked = false;

    }

    /// <summary>
    /// Code "4", following the same group pattern.
    /// </summary>
    private void middlescroll_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionmiddle = "4";
        middlevertical.IsChecked = false;
        middlehorizontal.IsChecked = false;
        middleknob.IsChecked = false;
        middlescroll.IsChecked = true;
        middlemidi.IsChecked = false;
        middlesmooth.IsChecked = false;
    }

    /// <summary>
    /// Code "5". Where the other boxes have Unchecked handlers attached, clearing them here runs
    /// those handlers.
    /// </summary>
    private void middlemidi_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionmiddle = "5";
        middlevertical.IsChecked = false;
        middlehorizontal.IsChecked = false;
        middleknob.IsChecked = false;
        middlescroll.IsChecked = false;
        middlemidi.IsChecked = true;
        middlesmooth.IsChecked = false;

    }

    /// <summary>
    /// Has an empty body, so unticking the MIDI box leaves funcionmiddle at "5" until another box
    /// in the group is ticked.
    /// </summary>
    private void middlemidi_Unchecked(object sender, System.Windows.RoutedEventArgs e) {

    }

    /// <summary>
    /// Code "6" is stored only here. startea never maps "6" back to a box; it ticks middlesmooth
    /// from UltraMiddley instead.
    /// </summary>
    private void middlesmooth_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionmiddle = "6";
        middlevertical.IsChecked = false;
        middlehorizontal.IsChecked = false;
        middleknob.IsChecked = false;
        middlescroll.IsChecked = false;
        middlemidi.IsChecked = false;
        middlesmooth.IsChecked = true;
    }

    /// <summary>
    /// The extra-button 1 boxes form the same kind of radio group, storing into funcionxtra1. This
    /// one also clears xtra1smooth, which startea loads from UltraXtra1y.
    /// </summary>
    private void xtra1vertical_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionxtra1 = "1";
        xtra1vertical.IsChecked = true;
        xtra1horizontal.IsChecked = false;
        xtra1knob.IsChecked = false;
        xtra1scroll.IsChecked = false;
        xtra1midi.IsChecked = false;
        xtra1smooth.IsChecked = false;

    }

    /// <summary>
    /// Code "2" for extra button 1, following the same pattern as xtra1vertical_Checked.
    /// </summary>
    private void xtra1horizontal_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionxtra1 = "2";
        xtra1vertical.IsChecked = false;
        xtra1horizontal.IsChecked = true;
        xtra1knob.IsChecked = false;
        xtra1scroll.IsChecked = false;
        xtra1midi.IsChecked = false;
        xtra1smooth.IsChecked = false;
    }

    /// <summary>
    /// Code "3" for extra button 1. After this, startea's funcionxtra1 check ticks only xtra1knob
    /// among the five function boxes.
    /// </summary>
    private void xtra1knob_Checked(object sender, System.Windows.RoutedEventArgs e) {
        funcionxtra1 = "3";
        xtra1vertical.IsChecked = false;
        xtra1horizontal.IsChecked = false;
        xtra1knob.IsChecked = true;
        xtra1scroll.IsChecked = false;
        xtra1midi.IsChecked = false;
        xtra1smooth.IsChecked = false;

    }
}
}
