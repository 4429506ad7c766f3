using System;
using System.Runtime.InteropServices;

namespace ObtaTia.DocumentLibrary.Services
{
    /// <summary>
    /// Gives back to Windows the right to put the computer to sleep when the program closes.
    /// </summary>
    public static class WakeUpHelper
    {
        private const uint ES_CONTINUOUS = 0x80000000;

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        public static void Uninit()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetThreadExecutionState(ES_CONTINUOUS);
        }
    }
}
