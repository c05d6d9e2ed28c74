using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Gma.System.MouseKeyHook;
using System.Windows.Forms;
using System.Diagnostics;       
using System.Linq.Expressions;
using WindowsInput;

using Windows.Media.Devices;
using Windows.Media.Render;
using Windows.UI.Core;
using Rectangle = System.Windows.Shapes.Rectangle;
using Microsoft.Win32;
using static System.Net.Mime.MediaTypeNames;
using System.Management;

namespace Elephant
{
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs on every global mouse press from the hook. It does nothing for the middle or extra
        /// buttons unless both MIDIModeDefaultx and MouseButonsSwitchx are "0".
        /// </summary>
        async private void HookManager_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // Records the process name of the top-level window under the pointer, before any
            // button-specific work.
            int hwnd = (int)GetHandleOfWindowMouseIsOver().ToInt64();
            aplication = Process.GetProcessById(win32.GetWindowProcessID(hwnd)).ProcessName;

            

            // Left press saves the pointer in two forms. GetCursorPos gives screen coordinates in
            // puntito, and e.X/e.Y go into positionx/positiony, which timer_EMA later restores
            // with SetCursorPos.
            if (e.Button == MouseButtons.Left)
            {
                estator = 1;
                GetCursorPos(out puntito);
                positionx = e.X;
                positiony = e.Y;

                // When clickea is set, evitamueve is cleared and the timer starts, so that timer
                // can tell this press apart from the state set on release, where evitamueve
                // returns to 1.
                if(clickea == true)
                {
                    evitamueve = 0;
                    timer.Start();
                }

            }
            // Both settings strings must be exactly "0". Any other value, including an empty
            // string, turns off every extra-button action below.
            if (MIDIModeDefaultx == "0" && MouseButonsSwitchx == "0")
            {


                // This first pass arms the switch only when the return hotkey option is off.
                // blockswicthes = 1 is the gate that the later middle-button block checks and then
                // clears.
                if (e.Button == MouseButtons.Middle && (returnhotkey.IsChecked == false))
                {
                    // If the MIDI panel is showing and the adjuster is hidden, this toggles it
                    // back to mouse mode before the mode switch.
                    if (midioff.Text == "MIDI ON" && ajustador.Visibility == Visibility.Hidden)
                    {
                        Rectangle_MouseLeftButtonDown(null, null);
                    }


                    if (ajustador.Visibility == Visibility.Hidden)
                    {
                        // The short await lets the UI settle before OnButtonClicked runs. Because
                        // the method is async void, the rest of this handler continues after the
                        // delay on the same dispatcher.
                        await Task.Delay(5);
                        OnButtonClicked(null, null);
                        timerEMOS.Stop();
                        sumas = 0;
                    }
                    blockswicthes = 1;

                    // Haptic feedback is tied to step size. Steps coarser than 5 degrees get
                    // automatic haptics, and finer steps would buzz on nearly every movement, so
                    // they get none. For example, 6 degrees gives haptics on, and 4 or 1.1 gives
                    // haptics off.
                    if (_radialController.RotationResolutionInDegrees > 5)
                    {
                        _radialController.UseAutomaticHapticFeedback = true;
                    }
                    else
                    {
                        _radialController.UseAutomaticHapticFeedback = false;
                    }

                }
                // Highlights the button label while held. HookManager_MouseUp dims it back to 0.6.
                if (e.Button == MouseButtons.Middle)
                {
                    textomiddlebutton.Opacity = 1;
                }
   
                



                // Runs only after the arming pass above, and clears the gate at once so one press
                // triggers one switch.
                if (e.Button == MouseButtons.Middle && blockswicthes == 1)
                {
                    blockswicthes = 0;

                    // List index 5 with MIDI on and middlemidi unchecked closes the MIDI panel,
                    // because this button is not set to drive MIDI.
                    if (Lista.SelectedIndex == 5 && midioff.Text == "MIDI ON" && (middlemidi.IsChecked == false))   
                    {
                        Rectangle_MouseLeftButtonDown(null, null);
                    }


                    // funcionmiddle holds "1" to "6" as strings. Each value sets funcion for the
                    // release logic. The mode handler fires only if estadodelascosa is 1, and that
                    // flag is cleared first so one press switches once.
                    if (funcionmiddle == "1")
                    {
                        funcion = "vrt";
                        if (estadodelascosa == 1)
                        {
                            estadodelascosa = 0;
                            vrt_MouseLeftButtonDown(null, null);
                        }

                    }
                    if (funcionmiddle == "2")
                    {
                        funcion = "hrz";
                        if (estadodelascosa == 1)
                        {
                            estadodelascosa = 0;
                            hrz_MouseLeftButtonDown(null, null);
                        }

                        
                    }
                    if (funcionmiddle == "3")
                    {
                        funcion = "knb";
                        if (estadodelascosa == 1)
                        {
                            estadodelascosa = 0;
                            knb_MouseLeftButtonDown(null, null);
                        }


                    }
                    if (funcionmiddle == "4")
                    {
                        funcion = "scr";
                        if (estadodelascosa == 1)
                        {
                            estadodelascosa = 0;


                            // Scroll mode needs the press position stored before the handler, so
                            // the pointer can be put back there afterwards.
                            positionx = e.X;
                            positiony = e.Y;
                            scr_MouseLeftButtonDown(null, null);
                        }
                    }
                    if (funcionmiddle == "5")
                    {
                        funcion = "midi";
                        if (estadodelascosa == 1)
                        {
                            positionx = e.X;
                            positiony = e.Y;
                            estadodelascosa = 0;
                            estadomidi = 0;

                            // Each checked MIDI button follows the same sequence. clicka = true
                            // makes Rectangle_MouseLeftButtonDown open the MIDI panel. x2activado
                            // = false makes botonN use the second channel/CC bank (7, 8, ...). The
                            // order matters: bank toggle, then panel, then button select.
                            if (MIDBT1middle.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton1_MouseLeftButtonDown(null, null);
                            }
                            if (MIDBT2middle.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton2_MouseLeftButtonDown(null, null);
                            }
                            if (MIDBT3middle.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton3_MouseLeftButtonDown(null, null);
                            }
                            // A custom resolution applies only when the text is non-empty, this
                            // button is set to MIDI, and the adjuster is hidden. The value is read
                            // as degrees per step, so "10" means one step per 10 degrees of
                            // rotation.
                            if (customMID.Text != "")
                            {
                                if (middlemidi.IsChecked == true)
                                {
                                    if (ajustador.Visibility == Visibility.Hidden)
                                    {
                                        _radialController.RotationResolutionInDegrees = Convert.ToDouble(customMID.Text);
                                    }
                                    // Haptics are reconsidered only for custom values of 5 or
                                    // more. Smaller values keep whatever haptic state was already
                                    // set.
                                    if (Convert.ToDouble(customMID.Text) >= 5 && ajustador.Visibility == Visibility.Hidden)
                                    {
                                        try
                                        {
                                            if (_radialController.RotationResolutionInDegrees > 5)
                                            {
                                                _radialController.UseAutomaticHapticFeedback = true;
                                            }
                                            else
                                            {
                                                _radialController.UseAutomaticHapticFeedback = false;
                                            }
                                        }
                                        catch { }

                                    }
                                }
                            }
                            // scrubetex only goes from 0 to 1 here. Nothing in this handler resets
                            // it.
                            if (MIDscrub.IsChecked == true)
                            {
                                if (scrubetex == 0)
                                {
                                    scrubetex = 1;
                                }
                            }
                        }
                        // mandaplay1 is set on every mode-5 press, even when estadodelascosa was
                        // already 0.
                        mandaplay1 = 1;
                    }
                    // Mode "6" arms a Shift release on the next left-button release. Unlike the
                    // extra buttons, the middle button does not check estadodelascosa here.
                    if(funcionmiddle == "6")
                    {
                        enviashift = 1;
                    }
                }



                // Same arming pass as the middle button, for XButton1. The same blockswicthes flag
                // is shared by all three buttons.
                if (e.Button == MouseButtons.XButton1 && (returnhotkey.IsChecked == false))
                {

                    if (midioff.Text == "MIDI ON" && ajustador.Visibility == Visibility.Hidden)
                    {
                        Rectangle_MouseLeftButtonDown(null, null);
                    }


                    if (ajustador.Visibility == Visibility.Hidden)
                    {
                        await Task.Delay(5);
                        OnButtonClicked(null, null);
                        timerEMOS.Stop();
                        sumas = 0;
                    }
                    blockswicthes = 1;

                    if (_radialController.RotationResolutionInDegrees > 5)
                    {
                        _radialController.UseAutomaticHapticFeedback = true;
                    }
                    else
                    {
                        _radialController.UseAutomaticHapticFeedback = false;
                    }

                }
                if (e.Button == MouseButtons.XButton1)
                {
                    textoxtra1button.Opacity = 1;
                }
           





                if (e.Button == MouseButtons.XButton1 && blockswicthes == 1)
                {
                    blockswicthes = 0;
                    if (Lista.SelectedIndex == 5 && midioff.Text == "MIDI ON" && (xtra1midi.IsChecked == false))
                    {
                        Rectangle_MouseLeftButtonDown(null, null);
                    }
                    // estadoxtra1 stays 0 while held and returns to 1 on release.
                    estadoxtra1 = 0;

                    if (funcionxtra1 == "1" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        vrt_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra1 == "2" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        hrz_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra1 == "3" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        knb_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra1 == "4" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;

                        positionx = e.X;
                        positiony = e.Y;
                        scr_MouseLeftButtonDown(null, null);
                    }
                    // Mode "5" sets mandaplay2 even if the switch was already consumed. The other
                    // modes act only when estadodelascosa is 1.
                    if (funcionxtra1 == "5")
                    { 
                        if(estadodelascosa == 1)
                        {
                            estadodelascosa = 0;
                            positionx = e.X;
                            positiony = e.Y;
                            estadomidi = 0;

                            if (MIDBT1xtra1.IsChecked == true)
                            {
                                clicka = true;
                                x2activado  = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton1_MouseLeftButtonDown(null, null);
                            }
                            if (MIDBT2xtra1.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton2_MouseLeftButtonDown(null, null);
                            }
                            if (MIDBT3xtra1.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton3_MouseLeftButtonDown(null, null);
                            }

                            if (customXT1.Text != "")
                            {
                                if (xtra1midi.IsChecked == true)
                                {
                                    if (ajustador.Visibility == Visibility.Hidden)
                                    {
                                        _radialController.RotationResolutionInDegrees = Convert.ToDouble(customXT1.Text);
                                    }
                                    if (Convert.ToDouble(customXT1.Text) >= 5 && ajustador.Visibility == Visibility.Hidden)
                                    {
                                        try
                                        {
                                            if (_radialController.RotationResolutionInDegrees > 5)
                                            {
                                                _radialController.UseAutomaticHapticFeedback = true;
                                            }
                                            else
                                            {
                                                _radialController.UseAutomaticHapticFeedback = false;
                                            }
                                        }
                                        catch { }

                                    }
                                }
                            }
                            if (XRT1scrub.IsChecked == true)
                            {
                                if (scrubetex == 0)
                                {
                                    scrubetex = 1;
                                }
                            }
                        }
                        // Each button has its own play flag: middle uses mandaplay1, XButton1 uses
                        // mandaplay2, XButton2 uses mandaplay3.
                        mandaplay2 = 1;
                    }
                    if (funcionxtra1 == "6" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        enviashift = 1;
                    }
                }




                // Same arming pass, for XButton2.
                if (e.Button == MouseButtons.XButton2 && (returnhotkey.IsChecked == false))
                {
                    if (midioff.Text == "MIDI ON" && ajustador.Visibility == Visibility.Hidden)
                    {
                        Rectangle_MouseLeftButtonDown(null, null);
                    }


                    if (ajustador.Visibility == Visibility.Hidden)
                    {
                        await Task.Delay(5);
                        OnButtonClicked(null, null);
                        timerEMOS.Stop();
                        sumas = 0;
                    }
                    blockswicthes = 1;

                    if (_radialController.RotationResolutionInDegrees > 5)
                    {
                        _radialController.UseAutomaticHapticFeedback = true;
                    }
                    else
                    {
                        _radialController.UseAutomaticHapticFeedback = false;
                    }

                }
                if (e.Button == MouseButtons.XButton2)
                {
                    textoxtra2button.Opacity = 1;
                }
               


                if (e.Button == MouseButtons.XButton2 && blockswicthes == 1)
                {
                    blockswicthes = 0;
                    if (Lista.SelectedIndex == 5 && midioff.Text == "MIDI ON" && (xtra2midi.IsChecked == false))
                    {
                        Rectangle_MouseLeftButtonDown(null, null);
                    }
                    // estadoxtra2 stays 0 while held and returns to 1 on release.
                    estadoxtra2 = 0;

                    if (funcionxtra2 == "1" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        vrt_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra2 == "2" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        hrz_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra2 == "3" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        knb_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra2 == "4" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;


                        positionx = e.X;
                        positiony = e.Y;
                        scr_MouseLeftButtonDown(null, null);
                    }
                    if (funcionxtra2 == "5")
                    { 
                        if(estadodelascosa == 1)
                        {
                            estadodelascosa = 0;
                            positionx = e.X;
                            positiony = e.Y;
                            estadomidi = 0;

                            if (MIDBT1xtra2.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton1_MouseLeftButtonDown(null, null);
                            }
                            if (MIDBT2xtra2.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton2_MouseLeftButtonDown(null, null);
                            }
                            if (MIDBT3xtra2.IsChecked == true)
                            {
                                clicka = true;
                                x2activado = false;
                                botonx2_MouseLeftButtonDown(null, null);
                                Rectangle_MouseLeftButtonDown(null, null);
                                boton3_MouseLeftButtonDown(null, null);
                            }

                            if (customXT2.Text != "")
                            {
                                if (xtra2midi.IsChecked == true)
                                {
                                    if (ajustador.Visibility == Visibility.Hidden)
                                    {
                                        _radialController.RotationResolutionInDegrees = Convert.ToDouble(customXT2.Text);
                                    }
                                    if (Convert.ToDouble(customXT2.Text) >= 5 && ajustador.Visibility == Visibility.Hidden)
                                    {
                                        try
                                        {
                                            if (_radialController.RotationResolutionInDegrees > 5)
                                            {
                                                _radialController.UseAutomaticHapticFeedback = true;
                                            }
                                            else
                                            {
                                                _radialController.UseAutomaticHapticFeedback = false;
                                            }
                                        }
                                        catch { }

                                    }
                                }
                            }
                            if (XRT2scrub.IsChecked == true)
                            {
                                if (scrubetex == 0)
                                {
                                    scrubetex = 1;
                                }
                            }
                        }
                        
                        


                        mandaplay3 = 1;
                    }
                    if (funcionxtra2 == "6" && estadodelascosa == 1)
                    {
                        estadodelascosa = 0;
                        enviashift = 1;
                    }
                }
            }

  
        }
        /// <summary>
        /// One-shot timer tick. It stops itself and drops the subscription that each release adds,
        /// then returns the pointer to the saved press position,
        /// and only then releases the input block set on mouse-up. Reversing this order would let
        /// user movement get in between.
        /// </summary>
        private void timer_EMA(object sender, EventArgs args)
        {
            timerEMA.Stop();
            timerEMA.Tick -= new EventHandler(timer_EMA);
            // positionx/positiony come from hook event coordinates, and SetCursorPos takes screen
            // coordinates.
            SetCursorPos(positionx, positiony);
            BlockInput(false);

        }



        private void timer_EMB(object sender, EventArgs args)
        {

        }



        /// <summary>
        /// Handles releases from the global hook. Left release finishes a drag. Other buttons only
        /// reset label opacity and their held state.
        /// </summary>
        private void HookManager_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                if (enviashift == 1)
                {
                    enviashift = 0;
                    // With the key-up flag, keybd_event releases Shift and sends no press.
                    keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
                }

                estator = 0;

               
                // vortex and evitamueve are set to 1 on every left release, which ends the drag
                // state that the press cleared.
                vortex = 1;
                evitamueve = 1;

                // The first release after elvalorete is cleared locks input and, after a 1 ms
                // timer, restores the pointer. This happens for knob mode always, and for "com"
                // mode only when MouseInPlacey is "0". elvalorete then turns 1, so this branch runs
                // once until something resets it.
                if (elvalorete == 0)
                {
                    if (funcion == "knb")
                    {
                        BlockInput(true);
                        timerEMA.Interval = 1;
                        timerEMA.Tick += new EventHandler(timer_EMA);
                        timerEMA.Start();
                        elvalorete = 1;

                    }

                    if (funcion == "com")
                    {
                        if (MouseInPlacey == "0")
                        {
                            BlockInput(true);
                            timerEMA.Interval = 1;
                            timerEMA.Tick += new EventHandler(timer_EMA);
                            timerEMA.Start();
                        }

                        elvalorete = 1;





                    }



                }


                // vorterix requests the same restore sequence once more, then clears itself.
                if (vorterix == 1)
                {
                    if (funcion == "knb")
                    {


                        // BlockInput(true) holds user input until timer_EMA calls
                        // BlockInput(false). Starting the timer is what ends the block.
                        BlockInput(true);
                        timerEMA.Interval = 1;
                        timerEMA.Tick += new EventHandler(timer_EMA);
                        timerEMA.Start();


                    }

                    if (funcion == "com" && MouseInPlacey == "0")
                    {
                        BlockInput(true);
                        timerEMA.Interval = 1;
                        timerEMA.Tick += new EventHandler(timer_EMA);
                        timerEMA.Start();
                    }





                    vorterix = 0;

                }
                // Puts the system arrow cursor back on every left release, whatever cursor was set
                // during the drag.
                ChangeCursor(@"%SystemRoot%\cursors\aero_arrow.cur");
                elcursor = 1;
                // Removing the handlers and adding them again leaves exactly one subscription
                // each, because delegates with the same target and method compare equal. Repeating
                // this never stacks extra subscriptions.
                m_GlobalHook.MouseDown -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseDown);
                m_GlobalHook.MouseUp -= new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);

                m_GlobalHook.MouseDown += new System.Windows.Forms.MouseEventHandler(HookManager_MouseDown);
                m_GlobalHook.MouseUp += new System.Windows.Forms.MouseEventHandler(HookManager_MouseUp);
            }


            // Only MIDIModeDefaultx is checked here, not MouseButonsSwitchx, so labels and held
            // state reset even when the press handler did nothing.
            if (MIDIModeDefaultx == "0")
            {

                if (e.Button == MouseButtons.Middle)
                {
                    textomiddlebutton.Opacity = 0.6;
                }



                if (e.Button == MouseButtons.XButton1)
                {
                    estadoxtra1 = 1;
                    textoxtra1button.Opacity = 0.6;
                }
                if (e.Button == MouseButtons.XButton2)
                {
                    estadoxtra2 = 1;
                    textoxtra2button.Opacity = 0.6;
                }
            }
        }



        /// <summary>
        /// Walks up from the window under the cursor to its top-level ancestor. ret keeps the last
        /// non-zero handle. If no window is under the point, the result is IntPtr.Zero.
        /// </summary>
        public static IntPtr GetHandleOfWindowMouseIsOver()
        {
            POINT punto;
            GetCursorPos(out punto);
            IntPtr ventana = WindowFromPoint(punto);
            IntPtr ret = IntPtr.Zero;
            do
            {
                ret = ventana;
                ventana = GetParent(ventana);
            } while (ventana != IntPtr.Zero);
            return ret;
        }



        /// <summary>
        /// Hides the grid and makes the main background transparent on the first click. arranca
        /// records that this has happened.
        /// </summary>
        private void main_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            arranca = 1;
            grilla.Visibility = Visibility.Hidden;
            main.Background = Brushes.Transparent;

        }






        /// <summary>
        /// Writes the Arrow cursor path under HKCU and then applies it. The path keeps %SystemRoot%
        /// unexpanded, so Windows has to expand it when loading.
        /// </summary>
        private void ChangeCursor(string curFile)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Cursors\", @"Arrow", curFile);


            // 87 is SPI_SETCURSORS, which reloads system cursors from the registry. Flag 3 writes
            // the user profile and broadcasts the change.
            SystemParametersInfo(87, 0, 0, 3);

        }

        /// <summary>
        /// Toggles between MIDI and mouse panels. clicka = true opens MIDI and then sets clicka to
        /// false. clicka = false restores the mouse view and sets clicka to true, so calling it
        /// twice returns to the start.
        /// </summary>
        private void Rectangle_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // unico makes the first call also set sumaselector to 1, once only.
            if(unico == 1)
            {
                sumaselector = 1;
                unico = 0;

            }

            if (clicka == true)
            {

                menabotona.Visibility = Visibility.Hidden;
                texto2.Visibility = Visibility.Visible;
                textox2.Visibility = Visibility.Visible;
                midioff.Text = "MIDI ON";
                ocultalocked.Visibility = Visibility.Hidden;
                midioff.Opacity = 1;
                iconMIDI.Visibility = Visibility.Visible;
                iconMouse.Visibility = Visibility.Hidden;
                grillabotonera.Visibility = Visibility.Visible;
                fondomidi.Visibility = Visibility.Visible;
                midiadvanced.Visibility = Visibility.Visible;
                BOTONtouch.Visibility = Visibility.Hidden;
                eltexto_rouch.Visibility = Visibility.Hidden;
                pata.Visibility = Visibility.Hidden;

                // suma from 0 to 6 selects the label and the awaitable delay. Levels 0 to 3 use 0,
                // and 4, 5 and 6 use 5, 10 and 20. Both branches repeat this mapping, so change
                // them together. Values outside 0 to 6 leave the previous label and delay.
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

                // When fliflop is false the sensitivity gauge is hidden in MIDI view, and when it
                // is true the speed label stays visible.
                if (fliflop == false)
                {

                    sens.Visibility = Visibility.Hidden;

                }

                clicka = false;

                if (fliflop == true)
                {
                    eltexto.Visibility = Visibility.Visible;
                }



            }
            else
            {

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

                midioff.Text = "MIDI OFF";
                ocultalocked.Visibility = Visibility.Hidden;
                menabotona.Visibility = Visibility.Visible;
                textox2.Visibility = Visibility.Hidden;
                texto2.Visibility = Visibility.Hidden;
                sens.Visibility = Visibility.Visible;
                midioff.Opacity = 0.2;
                iconMIDI.Visibility = Visibility.Hidden;
                iconMouse.Visibility = Visibility.Visible;
                grillabotonera.Visibility = Visibility.Hidden;
                fondomidi.Visibility = Visibility.Hidden;
                midiadvanced.Visibility = Visibility.Hidden;
                clicka = true;
                if (fliflop == false)
                {
                    eltexto.Visibility = Visibility.Visible;

                }
            }
        }


        /// <summary>
        /// Toggles dial-selector mode. When fliflop is true, the gauge and label are hidden and
        /// fliflop becomes false. When fliflop is false, they are shown and the caption is dimmed
        /// to 0.2.
        /// </summary>
        private void botonselectordial_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (fliflop == true)
            {
                selectordial.Opacity = 1;
                sens.Visibility = Visibility.Hidden;

                eltexto.Visibility = Visibility.Hidden;


                selectordial.Text = "DIAL SELECTOR";
                fliflop = false;


            }
            else
            {
                sens.Visibility = Visibility.Visible;
                eltexto.Visibility = Visibility.Visible;

                selectordial.Text = "DIAL SELECTOR";
                selectordial.Opacity = 0.2;
                fliflop = true;

            }


        }

        /// <summary>
        /// Switches the encoder caption between relative and 0 to 127 modes. flifalopa holds which
        /// caption is showing.
        /// </summary>
        private void botonencodermode_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (flifalopa == true)
            {
                encodermode.Text = "ENCODER MODE";
                flifalopa = false;

            }
            else
            {
                encodermode.Text = "0 - 127 MODE";
                flifalopa = true;


            }

        }

        private void botoncc_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (thefarlopa == true)
            {
                thefarlopa = false;


            }
            else
            {
                thefarlopa = true;


            }


        }


        /// <summary>
        /// Selects MIDI slot 1. x2activado picks the bank: true uses channel/CC 1, and false uses
        /// channel/CC 7. Button 2 pairs with 8 in the same way.
        /// </summary>
        private void boton1_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {


            botonapretado = 1;
            MIDIval = valorboton1;

            if(x2activado == true)
            {
                MIDIdata1 = boton1canal;
                MIDIdata2 = MIDCC1number;
            }
            else
            {
                MIDIdata1 = boton7canal;
                MIDIdata2 = MIDCC7number;
            }



            // Only the selected slot is drawn at full opacity with a light stroke. The other five
            // are dimmed.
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




            // The window is hidden and the dial reconfigured only if toggle is still false and
            // dial-selector mode is off. toggle then blocks repeats until something clears it.
            if (toggle == false && fliflop == false)
            {

                ajustador.Visibility = Visibility.Hidden;
                Visibility = Visibility.Hidden;

                toggle = true;
                // Haptics are switched off for these fine MIDI resolutions, which matches the rule
                // that only steps above 5 degrees get haptics.
                _radialController.UseAutomaticHapticFeedback = false;



                // The sens gauge value 0 to 6 sets degrees per step and pixels moved per step.
                // Lower degrees mean more steps per turn. For example, at value 6 a 90 degree turn
                // gives 180 steps of 6 pixels, which is 1080 pixels. At value 3 it gives about 82
                // steps of 1 pixel. Values outside 0 to 6 leave the previous settings.
                if (sens.CurrentValue == 0)
                {
                    _radialController.RotationResolutionInDegrees = 6;   //sensibilidad imposible
                    pixelmove = 1;

                }
                if (sens.CurrentValue == 1)
                {
                    _radialController.RotationResolutionInDegrees = 4;   //sensibilidad insana
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 2)
                {
                    _radialController.RotationResolutionInDegrees = 2.2;   //sensibilidad mucha
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 3)
                {
                    _radialController.RotationResolutionInDegrees = 1.1;   //sensibilidad normal
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 4)
                {
                    _radialController.RotationResolutionInDegrees = 0.7;   //sensibilidad hp
                    pixelmove = 2;
                }
                if (sens.CurrentValue == 5)
                {
                    _radialController.RotationResolutionInDegrees = 0.6;    //sensibilidad fantasma
                    pixelmove = 3;
                }
                if (sens.CurrentValue == 6)
                {
                    _radialController.RotationResolutionInDegrees = 0.5;    //sensibilidad 1/2 del fantasma
                    pixelmove = 6;
                }





            }



        }


        /// <summary>
        /// Selects MIDI slot 2. The bank, highlight and dial setup work the same as in boton1, so
        /// the sensitivity table must stay in step with it.
        /// </summary>
        private void boton2_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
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


            if (toggle == false && fliflop == false)
            {

                ajustador.Visibility = Visibility.Hidden;
                Visibility = Visibility.Hidden;

                toggle = true;
                _radialController.UseAutomaticHapticFeedback = false;



                if (sens.CurrentValue == 0)
                {
                    _radialController.RotationResolutionInDegrees = 6;   //sensibilidad imposible
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 1)
                {
                    _radialController.RotationResolutionInDegrees = 4;   //sensibilidad insana
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 2)
                {
                    _radialController.RotationResolutionInDegrees = 2.2;   //sensibilidad mucha
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 3)
                {
                    _radialController.RotationResolutionInDegrees = 1.1;   //sensibilidad normal
                    pixelmove = 1;
                }
                if (sens.CurrentValue == 4)
                {
                    _radialController.RotationResolutionInDegrees = 0.7;   //sensibilidad hp
                    pixelmove = 2;
                }
                if (sens.CurrentValue == 5)
                {
                    _radialController.RotationResolutionInDegrees = 0.6;    //sensibilidad fantasma
                    pixelmove = 3;
                }
                if (sens.CurrentValue == 6)
                {
                    _radialController.RotationResolutionInDegrees = 0.5;    //sensibilidad 1/2 del fantasma
                    pixelmove = 6;
                }

            }
        }
    }
}
