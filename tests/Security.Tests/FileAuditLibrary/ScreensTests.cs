using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;
using Security.Tests.Engine;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    /// <summary>
    /// The manager's screens built as the main window builds them, on an engine (never started)
    /// over a temporary data folder.
    /// </summary>
    [Collection("Native host")]
    public class ScreensTests : EngineDataFolder
    {
        public ScreensTests() : base("screens")
        {
            // Report screens get a folder under the test's own temporary data folder.
            Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
        }

        /// <summary>
        /// Each call builds a new engine. The sync connection settings are made from that engine's
        /// options, so screens that query through them reach the engine's own database.
        /// </summary>
        private static FileAudit Engine()
        {
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            return fileAudit;
        }

        /// <summary>
        /// Writes the given accesses to the default SQLite database. Each one is a file deletion by
        /// alice on FS01, with Accepted stored as 1 for granted and 0 for denied.
        /// </summary>
        private static void AddEvents(params (string FileName, bool Accepted)[] accesses)
        {
            using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
            {
                var definition = new DatabaseDefinition();
                definition.CreateTables(cnx);
                DataTable events = definition.FA_Events.GetTable();
                foreach (var (fileName, accepted) in accesses)
                {
                    DataRow row = events.NewRow();
                    row["Computer"] = "FS01";
                    row["FileName"] = fileName;
                    row["UserAccount"] = "alice";
                    row["DomainName"] = "CORP";
                    row["Process"] = "excel.exe";
                    row["Accepted"] = accepted ? 1 : 0;
                    row["AccessRights"] = 0x10000;
                    row["AccessId"] = (int)AccessType.Delete;
                    // Adding the row count keeps record numbers apart even if two rows read the
                    // same clock tick.
                    row["RecordNumber"] = DateTime.Now.Ticks + events.Rows.Count;
                    // Each row is one minute older than the one before: the first is 1 minute
                    // back, the second 2, so none lies in the future.
                    row["EventTime"] = DateTime.Now.AddMinutes(-events.Rows.Count - 1);
                    row["ObjectType"] = (int)FileSystemObjectType.File;
                    events.Rows.Add(row);
                }
                definition.FA_Events.UpdateTable(cnx, events);
            }
        }

        /// <summary>
        /// A form is shown as it is; any other control is docked into a new 1200x800 form. Pumping
        /// messages lets the control create its handles and run its load before the test reads it.
        /// Callers dispose the returned form.
        /// </summary>
        private static Form Show(Control control)
        {
            var form = control as Form ?? new Form();
            form.Size = new System.Drawing.Size(1200, 800);
            if (form == control)
            {
                form.Show();
                Application.DoEvents();
                return form;
            }
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static string[] FileNames(DevExpress.XtraGrid.GridControl grid)
        {
            // The grid must be bound to a DataTable. A grid that was never bound makes this throw.
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["FileName"]).ToArray();
        }

        /// <summary>
        /// Granted and denied accesses per report: the viewer lists both, the deleted-files report
        /// only granted ones, and the denied-access report only denied ones.
        /// </summary>
        [Theory]
        [InlineData(typeof(FileAccessViewerForm), true, true)]
        [InlineData(typeof(AccessesFilesDeletedForm), true, false)]
        [InlineData(typeof(DeniedAccessForm), false, true)]
        public void AReportFormListsTheEventsOfTheEngineDatabase(Type reportForm, bool listsGranted, bool listsDenied)
        {
            AddEvents((@"D:\Shares\Finance\budget.xlsx", true), (@"D:\Shares\HR\salaries.xlsx", false));
            var fileAudit = Engine();

            // Every form type in the data takes the engine and two further arguments, and derives
            // from FileAccessViewerForm, so the cast holds.
            var report = (FileAccessViewerForm)Activator.CreateInstance(reportForm, fileAudit, null, null);
            using (Show(report))
            {
                report.RefreshGridView();
                // the report loads in the background and binds its table when done
                for (var until = DateTime.Now.AddSeconds(30); report.GridViewAccess.GridControl.DataSource == null && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
                // If nothing was bound within 30 seconds, the wait gives up and reading the rows
                // fails.
                var rows = FileNames(report.GridViewAccess.GridControl);
                Assert.Equal(listsGranted, rows.Contains(@"D:\Shares\Finance\budget.xlsx"));
                Assert.Equal(listsDenied, rows.Contains(@"D:\Shares\HR\salaries.xlsx"));
            }
        }

        [Fact]
        public void TheDashboardShowsTheUsersLastAccessesOfTheEngineDatabase()
        {
            AddEvents((@"D:\Shares\Finance\budget.xlsx", true));
            // as a report's user link opens it: the user's dashboard
            ConfigurationViewSection.UserAccount = "alice";
            ConfigurationViewSection.ReportNameForm = "FileAccessViewerForm";
            var (loading, overlaid, files) = LoadDashboard();
            Assert.False(loading);
            Assert.Equal(new[] { @"D:\Shares\Finance\budget.xlsx" }, files);
        }

        [Fact]
        public void TheHubsDashboardOfNoUserNorPathEndsItsLoadAndClearsItsOverlay()
        {
            AddEvents((@"D:\Shares\Finance\budget.xlsx", true));
            // as the hub's tile opens it: no user's nor path's view (no audited path chosen)
            var (loading, overlaid, files) = LoadDashboard();
            Assert.False(loading);
            Assert.False(overlaid, "the Please Wait overlay stays");
            Assert.Equal(new[] { @"D:\Shares\Finance\budget.xlsx" }, files);
        }

        /// <summary>
        /// The dashboard the main window builds, shown until its first tile is loaded: whether it is still loading,
        /// whether its Please Wait overlay stays, and the files its last accesses' grid lists.
        /// </summary>
        private (bool Loading, bool Overlaid, string[] Files) LoadDashboard()
        {
            // Mono posts every WinForms synchronization context to the thread that made the first one, here another
            // test's thread: the dashboard's load ends (RunWorkerCompleted) through the plain context instead.
            var context = System.Threading.SynchronizationContext.Current;
            // With auto-install off, creating controls does not replace the plain context set
            // next. Both settings are restored in the finally block.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
            // The dashboard is built after the context switch, so its background load captures the
            // plain context.
            var dashboard = new DashboardConfig(Engine(), null).GetControl();
            try
            {
                using (Show(dashboard))
                {
                    // its load shows the first tile in the background; the dashboard's loading flag drops when it is done
                    var isLoading = typeof(DashboardControl).GetField("_isLoading", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    DevExpress.XtraGrid.GridControl grid = null;
                    // The wait ends once the grid exists and the flag has dropped, or after 30
                    // seconds.
                    for (var until = DateTime.Now.AddSeconds(30); (grid == null || (bool)isLoading.GetValue(dashboard)) && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                    {
                        Application.DoEvents();
                        grid = dashboard.Controls.Find("customGridControlLastAccesses", true).OfType<DevExpress.XtraGrid.GridControl>().FirstOrDefault();
                    }
                    // One more pump lets the UI work queued by the load's completion, such as
                    // removing the overlay, run before the state is read.
                    Application.DoEvents();
                    return ((bool)isLoading.GetValue(dashboard), dashboard.Controls.OfType<MetroHelper.SemiTransparentPanel>().Any(), FileNames(grid));
                }
            }
            finally
            {
                // These view filters are static. Clearing them keeps a user, path or report name
                // from leaking into the next test.
                ConfigurationViewSection.UserAccount = null;
                ConfigurationViewSection.PathFilter = null;
                ConfigurationViewSection.ReportNameForm = null;
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void TheAuditedPathsAndServersPagesListWhatTheEngineOptionsConfigure()
        {
            // One engine saves the paths and server to file; a second engine reads them back, so
            // the pages show what was persisted.
            var configuring = Engine();
            configuring.SetConfiguredPath(new AuditedPath(@"D:\Shares\Finance"));
            configuring.SetConfiguredPath(new AuditedPath(@"E:\Projects"));
            configuring.AddServerToSchedule(new ConfiguredServer("fs01.corp.local", "FS01"));
            configuring.SaveToFile();
            var fileAudit = Engine();

            var pathsPage = new AuditedPathsConfig(fileAudit).GetControl();
            var serversPage = new AuditedServersConfig(fileAudit).GetControl();
            var auditedServersPage = new AuditedServersMetroConfig(fileAudit, null).GetControl();
            using (Show(pathsPage))
            using (Show(serversPage))
            using (Show(auditedServersPage))
            {
                var paths = pathsPage.Controls.Find("listBoxControlConfiguredPaths", true).OfType<ListBox>().Single().Items.Cast<ConfiguredPath>();
                // A configured path displays as its path followed by " (Configured)".
                Assert.Equal(new[] { @"D:\Shares\Finance (Configured)", @"E:\Projects (Configured)" }, paths.Select(p => p.ToString()));
                var servers = (System.Collections.IEnumerable)serversPage.Controls.Find("gridControlServers", true).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
                Assert.Equal(new[] { "FS01" }, servers.Cast<ConfiguredServer>().Select(c => c.NetBIOSName));
                // The label's text holds the path count, 2, between markup tags.
                Assert.Contains(">2<", auditedServersPage.Controls.Find("labelPaths", true).Single().Text);
            }
        }
    }
}
