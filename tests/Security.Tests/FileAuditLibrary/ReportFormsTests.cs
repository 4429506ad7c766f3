using System;
using System.Data;
using System.IO;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using Security.Tests.Engine;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    /// <summary>
    /// The report forms on the engine's SQLite database in a temporary data folder.
    /// </summary>
    [Collection("Native host")]
    public class ReportFormsTests : EngineDataFolder
    {
        public ReportFormsTests() : base("reports")
        {
            Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
        }

        private static void AddEvent(DataTable events, string fileName, AccessType accessType, DateTime time)
        {
            DataRow row = events.NewRow();
            row["Computer"] = "FS01";
            row["FileName"] = fileName;
            row["UserAccount"] = "alice";
            row["DomainName"] = "CORP";
            row["Process"] = "excel.exe";
            row["Accepted"] = 1;
            row["AccessRights"] = 0x10000;
            row["AccessId"] = (int)accessType;
            row["RecordNumber"] = time.Ticks;
            row["EventTime"] = time;
            row["ObjectType"] = (int)FileSystemObjectType.File;
            events.Rows.Add(row);
        }

        [Fact]
        public void TheScheduledAccessReportExportsTheEventsOfTheEngineDatabase()
        {
            using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
            {
                var definition = new DatabaseDefinition();
                definition.CreateTables(cnx);
                DataTable events = definition.FA_Events.GetTable();
                AddEvent(events, @"D:\Shares\Finance\budget.xlsx", AccessType.Write, DateTime.Now.AddMinutes(-5));
                AddEvent(events, @"D:\Shares\HR\salaries.xlsx", AccessType.Delete, DateTime.Now.AddMinutes(-2));
                definition.FA_Events.UpdateTable(cnx, events);
            }
            // Not started: the generator only reads the database, as the service's report scheduler does.
            // The generator reads the engine made first in the process (the service has only one):
            // it is pointed at this test's database, as the options of a new engine name it.
            var options = new FileAudit().Options;
            FileAudit.DefaultInstance.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(options.ConnectionString, options.DatabaseProvider, options.DatabasePassword);
            var report = new FileAccessFilterConfig(new FileAccessFilterConfig().GetAccessEventFilter(), "Accesses") { ReportInternalType = "FileAccessViewerForm" };
            string file = Path.Combine(dataFolder, "accesses.csv");

            new FileAuditDocumentGenerator().GenerateReport(file, report);

            string csv = File.ReadAllText(file);
            Assert.Contains(@"D:\Shares\Finance\budget.xlsx", csv);
            Assert.Contains(@"D:\Shares\HR\salaries.xlsx", csv);
        }
    }
}
