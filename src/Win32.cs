using System;
using System.Runtime.InteropServices;

namespace Elephant
{
    /// <summary>
    /// The process that owns a window.
    /// </summary>
    public static class win32
    {
        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// The id of the process that created the window, or 0 when there is no such window.
        /// </summary>
        public static int GetWindowProcessID(int hwnd)
        {
            uint pid;
            if (GetWindowThreadProcessId(new IntPtr(hwnd), out pid) == 0)
            {
                return 0;
            }
            return (int)pid;
        }
    }

    /// <summary>
    /// Synthetic mouse input through mouse_event. Move is relative; the wheel moves one notch.
    /// The two int arguments of the button and wheel calls are passed on as dx and dy, which
    /// Windows ignores without the move flag.
    /// </summary>
    public static class VirtualMouse
    {
        internal const int MOUSEEVENTF_MOVE = 0x0001;
        internal const int MOUSEEVENTF_LEFTDOWN = 0x0002;
        internal const int MOUSEEVENTF_LEFTUP = 0x0004;
        internal const int MOUSEEVENTF_RIGHTDOWN = 0x0008;
        internal const int MOUSEEVENTF_RIGHTUP = 0x0010;
        internal const int MOUSEEVENTF_WHEEL = 0x0800;
        const int WHEEL_DELTA = 120;

        [DllImport("user32.dll")]
        internal static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, IntPtr dwExtraInfo);

        public static void LeftDown(int x, int y)
        {
            mouse_event(MOUSEEVENTF_LEFTDOWN, x, y, 0, IntPtr.Zero);
        }

        public static void LeftUp(int x, int y)
        {
            mouse_event(MOUSEEVENTF_LEFTUP, x, y, 0, IntPtr.Zero);
        }

        public static void Move(int xDelta, int yDelta)
        {
            mouse_event(MOUSEEVENTF_MOVE, xDelta, yDelta, 0, IntPtr.Zero);
        }

        public static void WheelUp(int x, int y)
        {
            mouse_event(MOUSEEVENTF_WHEEL, x, y, WHEEL_DELTA, IntPtr.Zero);
        }

        public static void WheelDown(int x, int y)
        {
            mouse_event(MOUSEEVENTF_WHEEL, x, y, -WHEEL_DELTA, IntPtr.Zero);
        }
    }

    /// <summary>
    /// The left-handed twin of VirtualMouse: the main button of a left hand is the right button.
    /// </summary>
    public static class VirtualMouse2
    {
        public static void LeftDown(int x, int y)
        {
            VirtualMouse.mouse_event(VirtualMouse.MOUSEEVENTF_RIGHTDOWN, x, y, 0, IntPtr.Zero);
        }

        public static void LeftUp(int x, int y)
        {
            VirtualMouse.mouse_event(VirtualMouse.MOUSEEVENTF_RIGHTUP, x, y, 0, IntPtr.Zero);
        }
    }

    /// <summary>
    /// MIDI variable-length quantity: 7 bits a byte, the high bit set on every byte but the
    /// last, the most significant byte first. The bytes are packed into the result from its
    /// high end down, so 0..127 come back unchanged and 128 comes back as 0x8100.
    /// </summary>
    public static class VariableLengthQuantity
    {
        public static uint CalculateEncodedQuantity(int value)
        {
            uint resultado = (uint)(value & 0x7F);
            int desplazamiento = 8;
            value >>= 7;
            while (value > 0)
            {
                resultado |= (uint)((value & 0x7F) | 0x80) << desplazamiento;
                desplazamiento += 8;
                value >>= 7;
            }
            return resultado;
        }
    }
}
