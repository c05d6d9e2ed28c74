/*
 * Handles MainWindow's key and modifier dropdowns, its checkbox toggles and its exit button. Two
 * dropdown handlers turn the chosen key label into a Windows virtual-key byte. A single letter or
 * digit goes through VkKeyScan for the current keyboard layout, and any other label is looked up
 * in a fixed table; the resulting hex string is parsed into VK_K5 or VK_K6. A third dropdown
 * stores the modifier combination as a digit string in hotkey2c, and each checkbox pair writes "1"
 * or "0" into its own string field. The exit handler releases Shift, removes the virtual MIDI port
 * when destroyMy is "1", disposes the global hook, restores the cursor, shows the Wheel Menu
 * window and shuts the application down.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Gma.System.MouseKeyHook;
using System.Windows.Interop;
using Microsoft.Win32.SafeHandles;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using System.Windows.Threading;
using System.IO.Ports;
using System.Windows.Controls.Primitives;
using WindowsInput;
using System.Threading;

namespace Elephant
{
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Turns the key picked in dropdown _10 into a virtual-key byte in VK_K5. The label the
		/// user saw is kept in _10y and the intermediate hex text in _10ya. For example, "F5" takes
		/// the table branch, sets "0x74" and ends as 116. A label that matches no entry leaves
		/// _10ya as it was, so VK_K5 is parsed again from the previous selection's code.
		/// </summary>
		private void _10_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			this._10y = this._10.SelectedValue.ToString();
			// Only one-character text goes to the layout lookup. Longer labels such as "F10" or
			// "Num Pad 1" fall through to the name table, whatever characters they contain.
			if (IsAlphaNumeric(this._10.SelectedValue.ToString()) && this._10.SelectedValue.ToString().Length == 1)
			{
				// VkKeyScan returns the virtual-key code in its low byte and the shift state in
				// its high byte, and masking with 255 keeps only the key code. For 'A' on a
				// typical layout the low byte is 0x41, so retval is 65. The result depends on the
				// keyboard layout that is active when the selection changes.
				int retval = VkKeyScan(Convert.ToChar(this._10.SelectedValue.ToString())) & 255;
				// The X format writes uppercase hex without padding, so 65 becomes "0x41". A code
				// below 16 would come out as "0x8", and the parse at the end accepts both forms.
				this._10ya = string.Format("0x{0:X}", retval);
			}
			else
			{
				// Every comparison is exact and case-sensitive, and each one runs even after an
				// earlier match. Because the labels all differ, at most one assignment fires. F1
				// to F24 take the consecutive codes 0x70 to 0x87.
				if (this._10.SelectedValue.ToString() == "F1")
				{
					this._10ya = "0x70";
				}
				if (this._10.SelectedValue.ToString() == "F2")
				{
					this._10ya = "0x71";
				}
				if (this._10.SelectedValue.ToString() == "F3")
				{
					this._10ya = "0x72";
				}
				if (this._10.SelectedValue.ToString() == "F4")
				{
					this._10ya = "0x73";
				}
				if (this._10.SelectedValue.ToString() == "F5")
				{
					this._10ya = "0x74";
				}
				if (this._10.SelectedValue.ToString() == "F6")
				{
					this._10ya = "0x75";
				}
				if (this._10.SelectedValue.ToString() == "F7")
				{
					this._10ya = "0x76";
				}
				if (this._10.SelectedValue.ToString() == "F8")
				{
					this._10ya = "0x77";
				}
				if (this._10.SelectedValue.ToString() == "F9")
				{
					this._10ya = "0x78";
				}
				if (this._10.SelectedValue.ToString() == "F10")
				{
					this._10ya = "0x79";
				}
				if (this._10.SelectedValue.ToString() == "F11")
				{
					this._10ya = "0x7A";
				}
				if (this._10.SelectedValue.ToString() == "F12")
				{
					this._10ya = "0x7B";
				}
				if (this._10.SelectedValue.ToString() == "F13")
				{
					this._10ya = "0x7C";
				}
				if (this._10.SelectedValue.ToString() == "F14")
				{
					this._10ya = "0x7D";
				}
				if (this._10.SelectedValue.ToString() == "F15")
				{
					this._10ya = "0x7E";
				}
				if (this._10.SelectedValue.ToString() == "F16")
				{
					this._10ya = "0x7F";
				}
				if (this._10.SelectedValue.ToString() == "F17")
				{
					this._10ya = "0x80";
				}
				if (this._10.SelectedValue.ToString() == "F18")
				{
					this._10ya = "0x81";
				}
				if (this._10.SelectedValue.ToString() == "F19")
				{
					this._10ya = "0x82";
				}
				if (this._10.SelectedValue.ToString() == "F20")
				{
					this._10ya = "0x83";
				}
				if (this._10.SelectedValue.ToString() == "F21")
				{
					this._10ya = "0x84";
				}
				if (this._10.SelectedValue.ToString() == "F22")
				{
					this._10ya = "0x85";
				}
				if (this._10.SelectedValue.ToString() == "F23")
				{
					this._10ya = "0x86";
				}
				if (this._10.SelectedValue.ToString() == "F24")
				{
					this._10ya = "0x87";
				}
				// These punctuation labels contain two spaces and a parenthesised name, so they
				// must match the dropdown items character for character. They map to the
				// main-keyboard OEM key codes, which are distinct from the numpad operators below.
				if (this._10.SelectedValue.ToString() == "+  (plus)")
				{
					this._10ya = "0xBB";
				}
				if (this._10.SelectedValue.ToString() == "-  (minus)")
				{
					this._10ya = "0xBD";
				}
				if (this._10.SelectedValue.ToString() == ",  (comma)")
				{
					this._10ya = "0xBC";
				}
				if (this._10.SelectedValue.ToString() == ".  (period)")
				{
					this._10ya = "0xBE";
				}
				// Num Pad digits 0 to 9 are the consecutive codes 0x60 to 0x69. The numpad
				// operators that follow have their own codes, separate from the main-row plus and
				// minus above.
				if (this._10.SelectedValue.ToString() == "Num Pad 0")
				{
					this._10ya = "0x60";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 1")
				{
					this._10ya = "0x61";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 2")
				{
					this._10ya = "0x62";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 3")
				{
					this._10ya = "0x63";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 4")
				{
					this._10ya = "0x64";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 5")
				{
					this._10ya = "0x65";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 6")
				{
					this._10ya = "0x66";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 7")
				{
					this._10ya = "0x67";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 8")
				{
					this._10ya = "0x68";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad 9")
				{
					this._10ya = "0x69";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad *")
				{
					this._10ya = "0x6A";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad /")
				{
					this._10ya = "0x6F";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad +")
				{
					this._10ya = "0x6B";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad -")
				{
					this._10ya = "0x6D";
				}
				if (this._10.SelectedValue.ToString() == "Num Pad .")
				{
					this._10ya = "0x6E";
				}
				// The arrow codes run Left 0x25, Up 0x26, Right 0x27 and Down 0x28, so the order
				// listed here does not follow the numeric order.
				if (this._10.SelectedValue.ToString() == "Arrow Down")
				{
					this._10ya = "0x28";
				}
				if (this._10.SelectedValue.ToString() == "Arrow Left")
				{
					this._10ya = "0x25";
				}
				if (this._10.SelectedValue.ToString() == "Arrow Right")
				{
					this._10ya = "0x27";
				}
				if (this._10.SelectedValue.ToString() == "Arrow Up")
				{
					this._10ya = "0x26";
				}
				// Codes below 0x10 are written with a leading zero, as in "0x08". The base-16
				// parse treats "0x08" and "0x8" the same.
				if (this._10.SelectedValue.ToString() == "Backspace")
				{
					this._10ya = "0x08";
				}
				if (this._10.SelectedValue.ToString() == "Delete")
				{
					this._10ya = "0x2E";
				}
				if (this._10.SelectedValue.ToString() == "End")
				{
					this._10ya = "0x23";
				}
				if (this._10.SelectedValue.ToString() == "Enter")
				{
					this._10ya = "0x0D";
				}
				if (this._10.SelectedValue.ToString() == "Home")
				{
					this._10ya = "0x24";
				}
				if (this._10.SelectedValue.ToString() == "Insert")
				{
					this._10ya = "0x2D";
				}
				// The volume and track keys use the codes 0xAE to 0xB1. As with every entry, the
				// label must match the dropdown item exactly or the key keeps its previous code.
				if (this._10.SelectedValue.ToString() == "Media Vol Down")
				{
					this._10ya = "0xAE";
				}
				if (this._10.SelectedValue.ToString() == "Media Vol Up")
				{
					this._10ya = "0xAF";
				}
				if (this._10.SelectedValue.ToString() == "Media Next Track")
				{
					this._10ya = "0xB0";
				}
				if (this._10.SelectedValue.ToString() == "Media Prev Track")
				{
					this._10ya = "0xB1";
				}
				if (this._10.SelectedValue.ToString() == "Page Down")
				{
					this._10ya = "0x22";
				}
				if (this._10.SelectedValue.ToString() == "Page Up")
				{
					this._10ya = "0x21";
				}
				if (this._10.SelectedValue.ToString() == "Space")
				{
					this._10ya = "0x20";
				}
				if (this._10.SelectedValue.ToString() == "Tab")
				{
					this._10ya = "0x09";
				}
			}
			// Convert.ToByte with base 16 accepts the "0x" prefix, so "0x74" becomes 116. Every
			// code in the table and every masked VkKeyScan result fits in a byte.
			VK_K5 = Convert.ToByte(this._10ya, 16);
		}

		/*----------- КОНТРОЛЛЕР № 11 (выпадающий список) - КОНТРОЛЛЕР МОДИФИКАТОРОВ НАЖАТИЯ КЛАВИШ (Шифт, Альт и т.п.) -----------*/
		private void _11_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Each modifier combination becomes a single digit string from "0" to "7". The digits
			// are list positions, not bit sums: Alt+Shift is "4", not a mix of Alt "1" and Shift
			// "3". An unlisted label leaves hotkey2c unchanged.
			_11y = _11.SelectedValue.ToString();
			if (_11y == "None")
				hotkey2c = "0";
			if (_11y == "Alt")
				hotkey2c = "1";
			if (_11y == "Ctrl")
				hotkey2c = "2";
			if (_11y == "Shift")
				hotkey2c = "3";
			if (_11y == "Alt+Shift")
				hotkey2c = "4";
			if (_11y == "Ctrl+Shift")
				hotkey2c = "5";
			if (_11y == "Ctrl+Alt")
				hotkey2c = "6";
			if (_11y == "Ctrl+Alt+Shift")
				hotkey2c = "7";
		}

		/*----------- КОНТРОЛЛЕР № 12 (выпадающий список) - КОНТРОЛЛЕР ВТОРОЙ КЛАВИШИ (хоткея) -----------*/
		private void _12_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Works the same way as the _10 handler but writes _12y, _12ya and VK_K6. The two
			// tables are separate copies, so a key added to one dropdown needs a matching entry in
			// both handlers.
			_12y = _12.SelectedValue.ToString();
			if (IsAlphaNumeric(this._12.SelectedValue.ToString()) && this._12.SelectedValue.ToString().Length == 1)
			{
				int retval = VkKeyScan(Convert.ToChar(this._12.SelectedValue.ToString())) & 255;
				this._12ya = string.Format("0x{0:X}", retval);
			}
			else
			{
				// This table has the same labels and codes as the _10 table; only the target field
				// differs.
				if (this._12.SelectedValue.ToString() == "F1")
				{
					this._12ya = "0x70";
				}
				if (this._12.SelectedValue.ToString() == "F2")
				{
					this._12ya = "0x71";
				}
				if (this._12.SelectedValue.ToString() == "F3")
				{
					this._12ya = "0x72";
				}
				if (this._12.SelectedValue.ToString() == "F4")
				{
					this._12ya = "0x73";
				}
				if (this._12.SelectedValue.ToString() == "F5")
				{
					this._12ya = "0x74";
				}
				if (this._12.SelectedValue.ToString() == "F6")
				{
					this._12ya = "0x75";
				}
				if (this._12.SelectedValue.ToString() == "F7")
				{
					this._12ya = "0x76";
				}
				if (this._12.SelectedValue.ToString() == "F8")
				{
					this._12ya = "0x77";
				}
				if (this._12.SelectedValue.ToString() == "F9")
				{
					this._12ya = "0x78";
				}
				if (this._12.SelectedValue.ToString() == "F10")
				{
					this._12ya = "0x79";
				}
				if (this._12.SelectedValue.ToString() == "F11")
				{
					this._12ya = "0x7A";
				}
				if (this._12.SelectedValue.ToString() == "F12")
				{
					this._12ya = "0x7B";
				}
				if (this._12.SelectedValue.ToString() == "F13")
				{
					this._12ya = "0x7C";
				}
				if (this._12.SelectedValue.ToString() == "F14")
				{
					this._12ya = "0x7D";
				}
				if (this._12.SelectedValue.ToString() == "F15")
				{
					this._12ya = "0x7E";
				}
				if (this._12.SelectedValue.ToString() == "F16")
				{
					this._12ya = "0x7F";
				}
				if (this._12.SelectedValue.ToString() == "F17")
				{
					this._12ya = "0x80";
				}
				if (this._12.SelectedValue.ToString() == "F18")
				{
					this._12ya = "0x81";
				}
				if (this._12.SelectedValue.ToString() == "F19")
				{
					this._12ya = "0x82";
				}
				if (this._12.SelectedValue.ToString() == "F20")
				{
					this._12ya = "0x83";
				}
				if (this._12.SelectedValue.ToString() == "F21")
				{
					this._12ya = "0x84";
				}
				if (this._12.SelectedValue.ToString() == "F22")
				{
					this._12ya = "0x85";
				}
				if (this._12.SelectedValue.ToString() == "F23")
				{
					this._12ya = "0x86";
				}
				if (this._12.SelectedValue.ToString() == "F24")
				{
					this._12ya = "0x87";
				}
				if (this._12.SelectedValue.ToString() == "+  (plus)")
				{
					this._12ya = "0xBB";
				}
				if (this._12.SelectedValue.ToString() == "-  (minus)")
				{
					this._12ya = "0xBD";
				}
				if (this._12.SelectedValue.ToString() == ",  (comma)")
				{
					this._12ya = "0xBC";
				}
				if (this._12.SelectedValue.ToString() == ".  (period)")
				{
					this._12ya = "0xBE";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 0")
				{
					this._12ya = "0x60";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 1")
				{
					this._12ya = "0x61";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 2")
				{
					this._12ya = "0x62";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 3")
				{
					this._12ya = "0x63";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 4")
				{
					this._12ya = "0x64";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 5")
				{
					this._12ya = "0x65";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 6")
				{
					this._12ya = "0x66";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 7")
				{
					this._12ya = "0x67";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 8")
				{
					this._12ya = "0x68";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad 9")
				{
					this._12ya = "0x69";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad *")
				{
					this._12ya = "0x6A";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad /")
				{
					this._12ya = "0x6F";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad +")
				{
					this._12ya = "0x6B";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad -")
				{
					this._12ya = "0x6D";
				}
				if (this._12.SelectedValue.ToString() == "Num Pad .")
				{
					this._12ya = "0x6E";
				}
				if (this._12.SelectedValue.ToString() == "Arrow Down")
				{
					this._12ya = "0x28";
				}
				if (this._12.SelectedValue.ToString() == "Arrow Left")
				{
					this._12ya = "0x25";
				}
				if (this._12.SelectedValue.ToString() == "Arrow Right")
				{
					this._12ya = "0x27";
				}
				if (this._12.SelectedValue.ToString() == "Arrow Up")
				{
					this._12ya = "0x26";
				}
				if (this._12.SelectedValue.ToString() == "Backspace")
				{
					this._12ya = "0x08";
				}
				if (this._12.SelectedValue.ToString() == "Delete")
				{
					this._12ya = "0x2E";
				}
				if (this._12.SelectedValue.ToString() == "End")
				{
					this._12ya = "0x23";
				}
				if (this._12.SelectedValue.ToString() == "Enter")
				{
					this._12ya = "0x0D";
				}
				if (this._12.SelectedValue.ToString() == "Home")
				{
					this._12ya = "0x24";
				}
				if (this._12.SelectedValue.ToString() == "Insert")
				{
					this._12ya = "0x2D";
				}
				if (this._12.SelectedValue.ToString() == "Media Vol Down")
				{
					this._12ya = "0xAE";
				}
				if (this._12.SelectedValue.ToString() == "Media Vol Up")
				{
					this._12ya = "0xAF";
				}
				if (this._12.SelectedValue.ToString() == "Media Next Track")
				{
					this._12ya = "0xB0";
				}
				if (this._12.SelectedValue.ToString() == "Media Prev Track")
				{
					this._12ya = "0xB1";
				}
				if (this._12.SelectedValue.ToString() == "Page Down")
				{
					this._12ya = "0x22";
				}
				if (this._12.SelectedValue.ToString() == "Page Up")
				{
					this._12ya = "0x21";
				}
				if (this._12.SelectedValue.ToString() == "Space")
				{
					this._12ya = "0x20";
				}
				if (this._12.SelectedValue.ToString() == "Tab")
				{
					this._12ya = "0x09";
				}
			}
			// This is the same base-16 parse as for VK_K5; for example, choosing "Enter" gives
			// "0x0D" and then 13.
			VK_K6 = Convert.ToByte(this._12ya, 16);
		}
		/*----------- КОНТРОЛЛЕР ON1 - ЧЕКБОКС (галка) удаление порта -----------*/
		private void on1_Checked(object sender, RoutedEventArgs e)
		{
			// The checkbox state is stored as the text "1" or "0" rather than a bool. This is the
			// same string form that the exit handler tests for destroyMy.
			on1y = "1";
		}

		/// <summary>
		/// Together, the Checked and Unchecked handlers keep on1y in step with the box after every
		/// toggle.
		/// </summary>
		private void on1_Unchecked(object sender, RoutedEventArgs e)
		{
			on1y = "0";
		}

		/*----------- КОНТРОЛЛЕР ON2 - ЧЕКБОКС (галка) удаление порта -----------*/
		private void on2_Checked(object sender, RoutedEventArgs e)
		{
			// on2y follows its own checkbox exactly as on1y does, and the two flags do not affect
			// each other.
			on2y = "1";
		}

		private void on2_Unchecked(object sender, RoutedEventArgs e)
		{
			on2y = "0";
		}
		/// <summary>
		/// Clicking this element runs the same code as OnButtonClicked.
		/// </summary>
		private void closehotkey_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Both arguments are null, so OnButtonClicked runs here with no sender and no event
			// data.
			this.OnButtonClicked(null, null);
		}

		/// <summary>
		/// Each of the four Invert checkbox pairs writes "1" when checked and "0" when unchecked
		/// into its own field: InvertCombiy, InvertVerty, InvertHorizy and InvertKnoby. No pair
		/// changes another pair's field.
		/// </summary>
		private void InvertCombi_Checked(object sender, RoutedEventArgs e)
		{
			this.InvertCombiy = "1";
		}

		private void InvertCombi_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertCombiy = "0";
		}

		/// <summary>
		/// The vertical flag is independent of the combined flag above, so both can be "1" at once.
		/// </summary>
		private void InvertVert_Checked(object sender, RoutedEventArgs e)
		{
			this.InvertVerty = "1";
		}

		private void InvertVert_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertVerty = "0";
		}

		/// <summary>
		/// The horizontal flag is set on its own and does not clear the vertical one.
		/// </summary>
		private void InvertHoriz_Checked(object sender, RoutedEventArgs e)
		{
			this.InvertHorizy = "1";
		}

		private void InvertHoriz_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertHorizy = "0";
		}

		/// <summary>
		/// The knob flag follows the same "1"/"0" pattern as the other three Invert flags.
		/// </summary>
		private void InvertKnob_Checked(object sender, RoutedEventArgs e)
		{
			this.InvertKnoby = "1";
		}

		private void InvertKnob_Unchecked(object sender, RoutedEventArgs e)
		{
			// Unchecking clears the knob flag to "0". The exit handler below does not reset any of
			// the Invert flags.
			this.InvertKnoby = "0";
		}

		// Обработчик нажатия на кнопку закрытия "Уничтожитель" (квадратик с физиономией слона)
		private void close_all_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// This sends a Shift key-up before exiting. A Shift that was held down synthetically is
			// not left pressed after the process ends.
			keybd_event(VK_SHIFT, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);

			//Если нет виртуального midi порта, то при выходе ничего не делать.
			if (destroyMy == "1")
			{
				//отключение порта с помощью библиотеки
				res = BMIDI.Disconnect(handlemidi, BMIDI.PORT_DIR.INOUT);
				//удаление порты с помощью библиотеки
				res = BMIDI.RemovePort("Elephant", portIndex);
			}
			// Отключение MouseKeyHook
			m_GlobalHook.Dispose();

			// Возвращаем курсор в исходное положение.
			ChangeCursor(@"%SystemRoot%\cursors\aero_arrow.cur");

			// Показываем окно с оберткой.
			ShowWindow(FindWindowByCaption(IntPtr.Zero, "Wheel Menu"), 5);

			// Немного спим.
			Thread.Sleep(50);

			// Закрываемся!
			System.Windows.Application.Current.Shutdown();
		}
	}
}
