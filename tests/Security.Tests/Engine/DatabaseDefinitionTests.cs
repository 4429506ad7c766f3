using System;
using System.Data;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using Security.Tests.DocumentLibrary;
using Xunit;

namespace Security.Tests.Engine
{
    public class DatabaseDefinitionTests
    {
        [Fact]
        public void CreatesTheCurrentSchemaOnSqliteAndAnEventRowComesBack()
        {
            using (var db = new SqliteDatabase())
            using (var cnx = db.Open())
            {
                // A new file has no tables, so the version reads vNoTables until CreateTables
                // runs.
                Assert.Equal(DbVersion.vNoTables, DatabaseDefinition.GetDatabaseVersion(cnx));

                var definition = new DatabaseDefinition();
                string failure = null;
                // Called for each table built. Only a failure is kept, and the test then asserts
                // there was none.
                definition._BuildNotification = (message, def, table, succeeded, error) => { if (!succeeded) failure = table + ": " + error; };
                definition.CreateTables(cnx);

                Assert.Null(failure);
                Assert.Equal(DatabaseDefinition.ProductDatabaseVersionNumber, DatabaseDefinition.GetDatabaseVersion(cnx));

                // A fixed time with no fraction of a second, compared exactly after the round
                // trip.
                var time = new DateTime(2026, 3, 4, 10, 20, 30);
                DataTable events = definition.FA_Events.GetTable();
                DataRow row = events.NewRow();
                row["Computer"] = "FS01";
                row["FileName"] = @"D:\Shares\Finance\report.xlsx";
                row["UserAccount"] = "alice";
                row["DomainName"] = "CORP";
                row["Process"] = "excel.exe";
                // Stored as 1 here, and AccessEvent.FromRow must give it back as true.
                row["Accepted"] = 1;
                row["AccessRights"] = 0x10000;
                row["AccessId"] = (int)AccessType.Delete;
                row["RecordNumber"] = 4242L;
                row["EventTime"] = time;
                row["ObjectType"] = (int)FileSystemObjectType.File;
                events.Rows.Add(row);
                definition.FA_Events.UpdateTable(cnx, events);

                DataTable read = definition.FA_Events.LoadTable(cnx);
                Assert.Single(read.Rows);
                AccessEvent accessEvent = AccessEvent.FromRow(read.Rows[0]);
                Assert.Equal("FS01", accessEvent.ServerName);
                Assert.Equal("alice", accessEvent.UserName);
                Assert.Equal(AccessType.Delete, accessEvent.AccessType);
                Assert.Equal(FileSystemObjectType.File, accessEvent.ObjectType);
                Assert.True(accessEvent.Accepted);
                Assert.Equal(4242L, accessEvent.RecNumber);
                Assert.Equal(time, accessEvent.AccessTime);
            }
        }
    }
}
