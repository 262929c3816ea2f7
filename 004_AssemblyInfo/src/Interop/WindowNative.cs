using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Interop
{
    class WindowNative
    {
        /// <summary>
        /// Win32 WM_SYSCOMMAND (0x0112). Sent with ScClose as wParam, it asks the window to close
        /// as if chosen from its system menu.
        /// </summary>
        public const int WmSysCommand = 274;
        /// <summary>
        /// SC_CLOSE (0xF060), passed as wParam alongside WmSysCommand.
        /// </summary>
        public const int ScClose = 61536;
        /// <summary>
        /// Either argument may be null to match any class or any title. Returns IntPtr.Zero when no
        /// top-level window matches.
        /// </summary>
        [DllImport("User32.DLL", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string className, string windowName);
        /// <summary>
        /// Blocks until the target window's thread has handled the message.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WindowNative()
        {
        }
    }
}
