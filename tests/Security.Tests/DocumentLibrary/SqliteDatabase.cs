using System;
using System.IO;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace Security.Tests.DocumentLibrary
{
    /// <summary>A SQLite file in the temp folder, deleted afterwards.</summary>
    internal sealed class SqliteDatabase : IDisposable
    {
        public readonly string File = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");

        public DbConnectionEx Open()
        {
            return new DbConnectionEx("Data Source=" + File, "System.Data.SQLite");
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open, so the pools are cleared first or the
            // delete can fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            System.IO.File.Delete(File);
        }
    }
}
