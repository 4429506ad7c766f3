using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.Scanner;
using Xunit;

namespace Security.Tests.Engine
{
    /// <summary>
    /// The folder scan below its licence checks: the ScanFolderConfig that ScanFolderAsync builds
    /// from the audited paths goes through the scan engine's pools, as ScanScanEngine.StartScan
    /// sets them up, into a snapshot of the SQLite default database.
    /// </summary>
    [Collection("Native host")]
    public class ScanTests : EngineDataFolder
    {
        public ScanTests() : base("scan")
        {
        }

        private static object Create(string typeName, params object[] args)
        {
            // The true argument makes a renamed or moved type throw here.
            return Activator.CreateInstance(typeof(FileAudit).Assembly.GetType("ObtaTia.FileAuditAPI.Scanner." + typeName, true), args);
        }

        private DataRow[] Rows(FileAudit fileAudit, string table)
        {
            // Reads through the engine's own settings, so it sees the database the scan wrote to.
            using (DbConnectionEx cnx = fileAudit.SyncDatabaseConnectionSettings.GetConnectionEx())
                return new FillDataTable(cnx, "SELECT * FROM " + table).Select();
        }

        /// <summary>
        /// Scans the audited paths as ScanFolderSync(files, folders, permissions) asks it, from the
        /// step that follows ScanFolder's licence check and, for the computer, the scan pool's.
        /// </summary>
        private FileAudit Scan(params string[] paths)
        {
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            typeof(FileAudit).GetMethod("SyncDatabaseVersionWithServiceEx", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fileAudit, null);
            using (DbConnectionEx cnx = fileAudit.SyncDatabaseConnectionSettings.GetConnectionEx())
                PooledDataBaseThread.CacheMaxPathLength(cnx);
            foreach (string path in paths)
                fileAudit.SetConfiguredPath(new AuditedPath(server, path));

            // Not started, the engine runs the queued scan at once: ScanFolder sets the database
            // and refuses at the licence, leaving the configuration queued.
            fileAudit.ScanFolderAsync(true, true, true, Guid.NewGuid());
            // One ScanFolderAsync call, so the private queue must hold exactly one config.
            var queued = (SortedList<int, ScanFolderConfig>)typeof(FileAudit).GetField("pendingScanFolderConfigs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileAudit);
            ScanFolderConfig config = queued.Values.Single();
            // As ScanFolder claims the queued scan once past the licence.
            queued.Clear();

            // The scan writes under the snapshot one past the value GetSnapshot returns.
            int snapshot = CommonQueries.GetSnapshot(config.DatabaseProvider, config.ConnectionString, 1) + 1;
            var dbPool = (DataBaseThreadPool)Create("FolderDataBaseThreadPool", new DatabaseConnectionSettings(config.ConnectionString, config.DatabaseProvider, config.DatabasePassword), 1, snapshot, config);
            // One thread for the one computer: with no licence it is no configured server.
            var scanPool = (ScanThreadPool)Create("ScanFolderThreadPool", 1, dbPool, config.ScanMode);
            scanPool.IniConfiguration = config.AgentConfiguration;
            var thread = (PooledConnectionThread)scanPool.GetWorkerThread(0);
            typeof(PooledConnectionThread).GetField("_ComputerName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, server);
            typeof(PooledConnectionThread).GetField("_ConnectionItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, new ConnectionItem(server, 0));
            dbPool.Start();
            try
            {
                // Execute runs on this thread, so Scan returns only after it. An exception inside
                // arrives wrapped in TargetInvocationException.
                typeof(PooledConnectionThread).GetMethod("Execute", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thread, null);
            }
            finally
            {
                // Stopped and waited for (up to 30 s) before returning, so the database pool has
                // finished before the tables are read.
                dbPool.Stop();
                Assert.True(dbPool.WaitStopped(30000));
            }
            return fileAudit;
        }

        [Fact]
        public void AFolderScanWritesASnapshotOfFoldersFilesAndPermissions() => EngineTests.AsInTheService(() =>
        {
            string shares = Directory.CreateDirectory(Path.Combine(dataFolder, "Shares")).FullName;
            string finance = Directory.CreateDirectory(Path.Combine(shares, "Finance")).FullName;
            // File sizes: budget.xlsx is 5 bytes and readme.txt is 1, so Shares' realsize is 6,
            // the sum of the files below it.
            File.WriteAllText(Path.Combine(finance, "budget.xlsx"), "12345");
            File.WriteAllText(Path.Combine(shares, "readme.txt"), "1");

            FileAudit fileAudit = Scan(shares);

            SnapshotInfo info = fileAudit.Snapshots.Single();
            Assert.Equal(SnapshotStatus.Done, info.Status);
            Assert.True(info.ScanFiles && info.ScanFolders && info.ScanPermissions);
            Assert.Equal(info.Id, (int)Rows(fileAudit, "Scans").Single()["id_snapshot"]);
            Assert.Equal(server, (string)Rows(fileAudit, "servers").Single()["server_name"]);

            DataRow[] folders = Rows(fileAudit, "realfolders");
            // Ordered by length, the parent path comes before Finance.
            Assert.Equal(new[] { shares, finance }, folders.Select(r => (string)r["pathname"]).OrderBy(p => p.Length));
            Assert.Equal(6L, Convert.ToInt64(folders.Single(r => (string)r["pathname"] == shares)["realsize"]));
            DataRow budget = Rows(fileAudit, "realfiles").Single(r => ((string)r["pathname"]).EndsWith("budget.xlsx"));
            Assert.Equal(5L, Convert.ToInt64(budget["realsize"]));

            // Every object has its own access list, whose entries name its owner.
            DataRow[] aces = Rows(fileAudit, "aces");
            // Matched by id_acl and by the owner's account name, so an access list of another
            // object does not count.
            Assert.All(folders.Concat(new[] { budget }), o => Assert.Contains(aces, a => (int)a["object_id"] == (int)o["id_acl"] && (string)a["account_name"] == (string)o["account_name"]));
            Assert.Empty(Rows(fileAudit, "ScanErrors"));
        });

        [Fact]
        public void WithoutALicenceScanFolderSyncReturnsWithNoSnapshot() => EngineTests.AsInTheService(() =>
        {
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            typeof(FileAudit).GetMethod("SyncDatabaseVersionWithServiceEx", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fileAudit, null);
            fileAudit.SetConfiguredPath(new AuditedPath(server, dataFolder));

            // Bounded at 30 s: when refused, the call must return rather than hang.
            Assert.True(System.Threading.Tasks.Task.Run(() => fileAudit.ScanFolderSync(true, true, true)).Wait(30000));
            // No snapshot row is written when the licence refuses.
            Assert.Empty(Rows(fileAudit, "snapshots"));
        });

        [Fact]
        public void WithNoAuditedPathScanFolderSyncReturns() => EngineTests.AsInTheService(() =>
        {
            var fileAudit = new FileAudit();

            // It must return as well with no audited path, even with no database settings set.
            Assert.True(System.Threading.Tasks.Task.Run(() => fileAudit.ScanFolderSync(true, true, true)).Wait(30000));
        });

        [Fact]
        public void AnAuditedPathThatIsGoneIsAScanErrorOfTheSnapshot() => EngineTests.AsInTheService(() =>
        {
            // Never created, so the scan cannot find it. It must still leave one snapshot, one
            // error tied to its scan, and no folder rows.
            string gone = Path.Combine(dataFolder, "Gone");

            FileAudit fileAudit = Scan(gone);

            DataRow error = Rows(fileAudit, "ScanErrors").Single();
            Assert.Equal(1, (int)error["EventLevel"]);
            Assert.Equal((int)Rows(fileAudit, "Scans").Single()["id_scan"], (int)error["id_scan"]);
            Assert.Contains(gone, (string)error["description"]);
            Assert.Empty(Rows(fileAudit, "realfolders"));
            Assert.Single(fileAudit.Snapshots);
        });
    }
}
