/*
 * Wraps native console routines for redirecting standard input and showing the console.
 */
using System.Runtime.InteropServices;


namespace NativeLibrary
{
    using Microsoft.Win32.SafeHandles;


    public partial class ConsoleHelper
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool RedirectStdIn(SafeFileHandle hStdInPipe)
        {
            // DangerousGetHandle does not add a reference, so the caller must keep the
            // SafeFileHandle open while native code uses the raw pointer.
            return NativeModule.RedirectStdIn(hStdInPipe.DangerousGetHandle().ToPointer());
        }

        public unsafe static void UninitStdInOut()
        {
            NativeModule.CloseHandle(NativeModule.hLocalStdIn);
            // Zeroing after the close marks the handle as released.
            NativeModule.hLocalStdIn = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ShowConsole([MarshalAs(UnmanagedType.U1)] bool show)
        {
            return ShowConsole(show, (string)null);
        }

        public static bool _Visible = false;   
        public static bool Visible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _Visible; }
        }
    }
}
