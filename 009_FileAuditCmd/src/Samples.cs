using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;

namespace FileAuditCmd
{
    /// <summary>
    /// The test commands of the console (/TEST, /DISPLAYCONFIG, /SCANFOLDERS), run against the
    /// IFileAudit API of the service.
    /// </summary>
    public static class Samples
    {
        /// <summary>
        /// Runs the script, which makes accesses on the audited paths, then lists the access events
        /// recorded since it started on the included paths (every configured path when none is
        /// given).
        /// </summary>
        public static void TestSamplesEx(IFileAudit fileAudit, string scriptFile, string[] includes)
        {
            List<AuditedPath> pathFilters = includes.Length > 0
                ? includes.Select(include => new AuditedPath(include)).ToList()
                : fileAudit.ConfiguredPaths.Select(path => new AuditedPath(path)).ToList();
            Console.WriteLine("Paths tested:");
            foreach (AuditedPath path in pathFilters)
            {
                Console.WriteLine("  {0}", path);
            }

            DateTime started = DateTime.Now;
            if (!File.Exists(scriptFile))
            {
                Console.WriteLine("Script {0} not found.", scriptFile);
                return;
            }
            Console.WriteLine("Running {0}...", scriptFile);
            using (Process process = Process.Start(scriptFile))
            {
                process.WaitForExit();
                Console.WriteLine("Script exit code: {0}", process.ExitCode);
            }

            // Events still held in memory by the service are written before the query.
            fileAudit.FlushToDatabase();

            AccessEventFilter eventFilter = new AccessEventFilter()
            {
                PathFilters = pathFilters,
                FromDateTime = started,
                AccessStatus = AccessStatus.All,
                AccessTypes = AccessTypeFilter.All
            };
            bool limitReached;
            AccessEvent[] accessEvents = fileAudit.GetAccessEvents(eventFilter, out limitReached);
            RealTimeView view = new RealTimeView();
            foreach (AccessEvent accessEvent in accessEvents)
            {
                view.Display(accessEvent);
            }
            Console.WriteLine("{0} access events since {1} (limit {2}reached)", accessEvents.Length, started, limitReached ? string.Empty : "not ");
        }

        /// <summary>
        /// Writes the configuration of the service: licence, remote access, database, audited
        /// servers and paths, alert rules and scheduled reports.
        /// </summary>
        public static void TestConfiguration(IFileAudit fileAudit)
        {
            Console.WriteLine("Server: {0}", fileAudit.ServerName);
            Console.WriteLine("License status: {0}", fileAudit.LicenseStatus);
            Console.WriteLine("Remote connections: {0} (TCP port {1})", fileAudit.AllowRemoteConnections, fileAudit.TcpPort);
            Console.WriteLine("Database: {0}", fileAudit.DatabaseImplementation);

            Console.WriteLine("Configured servers:");
            foreach (ConfiguredServer server in fileAudit.ConfiguredServers)
            {
                Console.WriteLine("  {0} (Licensed = {1}, Monitored = {2})", server.NetBIOSName, server.IsLicensed, server.IsScheduled);
            }

            Console.WriteLine("Configured paths:");
            foreach (ConfiguredPath path in fileAudit.ConfiguredPaths)
            {
                Console.WriteLine("  {0}", path);
            }

            Console.WriteLine("Alert rules:");
            foreach (MonitorRule rule in fileAudit.MonitorRules)
            {
                Console.WriteLine("  {0}", rule);
            }

            Console.WriteLine("Scheduled reports:");
            foreach (ScheduledReportBase report in fileAudit.AllScheduledReports)
            {
                Console.WriteLine("  {0}", report.Name);
            }
        }

        /// <summary>
        /// Scans the configured folders (files, folders and permissions) and lists the snapshots.
        /// </summary>
        public static void ScanFolders(IFileAudit fileAudit)
        {
            // An unlicensed engine refuses the scan, as Diagnostics scans only a licensed server;
            // without an on-premise path ScanFolderSync would wait for a scan never queued.
            if (!fileAudit.IsLicenseOk)
            {
                Console.WriteLine("No scan: the license is not valid ({0}).", fileAudit.LicenseStatus);
                return;
            }
            if (fileAudit.OnPremisePaths.Count == 0)
            {
                Console.WriteLine("No scan: no audited paths to scan.");
                return;
            }
            Console.WriteLine("Scanning the configured folders...");
            fileAudit.ScanFolderSync(true, true, true);
            Console.WriteLine("Scan done.");

            Console.WriteLine("Snapshots:");
            foreach (SnapshotInfo snapshot in fileAudit.Snapshots)
            {
                Console.WriteLine("  {0} {1} {2}", snapshot.Id, snapshot.ScanDate, snapshot.Status);
            }
        }
    }
}
