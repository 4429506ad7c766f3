/*
 * Tests the real-time file-access monitor end to end, and its event analyzer on its own. The first
 * test audits a temporary folder on this host and builds the monitor's internal Scanner pools by
 * reflection. It runs the computer's worker thread directly, touches files, then polls FA_Events
 * until the final delete shows up and checks each recorded access type. On shutdown it stops the
 * scan side before the database pool. The other tests feed AccessEvent records straight into the
 * analyzer and capture what it passes on through a Received sink, mostly around shutdown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using NativeLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.Scanner;
using Xunit;

namespace Security.Tests.Engine
{
    /// <summary>
    /// The real-time monitor below its licence check: the Security-log agent's records of an
    /// audited temporary folder go through the engine's access-event engine and database pool into
    /// FA_Events of the SQLite default database.
    /// </summary>
    [Collection("Native host")]
    public class MonitorTests : EngineDataFolder
    {
        public MonitorTests() : base("monitor")
        {
        }

        /// <summary>
        /// Builds an internal Scanner type from the FileAudit assembly by name; GetType with true
        /// throws on a wrong name, and args must match one of that type's constructors.
        /// </summary>
        private static object Create(string typeName, params object[] args)
        {
            return Activator.CreateInstance(typeof(FileAudit).Assembly.GetType("ObtaTia.FileAuditAPI.Scanner." + typeName, true), args);
        }

        /// <summary>
        /// Loads the whole table on every call, so each poll sees the rows committed so far.
        /// </summary>
        private static DataRow[] Events(DbConnectionEx cnx)
        {
            return new DatabaseDefinition().FA_Events.LoadTable(cnx).Select();
        }

        [Fact]
        public void AccessesSeenByTheAgentReachFAEvents() => EngineTests.AsInTheService(() =>
        {
            // CreateDirectory returns the folder if it already exists, so a leftover folder from
            // an earlier run does not fail the test.
            string folder = Directory.CreateDirectory(Path.Combine(dataFolder, "Audited")).FullName;
            var fileAudit = new FileAudit();
            // The sync settings reuse the options' own connection string, provider and password,
            // so events land in the same database the service would write to.
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            DatabaseConnectionSettings dbSettings = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            using (DbConnectionEx cnx = dbSettings.GetConnectionEx())
            {
                // The tables must exist before the pools start writing into them.
                new DatabaseDefinition().CreateTables(cnx);
                // The scheduler's step before it starts the monitor.
                PooledDataBaseThread.CacheMaxPathLength(cnx);
            }

            // Without object access auditing and the folder's NTFS audit entries, the file
            // accesses below would leave no Security-log records to read.
            Assert.True(PathManager.EnableObjectAudit(server));
            Assert.True(PathManager.ConfigureNtfsAudit(server, folder, true));
            WindowsHost.SecurityLog.Open(server);

            // The configuration StartMonitor builds from the options; with no licensed computer,
            // the computer's thread is run at the step that follows the licence check.
            fileAudit.Options.ExcludedExtensions = new[] { ".tmp" };
            // The private builder is called with this one server name; the .tmp exclusion set just
            // above is what the final DoesNotContain check relies on.
            var config = (ScanAuditConfig)typeof(FileAudit).GetMethod("CreateScanAuditConfigFromServerNames", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(fileAudit, new object[] { new List<string> { server } });
            config.RealTime = true;
            // The scan pool and the test share this stop signal; the finally block sets it to end
            // the worker's loop.
            var stop = new ManualResetEvent(false);
            var dbPool = (DataBaseThreadPool)Create("AuditDataBaseThreadPool", dbSettings, 1, 0, config, new AccessEventDispatcher(fileAudit));
            object engines = Create("AccessEventEngines");
            // The engines object is kept so the finally block can pause it with PauseAll.
            var scanPool = (ScanThreadPool)Create("ScanAuditThreadPool", 1, dbPool, config, stop, SqlGenerator.DbImplementation.SQLite, engines);
            scanPool.IniConfiguration = config.AgentConfiguration;
            using (DbConnectionEx cnx = dbSettings.GetConnectionEx())
                scanPool.LastScannedEvents = new DatabaseDefinition().FA_LastEvents.LoadTable(cnx);
            // Worker 0 is the only one, since the pool is created with a count of 1; its computer
            // name and connection item are private fields, set here so Execute runs for this
            // server.
            var thread = (PooledConnectionThread)scanPool.GetWorkerThread(0);
            typeof(PooledConnectionThread).GetField("_ComputerName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, server);
            typeof(PooledConnectionThread).GetField("_ConnectionItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, new ConnectionItem(server, 0));
            Exception failure = null;
            var monitor = new Thread(() =>
            {
                // Reflection wraps any exception from Execute in TargetInvocationException; the
                // inner one is kept and checked by Assert.Null after the join.
                try { typeof(PooledConnectionThread).GetMethod("Execute", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thread, null); }
                catch (TargetInvocationException ex) { failure = ex.InnerException; }
            });
            // The database pool is started before the monitor thread, so events passed on from the
            // monitor already have a running consumer.
            dbPool.Start();
            monitor.Start();
            try
            {
                // Carries the excluded .tmp extension, so no row should come from it.
                File.WriteAllText(Path.Combine(folder, "skipped.tmp"), "x");
                File.WriteAllText(Path.Combine(folder, "budget.xlsx"), "x");
                // The pauses spread the accesses out in time, so each one is recorded as its own
                // event.
                Thread.Sleep(1500);
                File.AppendAllText(Path.Combine(folder, "budget.xlsx"), "more");
                // Older than the stand-in's two seconds, the file moved is taken as renamed.
                Thread.Sleep(2500);
                // The move is checked below as a Rename recorded under the old name, budget.xlsx.
                File.Move(Path.Combine(folder, "budget.xlsx"), Path.Combine(folder, "budget-2027.xlsx"));
                Thread.Sleep(1500);
                File.Delete(Path.Combine(folder, "budget-2027.xlsx"));

                // Starts empty so the loop's first test fails and a read happens; the loop then
                // reads at most 300 times, 100 ms apart (about 30 seconds), until the renamed
                // file's row appears.
                DataRow[] rows = new DataRow[0];
                using (DbConnectionEx cnx = dbSettings.GetConnectionEx())
                    for (int i = 0; i < 300 && !rows.Any(r => (string)r["FileName"] == Path.Combine(folder, "budget-2027.xlsx")); i++)
                    {
                        Thread.Sleep(100);
                        rows = Events(cnx);
                    }

                // Only events under the audited folder are kept, since the database can also hold
                // events for other paths.
                AccessEvent[] events = rows.Select(AccessEvent.FromRow).Where(e => e.FileName.StartsWith(folder)).ToArray();
                Assert.Contains(events, e => e.FileName.EndsWith("budget.xlsx") && e.AccessType == AccessType.Creation);
                Assert.Contains(events, e => e.FileName.EndsWith("budget.xlsx") && e.AccessType == AccessType.Write);
                Assert.Contains(events, e => e.FileName.EndsWith("budget.xlsx") && e.AccessType == AccessType.Rename);
                Assert.Contains(events, e => e.FileName.EndsWith("budget-2027.xlsx") && e.AccessType == AccessType.Delete);
                Assert.DoesNotContain(events, e => e.FileName.EndsWith(".tmp"));
                Assert.All(events, e => Assert.Equal(server, e.ServerName));
            }
            finally
            {
                // As ScanAuditEngine.StopRealTime(true) stops the monitor.
                stop.Set();
                engines.GetType().GetMethod("PauseAll").Invoke(engines, new object[] { true });
                // Join returns false if the thread is still running after 30 seconds, which fails
                // the test.
                Assert.True(monitor.Join(30000));
                Assert.Null(failure);
                // The database pool is stopped only after the monitor thread has ended, so no more
                // events are handed to it.
                dbPool.Stop();
                Assert.True(dbPool.WaitStopped(30000));
                // Runs in finally, so the folder's audit entries are removed even when an
                // assertion fails.
                PathManager.RemoveNtfsAudit(server, folder, true);
            }

            // The last record read is where the next start resumes.
            using (DbConnectionEx cnx = dbSettings.GetConnectionEx())
            {
                // Single requires exactly one FA_LastEvents row for this computer.
                DataRow lastEvent = new DatabaseDefinition().FA_LastEvents.LoadTable(cnx).Select().Single(r => (string)r["Computer"] == server);
                // The stored record number must equal the newest record now in the host's Security
                // log.
                Assert.Equal(WindowsHost.SecurityLog.Read(server).Last().RecordNumber, Convert.ToInt64(lastEvent["RecordNumber"]));
            }
        });

        /// <summary>
        /// Collects every event the analyzer passes on; Process takes the lock because it is called
        /// from the analyzer's thread while the test thread reads the list afterwards.
        /// </summary>
        private sealed class Received : IAccessEventMonitor
        {
            public readonly List<AccessEvent> Events = new List<AccessEvent>();
            public void Process(AccessEvent accessEvent) { lock (Events) Events.Add(accessEvent); }
        }

        /// <summary>The analyzer between the agent's records and the database, with its default gap of two seconds.</summary>
        private object Analyzer(Received received)
        {
            // The analyzer is bound to this server, and setting NextEngine to the sink makes every
            // passed-on event land in received.Events.
            object analyzer = Create("AccessEventAnalyzer", server);
            analyzer.GetType().GetProperty("NextEngine").SetValue(analyzer, received);
            return analyzer;
        }

        /// <summary>
        /// Invokes a public parameterless method by name on the analyzer's runtime type.
        /// </summary>
        private static void Call(object analyzer, string method) => analyzer.GetType().GetMethod(method).Invoke(analyzer, null);

        /// <summary>
        /// Each event has the same server, user, process and logon; only the access type, path,
        /// record number and time vary.
        /// </summary>
        private AccessEvent Access(AccessType accessType, string file, long recNumber, DateTime time)
        {
            return new AccessEvent
            {
                ServerName = server, FileName = file, UserName = "anna", DomainName = "CORP", Process = "explorer.exe", Accepted = true,
                AccessType = accessType, AccessTime = time, RecNumber = recNumber, LogonId = "0x3e7", ObjectType = FileSystemObjectType.File
            };
        }

        [Fact]
        public void AnEventStillQueuedAtShutdownIsPassedOn()
        {
            var received = new Received();
            object analyzer = Analyzer(received);
            // Starts the analysis thread before the event arrives, so the event is still queued,
            // not yet analysed, when shutdown begins.
            Call(analyzer, "ResumeAnalyse");
            // The analysis thread's first pass finds nothing and waits a second.
            Thread.Sleep(300);
            AccessEvent read = Access(AccessType.Read, @"D:\Shares\Finance\budget.xlsx", 1, DateTime.Now);
            ((IAccessEventMonitor)analyzer).Process(read);
            // Shutdown has to pass on what is still queued for the read to reach the sink.
            Call(analyzer, "ShutdownAndProcessAll");
            Assert.Contains(read, received.Events);
        }

        [Fact]
        public void AWriteAndACopyWaitingForTheirDeleteArePassedOnAtShutdown()
        {
            var received = new Received();
            object analyzer = Analyzer(received);
            // A write followed by a create of the same file name in another folder, with no
            // delete, so the pair is left waiting; analysis is never resumed, so only the shutdown
            // call can pass them on.
            AccessEvent write = Access(AccessType.Write, @"D:\Shares\Finance\budget.xlsx", 1, DateTime.Now);
            AccessEvent create = Access(AccessType.Create, @"D:\Shares\Archive\budget.xlsx", 2, DateTime.Now);
            ((IAccessEventMonitor)analyzer).Process(write);
            ((IAccessEventMonitor)analyzer).Process(create);
            Call(analyzer, "ShutdownAndProcessAll");
            Assert.Contains(write, received.Events);
            Assert.Contains(create, received.Events);
        }

        [Fact]
        public void ACopyThatEmptiesTheBufferDoesNotFailTheAnalysisPass()
        {
            // Trace output is captured in a string, so the analysis loop's exception message can
            // be searched for afterwards.
            var log = new StringWriter();
            var listener = new System.Diagnostics.TextWriterTraceListener(log);
            System.Diagnostics.Trace.Listeners.Add(listener);
            try
            {
                object analyzer = Analyzer(new Received());
                // Five seconds apart, more than the gap: the pass takes the write, which pairs with the copy.
                DateTime time = DateTime.Now;
                ((IAccessEventMonitor)analyzer).Process(Access(AccessType.Write, @"D:\Shares\Finance\budget.xlsx", 1, time));
                ((IAccessEventMonitor)analyzer).Process(Access(AccessType.Create, @"D:\Shares\Archive\budget.xlsx", 2, time.AddSeconds(5)));
                // The pass starts with both events already queued; the 500 ms sleep lets it run
                // before shutdown.
                Call(analyzer, "ResumeAnalyse");
                Thread.Sleep(500);
                Call(analyzer, "ShutdownAndProcessAll");
            }
            finally
            {
                // The listener is removed in finally, so it does not keep capturing in other
                // tests.
                System.Diagnostics.Trace.Listeners.Remove(listener);
            }
            Assert.DoesNotContain("Exception in the Loop (server " + server, log.ToString());
        }

        [Fact]
        public void AWriteAndACopyWaitingForTheirDeleteOutliveAMoveIntoANewFolder()
        {
            var received = new Received();
            object analyzer = Analyzer(received);
            // Made on disk so the folder create below names a real directory.
            string archive = Directory.CreateDirectory(Path.Combine(dataFolder, "Archive")).FullName;
            File.WriteAllText(Path.Combine(archive, "budget.xlsx"), "x");
            DateTime time = DateTime.Now;
            AccessEvent write = Access(AccessType.Write, @"D:\Shares\Finance\report.docx", 1, time);
            AccessEvent create = Access(AccessType.Create, @"D:\Shares\Backup\report.docx", 2, time);
            // budget.xlsx moved out of Finance into the Archive folder just created.
            AccessEvent delete = Access(AccessType.Delete, dataFolder + @"/Finance\budget.xlsx", 3, time);
            // The delete carries event id 4663; it and the folder create below form a move into
            // the new Archive folder.
            delete.EventId = 4663;
            AccessEvent folderCreate = Access(AccessType.Create, archive, 4, time);
            folderCreate.ObjectType = FileSystemObjectType.Directory;
            foreach (AccessEvent accessEvent in new[] { write, create, delete, folderCreate })
                ((IAccessEventMonitor)analyzer).Process(accessEvent);
            Call(analyzer, "ResumeAnalyse");
            Thread.Sleep(300);
            Call(analyzer, "ShutdownAndProcessAll");
            // The analyzer changes the delete's AccessType in place to Rename, so the same
            // instance is checked.
            Assert.Equal(AccessType.Rename, delete.AccessType);
            Assert.Contains(delete, received.Events);
            Assert.Contains(write, received.Events);
            Assert.Contains(create, received.Events);
        }
    }
}
