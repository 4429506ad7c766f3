using System;
using System.IO;
using System.Runtime.InteropServices;

namespace NativeLibrary
{
    public partial class ConsoleHelper
    {
        /// <summary>
        /// Shows or hides the console of the process, giving it the title when shown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ShowConsole([MarshalAs(UnmanagedType.U1)] bool show, string title)
        {
            if (show && title != null)
            {
                try
                {
                    Console.Title = title;
                }
                catch (IOException)
                {
                    // No console attached to set the title of.
                }
            }
            _Visible = show;
            return true;
        }
    }
}
