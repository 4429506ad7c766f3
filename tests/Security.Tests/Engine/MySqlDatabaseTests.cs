using System;
using System.Data;
using System.Linq;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using Xunit;

namespace Security.Tests.Engine
{
    /// <summary>
    /// The engine's database on MariaDB, started and given its database and account as the README says.
    /// </summary>
    public class MySqlDatabaseTests
    {
        /// <summary>
        /// The fileaudit database and account must exist on the local server at port 3306 before
        /// the run.
        /// </summary>
        public const string ConnectionString = "Server=127.0.0.1;Port=3306;Database=fileaudit;Uid=fileaudit;Pwd=fileaudit";

        [Fact]
        public void TheEngineCreatesItsTablesOnMariaDbAndTheAccessReportReadsAnEventBack()
        {
            using (var cnx = new DbConnectionEx(ConnectionString, "MySql.Data.MySqlClient"))
            {
                // The second restriction is the schema, so only fileaudit's tables are dropped.
                // CreateTables then starts from an empty database.
                foreach (DataRow table in cnx.GetSchema("Tables", new[] { null, "fileaudit" }).Rows)
                    cnx.ExecuteNonQuery("DROP TABLE `" + table["TABLE_NAME"] + "`");

                var definition = new DatabaseDefinition();
                string failure = null;
                // Only a failure is kept, and the test then asserts there was none.
                definition._BuildNotification = (message, def, table, succeeded, error) => { if (!succeeded) failure = table + ": " + error; };
                definition.CreateTables(cnx);
                Assert.Null(failure);
                Assert.Equal(DatabaseDefinition.ProductDatabaseVersionNumber, DatabaseDefinition.GetDatabaseVersion(cnx));

                var time = new DateTime(2026, 3, 4, 10, 20, 30);
                DataTable events = definition.FA_Events.GetTable();
                DataRow row = events.NewRow();
                row["Computer"] = "FS01";
                row["FileName"] = @"D:\Shares\Finance\report.xlsx";
                row["UserAccount"] = "alice";
                row["DomainName"] = "CORP";
                row["Process"] = "excel.exe";
                row["Accepted"] = 1;
                row["AccessRights"] = 0x10000;
                row["AccessId"] = (int)AccessType.Delete;
                row["RecordNumber"] = 4242L;
                row["EventTime"] = time;
                row["ObjectType"] = (int)FileSystemObjectType.File;
                events.Rows.Add(row);
                definition.FA_Events.UpdateTable(cnx, events);

                // The access report's query from a default filter config. With one row stored, it
                // must return exactly that row.
                string query = new FileAccessFilterConfig().GetAccessEventFilter().GetQuery(cnx, true);
                AccessEvent accessEvent = AccessEvent.FromRow(new FillDataTable(cnx, query).Rows.Cast<DataRow>().Single());
                Assert.Equal(@"D:\Shares\Finance\report.xlsx", accessEvent.FileName);
                Assert.Equal("alice", accessEvent.UserName);
                Assert.Equal(AccessType.Delete, accessEvent.AccessType);
                Assert.Equal(time, accessEvent.AccessTime);
            }
        }
    }
}
