/*
 * Closes a desktop window found by its exact title, or prints program information and usage when
 * run without arguments. Main looks the window up through FindWindow and, if one is found, passes
 * its handle to SendMessage. The two constants are the system-command message and its close
 * command.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Interop
{
    class WindowNative
    {
        public const int WmSysCommand = 274;
        public const int ScClose = 61536;
        [DllImport("User32.DLL", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string className, string windowName);
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                // Reports metadata from this program's own assembly.
                AssemblyInfo.AssemblyDetails details = new AssemblyInfo.AssemblyDetails(typeof(WindowNative).Assembly);
                Console.WriteLine(details.Description);
                Console.WriteLine("Product version " + details.ProductVersion + ", assembly version " + details.AssemblyVersion);
                Console.WriteLine(details.Company + " " + details.Copyright);
                Console.WriteLine("Usage: WindowNative.exe \"<window title>\"");
                return;
            }
            // A null class name matches windows of any class, so only the title in the first
            // argument is compared.
            IntPtr handle = FindWindow(null, args[0]);
            if (handle == IntPtr.Zero)
            {
                Console.WriteLine("No window titled \"" + args[0] + "\" was found.");
                return;
            }
            // This is the same close request a window gets from its system menu, so the window
            // handles it as a normal close.
            SendMessage(handle, WmSysCommand, ScClose, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WindowNative()
        {
        }
    }
}
