using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;

namespace Elephant
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each sb box is kept as "1" or "0" in its sb…y field, and startea reads only "1" as
        /// ticked. When startea sets IsChecked, these handlers fire only if the state actually
        /// changes, and they write back the value it just read.
        /// </summary>
        private void sb1_Checked(object sender, RoutedEventArgs e)
        {
            sb1y = "1";
        }

        private void sb1_Unchecked(object sender, RoutedEventArgs e)
        {
            sb1y = "0";
        }

        private void sb2_Checked(object sender, RoutedEventArgs e)
        {
            sb2y = "1";
        }

        private void sb2_Unchecked(object sender, RoutedEventArgs e)
        {
            sb2y = "0";
        }

        private void sb3_Checked(object sender, RoutedEventArgs e)
        {
            sb3y = "1";
        }

        private void sb3_Unchecked(object sender, RoutedEventArgs e)
        {
            sb3y = "0";
        }

        private void sb4_Checked(object sender, RoutedEventArgs e)
        {
            sb4y = "1";
        }

        private void sb4_Unchecked(object sender, RoutedEventArgs e)
        {
            sb4y = "0";
        }

        private void sb5_Checked(object sender, RoutedEventArgs e)
        {
            sb5y = "1";
        }

        private void sb5_Unchecked(object sender, RoutedEventArgs e)
        {
            sb5y = "0";
        }

        private void sb6_Checked(object sender, RoutedEventArgs e)
        {
            sb6y = "1";
        }

        private void sb6_Unchecked(object sender, RoutedEventArgs e)
        {
            sb6y = "0";
        }

        private void sb7_Checked(object sender, RoutedEventArgs e)
        {
            sb7y = "1";
        }

        private void sb7_Unchecked(object sender, RoutedEventArgs e)
        {
            sb7y = "0";
        }

        private void sb8_Checked(object sender, RoutedEventArgs e)
        {
            sb8y = "1";
        }

        private void sb8_Unchecked(object sender, RoutedEventArgs e)
        {
            sb8y = "0";
        }

        private void sb9_Checked(object sender, RoutedEventArgs e)
        {
            sb9y = "1";
        }

        private void sb9_Unchecked(object sender, RoutedEventArgs e)
        {
            sb9y = "0";
        }

        private void sb10_Checked(object sender, RoutedEventArgs e)
        {
            sb10y = "1";
        }

        private void sb10_Unchecked(object sender, RoutedEventArgs e)
        {
            sb10y = "0";
        }

        private void sb11_Checked(object sender, RoutedEventArgs e)
        {
            sb11y = "1";
        }

        private void sb11_Unchecked(object sender, RoutedEventArgs e)
        {
            sb11y = "0";
        }

        private void sb12_Checked(object sender, RoutedEventArgs e)
        {
            sb12y = "1";
        }

        private void sb12_Unchecked(object sender, RoutedEventArgs e)
        {
            sb12y = "0";
        }

        /// <summary>
        /// The zb boxes copy their text unfiltered, so an empty box stores "". When startea writes
        /// zb…y into a box, this handler fires and stores the same text again.
        /// </summary>
        private void zb1_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb1y = zb1.Text;
        }

        private void zb2_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb2y = zb2.Text;
        }

        private void zb3_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb3y = zb3.Text;
        }

        private void zb4_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb4y = zb4.Text;
        }

        private void zb5_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb5y = zb5.Text;
        }

        private void zb6_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb6y = zb6.Text;
        }

        private void zb7_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb7y = zb7.Text;
        }

        private void zb8_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb8y = zb8.Text;
        }

        private void zb9_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb9y = zb9.Text;
        }

        private void zb10_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb10y = zb10.Text;
        }

        private void zb11_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb11y = zb11.Text;
        }

        private void zb12_TextChanged(object sender, TextChangedEventArgs e)
        {
            zb12y = zb12.Text;
        }

        private void InvertDirection_Checked(object sender, RoutedEventArgs e)
        {
            InvertDirectiony = "1";
        }

        private void InvertDirection_Unchecked(object sender, RoutedEventArgs e)
        {
            InvertDirectiony = "0";
        }

        private void mouseinplace_Checked(object sender, RoutedEventArgs e)
        {
            MouseInPlacey = "1";
        }

        private void mouseinplace_Unchecked(object sender, RoutedEventArgs e)
        {
            MouseInPlacey = "0";
        }

        private void trackball_Checked(object sender, RoutedEventArgs e)
        {
            trackbally = "1";
        }

        private void trackball_Unchecked(object sender, RoutedEventArgs e)
        {
            trackbally = "0";
        }

        private void shuttlesens_Checked(object sender, RoutedEventArgs e)
        {
            shuttlesensy = "1";
        }

        private void shuttlesens_Unchecked(object sender, RoutedEventArgs e)
        {
            shuttlesensy = "0";
        }

        private void scrubsens_Checked(object sender, RoutedEventArgs e)
        {
            scrubsensy = "1";
        }

        private void scrubsens_Unchecked(object sender, RoutedEventArgs e)
        {
            scrubsensy = "0";
        }

        private void destroyMIDI_Checked(object sender, RoutedEventArgs e)
        {
            destroyMy = "1";
        }

        private void destroyMIDI_Unchecked(object sender, RoutedEventArgs e)
        {
            destroyMy = "0";
        }

        private void returnhotkey_Checked(object sender, RoutedEventArgs e)
        {
            returnhotkeyy = "1";
        }

        private void returnhotkey_Unchecked(object sender, RoutedEventArgs e)
        {
            returnhotkeyy = "0";
        }

        private void Startup_Checked(object sender, RoutedEventArgs e)
        {
            startupy = "1";
        }

        private void Startup_Unchecked(object sender, RoutedEventArgs e)
        {
            startupy = "0";
        }

        /// <summary>
        /// MIDscrub, XRT1scrub and XRT2scrub write Scrub1y, Scrub2y and Scrub3y in that order, and
        /// startea pairs them the same way.
        /// </summary>
        private void MIDscrub_Checked(object sender, RoutedEventArgs e)
        {
            Scrub1y = "1";
        }

        private void MIDscrub_Unchecked(object sender, RoutedEventArgs e)
        {
            Scrub1y = "0";
        }

        private void XRT1scrub_Checked(object sender, RoutedEventArgs e)
        {
            Scrub2y = "1";
        }

        private void XRT1scrub_Unchecked(object sender, RoutedEventArgs e)
        {
            Scrub2y = "0";
        }

        private void XRT2scrub_Checked(object sender, RoutedEventArgs e)
        {
            Scrub3y = "1";
        }

        private void XRT2scrub_Unchecked(object sender, RoutedEventArgs e)
        {
            Scrub3y = "0";
        }

        private void MIDBT4middle_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT4middley = "1";
        }

        private void MIDBT4middle_Unchecked(object sender, RoutedEventArgs e)
        {
            MIDBT4middley = "0";
        }

        private void MIDBT4xtra1_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT4xtra1y = "1";
        }

        private void MIDBT4xtra1_Unchecked(object sender, RoutedEventArgs e)
        {
            MIDBT4xtra1y = "0";
        }

        private void MIDBT4xtra2_Checked(object sender, RoutedEventArgs e)
        {
            MIDBT4xtra2y = "1";
        }

        private void MIDBT4xtra2_Unchecked(object sender, RoutedEventArgs e)
        {
            MIDBT4xtra2y = "0";
        }

        /// <summary>
        /// locked is kept as 1 or 0 alongside the "1"/"0" string. The eltexto_locked label is
        /// dimmed to 0.4, not hidden, when locked mode is off.
        /// </summary>
        private void LockedMode_Checked(object sender, RoutedEventArgs e)
        {
            LockedModey = "1";
            locked = 1;
            eltexto_locked.Opacity = 1;
        }

        private void LockedMode_Unchecked(object sender, RoutedEventArgs e)
        {
            LockedModey = "0";
            locked = 0;
            eltexto_locked.Opacity = 0.4;
        }

        private void shuttletext_TextChanged(object sender, TextChangedEventArgs e)
        {
            shuttletexty = shuttletext.Text;
        }

        private void scrubtext_TextChanged(object sender, TextChangedEventArgs e)
        {
            scrubtexty = scrubtext.Text;
        }

        private void customMID_TextChanged(object sender, TextChangedEventArgs e)
        {
            custommidy = customMID.Text;
        }

        private void customXT1_TextChanged(object sender, TextChangedEventArgs e)
        {
            custommidxt1y = customXT1.Text;
        }

        private void customXT2_TextChanged(object sender, TextChangedEventArgs e)
        {
            custommidxt2y = customXT2.Text;
        }

        private void enc1_TextChanged(object sender, TextChangedEventArgs e)
        {
            enc1y = enc1.Text;
        }

        private void enc2_TextChanged(object sender, TextChangedEventArgs e)
        {
            enc2y = enc2.Text;
        }

        /// <summary>
        /// Clearing the text raises customMID_TextChanged, so custommidy becomes "" as soon as the
        /// box is pressed, before anything new is typed. The same holds for customXT1, customXT2,
        /// enc1 and enc2 below.
        /// </summary>
        private void customMID_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            customMID.Text = "";
        }

        private void customXT1_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            customXT1.Text = "";
        }

        private void customXT2_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            customXT2.Text = "";
        }

        private void enc1_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            enc1.Text = "";
        }

        private void enc2_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            enc2.Text = "";
        }

        /// <summary>
        /// aprendehotkey says which key box is recording: 20 here, 21 for scrub and 22 for mcuREC.
        /// panelviewbox_IsVisibleChanged sets it back to 0. Text containing "+" is taken as a
        /// recorded combination and kept; anything else, including the placeholder, is cleared.
        /// </summary>
        private void shutlte_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 20;
            if (!shutlte.Text.Contains("+"))
            {
                shutlte.Text = "";
            }
        }

        /// <summary>
        /// The placeholder has no "+", so the next GotFocus clears it again instead of keeping it
        /// as a combination.
        /// </summary>
        private void shutlte_LostFocus(object sender, RoutedEventArgs e)
        {
            shutlte.IsEnabled = true;
            if (shutlte.Text == "")
            {
                shutlte.Text = "Click Here & Press Your Keys";
            }
        }

        /// <summary>
        /// A mouse press empties the box even when it holds a combination with "+", unlike
        /// GotFocus.
        /// </summary>
        private void shutlte_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            shutlte.Text = "";
        }

        private void scrub_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 21;
            if (!scrub.Text.Contains("+"))
            {
                scrub.Text = "";
            }
        }

        private void scrub_LostFocus(object sender, RoutedEventArgs e)
        {
            scrub.IsEnabled = true;
            if (scrub.Text == "")
            {
                scrub.Text = "Click Here & Press Your Keys";
            }
        }

        private void scrub_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            scrub.Text = "";
        }

        private void mcuREC_GotFocus(object sender, RoutedEventArgs e)
        {
            aprendehotkey = 22;
            if (!mcuREC.Text.Contains("+"))
            {
                mcuREC.Text = "";
            }
        }

        private void mcuREC_LostFocus(object sender, RoutedEventArgs e)
        {
            mcuREC.IsEnabled = true;
            if (mcuREC.Text == "")
            {
                mcuREC.Text = "Click Here & Press Your Keys";
            }
        }

        private void mcuREC_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            mcuREC.Text = "";
        }

        // Typed characters stay out of the box; the recorded combination is written by
        // ComponentDispatcher_ThreadPreprocessMessage.
        private void shutlte_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        // Index 5 (MIDI) ticks scrubbt1 and hides lineaslogicas, as startea does.
        private void Lista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The index is stored as text. With nothing selected, SelectedIndex is -1 and is
            // stored as "-1", which startea treats like any unknown value, leaving the list as it
            // is.
            ReturnModey = Lista.SelectedIndex.ToString();

            if (Lista.SelectedIndex == 5)
            {
                scrubbt1.IsChecked = true;
                lineaslogicas.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                scrubbt1.IsChecked = false;
                lineaslogicas.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Moving the pointer into the list sets aso back to 0, so the next selection counts as a
        /// user pick and triggers the save and restart below.
        /// </summary>
        private void cargador_MouseEnter(object sender, MouseEventArgs e)
        {
            aso = 0;
        }

        /// <summary>
        /// A template picked by the user becomes the startup template in setup.dll, as the named
        /// save records it, and the program starts again so the constructor loads it. Selections
        /// made by code come with aso at 1 and are ignored.
        /// </summary>
        private void cargador_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (aso == 0 && cargador.SelectedItem != null)
            {
                // additionalInfo is always saved empty, and StartUp carries the current startupy
                // flag.
                Start info = new Start
                {
                    TemplateStart = cargador.SelectedValue.ToString(),
                    StartUp = startupy,
                    additionalInfo = ""
                };

                XmlSerializer formatter = new XmlSerializer(typeof(Start));

                // On a 64-bit system the base is the ProgramFiles(x86) variable, otherwise
                // ProgramFiles. With "C:\Program Files (x86)" this gives "C:\Program Files
                // (x86)\JalvaNia\Elephant\Setup.dll"; the empty verbatim strings add nothing.
                // FileMode.Create replaces an existing file, and FileShare.None keeps other opens
                // out while it is written. The stream is opened before the try, so a failure to
                // open it is not caught here.
                System.IO.FileStream writer = new System.IO.FileStream((Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles")) + @"" + "\\JalvaNia\\Elephant" + @"" + @"\Setup.dll", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                try
                {
                    // using closes the stream on both paths. A serialization error is swallowed,
                    // and the restart still happens.
                    using (writer)
                        formatter.Serialize(writer, info);
                }
                catch
                {
                }

                // The new process is started before this window is closed.
                // close_all_MouseLeftButtonDown is given a null sender and null args.
                Process.Start(Process.GetCurrentProcess().MainModule.FileName);
                close_all_MouseLeftButtonDown(null, null);
            }
        }

        /// <summary>
        /// When the settings panel closes, no box is learning keys any more, and haptics go back
        /// to the step-size rule that ajustador_MouseRightButtonDown suspended.
        /// </summary>
        private void panelviewbox_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (panelviewbox.IsVisible == false)
            {
                aprendehotkey = 0;

                // The threshold is exclusive: a step of 10 degrees turns automatic feedback on,
                // and a step of exactly 5 turns it off.
                if (_radialController.RotationResolutionInDegrees > 5)
                {
                    _radialController.UseAutomaticHapticFeedback = true;
                }
                else
                {
                    _radialController.UseAutomaticHapticFeedback = false;
                }
            }
        }

        private void GLOBALHOTKEY_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            globaldo.Visibility = Visibility.Visible;
        }

        private void basefondo_MouseDown(object sender, MouseButtonEventArgs e)
        {
            globaldo.Visibility = Visibility.Hidden;
        }

        private void darkSide_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            darkSide.Visibility = Visibility.Hidden;
        }

        private void close_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            darkSide.Visibility = Visibility.Hidden;
        }

        private void tryagain_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            darkSide.Visibility = Visibility.Hidden;
            loshotkeys();
        }

        private void Image_MouseEnter(object sender, MouseEventArgs e)
        {
            SAVEYOURTEMPLATE.Visibility = Visibility.Visible;
        }

        private void Image_MouseLeave(object sender, MouseEventArgs e)
        {
            SAVEYOURTEMPLATE.Visibility = Visibility.Hidden;
        }
    }
}
