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
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.Scanner;
using Xunit;

namespace Security.Tests.Engine
{
    /// <summary>
    /// The engine on a temporary data folder, with its SQLite default database there.
    /// </summary>
    [Collection("Native host")]
    public class EngineTests : IDisposable
    {
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "engine-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string server = Environment.MachineName;

        public EngineTests()
        {
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        private DbConnectionEx OpenDatabase()
        {
            return new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite");
        }

        /// <summary>
        /// The engine runs as the service runs it, away from the test's synchronization context.
        /// </summary>
        internal static void AsInTheService(Action action)
        {
            System.Threading.Tasks.Task.Run(action).GetAwaiter().GetResult();
        }

        [Fact]
        public void WithoutALicenceTheEngineNeitherMonitorsNorScans() => AsInTheService(() =>
        {
            // Not started: its performance monitor would poll for the service's process for as
            // long as the test host lives. The database settings are the scheduler's first step.
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);

            Assert.False(fileAudit.IsLicenseOk);
            var refused = Assert.Throws<UserException>(() => fileAudit.StartMonitor(new List<string> { server }));
            Assert.Equal(ObtaTia.FileAuditAPI.Properties.Resources.LicenseProblem, refused.Message);
            Assert.Throws<UserException>(() => fileAudit.Scan(new List<string> { server }));
        });
    }
}
