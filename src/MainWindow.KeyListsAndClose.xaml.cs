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
		/// Maps the chosen key name to a Windows virtual key code, keeps it as hex text in _10ya
		/// and as a byte in VK_K5. The checks are independent ifs, not else-if. Because each name
		/// is distinct, at most one matches. If nothing matches, _10ya keeps the code from the
		/// previous selection.
		/// </summary>
		private void _10_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Stores the raw display text of the selection, kept separately from the derived key
			// code.
			this._10y = this._10.SelectedValue.ToString();
			// Only a single letter or digit goes through VkKeyScan. Multi-character names such as
			// "F1" or "Space" fall through to the fixed table below.
			bool flag = MainWindow.IsAlphaNumeric(this._10.SelectedValue.ToString()) && this._10.SelectedValue.ToString().Length == 1;
			if (flag)
			{
				// VkKeyScan packs the shift state in the high byte and the key code in the low
				// byte, so the mask keeps only the key code. For example, 'A' gives 0x0141 on a US
				// layout, and 0x0141 & 255 = 0x41. If the character has no key in the current
				// layout, VkKeyScan returns -1 and the mask yields 0xFF.
				int num = (int)MainWindow.VkKeyScan(Convert.ToChar(this._10.SelectedValue.ToString())) & 255;
				// Formats the code in the same "0x.." hex form as the table entries, so the parse
				// at the end of the method handles both paths alike. 0x41 becomes "0x41".
				this._10ya = string.Format("0x{0:X}", num);
			}
			else
			{
				// The fixed codes are the standard Windows virtual key values. F1 to F24 run in
				// order from 0x70 to 0x87, so each step in the F-number adds one.
				bool flag2 = this._10.SelectedValue.ToString() == "F1";
				if (flag2)
				{
					this._10ya = "0x70";
				}
				bool flag3 = this._10.SelectedValue.ToString() == "F2";
				if (flag3)
				{
					this._10ya = "0x71";
				}
				bool flag4 = this._10.SelectedValue.ToString() == "F3";
				if (flag4)
				{
					this._10ya = "0x72";
				}
				bool flag5 = this._10.SelectedValue.ToString() == "F4";
				if (flag5)
				{
					this._10ya = "0x73";
				}
				bool flag6 = this._10.SelectedValue.ToString() == "F5";
				if (flag6)
				{
					this._10ya = "0x74";
				}
				bool flag7 = this._10.SelectedValue.ToString() == "F6";
				if (flag7)
				{
					this._10ya = "0x75";
				}
				bool flag8 = this._10.SelectedValue.ToString() == "F7";
				if (flag8)
				{
					this._10ya = "0x76";
				}
				bool flag9 = this._10.SelectedValue.ToString() == "F8";
				if (flag9)
				{
					this._10ya = "0x77";
				}
				bool flag10 = this._10.SelectedValue.ToString() == "F9";
				if (flag10)
				{
					this._10ya = "0x78";
				}
				bool flag11 = this._10.SelectedValue.ToString() == "F10";
				if (flag11)
				{
					this._10ya = "0x79";
				}
				bool flag12 = this._10.SelectedValue.ToString() == "F11";
				if (flag12)
				{
					this._10ya = "0x7A";
				}
				bool flag13 = this._10.SelectedValue.ToString() == "F12";
				if (flag13)
				{
					this._10ya = "0x7B";
				}
				bool flag14 = this._10.SelectedValue.ToString() == "F13";
				if (flag14)
				{
					this._10ya = "0x7C";
				}
				bool flag15 = this._10.SelectedValue.ToString() == "F14";
				if (flag15)
				{
					this._10ya = "0x7D";
				}
				bool flag16 = this._10.SelectedValue.ToString() == "F15";
				if (flag16)
				{
					this._10ya = "0x7E";
				}
				bool flag17 = this._10.SelectedValue.ToString() == "F16";
				if (flag17)
				{
					this._10ya = "0x7F";
				}
				bool flag18 = this._10.SelectedValue.ToString() == "F17";
				if (flag18)
				{
					this._10ya = "0x80";
				}
				bool flag19 = this._10.SelectedValue.ToString() == "F18";
				if (flag19)
				{
					this._10ya = "0x81";
				}
				bool flag20 = this._10.SelectedValue.ToString() == "F19";
				if (flag20)
				{
					this._10ya = "0x82";
				}
				bool flag21 = this._10.SelectedValue.ToString() == "F20";
				if (flag21)
				{
					this._10ya = "0x83";
				}
				bool flag22 = this._10.SelectedValue.ToString() == "F21";
				if (flag22)
				{
					this._10ya = "0x84";
				}
				bool flag23 = this._10.SelectedValue.ToString() == "F22";
				if (flag23)
				{
					this._10ya = "0x85";
				}
				bool flag24 = this._10.SelectedValue.ToString() == "F23";
				if (flag24)
				{
					this._10ya = "0x86";
				}
				bool flag25 = this._10.SelectedValue.ToString() == "F24";
				if (flag25)
				{
					this._10ya = "0x87";
				}
				// These display strings must match the list items exactly, including the two
				// spaces before the parenthesis. Otherwise no branch matches and the old code
				// stays in place.
				bool flag26 = this._10.SelectedValue.ToString() == "+  (plus)";
				if (flag26)
				{
					this._10ya = "0xBB";
				}
				bool flag27 = this._10.SelectedValue.ToString() == "-  (minus)";
				if (flag27)
				{
					this._10ya = "0xBD";
				}
				bool flag28 = this._10.SelectedValue.ToString() == ",  (comma)";
				if (flag28)
				{
					this._10ya = "0xBC";
				}
				bool flag29 = this._10.SelectedValue.ToString() == ".  (period)";
				if (flag29)
				{
					this._10ya = "0xBE";
				}
				// Num Pad 0 to 9 run in order from 0x60 to 0x69. The operator keys that follow are
				// not in display order: * is 0x6A, + is 0x6B, - is 0x6D, . is 0x6E and / is 0x6F.
				bool flag30 = this._10.SelectedValue.ToString() == "Num Pad 0";
				if (flag30)
				{
					this._10ya = "0x60";
				}
				bool flag31 = this._10.SelectedValue.ToString() == "Num Pad 1";
				if (flag31)
				{
					this._10ya = "0x61";
				}
				bool flag32 = this._10.SelectedValue.ToString() == "Num Pad 2";
				if (flag32)
				{
					this._10ya = "0x62";
				}
				bool flag33 = this._10.SelectedValue.ToString() == "Num Pad 3";
				if (flag33)
				{
					this._10ya = "0x63";
				}
				bool flag34 = this._10.SelectedValue.ToString() == "Num Pad 4";
				if (flag34)
				{
					this._10ya = "0x64";
				}
				bool flag35 = this._10.SelectedValue.ToString() == "Num Pad 5";
				if (flag35)
				{
					this._10ya = "0x65";
				}
				bool flag36 = this._10.SelectedValue.ToString() == "Num Pad 6";
				if (flag36)
				{
					this._10ya = "0x66";
				}
				bool flag37 = this._10.SelectedValue.ToString() == "Num Pad 7";
				if (flag37)
				{
					this._10ya = "0x67";
				}
				bool flag38 = this._10.SelectedValue.ToString() == "Num Pad 8";
				if (flag38)
				{
					this._10ya = "0x68";
				}
				bool flag39 = this._10.SelectedValue.ToString() == "Num Pad 9";
				if (flag39)
				{
					this._10ya = "0x69";
				}
				bool flag40 = this._10.SelectedValue.ToString() == "Num Pad *";
				if (flag40)
				{
					this._10ya = "0x6A";
				}
				bool flag41 = this._10.SelectedValue.ToString() == "Num Pad /";
				if (flag41)
				{
					this._10ya = "0x6F";
				}
				bool flag42 = this._10.SelectedValue.ToString() == "Num Pad +";
				if (flag42)
				{
					this._10ya = "0x6B";
				}
				bool flag43 = this._10.SelectedValue.ToString() == "Num Pad -";
				if (flag43)
				{
					this._10ya = "0x6D";
				}
				bool flag44 = this._10.SelectedValue.ToString() == "Num Pad .";
				if (flag44)
				{
					this._10ya = "0x6E";
				}
				bool flag45 = this._10.SelectedValue.ToString() == "Arrow Down";
				if (flag45)
				{
					this._10ya = "0x28";
				}
				bool flag46 = this._10.SelectedValue.ToString() == "Arrow Left";
				if (flag46)
				{
					this._10ya = "0x25";
				}
				bool flag47 = this._10.SelectedValue.ToString() == "Arrow Right";
				if (flag47)
				{
					this._10ya = "0x27";
				}
				bool flag48 = this._10.SelectedValue.ToString() == "Arrow Up";
				if (flag48)
				{
					this._10ya = "0x26";
				}
				bool flag49 = this._10.SelectedValue.ToString() == "Backspace";
				if (flag49)
				{
					this._10ya = "0x08";
				}
				bool flag50 = this._10.SelectedValue.ToString() == "Delete";
				if (flag50)
				{
					this._10ya = "0x2E";
				}
				bool flag51 = this._10.SelectedValue.ToString() == "End";
				if (flag51)
				{
					this._10ya = "0x23";
				}
				bool flag52 = this._10.SelectedValue.ToString() == "Enter";
				if (flag52)
				{
					this._10ya = "0x0D";
				}
				bool flag53 = this._10.SelectedValue.ToString() == "Home";
				if (flag53)
				{
					this._10ya = "0x24";
				}
				bool flag54 = this._10.SelectedValue.ToString() == "Insert";
				if (flag54)
				{
					this._10ya = "0x2D";
				}
				bool flag55 = this._10.SelectedValue.ToString() == "Media Vol Down";
				if (flag55)
				{
					this._10ya = "0xAE";
				}
				bool flag56 = this._10.SelectedValue.ToString() == "Media Vol Up";
				if (flag56)
				{
					this._10ya = "0xAF";
				}
				bool flag57 = this._10.SelectedValue.ToString() == "Media Next Track";
				if (flag57)
				{
					this._10ya = "0xB0";
				}
				bool flag58 = this._10.SelectedValue.ToString() == "Media Prev Track";
				if (flag58)
				{
					this._10ya = "0xB1";
				}
				bool flag59 = this._10.SelectedValue.ToString() == "Page Down";
				if (flag59)
				{
					this._10ya = "0x22";
				}
				bool flag60 = this._10.SelectedValue.ToString() == "Page Up";
				if (flag60)
				{
					this._10ya = "0x21";
				}
				bool flag61 = this._10.SelectedValue.ToString() == "Space";
				if (flag61)
				{
					this._10ya = "0x20";
				}
				bool flag62 = this._10.SelectedValue.ToString() == "Tab";
				if (flag62)
				{
					this._10ya = "0x09";
				}
			}
			// Convert.ToByte with base 16 accepts the "0x" prefix, so "0x7B" parses to 123. Every
			// code here fits in one byte. _10ya must already hold a value before the first
			// selection that matches nothing, or this parse fails.
			VK_K5 = Convert.ToByte(this._10ya, 16);
		}

		/*----------- КОНТРОЛЛЕР № 11 (выпадающий список) - КОНТРОЛЛЕР МОДИФИКАТОРОВ НАЖАТИЯ КЛАВИШ (Шифт, Альт и т.п.) -----------*/
		private void _11_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Encodes the modifier combination as a digit string from "0" to "7" in hotkey2c. A
			// name not in this list leaves hotkey2c unchanged.
			_11y = _11.SelectedValue.ToString();
			// The digits are positional codes, not bit flags. Alt+Shift is "4", not Alt "1" plus
			// Shift "3". Any reader of hotkey2c has to use the same table.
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
			_12y = _12.SelectedValue.ToString();
			// Only a single letter or digit uses the layout lookup. Other names use the fixed
			// table.
			bool flag = MainWindow.IsAlphaNumeric(this._12.SelectedValue.ToString()) && this._12.SelectedValue.ToString().Length == 1;
			if (flag)
			{
				// Keeps the low byte of VkKeyScan, which is the key code, and drops the shift
				// state in the high byte.
				int num = (int)MainWindow.VkKeyScan(Convert.ToChar(this._12.SelectedValue.ToString())) & 255;
				this._12ya = string.Format("0x{0:X}", num);
			}
			else
			{
				bool flag2 = this._12.SelectedValue.ToString() == "F1";
				if (flag2)
				{
					this._12ya = "0x70";
				}
				bool flag3 = this._12.SelectedValue.ToString() == "F2";
				if (flag3)
				{
					this._12ya = "0x71";
				}
				bool flag4 = this._12.SelectedValue.ToString() == "F3";
				if (flag4)
				{
					this._12ya = "0x72";
				}
				bool flag5 = this._12.SelectedValue.ToString() == "F4";
				if (flag5)
				{
					this._12ya = "0x73";
				}
				bool flag6 = this._12.SelectedValue.ToString() == "F5";
				if (flag6)
				{
					this._12ya = "0x74";
				}
				bool flag7 = this._12.SelectedValue.ToString() == "F6";
				if (flag7)
				{
					this._12ya = "0x75";
				}
				bool flag8 = this._12.SelectedValue.ToString() == "F7";
				if (flag8)
				{
					this._12ya = "0x76";
				}
				bool flag9 = this._12.SelectedValue.ToString() == "F8";
				if (flag9)
				{
					this._12ya = "0x77";
				}
				bool flag10 = this._12.SelectedValue.ToString() == "F9";
				if (flag10)
				{
					this._12ya = "0x78";
				}
				bool flag11 = this._12.SelectedValue.ToString() == "F10";
				if (flag11)
				{
					this._12ya = "0x79";
				}
				bool flag12 = this._12.SelectedValue.ToString() == "F11";
				if (flag12)
				{
					this._12ya = "0x7A";
				}
				bool flag13 = this._12.SelectedValue.ToString() == "F12";
				if (flag13)
				{
					this._12ya = "0x7B";
				}
				bool flag14 = this._12.SelectedValue.ToString() == "F13";
				if (flag14)
				{
					this._12ya = "0x7C";
				}
				bool flag15 = this._12.SelectedValue.ToString() == "F14";
				if (flag15)
				{
					this._12ya = "0x7D";
				}
				bool flag16 = this._12.SelectedValue.ToString() == "F15";
				if (flag16)
				{
					this._12ya = "0x7E";
				}
				bool flag17 = this._12.SelectedValue.ToString() == "F16";
				if (flag17)
				{
					this._12ya = "0x7F";
				}
				bool flag18 = this._12.SelectedValue.ToString() == "F17";
				if (flag18)
				{
					this._12ya = "0x80";
				}
				bool flag19 = this._12.SelectedValue.ToString() == "F18";
				if (flag19)
				{
					this._12ya = "0x81";
				}
				bool flag20 = this._12.SelectedValue.ToString() == "F19";
				if (flag20)
				{
					this._12ya = "0x82";
				}
				bool flag21 = this._12.SelectedValue.ToString() == "F20";
				if (flag21)
				{
					this._12ya = "0x83";
				}
				bool flag22 = this._12.SelectedValue.ToString() == "F21";
				if (flag22)
				{
					this._12ya = "0x84";
				}
				bool flag23 = this._12.SelectedValue.ToString() == "F22";
				if (flag23)
				{
					this._12ya = "0x85";
				}
				bool flag24 = this._12.SelectedValue.ToString() == "F23";
				if (flag24)
				{
					this._12ya = "0x86";
				}
				bool flag25 = this._12.SelectedValue.ToString() == "F24";
				if (flag25)
				{
					this._12ya = "0x87";
				}
				bool flag26 = this._12.SelectedValue.ToString() == "+  (plus)";
				if (flag26)
				{
					this._12ya = "0xBB";
				}
				bool flag27 = this._12.SelectedValue.ToString() == "-  (minus)";
				if (flag27)
				{
					this._12ya = "0xBD";
				}
				bool flag28 = this._12.SelectedValue.ToString() == ",  (comma)";
				if (flag28)
				{
					this._12ya = "0xBC";
				}
				bool flag29 = this._12.SelectedValue.ToString() == ".  (period)";
				if (flag29)
				{
					this._12ya = "0xBE";
				}
				bool flag30 = this._12.SelectedValue.ToString() == "Num Pad 0";
				if (flag30)
				{
					this._12ya = "0x60";
				}
				bool flag31 = this._12.SelectedValue.ToString() == "Num Pad 1";
				if (flag31)
				{
					this._12ya = "0x61";
				}
				bool flag32 = this._12.SelectedValue.ToString() == "Num Pad 2";
				if (flag32)
				{
					this._12ya = "0x62";
				}
				bool flag33 = this._12.SelectedValue.ToString() == "Num Pad 3";
				if (flag33)
				{
					this._12ya = "0x63";
				}
				bool flag34 = this._12.SelectedValue.ToString() == "Num Pad 4";
				if (flag34)
				{
					this._12ya = "0x64";
				}
				bool flag35 = this._12.SelectedValue.ToString() == "Num Pad 5";
				if (flag35)
				{
					this._12ya = "0x65";
				}
				bool flag36 = this._12.SelectedValue.ToString() == "Num Pad 6";
				if (flag36)
				{
					this._12ya = "0x66";
				}
				bool flag37 = this._12.SelectedValue.ToString() == "Num Pad 7";
				if (flag37)
				{
					this._12ya = "0x67";
				}
				bool flag38 = this._12.SelectedValue.ToString() == "Num Pad 8";
				if (flag38)
				{
					this._12ya = "0x68";
				}
				bool flag39 = this._12.SelectedValue.ToString() == "Num Pad 9";
				if (flag39)
				{
					this._12ya = "0x69";
				}
				bool flag40 = this._12.SelectedValue.ToString() == "Num Pad *";
				if (flag40)
				{
					this._12ya = "0x6A";
				}
				bool flag41 = this._12.SelectedValue.ToString() == "Num Pad /";
				if (flag41)
				{
					this._12ya = "0x6F";
				}
				bool flag42 = this._12.SelectedValue.ToString() == "Num Pad +";
				if (flag42)
				{
					this._12ya = "0x6B";
				}
				bool flag43 = this._12.SelectedValue.ToString() == "Num Pad -";
				if (flag43)
				{
					this._12ya = "0x6D";
				}
				bool flag44 = this._12.SelectedValue.ToString() == "Num Pad .";
				if (flag44)
				{
					this._12ya = "0x6E";
				}
				bool flag45 = this._12.SelectedValue.ToString() == "Arrow Down";
				if (flag45)
				{
					this._12ya = "0x28";
				}
				bool flag46 = this._12.SelectedValue.ToString() == "Arrow Left";
				if (flag46)
				{
					this._12ya = "0x25";
				}
				bool flag47 = this._12.SelectedValue.ToString() == "Arrow Right";
				if (flag47)
				{
					this._12ya = "0x27";
				}
				bool flag48 = this._12.SelectedValue.ToString() == "Arrow Up";
				if (flag48)
				{
					this._12ya = "0x26";
				}
				bool flag49 = this._12.SelectedValue.ToString() == "Backspace";
				if (flag49)
				{
					this._12ya = "0x08";
				}
				bool flag50 = this._12.SelectedValue.ToString() == "Delete";
				if (flag50)
				{
					this._12ya = "0x2E";
				}
				bool flag51 = this._12.SelectedValue.ToString() == "End";
				if (flag51)
				{
					this._12ya = "0x23";
				}
				bool flag52 = this._12.SelectedValue.ToString() == "Enter";
				if (flag52)
				{
					this._12ya = "0x0D";
				}
				bool flag53 = this._12.SelectedValue.ToString() == "Home";
				if (flag53)
				{
					this._12ya = "0x24";
				}
				bool flag54 = this._12.SelectedValue.ToString() == "Insert";
				if (flag54)
				{
					this._12ya = "0x2D";
				}
				bool flag55 = this._12.SelectedValue.ToString() == "Media Vol Down";
				if (flag55)
				{
					this._12ya = "0xAE";
				}
				bool flag56 = this._12.SelectedValue.ToString() == "Media Vol Up";
				if (flag56)
				{
					this._12ya = "0xAF";
				}
				bool flag57 = this._12.SelectedValue.ToString() == "Media Next Track";
				if (flag57)
				{
					this._12ya = "0xB0";
				}
				bool flag58 = this._12.SelectedValue.ToString() == "Media Prev Track";
				if (flag58)
				{
					this._12ya = "0xB1";
				}
				bool flag59 = this._12.SelectedValue.ToString() == "Page Down";
				if (flag59)
				{
					this._12ya = "0x22";
				}
				bool flag60 = this._12.SelectedValue.ToString() == "Page Up";
				if (flag60)
				{
					this._12ya = "0x21";
				}
				bool flag61 = this._12.SelectedValue.ToString() == "Space";
				if (flag61)
				{
					this._12ya = "0x20";
				}
				bool flag62 = this._12.SelectedValue.ToString() == "Tab";
				if (flag62)
				{
					this._12ya = "0x09";
				}
			}
			// Parses the hex text into the byte stored in VK_K6. If no branch matched, this uses
			// whatever value _12ya held before.
			VK_K6 = Convert.ToByte(this._12ya, 16);
		}
		/*----------- КОНТРОЛЛЕР ON1 - ЧЕКБОКС (галка) удаление порта -----------*/
		private void on1_Checked(object sender, RoutedEventArgs e)
		{
			// Checkbox state is kept as the string "1" or "0" rather than a bool. The same
			// convention holds for every toggle below.
			on1y = "1";
		}

		private void on1_Unchecked(object sender, RoutedEventArgs e)
		{
			on1y = "0";
		}

		/*----------- КОНТРОЛЛЕР ON2 - ЧЕКБОКС (галка) удаление порта -----------*/
		private void on2_Checked(object sender, RoutedEventArgs e)
		{
			on2y = "1";
		}

		private void on2_Unchecked(object sender, RoutedEventArgs e)
		{
			on2y = "0";
		}
		private void closehotkey_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Clicking this element does the same work as the button's click handler. Null sender
			// and arguments are passed, so that handler must not read them.
			this.OnButtonClicked(null, null);
		}

		private void InvertCombi_Checked(object sender, RoutedEventArgs e)
		{
			// "1" marks the combined axis as inverted.
			this.InvertCombiy = "1";
		}

		private void InvertCombi_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertCombiy = "0";
		}

		private void InvertVert_Checked(object sender, RoutedEventArgs e)
		{
			// "1" marks the vertical axis as inverted.
			this.InvertVerty = "1";
		}

		private void InvertVert_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertVerty = "0";
		}

		private void InvertHoriz_Checked(object sender, RoutedEventArgs e)
		{
			// "1" marks the horizontal axis as inverted.
			this.InvertHorizy = "1";
		}

		private void InvertHoriz_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertHorizy = "0";
		}

		private void InvertKnob_Checked(object sender, RoutedEventArgs e)
		{
			// "1" marks the knob as inverted.
			this.InvertKnoby = "1";
		}

		private void InvertKnob_Unchecked(object sender, RoutedEventArgs e)
		{
			this.InvertKnoby = "0";
		}

		// Обработчик нажатия на кнопку закрытия "Уничтожитель" (квадратик с физиономией слона)
		private void close_all_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Flags 0x0003 are KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, so this sends a Shift
			// key-up before exiting. A Shift that was held down synthetically is not left pressed
			// after the process ends.
			keybd_event(VK_SHIFT, 0, 0x0003, 0);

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
