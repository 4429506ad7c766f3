/*
 * Exercises the FileAudit engine on the temporary data folder and SQLite database that
 * EngineDataFolder sets up. The tests cover saving and reloading Default.xml, storing and
 * filtering access events, monitor-rule alerts, event cleaning, archiving, snapshots, service
 * events sent to clients, maintenance windows and the licence check. Each test body runs through
 * AsInTheService on a thread-pool thread. NewEngineWithItsDatabase gives an engine whose database
 * exists at the current schema, Access builds an AccessEvent, and Store writes such events
 * straight into FA_Events for the engine's queries to read back. Several tests call private
 * members by reflection to run one step, and some restore static state in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using NativeLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;
using Xunit;

namespace Security.Tests.Engine
{
    /// <summary>
    /// The engine on a temporary data folder, with its SQLite default database there.
    /// </summary>
    [Collection("Native host")]
    public class EngineTests : EngineDataFolder
    {
        /// <summary>
        /// The prefix names the temporary folder that EngineDataFolder creates.
        /// </summary>
        public EngineTests() : base("engine")
        {
        }

        private DbConnectionEx OpenDatabase()
        {
            // A fresh connection to the default database, separate from the engine's own settings,
            // so a test can check what the engine wrote.
            return new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite");
        }

        /// <summary>
        /// The engine runs as the service runs it, away from the test's synchronization context.
        /// </summary>
        internal static void AsInTheService(Action action)
        {
            // Runs the action on a pool thread and blocks until it ends. GetAwaiter().GetResult()
            // rethrows the action's own exception instead of an AggregateException, so assertion
            // failures appear unchanged.
            System.Threading.Tasks.Task.Run(action).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The engine as the scheduler's first pass leaves it: its database settings from the
        /// options and the database checked, created at the current schema where it has no table.
        /// </summary>
        private FileAudit NewEngineWithItsDatabase()
        {
            var fileAudit = new FileAudit();
            // The options of a new engine point at the SQLite file in the data folder. The private
            // version sync that follows creates the tables there.
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            typeof(FileAudit).GetMethod("SyncDatabaseVersionWithServiceEx", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(fileAudit, null);
            return fileAudit;
        }

        private AccessEvent Access(string user, AccessType accessType, DateTime time, string file = @"D:\Shares\Finance\budget.xlsx")
        {
            // RecNumber takes the time's ticks, so events with different times get different
            // record numbers. AccessMask is WRITE_DATA whatever accessType says.
            return new AccessEvent
            {
                ServerName = server, FileName = file, UserName = user, DomainName = "CORP", Process = "excel.exe", Accepted = true,
                AccessType = accessType, AccessMask = AccessMask.WRITE_DATA, AccessTime = time, RecNumber = time.Ticks, ObjectType = FileSystemObjectType.File
            };
        }

        private void Store(params AccessEvent[] accessEvents)
        {
            var definition = new DatabaseDefinition();
            // GetTable gives an empty DataTable with FA_Events' columns; the rows added to it are
            // written by UpdateTable in one call.
            DataTable events = definition.FA_Events.GetTable();
            foreach (AccessEvent accessEvent in accessEvents)
            {
                // The columns the engine's AccessEventEngine writes.
                DataRow row = events.NewRow();
                row["Computer"] = accessEvent.ServerName;
                row["FileName"] = accessEvent.FileName;
                row["UserAccount"] = accessEvent.UserName;
                row["DomainName"] = accessEvent.DomainName;
                row["Process"] = accessEvent.Process;
                row["Accepted"] = accessEvent.Accepted;
                row["AccessRights"] = (int)accessEvent.AccessMask;
                row["AccessId"] = (int)accessEvent.AccessType;
                row["RecordNumber"] = accessEvent.RecNumber;
                row["EventTime"] = accessEvent.AccessTime;
                row["ObjectType"] = (int)accessEvent.ObjectType;
                events.Rows.Add(row);
            }
            using (DbConnectionEx cnx = OpenDatabase())
                definition.FA_Events.UpdateTable(cnx, events);
        }

        [Fact]
        public void AuditedPathsServersAndMonitorRulesAreSavedInDefaultXmlAndReloaded() => AsInTheService(() =>
        {
            var fileAudit = new FileAudit();
            // A new engine whose data folder has no Default.xml defaults to SQLite at
            // Global.DefaultDatabase.
            Assert.Equal("System.Data.SQLite", fileAudit.Options.DatabaseProvider);
            Assert.Contains(Global.DefaultDatabase, fileAudit.Options.ConnectionString);

            var finance = new AuditedPath(server, @"D:\Shares\Finance");
            fileAudit.SetConfiguredPath(finance);
            fileAudit.AddServerToSchedule(server);
            var rule = new MonitorRule { Name = "Finance deletions", AccessTypes = AccessTypeFilter.Delete, UserAccount = "alice" };
            rule.AddPath(finance);
            fileAudit.SetMonitorRule(rule);
            fileAudit.SaveToFile();
            // SaveToFile writes Default.xml into CommonApplicationDataFolder, which the base
            // constructor pointed at the temporary folder.
            Assert.True(File.Exists(Path.Combine(dataFolder, "Default.xml")));

            // A second engine reads the saved file in its constructor. The path is matched by
            // UniqueId and the server by NetBIOS name regardless of case.
            var reloaded = new FileAudit();
            Assert.Contains(reloaded.ConfiguredPaths, p => p.UniqueId == finance.UniqueId);
            Assert.Contains(reloaded.ScheduledServers, s => string.Equals(s.NetBIOSName, server, StringComparison.OrdinalIgnoreCase));
            MonitorRule again = reloaded.FindMonitorRule("Finance deletions");
            Assert.Equal(AccessTypeFilter.Delete, again.AccessTypes);
            Assert.Equal("alice", again.UserAccount);
            Assert.True(again.ContainsPath(finance));
            Assert.Equal("System.Data.SQLite", reloaded.Options.DatabaseProvider);
        });

        [Fact]
        public void AnUnreadableDefaultXmlGivesWayToThePreviousSave() => AsInTheService(() =>
        {
            var fileAudit = new FileAudit();
            fileAudit.SetMonitorRule(new MonitorRule { Name = "First" });
            fileAudit.SaveToFile();
            fileAudit.SetMonitorRule(new MonitorRule { Name = "Second" });
            fileAudit.SaveToFile();
            // After two saves, Default.xml is overwritten with truncated XML. The reload must fall
            // back to the first save, keeping First and lacking Second.
            File.WriteAllText(Path.Combine(dataFolder, "Default.xml"), "<Configuration");

            var reloaded = new FileAudit();
            Assert.NotNull(reloaded.FindMonitorRule("First"));
            Assert.Null(reloaded.FindMonitorRule("Second"));
        });

        [Fact]
        public void StoredEventsComeBackThroughAUserAndTimeFilter() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            using (DbConnectionEx cnx = OpenDatabase())
                Assert.Equal(DatabaseDefinition.ProductDatabaseVersionNumber, DatabaseDefinition.GetDatabaseVersion(cnx));

            DateTime now = DateTime.Now;
            // The events are alice 2 hours ago, bob 1 hour ago and alice 10 days ago. Filtering on
            // alice within 2 days keeps only the first, so Single succeeds only if both the user
            // and the time filter apply.
            Store(Access("alice", AccessType.Write, now.AddHours(-2)), Access("bob", AccessType.Write, now.AddHours(-1)),
                Access("alice", AccessType.Delete, now.AddDays(-10)));

            var filter = new AccessEventFilter { UserAccount = "alice", FromDaysFromToday = 2 };
            DataTable rows = fileAudit.GetFilteredAccessEvents(filter);

            AccessEvent found = AccessEvent.FromRow(rows.Rows.Cast<DataRow>().Single());
            Assert.Equal("alice", found.UserName);
            Assert.Equal(AccessType.Write, found.AccessType);
        });

        [Fact]
        public void AMonitorRuleThatMatchesAnAccessWritesAnAlert() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            // Alerts are sent to the report, so they collect in fileAudit.Alerts, where the test
            // reads them.
            fileAudit.Options.AlertSendingMode = AlertSendingMode.SendAlertsToReport;
            var rule = new MonitorRule { Name = "Deletions by alice", AccessTypes = AccessTypeFilter.Delete, UserAccount = "alice" };
            rule.AddPath(new AuditedPath(server, @"D:\Shares\Finance"));
            fileAudit.SetMonitorRule(rule);

            DateTime now = DateTime.Now;
            // Only the third access matches both the Delete type and the user alice. The write by
            // alice and the delete by bob must not raise an alert.
            fileAudit.ManageAlertExecution(Access("alice", AccessType.Write, now));
            fileAudit.ManageAlertExecution(Access("bob", AccessType.Delete, now));
            fileAudit.ManageAlertExecution(Access("alice", AccessType.Delete, now));

            Alert alert = fileAudit.Alerts.Single();
            Assert.Equal("Deletions by alice", alert.AlertName);
            Assert.Equal("alice", alert.UserName);
            Assert.Equal(AccessTypeFilter.Delete, alert.AccessType);
        });

        [Fact]
        public void AnAlertRuleMaskTakesTheFilesThatTheStoredEventsFilterTakes() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            fileAudit.Options.AlertSendingMode = AlertSendingMode.SendAlertsToReport;
            // The ? stands for exactly one character, so q1.xlsx matches and q.xlsx does not, both
            // in the alert rule and in the stored-events filter.
            var mask = new AuditedPath(server, @"D:\Shares\Finance\q?.xlsx");
            var rule = new MonitorRule { Name = "Quarters", AccessTypes = AccessTypeFilter.Write };
            rule.AddPath(mask);
            fileAudit.SetMonitorRule(rule);

            DateTime now = DateTime.Now;
            // The times are one second apart, which gives the two events distinct record numbers.
            AccessEvent[] accesses = { Access("alice", AccessType.Write, now.AddSeconds(-1), @"D:\Shares\Finance\q.xlsx"), Access("alice", AccessType.Write, now, @"D:\Shares\Finance\q1.xlsx") };
            Store(accesses);
            foreach (AccessEvent access in accesses)
                fileAudit.ManageAlertExecution(access);

            var filter = new AccessEventFilter { FromDaysFromToday = 2 };
            filter.PathFilters.Add(mask);
            DataTable rows = fileAudit.GetFilteredAccessEvents(filter);
            Assert.Equal(@"D:\Shares\Finance\q1.xlsx", AccessEvent.FromRow(rows.Rows.Cast<DataRow>().Single()).FileName);
            Assert.Equal(@"D:\Shares\Finance\q1.xlsx", fileAudit.Alerts.Single().Path.Single());
        });

        [Fact]
        public void TheCleanerRemovesTheEventsOlderThanItsLimitOrAllOfThem() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            DateTime now = DateTime.Now;
            Store(Access("alice", AccessType.Write, now.AddDays(-40)), Access("alice", AccessType.Write, now.AddDays(-1)));

            // Removes events older than 30 days: the 40-day-old event goes and the one from
            // yesterday stays.
            fileAudit.CleanEvents(ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation.RemoveOlderThan, 30);

            using (DbConnectionEx cnx = OpenDatabase())
            {
                DataRow kept = new DatabaseDefinition().FA_Events.LoadTable(cnx).Rows.Cast<DataRow>().Single();
                Assert.True((DateTime)kept["EventTime"] > now.AddDays(-2));
            }

            // ClearAll with 0 days empties the table.
            fileAudit.CleanEvents(ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation.ClearAll, 0);

            using (DbConnectionEx cnx = OpenDatabase())
                Assert.Empty(new DatabaseDefinition().FA_Events.LoadTable(cnx).Rows);
        });

        [Fact]
        public void TheDatabaseInformationOfTheSQLiteDefaultNamesSQLite() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            Assert.Equal(SqlGenerator.DbImplementation.SQLite, fileAudit.GetDatabaseInformationSync(false).DatabaseImplementation);
        });

        /// <summary>
        /// A connected client of the service events, as the service's callback channel stands for it.
        /// </summary>
        private class Client : IFileAuditCallBack
        {
            /// <summary>
            /// When set, each delivery throws the exception that WCF raises for an aborted channel,
            /// as a client that has gone away would.
            /// </summary>
            public bool ChannelGone;
            public readonly List<ServiceEvent> Received = new List<ServiceEvent>();
            public Guid ClientId { get; } = Guid.NewGuid();
            public void NotifyAsyncCompletion(Guid operationId, object result) { }
            public void UpdateClientView(int viewId, AccessEvent accessEvent) { }
            public void UpdateServiceEvents(ServiceEvent[] serviceEvents)
            {
                if (ChannelGone)
                    throw new System.ServiceModel.CommunicationObjectAbortedException();
                Received.AddRange(serviceEvents);
            }
        }

        /// <summary>
        /// The callback channel of the client whose call the service is answering.
        /// </summary>
        private class CallingClient : IFileAuditCallBackProvider
        {
            /// <summary>
            /// Current is set to each client before its StartRealTimeServiceEvents call, so the
            /// engine gets that client's channel from GetCallBackInterface.
            /// </summary>
            public IFileAuditCallBack Current;
            public IFileAuditCallBack GetCallBackInterface() => Current;
        }

        [Fact]
        public void AServiceEventReachesTheClientsAfterOneWhoseChannelIsGone() => AsInTheService(() =>
        {
            var calling = new CallingClient();
            var fileAudit = new FileAudit(calling);
            var gone = new Client { ChannelGone = true };
            var connected = new Client();
            // The client whose channel fails is registered first, so the notification has to get
            // past its exception to reach the second client.
            foreach (Client client in new[] { gone, connected })
            {
                calling.Current = client;
                fileAudit.StartRealTimeServiceEvents(client.ClientId);
            }

            fileAudit.NotifyServiceEvent(new ServiceEvent { Level = ServiceEventLevel.Warning, Message = "Database size warning" });

            Assert.Equal("Database size warning", connected.Received.Single().Message);
        });

        [Fact]
        public void ASnapshotWhoseDeleteFailsIsListedAgain() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            using (DbConnectionEx cnx = OpenDatabase())
                cnx.ExecuteNonQuery("INSERT INTO snapshots (id_snapshot, shot_time, config_file) VALUES (7, " + SqlGenerator.GetSqlTime(DateTime.Now, SqlGenerator.DbImplementation.SQLite) + ", 'folders=1')");
            SyncDatabaseConnectionSettings database = fileAudit.SyncDatabaseConnectionSettings;

            // The database cannot be opened while the delete runs.
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings("data source=" + Path.Combine(dataFolder, "gone", "FileAudit.db") + ";version=3", "System.Data.SQLite", string.Empty);
            // RemoveSnapshots works in the background, and id 7 stays in the private
            // removingSnapshots list until the attempt ends.
            fileAudit.RemoveSnapshots(new[] { 7 });
            var removing = (List<int>)typeof(FileAudit).GetField("removingSnapshots", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(fileAudit);
            // Reads the list under its lock and polls up to 100 times at 100 ms, about ten
            // seconds, until 7 leaves it.
            Func<bool> stillRemoving = () => { lock (removing) return removing.Contains(7); };
            for (int i = 0; i < 100 && stillRemoving(); i++)
                Thread.Sleep(100);
            // The working settings are put back before Snapshots is read, so the listing comes
            // from the real database.
            fileAudit.SyncDatabaseConnectionSettings = database;

            // The failed delete left the row in place, so snapshot 7 is the only one listed.
            Assert.Equal(7, fileAudit.Snapshots.Single().Id);
        });

        [Fact]
        public void TheAutomaticSnapshotCleaningRemovesTheOldSnapshotsAndKeepsTheQueuedScans() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            using (DbConnectionEx cnx = OpenDatabase())
                cnx.ExecuteNonQuery("INSERT INTO snapshots (id_snapshot, shot_time, config_file) VALUES (7, " + SqlGenerator.GetSqlTime(DateTime.Now.AddDays(-40), SqlGenerator.DbImplementation.SQLite) + ", 'folders=1')");
            fileAudit.SetConfiguredPath(new AuditedPath(server, dataFolder));
            // Not started, the engine runs each queued scan at once, which refuses at the licence and stays queued.
            fileAudit.ScanFolderAsync(true, true, true, Guid.NewGuid());
            fileAudit.ScanFolderAsync(true, true, true, Guid.NewGuid());
            fileAudit.EnableAutomaticSnapshotClean = true;
            fileAudit.AutomaticSnapshotCleanDaysToKeep = 30;

            // The scheduler's pass
            typeof(FileAudit).GetMethod("CheckSnapshotsToArchive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(fileAudit, null);

            // Snapshot 7 is removed, and the two queued scans remain.
            Assert.Equal(new[] { -2, -1 }, fileAudit.Snapshots.Select(s => s.Id).OrderBy(id => id));
        });

        [Fact]
        public void AMaintenanceWindowOverMidnightChecksTheAuditedPathsAfterMidnight() => AsInTheService(() =>
        {
            // From 23:00 to the end of the next hour: the time now is in the part after midnight
            // (none is left to test from 22:00 on).
            int hour = DateTime.Now.Hour;
            if (hour >= 22)
                return;
            // HostStore.Folder is static. It is moved into the data folder for the test and
            // restored in finally.
            string host = WindowsHost.HostStore.Folder;
            WindowsHost.HostStore.Folder = Path.Combine(dataFolder, "Host");
            try
            {
                // The maintenance task's action is read back as the service reads it.
                DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAudit).Assembly);
                var fileAudit = new FileAudit();
                fileAudit.SetConfiguredPath(new AuditedPath(server, dataFolder));
                // The duration covers the hour up to midnight plus hour + 1 hours, so the window
                // ends at the end of the current hour. At 03:xx it is 60 + 4 × 60 = 300 minutes,
                // from 23:00 to 04:00.
                fileAudit.ScheduledMaintenance = new ScheduledMaintenance { StartHour = 23, DurationTimeInMinutes = 60 + (hour + 1) * 60 };

                // The check runs within the window. The test then expects NTFS auditing to be
                // configured on the data folder at the Maximum check level.
                fileAudit.AuditConfigurationCheckInBackground();

                bool inherited;
                Assert.Equal(NtfsAuditStatus.Configured, PathManager.CheckNtfsAuditEx(server, dataFolder, NtfsAuditCheckLevel.Maximum, out inherited));
            }
            finally
            {
                WindowsHost.HostStore.Folder = host;
            }
        });

        [Fact]
        public void TheArchiveJobHasArchivedWhenItCompactsAndReturns() => AsInTheService(() =>
        {
            FileAudit fileAudit = NewEngineWithItsDatabase();
            System.Reflection.BindingFlags engine = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // defaultInstance is static. The engine under test is placed there for the job, and
            // the previous value is restored in finally.
            System.Reflection.FieldInfo defaultInstance = typeof(FileAudit).GetField("defaultInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            object previous = defaultInstance.GetValue(null);
            defaultInstance.SetValue(null, fileAudit);
            // The database operation thread pool is started and stopped by reflection around the
            // job.
            typeof(FileAudit).GetMethod("StartAsyncDatabaseOperationThreadPool", engine).Invoke(fileAudit, null);
            try
            {
                DateTime now = DateTime.Now;
                Store(Access("alice", AccessType.Write, now.AddDays(-40)), Access("bob", AccessType.Write, now.AddDays(-1)));
                string archive = "data source=" + Path.Combine(dataFolder, "archive.db") + ";version=3";
                var job = new ObtaTia.FileAuditAPI.DatabaseManager.FileAuditArchiveConfig { ArchiveDbProvider = "System.Data.SQLite", ArchiveDbConnectionString = archive, ArchiveDbPassword = string.Empty,
                    Operation = ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation.RemoveOlderThan, DaysToKeep = 30 };

                // A client's database information request keeps the engine's database operation thread busy meanwhile.
                lock (typeof(FileAudit).GetField("dbLock", engine).GetValue(fileAudit))
                {
                    // Queued while this thread holds dbLock, so the information request is still
                    // pending when the job runs.
                    fileAudit.GetDatabaseInformationAsync(false, Guid.NewGuid());
                    var files = new List<string>();
                    // Runs the archive. The 40-day-old event by alice must be in archive.db, and
                    // the 1-day-old event by bob must remain in the default database.
                    job.GenerateDocuments(ref files);

                    using (var cnx = new DbConnectionEx(archive, "System.Data.SQLite"))
                        Assert.Equal("alice", (string)new DatabaseDefinition().FA_Events.LoadTable(cnx).Rows.Cast<DataRow>().Single()["UserAccount"]);
                    using (DbConnectionEx cnx = OpenDatabase())
                        Assert.Equal("bob", (string)new DatabaseDefinition().FA_Events.LoadTable(cnx).Rows.Cast<DataRow>().Single()["UserAccount"]);
                }
            }
            finally
            {
                typeof(FileAudit).GetMethod("StopAsyncDatabaseOperationThreadPool", engine).Invoke(fileAudit, null);
                defaultInstance.SetValue(null, previous);
            }
        });

        [Fact]
        public void WithoutALicenceTheEngineNeitherMonitorsNorScans() => AsInTheService(() =>
        {
            // Not started: its performance monitor would poll for the service's process for as
            // long as the test host lives. The database settings are the scheduler's first step.
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);

            // Without a licence, StartMonitor throws UserException with the LicenseProblem
            // resource as its message, and Scan throws a UserException too.
            Assert.False(fileAudit.IsLicenseOk);
            var refused = Assert.Throws<UserException>(() => fileAudit.StartMonitor(new List<string> { server }));
            Assert.Equal(ObtaTia.FileAuditAPI.Properties.Resources.LicenseProblem, refused.Message);
            Assert.Throws<UserException>(() => fileAudit.Scan(new List<string> { server }));
        });
    }
}
