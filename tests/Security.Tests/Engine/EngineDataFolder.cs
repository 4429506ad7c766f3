using System;
using System.IO;
using ObtaTia.DocumentLibrary;

namespace Security.Tests.Engine
{
    /// <summary>
    /// The engine's data folder, with its SQLite default database, in a temporary folder removed
    /// after the test.
    /// </summary>
    public abstract class EngineDataFolder : IDisposable
    {
        protected readonly string dataFolder;
        protected readonly string server = Environment.MachineName;

        protected EngineDataFolder(string prefix)
        {
            dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), prefix + "-" + Guid.NewGuid().ToString("N"))).FullName;
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }
    }
}
