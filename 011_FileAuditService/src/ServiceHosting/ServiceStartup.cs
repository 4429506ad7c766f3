/*
 * The entry point of the service executable, which chooses one of three modes. Given
 * "/EXECUTETASK" and a task name, it sets up document generation and the default engine's database
 * settings, runs that one scheduled task and exits. Otherwise it runs as a Windows service through
 * FAService when the service manager started it. If not, it runs as a console host that builds its
 * own FileAudit engine and ServiceHost and keeps them alive in a WaitForm message loop. Global
 * settings and the log file are set up first in every mode. Any exception that escapes startup
 * goes to the Windows event log.
 */
using System;
using ObtaTia.FileAuditAPI;
using System.Diagnostics;
using System.ServiceProcess;
using ObtaTia.DocumentLibrary;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using FileAuditService;
using NativeLibrary;
using ObtaTia.Base;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.DocumentLibrary.Scheduler;

namespace ServiceHosting
{
    static class ServiceStartup
    {
        /// <summary>
        /// Engine and host of the console mode; WaitForm stops them on Exit.
        /// </summary>
        internal static FileAudit ConsoleFileAudit;
        /// <summary>
        /// Stays null if FAService.CreateServiceHost threw during the console start.
        /// </summary>
        internal static ServiceHost ConsoleServiceHost;

        [STAThread]
        static void Main(string[] args)
        {
            // All startup runs inside PerformStuff's try block, so an unexpected exception is
            // written to the event log.
            PerformStuff(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMessage(string message)
        {
            TraceLog.TraceInformation(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PerformStuff(string[] args)
        {
            try
            {
                // Registered before MainStuff is called. Because MainStuff is marked NoInlining,
                // the types it references are resolved only after this handler is in place.
                AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelper.ResolveEventHandler;
                MainStuff(args);
            }
            catch (Exception exc)
            {
                // This path writes to the event log, not the trace log, because the log file may
                // not exist if the Global initialisation itself failed.
                EventLog.WriteEntry("FileAuditService", string.Format("Unexpected exception: {0}", exc), EventLogEntryType.Error);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MainStuff(string[] args)
        {   
            Global.ApplicationName = "FileAudit";
            Global.InitRegistryKeys();
            Global.InitCommonApplicationDataFolder(true);
            Global.InitCulture();
            Global.InitLogFile(true, "ServiceLog");

            // ProductScheduler saves every Windows task as: <this exe> /EXECUTETASK "<task name>"
            if ((args.Length > 1) && (args[0].ToUpper() == "/EXECUTETASK"))
            {
                // Reached only with two or more arguments. For example, /EXECUTETASK "Daily" gives
                // args[1] = Daily. A lone /EXECUTETASK skips this branch and goes on to the
                // service or console check.
                LoadDocumentGeneration();
                // The engine the task's reports read, with the database its scheduler's first pass would set
                FileAudit fileAudit = FileAudit.DefaultInstance;
                // Built from the default instance's own Options: connection string, provider and
                // password.
                fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
                // The return after the task means no service or console host is started.
                new ProductScheduler(Application.ExecutablePath).ExecuteTask(args[1]);
                return;
            }

            if (StartedByServiceManager())
            {
                RunService();
            }
            else
            {
                RunConsole(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// Mono reports every process as non-interactive; there the service manager is mono-service,
        /// which registers its runner in ServiceBase before it calls Main.
        /// </summary>
        private static bool StartedByServiceManager()
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return !Environment.UserInteractive;
            }
            // Reads the private static RunService field by reflection. A missing field or a null
            // value both give false, which leads to console mode.
            return typeof(ServiceBase).GetField("RunService", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) != null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RunConsole(string execFileName)
        {
            ConsoleHelper.ShowConsole(true);
            Trace.Listeners.Add(new ConsoleTraceListenerEx());
            TraceLog.TraceInformation(string.Format("Starting FileAudit Service in console mode ({0})", execFileName));

            // The same start as FAService.OnStart
            LoadDocumentGeneration();

            ConsoleFileAudit = new FileAudit(new FileAuditServiceCallBackProvider());
            // Set so that code reading FileAudit.DefaultInstance uses the console engine.
            FileAudit.DefaultInstance = ConsoleFileAudit;
            try
            {
                ConsoleServiceHost = FAService.CreateServiceHost(ConsoleFileAudit);
            }
            catch (Exception ex)
            {
                // The failure is only logged. The engine still starts below without a service
                // host.
                TraceLog.TraceError("FileAudit Service console start exception");
                TraceLog.TraceException(ex);
            }

            ConsoleFileAudit.Start();
            TraceLog.TraceInformation("FileAudit Service started");

            // Blocks until WaitForm closes, which keeps the console process running.
            Application.Run(new WaitForm());
        }

        /// <summary>
        /// What FAService.OnStart sets up before the engine, which a task's reports need too.
        /// </summary>
        private static void LoadDocumentGeneration()
        {
            // One generator instance is shared by all four filter configurations.
            FileAuditDocumentGenerator documentGenerator = new FileAuditDocumentGenerator();
            FileAccessFilterConfig.DocumentGenerator = documentGenerator;
            FileSystemFilterConfig.DocumentGenerator = documentGenerator;
            FilePermissionsFilterConfig.DocumentGenerator = documentGenerator;
            AlertFilterConfig.DocumentGenerator = documentGenerator;

            NativeLibrary.Connection.LoadPasswords();
            FAService.LoadDocumentConfigurations();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RunService()
        {
            // Blocks until the service manager stops the service.
            ServiceBase.Run(new FAService());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WalMountRES(string execFileName)
        {
        }
    }
}
