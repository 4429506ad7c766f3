using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using WindowsHost;

namespace NativeLibrary
{
    /// <summary>
    /// Native window handle, as the browser window is kept.
    /// </summary>
    public struct HWND__
    {
        public int unused;
    }

    /// <summary>
    /// Global state of the native module: the computer browser that lists the network in the
    /// background, and the console input redirection.
    /// </summary>
    internal static unsafe class NativeModule
    {
        internal static HWND__* hBrowserWindow;
        internal static int bIsBrowsingFinished;
        internal static uint AdSearchLevel;
        internal static long hLocalStdIn;

        /// <summary>
        /// Computers found by the last browse, by NetBIOS name.
        /// </summary>
        internal static SortedList<string, NetComputerItem> BrowsedComputers = new SortedList<string, NetComputerItem>();

        private static Thread browserThread;
        private static TextReader previousIn;

        /// <summary>
        /// Starts listing the computers of the network in the background; bIsBrowsingFinished
        /// turns to 1 when the list is complete.
        /// </summary>
        internal static void InitComputerBrowser()
        {
            bIsBrowsingFinished = 0;
            browserThread = new Thread(() =>
            {
                var computers = new SortedList<string, NetComputerItem>();
                foreach (string name in HostIdentity.GetComputers(null))
                {
                    computers[name] = new NetComputerItem(name, name) { DomainName = HostIdentity.DomainName };
                }
                lock (BrowsedComputers)
                {
                    BrowsedComputers = computers;
                }
                bIsBrowsingFinished = 1;
            });
            browserThread.IsBackground = true;
            browserThread.Start();
        }

        internal static void UninitComputerBrowser()
        {
            if (browserThread != null && browserThread.IsAlive)
                browserThread.Join();
            browserThread = null;
            hBrowserWindow = null;
        }

        /// <summary>
        /// Makes the pipe the standard input of the process.
        /// </summary>
        internal static bool RedirectStdIn(void* hStdInPipe)
        {
            if (hStdInPipe == null)
                return false;
            var handle = new SafeFileHandle((IntPtr)hStdInPipe, false);
            previousIn = Console.In;
            Console.SetIn(new StreamReader(new FileStream(handle, FileAccess.Read)));
            hLocalStdIn = (long)hStdInPipe;
            return true;
        }

        /// <summary>
        /// Closes the redirected standard input and gives the process its own back.
        /// </summary>
        internal static void CloseHandle(long handle)
        {
            if (handle == 0 || handle != hLocalStdIn)
                return;
            Console.In.Dispose();
            Console.SetIn(previousIn ?? new StreamReader(Console.OpenStandardInput()));
            previousIn = null;
        }
    }
}
