// Stand-in for the MouseKeyHook library (Gma.System.MouseKeyHook): global keyboard and mouse
// events through user32's low-level hooks, and key combinations that run an action when their
// key goes down while their held keys are down.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Gma.System.MouseKeyHook
{
    public interface IKeyboardMouseEvents : IDisposable
    {
        event KeyEventHandler KeyDown;
        event KeyEventHandler KeyUp;
        event MouseEventHandler MouseDown;
        event MouseEventHandler MouseUp;
    }

    public static class Hook
    {
        // Each call gets its own hooks; they are set when the first handler is added, so a
        // thread that is busy before that does not hold up the system's input.
        public static IKeyboardMouseEvents GlobalEvents()
        {
            return new GlobalHooks();
        }
    }

    // Keys names joined by '+', the last the key, the rest held keys (in any order). Left, right
    // and plain Shift, Control and Alt keys count as the Shift, Control and Alt names.
    public sealed class Combination
    {
        readonly Keys key;
        readonly Keys[] held;

        internal Combination(Keys key, IEnumerable<Keys> held)
        {
            this.key = key;
            this.held = held.Distinct().OrderBy(k => k).ToArray();
        }

        public static Combination FromString(string text)
        {
            Keys[] keys = text.Split('+').Select(name => Normalize((Keys)Enum.Parse(typeof(Keys), name))).ToArray();
            return new Combination(keys[keys.Length - 1], keys.Take(keys.Length - 1));
        }

        internal static Keys Normalize(Keys key)
        {
            switch (key)
            {
                case Keys.ShiftKey: case Keys.LShiftKey: case Keys.RShiftKey: return Keys.Shift;
                case Keys.ControlKey: case Keys.LControlKey: case Keys.RControlKey: return Keys.Control;
                case Keys.Menu: case Keys.LMenu: case Keys.RMenu: return Keys.Alt;
                default: return key;
            }
        }

        public override bool Equals(object obj)
        {
            Combination other = obj as Combination;
            return other != null && other.key == key && other.held.SequenceEqual(held);
        }

        public override int GetHashCode()
        {
            int hash = (int)key;
            foreach (Keys k in held) hash = hash * 31 + (int)k;
            return hash;
        }
    }

    public static class KeyboardMouseEventsExtensions
    {
        // An action runs when its key goes down (not on repeats while it is held) and the other
        // keys down are exactly its held keys.
        public static void OnCombination(this IKeyboardMouseEvents source, IDictionary<Combination, Action> map)
        {
            HashSet<Keys> down = new HashSet<Keys>();
            source.KeyDown += (sender, e) =>
            {
                Keys key = Combination.Normalize(e.KeyCode);
                if (!down.Add(key)) return;
                Action action;
                if (map.TryGetValue(new Combination(key, down.Where(k => k != key)), out action)) action();
            };
            source.KeyUp += (sender, e) => down.Remove(Combination.Normalize(e.KeyCode));
        }
    }

    sealed class GlobalHooks : IKeyboardMouseEvents
    {
        delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);
        [DllImport("user32.dll")]
        static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern bool UnhookWindowsHookEx(IntPtr hhk);
        [DllImport("kernel32.dll")]
        static extern IntPtr GetModuleHandle(string lpModuleName);

        [StructLayout(LayoutKind.Sequential)]
        struct KBDLLHOOKSTRUCT { public uint vkCode, scanCode, flags, time; public IntPtr dwExtraInfo; }
        [StructLayout(LayoutKind.Sequential)]
        struct MSLLHOOKSTRUCT { public int x, y; public uint mouseData, flags, time; public IntPtr dwExtraInfo; }

        const int WH_KEYBOARD_LL = 13, WH_MOUSE_LL = 14;

        // Kept in fields so the collector does not free them while Windows still calls them.
        readonly HookProc keyboardProc, mouseProc;
        IntPtr keyboardHook, mouseHook;
        bool disposed;
        KeyEventHandler keyDown, keyUp;
        MouseEventHandler mouseDown, mouseUp;

        public GlobalHooks()
        {
            keyboardProc = KeyboardProc;
            mouseProc = MouseProc;
        }

        public event KeyEventHandler KeyDown { add { Set(ref keyboardHook, WH_KEYBOARD_LL, keyboardProc); keyDown += value; } remove { keyDown -= value; } }
        public event KeyEventHandler KeyUp { add { Set(ref keyboardHook, WH_KEYBOARD_LL, keyboardProc); keyUp += value; } remove { keyUp -= value; } }
        public event MouseEventHandler MouseDown { add { Set(ref mouseHook, WH_MOUSE_LL, mouseProc); mouseDown += value; } remove { mouseDown -= value; } }
        public event MouseEventHandler MouseUp { add { Set(ref mouseHook, WH_MOUSE_LL, mouseProc); mouseUp += value; } remove { mouseUp -= value; } }

        void Set(ref IntPtr hook, int kind, HookProc proc)
        {
            if (hook != IntPtr.Zero || disposed) return;
            hook = SetWindowsHookEx(kind, proc, GetModuleHandle(null), 0);
            if (hook == IntPtr.Zero) throw new Win32Exception();
        }

        IntPtr KeyboardProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                int message = wParam.ToInt32();
                KeyEventHandler handler = message == 0x0100 || message == 0x0104 ? keyDown
                    : message == 0x0101 || message == 0x0105 ? keyUp : null;
                if (handler != null)
                {
                    KBDLLHOOKSTRUCT data = (KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(KBDLLHOOKSTRUCT));
                    // This stub passes a plain KeyEventArgs built from the key code alone, so
                    // Modifiers is always None. The library's key events also carry the Shift,
                    // Control and Alt state.
                    handler(this, new KeyEventArgs((Keys)data.vkCode));
                }
            }
            // Setting e.Handled has no effect here because the key is always passed on. In the
            // library, a handled global key event is suppressed.
            return CallNextHookEx(keyboardHook, nCode, wParam, lParam);
        }

        IntPtr MouseProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                MouseButtons button = MouseButtons.None;
                bool pressed = false;
                switch (wParam.ToInt32())
                {
                    case 0x0201: button = MouseButtons.Left; pressed = true; break;
                    case 0x0202: button = MouseButtons.Left; break;
                    case 0x0204: button = MouseButtons.Right; pressed = true; break;
                    case 0x0205: button = MouseButtons.Right; break;
                    case 0x0207: button = MouseButtons.Middle; pressed = true; break;
                    case 0x0208: button = MouseButtons.Middle; break;
                    case 0x020B: button = MouseButtons.XButton1; pressed = true; break;
                    case 0x020C: button = MouseButtons.XButton1; break;
                }
                MouseEventHandler handler = pressed ? mouseDown : mouseUp;
                if (button != MouseButtons.None && handler != null)
                {
                    MSLLHOOKSTRUCT data = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
                    if (button == MouseButtons.XButton1 && (data.mouseData >> 16) == 2) button = MouseButtons.XButton2;
                    handler(this, new MouseEventArgs(button, 1, data.x, data.y, 0));
                }
            }
            return CallNextHookEx(mouseHook, nCode, wParam, lParam);
        }

        public void Dispose()
        {
            disposed = true;
            if (keyboardHook != IntPtr.Zero) UnhookWindowsHookEx(keyboardHook);
            if (mouseHook != IntPtr.Zero) UnhookWindowsHookEx(mouseHook);
            keyboardHook = mouseHook = IntPtr.Zero;
        }
    }
}
