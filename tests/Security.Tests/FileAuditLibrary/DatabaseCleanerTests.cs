using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FileAuditMetro;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Forms;
using Security.Tests.Engine;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    /// <summary>
    /// The database cleaning page, made by the main window on the engine in process (never started)
    /// over a temporary data folder.
    /// </summary>
    [Collection("Native host")]
    public class DatabaseCleanerTests : EngineDataFolder
    {
        public DatabaseCleanerTests() : base("cleaner") { }

        /// <summary>
        /// The main window with its load (the connection to the service) left out: the engine and
        /// the callback are set as its connection sets them.
        /// </summary>
        private sealed class MainWindow : FileAuditMetroForm
        {
            protected override void MainFormBase_Load(object sender, EventArgs e) { }
        }

        private static void AddEvents(params int[] daysAgo)
        {
            using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
            {
                var definition = new DatabaseDefinition();
                definition.CreateTables(cnx);
                DataTable events = definition.FA_Events.GetTable();
                foreach (int days in daysAgo)
                {
                    DataRow row = events.NewRow();
                    row["Computer"] = "FS01";
                    row["FileName"] = @"D:\Shares\Finance\budget" + days + ".xlsx";
                    row["UserAccount"] = "alice";
                    row["DomainName"] = "CORP";
                    row["Process"] = "excel.exe";
                    row["Accepted"] = 1;
                    row["AccessRights"] = 0x10000;
                    row["AccessId"] = (int)AccessType.Delete;
                    row["RecordNumber"] = DateTime.Now.Ticks + events.Rows.Count;
                    row["EventTime"] = DateTime.Now.AddDays(-days);
                    row["ObjectType"] = (int)FileSystemObjectType.File;
                    events.Rows.Add(row);
                }
                definition.FA_Events.UpdateTable(cnx, events);
            }
        }

        private static string Text(Control page, string field)
        {
            return RulesScreensTests.Field<Control>(page, field).Text;
        }

        private static void Wait(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
        }

        [Fact]
        public void ThePageShowsTheDatabaseAndACleaningRunRemovesTheOlderEvents()
        {
            AddEvents(100, 50, 1);
            var callBack = new FileAuditCallBack();
            FileAuditClient client = null;
            IFileAudit fileAudit = FileAuditHelper.GetInProcessFileAudit(callBack, ref client);
            var main = new MainWindow { FileAudit = fileAudit };
            typeof(FileAuditMetroForm).GetField("_fileAuditCallBack", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, callBack);
            Global.MetroUIViewBase.Manager.ContainerControl = main;
            var dialogs = new List<string>();
            var watcher = new Timer { Interval = 200 };
            watcher.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // the one-shot cleaning dialog: the operation chosen shows the days' field, 30 days enable Run, which removes the older events
                    if (dialog is CleaningOneShotForm cleaning)
                    {
                        cleaning.OneShotCleanOperation = EventCleanOperation.RemoveOlderThan;
                        bool daysShown = RulesScreensTests.Field<Control>(cleaning, "textEditOneShotConfig").Visible;
                        cleaning.OneShotDaysToKeep = 30;
                        Control run = RulesScreensTests.Field<Control>(cleaning, "simpleButtonOk");
                        if (daysShown && run.Enabled) RulesScreensTests.Click(run);
                        else { dialogs.Add("Run disabled"); cleaning.Close(); }
                    }
                    else
                    {
                        dialogs.Add(dialog.Text + " " + string.Join(" ", dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).Select(c => c.Text)));
                        dialog.Close();
                    }
                }
            };
            try
            {
                main.Show();
                watcher.Start();
                FileAuditMetroHelper.ActivatePage("DatabaseCleanerControl");
                var page = (DatabaseCleanerControl)FileAuditMetroHelper.FindDocument("DatabaseCleanerControl").Control;
                Wait(() => Text(page, "RecordCount") == "3");

                Assert.Equal("System.Data.SQLite", Text(page, "DatabaseProvider"));
                Assert.Contains(Global.DefaultDatabase, Text(page, "ConnectionString"));
                Assert.Equal("3", Text(page, "RecordCount"));
                Assert.Contains("<b>100 ", Text(page, "FirstEventAge"));
                Assert.Contains("<b>1 ", Text(page, "LastEventAge"));
                Assert.Empty(dialogs);
                // the information stands inside the page's table, on screen
                var record = RulesScreensTests.Field<Control>(page, "RecordCount");
                Assert.True(record.Parent.ClientRectangle.Contains(record.Bounds) && page.ClientRectangle.Contains(record.Parent.Bounds), record.Bounds + " in " + record.Parent.Bounds + " in " + page.ClientRectangle);

                RulesScreensTests.Click(RulesScreensTests.Field<Control>(page, "buttonCleaning"));
                Wait(() => dialogs.Count > 0 && Text(page, "RecordCount") == "1");

                Assert.Equal("1", Text(page, "RecordCount"));
                Assert.Contains("<b>1 ", Text(page, "FirstEventAge"));
                Assert.Equal(1, fileAudit.GetDatabaseInformation(false).RecordCount);
                Assert.True(main.ChangedSettingsConfig);
                // the page tells the run is done, once
                Assert.Single(dialogs);
                Assert.Contains("Cleaning operation has completed successfully.", dialogs[0]);
            }
            finally
            {
                watcher.Dispose();
                main.Dispose();
                callBack.StopAsyncThread();
                Global.MainForm = null;
                Global.MetroUIViewBase = null;
            }
        }
    }
}
