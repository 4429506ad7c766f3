using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FileAuditMetro;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Forms;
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
        /// <summary>
        /// Each test of this class gets its own data folder under this name, and its default
        /// database lives there.
        /// </summary>
        public DatabaseCleanerTests() : base("cleaner") { }

        /// <summary>
        /// The main window with its load (the connection to the service) left out: the engine and
        /// the callback are set as its connection sets them.
        /// </summary>
        private sealed class MainWindow : FileAuditMetroForm
        {
            /// <summary>
            /// Left empty so that showing the window never connects to the service. OnPage sets the
            /// engine and the callback on the window itself.
            /// </summary>
            protected override void MainFormBase_Load(object sender, EventArgs e) { }
        }

        /// <summary>
        /// Writes one accepted delete event per entry into the default database, dated that many
        /// days back. Creating the tables first lets the insert run on an empty data folder.
        /// </summary>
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
                    // The day count in the file name keeps the rows of one call apart.
                    row["FileName"] = @"D:\Shares\Finance\budget" + days + ".xlsx";
                    row["UserAccount"] = "alice";
                    row["DomainName"] = "CORP";
                    row["Process"] = "excel.exe";
                    row["Accepted"] = 1;
                    row["AccessRights"] = 0x10000;
                    row["AccessId"] = (int)AccessType.Delete;
                    // Adding the count of rows already added gives each row in one call a distinct
                    // number even when the clock has not moved. For example, (100, 50, 1) read at
                    // one tick gets Ticks+0, Ticks+1 and Ticks+2.
                    row["RecordNumber"] = DateTime.Now.Ticks + events.Rows.Count;
                    // The oldest and newest of these dates are what the page shows as first and
                    // last event age.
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

        /// <summary>
        /// Pumps messages every 50 ms until done holds or 30 s pass. The dialog watchers are window
        /// timers, so they only tick while this pumps. On timeout it returns silently and the
        /// asserts after it report the failure.
        /// </summary>
        private static void Wait(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
        }

        /// <summary>
        /// The page made by the main window on the engine in process, with events of 100, 50 and 1 days ago, shown once
        /// it counts them. A modal dialog that answer does not take (false) is noted, its texts in the list, and closed.
        /// </summary>
        private static void OnPage(Func<Form, List<string>, bool> answer, Action<DatabaseCleanerControl, IFileAudit, MainWindow, List<string>> act)
        {
            // Added before the engine and the page exist, so the page's count starts from these
            // three events.
            AddEvents(100, 50, 1);
            var callBack = new FileAuditCallBack();
            FileAuditClient client = null;
            IFileAudit fileAudit = FileAuditHelper.GetInProcessFileAudit(callBack, ref client);
            var main = new MainWindow { FileAudit = fileAudit };
            // The private callback field is filled as the window's connection would fill it,
            // because the load that connects is overridden.
            typeof(FileAuditMetroForm).GetField("_fileAuditCallBack", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, callBack);
            Global.MetroUIViewBase.Manager.ContainerControl = main;
            var dialogs = new List<string>();
            // A window timer ticks on the UI thread, also inside a modal dialog's own message
            // loop. That is the only place a dialog opened by act can be answered while act is
            // blocked in it.
            var watcher = new Timer { Interval = 200 };
            watcher.Tick += (s, e) =>
            {
                // Taken as a list first, because closing a form changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (!answer(dialog, dialogs))
                    {
                        // Records the dialog's caption, its controls' texts and their children's
                        // texts, one level deep, so a failing assert shows what the dialog said.
                        dialogs.Add(dialog.Text + " " + string.Join(" ", dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).Select(c => c.Text)));
                        // Closing a modal dialog ends its ShowDialog, so the code that opened it
                        // goes on.
                        dialog.Close();
                    }
            };
            try
            {
                main.Show();
                watcher.Start();
                FileAuditMetroHelper.ActivatePage("DatabaseCleanerControl");
                var page = (DatabaseCleanerControl)FileAuditMetroHelper.FindDocument("DatabaseCleanerControl").Control;
                // Act starts only once the page shows the three events added above.
                Wait(() => Text(page, "RecordCount") == "3");
                act(page, fileAudit, main, dialogs);
            }
            finally
            {
                // The watcher goes first so it answers no dialog while the window is torn down.
                // The globals are cleared so the next test's window makes its own.
                watcher.Dispose();
                main.Dispose();
                // Stops the callback's thread so it does not outlive the test.
                callBack.StopAsyncThread();
                Global.MainForm = null;
                Global.MetroUIViewBase = null;
            }
        }

        [Fact]
        public void ThePageShowsTheDatabaseAndACleaningRunRemovesTheOlderEvents()
        {
            // Only the cleaning dialog is answered here. Any other dialog, such as the completion
            // message, returns false and is recorded.
            OnPage((dialog, dialogs) =>
            {
                // the one-shot cleaning dialog: the operation chosen shows the days' field, 30 days enable Run, which removes the older events
                if (!(dialog is CleaningOneShotForm cleaning)) return false;
                // The operation is set before the days, because the days' field is shown only for
                // this operation.
                cleaning.OneShotCleanOperation = EventCleanOperation.RemoveOlderThan;
                bool daysShown = RulesScreensTests.Field<Control>(cleaning, "textEditOneShotConfig").Visible;
                // 30 days keeps the 1-day event and removes the 100- and 50-day ones, so 3 records
                // become 1.
                cleaning.OneShotDaysToKeep = 30;
                Control run = RulesScreensTests.Field<Control>(cleaning, "simpleButtonOk");
                // A hidden field or disabled Run is recorded rather than clicked. Assert.Single
                // then fails with that text.
                if (daysShown && run.Enabled) RulesScreensTests.Click(run);
                else { dialogs.Add("Run disabled"); cleaning.Close(); }
                return true;
            }, (page, fileAudit, main, dialogs) =>
            {
                Assert.Equal("System.Data.SQLite", Text(page, "DatabaseProvider"));
                Assert.Contains(Global.DefaultDatabase, Text(page, "ConnectionString"));
                Assert.Equal("3", Text(page, "RecordCount"));
                // The trailing space tells the ages apart: "<b>1 " does not match inside "<b>100
                // ".
                Assert.Contains("<b>100 ", Text(page, "FirstEventAge"));
                Assert.Contains("<b>1 ", Text(page, "LastEventAge"));
                Assert.Empty(dialogs);
                // the information stands inside the page's table, on screen
                var record = RulesScreensTests.Field<Control>(page, "RecordCount");
                // Each control's bounds are in its parent's coordinates, so the label is checked
                // in its table and the table in the page.
                Assert.True(record.Parent.ClientRectangle.Contains(record.Bounds) && page.ClientRectangle.Contains(record.Parent.Bounds), record.Bounds + " in " + record.Parent.Bounds + " in " + page.ClientRectangle);

                RulesScreensTests.Click(RulesScreensTests.Field<Control>(page, "buttonCleaning"));
                // Waits for both the completion message and the new count, in either order.
                Wait(() => dialogs.Count > 0 && Text(page, "RecordCount") == "1");

                Assert.Equal("1", Text(page, "RecordCount"));
                Assert.Contains("<b>1 ", Text(page, "FirstEventAge"));
                Assert.Equal(1, fileAudit.GetDatabaseInformation(false).RecordCount);
                Assert.True(main.ChangedSettingsConfig);
                // the page tells the run is done, once
                Assert.Single(dialogs);
                Assert.Contains("Cleaning operation has completed successfully.", dialogs[0]);
            });
        }

        /// <summary>
        /// The page's button opens its database dialog; its section takes the SQLite provider and the
        /// connection string as a user enters them, then its Next (where shown) and its OK are clicked
        /// once enabled. Returns the engine, the page's connection string and record count and the
        /// dialogs' texts once done says it is over.
        /// </summary>
        private (IFileAudit, string, string, List<string>) RunDialog(string button, string connectionString, Func<DatabaseCleanerControl, List<string>, bool> done)
        {
            (IFileAudit, string, string, List<string>) result = default;
            OnPage((dialog, dialogs) =>
            {
                // Any dialog but the database dialog, such as a completion message, returns false
                // and is recorded.
                if (!(dialog is DatabaseForm form)) return false;
                var section = RulesScreensTests.Field<Control>(form, "m_dbmngSection");
                RulesScreensTests.Field<ObtaTia.ConfigurationItems.CheckComboConfig>(section, "DatabaseProvider").SelectedText = "System.Data.SQLite";
                RulesScreensTests.Field<Control>(section, "TextConnectionString").Text = connectionString;
                // The list of visible buttons is taken before any click, so a button that only
                // becomes visible after Next is not clicked. The first disabled button closes the
                // dialog and is recorded.
                foreach (Control next in new[] { "buttonNext", "buttonOk" }.Select(name => RulesScreensTests.Field<Control>(section, name)).Where(b => b.Visible).ToList())
                    if (next.Enabled) RulesScreensTests.Click(next);
                    else { dialogs.Add(next.Name + " disabled"); form.Close(); break; }
                return true;
            }, (page, fileAudit, main, dialogs) =>
            {
                RulesScreensTests.Click(RulesScreensTests.Field<Control>(page, button));
                Wait(() => done(page, dialogs));
                // Read inside act, because OnPage disposes the window once act returns.
                result = (fileAudit, Text(page, "ConnectionString"), Text(page, "RecordCount"), dialogs);
            });
            return result;
        }

        /// <summary>
        /// Counts the events stored in the database this connection string opens.
        /// </summary>
        private static int Events(string connectionString)
        {
            using (var cnx = new DbConnectionEx(connectionString, "System.Data.SQLite"))
                return new DatabaseDefinition().FA_Events.LoadTable(cnx).Rows.Count;
        }

        [Fact]
        public void TransferMovesTheEventsToTheNewDatabaseWhichTheEngineThenUses()
        {
            string target = "data source=" + System.IO.Path.Combine(dataFolder, "fa3.db") + ";version=3";
            // The wait ends when the completion message is shown and the page shows the new
            // connection string.
            var (fileAudit, connection, records, dialogs) = RunDialog("buttonTransfer", target, (p, d) => d.Count > 0 && Text(p, "ConnectionString") == target);

            Assert.Contains("Transfer operation has completed successfully.", Assert.Single(dialogs));
            // All three events are still counted, now in the target database.
            Assert.Equal("3", records);
            Assert.Equal(target, fileAudit.Options.ConnectionString);
            Assert.Equal(target, fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings.ConnectionString);
            Assert.Equal(3, Events(target));
        }

        [Fact]
        public void ArchivingWithNoDayToKeepMovesTheEventsIntoTheListedArchive()
        {
            string archive = "data source=" + System.IO.Path.Combine(dataFolder, "arch1.db") + ";version=3";
            // Archiving with no day to keep leaves the production database empty.
            var (fileAudit, connection, records, dialogs) = RunDialog("buttonArchiving", archive, (p, d) => d.Count > 0 && Text(p, "RecordCount") == "0");

            Assert.Contains("Archiving operation has completed successfully.", Assert.Single(dialogs));
            Assert.Equal("0", records);
            Assert.Equal(3, Events(archive));
            Assert.Contains(fileAudit.ArchiveConnections, a => a.ConnectionString == archive);
        }

        [Fact]
        public void EditPointsTheProductionDatabaseAtANewFile()
        {
            string edited = "data source=" + System.IO.Path.Combine(dataFolder, "new.db") + ";version=3";
            // its tables, as the licensed scheduler's pass makes them
            using (var cnx = new DbConnectionEx(edited, "System.Data.SQLite"))
                new DatabaseDefinition().CreateTables(cnx);
            // && binds tighter than ||. Any dialog ends the wait at once, so an error is reported
            // by Assert.Empty rather than by a 30 s timeout.
            var (fileAudit, connection, records, dialogs) = RunDialog("buttonEdit", edited, (p, d) => d.Count > 0 || Text(p, "ConnectionString") == edited && Text(p, "RecordCount") == "0");

            Assert.Empty(dialogs);
            Assert.Equal(edited, connection);
            Assert.Equal("0", records);
            Assert.Equal(edited, fileAudit.Options.ConnectionString);
        }

        /// <summary>
        /// The page on the engine in process, its modal dialogs answered in turn (each answer tells whether it closed its dialog),
        /// with the manager's preferences in memory; the cleaning's and archiving's task files of the shared tasks' folder put back.
        /// </summary>
        private static void OnThePage(Func<Form, bool> answer, Action<DatabaseCleanerControl, IFileAudit> act)
        {
            var callBack = new FileAuditCallBack();
            FileAuditClient client = null;
            IFileAudit fileAudit = FileAuditHelper.GetInProcessFileAudit(callBack, ref client);
            var main = new MainWindow { FileAudit = fileAudit };
            typeof(FileAuditMetroForm).GetField("_fileAuditCallBack", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, callBack);
            Global.MetroUIViewBase.Manager.ContainerControl = main;
            // Kept to be put back in finally. The page gets an empty configuration in memory.
            System.Xml.XmlNode userConfig = Global.UserConfigNode;
            var preferences = new System.Xml.XmlDocument();
            Global.UserConfigNode = preferences.AppendChild(preferences.CreateElement("Configuration"));
            // as the main window's load does
            DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAudit).Assembly);
            // Each task file's text, or null when it did not exist. Finally then rewrites or
            // deletes it.
            var saved = new[] { "FileAuditArchiving", "FileAuditCleaning" }.Select(task => Path.Combine(TaskSchedulerHelper.GetFolder(), task + ".xml")).ToDictionary(file => file, file => File.Exists(file) ? File.ReadAllText(file) : null);
            AddEvents(100);
            var answered = new HashSet<Form>();
            var unexpected = new List<string>();
            var watcher = new Timer { Interval = 200 };
            watcher.Tick += (s, e) =>
            {
                // A dialog that was answered stays in OpenForms until its loop ends. The set keeps
                // a later tick from answering it twice.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
                    if (answer(dialog)) answered.Add(dialog);
                    else { unexpected.Add(dialog.Text + " " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text))); dialog.Close(); }
            };
            try
            {
                main.Show();
                watcher.Start();
                FileAuditMetroHelper.ActivatePage("DatabaseCleanerControl");
                Application.DoEvents();
                act((DatabaseCleanerControl)FileAuditMetroHelper.FindDocument("DatabaseCleanerControl").Control, fileAudit);
                // Checked inside try so finally still restores the files and globals when it
                // fails.
                Assert.Empty(unexpected);
            }
            finally
            {
                // Cleared before the task files are put back, so the files end as they were
                // whatever clearing the schedule writes.
                fileAudit.ScheduledArchiving = null;
                foreach (var file in saved)
                    if (file.Value != null) File.WriteAllText(file.Key, file.Value); else File.Delete(file.Key);
                watcher.Dispose();
                main.Dispose();
                callBack.StopAsyncThread();
                Global.MainForm = null;
                Global.MetroUIViewBase = null;
                // The user configuration is put back last, after the window is gone.
                Global.UserConfigNode = userConfig;
            }
        }

        [Fact]
        public void TheArchiveDatabaseChosenInTheWizardIsTheScheduledArchivingsConnection()
        {
            string archive = Path.Combine(dataFolder, "arch2.db");
            string reopened = null;
            int opens = 0;
            OnThePage(dialog =>
            {
                if (dialog is DBWizardForm wizard)
                {
                    var list = RulesScreensTests.Field<CheckedListBox>(wizard, "checkedListBoxControlSelect");
                    // The first opening picks SQLite. The second only records what it shows
                    // checked and closes.
                    if (opens++ > 0)
                    {
                        reopened = string.Join(", ", list.CheckedItems.Cast<object>());
                        wizard.Close();
                        return true;
                    }
                    // a click on SQLite's check box
                    System.Drawing.Rectangle item = list.GetItemRectangle(list.Items.Count - 1);
                    // 6 pixels in from the item's left edge and at its middle height, on its check
                    // box.
                    var click = new MouseEventArgs(MouseButtons.Left, 1, item.X + 6, item.Y + item.Height / 2, 0);
                    // The list's own mouse handlers see a press and a release, as from a real
                    // click.
                    foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                        typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { click });
                    RulesScreensTests.Click(RulesScreensTests.Field<Control>(wizard, "simpleButtonOk"));
                    return true;
                }
                if (!(dialog is DBSQLiteForm sqlite)) return false;
                RulesScreensTests.Field<Control>(sqlite, "buttonEditPath").Text = archive;
                RulesScreensTests.Click(RulesScreensTests.Field<Control>(sqlite, "simpleButtonOk"));
                return true;
            }, (page, fileAudit) =>
            {
                // Archive older than, 0 days
                RulesScreensTests.Field<ObtaTia.ConfigurationItems.CheckComboConfig>(page, "checkComboConfig1").SelectedIndex = 3;
                // Typing the days saves the schedule, which the asserts below read from the
                // engine.
                RulesScreensTests.Field<Control>(page, "textEditScheduleDays").Text = "0";
                var connection = RulesScreensTests.Field<DevExpress.XtraEditors.ButtonEdit>(page, "textConnectionString");
                connection.PerformClick(connection.Properties.Buttons[0]);

                // The wizard's path comes back as "data source=<path>;version=3".
                Assert.Equal("data source=" + archive + ";version=3", connection.Text);
                Assert.Equal(connection.Text, fileAudit.ScheduledArchiving.ArchiveDbConnectionString);
                Assert.Equal("System.Data.SQLite", fileAudit.ScheduledArchiving.ArchiveDbProvider);
                // "…" again shows the last choice checked
                connection.PerformClick(connection.Properties.Buttons[0]);
                Assert.Equal("SQLite", reopened);
            });
        }

        [Fact]
        public void TheScheduledArchivingReopenedShowsAndKeepsItsTime()
        {
            // Every dialog is unexpected here: any one closes and fails the test.
            OnThePage(dialog => false, (page, fileAudit) =>
            {
                fileAudit.ScheduledArchiving = new ScheduledArchiving { ScheduleType = TriggerType.Weekly, WeekDays = DaysOfTheWeek.Wednesday, StartHour = 3, StartMinute = 30, DaysToKeep = 30,
                    ArchiveDbProvider = "System.Data.SQLite", ArchiveDbConnectionString = "data source=" + Path.Combine(dataFolder, "arch2.db") + ";version=3" };
                // Makes the page read the engine's schedule set just above.
                page.InitializeControl();
                Application.DoEvents();
                Assert.Equal(3, RulesScreensTests.Field<ObtaTia.ConfigurationItems.CheckComboConfig>(page, "checkComboConfig1").SelectedIndex);
                var section = RulesScreensTests.Field<Control>(page, "ScheduleSection");
                // The time editor holds a DateTimePicker, whose value carries the time of day.
                DateTimePicker time = RulesScreensTests.Field<Control>(section, "timeEditStartTime").Controls.OfType<DateTimePicker>().Single();
                Assert.Equal(new TimeSpan(3, 30, 0), time.Value.TimeOfDay);
                // 0 days typed: the schedule is saved again, at its time
                RulesScreensTests.Field<Control>(page, "textEditScheduleDays").Text = "0";
                // Hour and minute are shorts: a tuple holding int 3 would not equal one holding
                // short 3.
                Assert.Equal((0, (short)3, (short)30), (fileAudit.ScheduledArchiving.DaysToKeep, fileAudit.ScheduledArchiving.StartHour, fileAudit.ScheduledArchiving.StartMinute));
            });
        }
    }
}
