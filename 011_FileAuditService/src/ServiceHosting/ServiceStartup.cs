using System;
using ObtaTia.FileAuditAPI;
using System.Diagnostics;
using System.ServiceProcess;
using ObtaTia.DocumentLibrary;
using System.Runtime.CompilerServices;

namespace ServiceHosting
{
    static class ServiceStartup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMessage(string message)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PerformStuff(string[] args)
        {
            // Any failure during startup is caught here so it reaches the event log rather than
            // ending the process unrecorded.
            try
            {
                // The resolver must be attached before MainStuff runs, because assemblies it loads
                // may need resolving.
                AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelper.ResolveEventHandler;
                MainStuff(args);
            }
            catch (Exception exc)
            {
                // Writes to the "FileAuditService" event source; if that source is missing, this
                // call can throw from inside the catch.
                EventLog.WriteEntry("FileAuditService", string.Format("Unexpected exception: {0}", exc), EventLogEntryType.Error);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MainStuff(string[] args)
        {   
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RunConsole(string execFileName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RunService()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WalMountRES(string execFileName)
        {
        }
    }
}
