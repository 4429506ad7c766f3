/*
 * These are UI tests of the manager's alert rule, automatic report and notification pages, plus
 * two standalone editor pieces. Each runs against an engine that is never started and whose data
 * lives in a fresh temporary folder. The constructor points the global paths at that folder and
 * registers the engine as the default instance through reflection, and Dispose undoes both.
 * MainWindow hosts the main form's page view, closes any modal dialog on a timer and records it,
 * so a test can assert that no page raised an error. The static helpers select tabs, read private
 * fields and click buttons the way a user would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections;
using ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections;
using ObtaTia.FileAuditLibrary.Controls;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    /// <summary>
    /// The manager's alert rules, automatic reports and notifications pages, opened in the main
    /// window's view (its pages made by its own QueryControl) on an engine, never started, over a
    /// temporary data folder; the editors filled as a user fills them.
    /// </summary>
    [Collection("Native host")]
    public class RulesScreensTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so tests never share a database or report folder;
        /// Dispose deletes it.
        /// </summary>
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rules-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly FileAudit fileAudit;

        public RulesScreensTests()
        {
            // The globals are set before the engine is made, because NewEngine reads
            // Global.DefaultDatabase through the engine's options.
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
            // Made after the globals so its options name this test's database file.
            fileAudit = NewEngine();
            // The engine's document configurations (its scheduled reports' types), as the service loads them.
            DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAudit).Assembly);
        }

        /// <summary>
        /// An engine on the data folder, made the default one the screens reach, as the manager's
        /// connection makes it.
        /// </summary>
        internal static FileAudit NewEngine()
        {
            // The connection settings are copied from the engine's own options, so the screens
            // reach the same SQLite file the engine writes.
            var engine = new FileAudit();
            engine.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(engine.Options.ConnectionString, engine.Options.DatabaseProvider, engine.Options.DatabasePassword);
            // Start() makes the engine's Active Directory manager, which storing the options sets; made here, not started.
            typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new ObtaTia.FileAuditAPI.ADServices.ADServicesManager(0, "", "", ""));
            // Sets the private static default instance, which the pages reach instead of a service
            // connection; Dispose sets it back to null.
            typeof(FileAuditHelper).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, engine);
            return engine;
        }

        /// <summary>
        /// Clears both reflected statics so the next test builds its own engine.
        /// </summary>
        public void Dispose()
        {
            typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(FileAuditHelper).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Pooled SQLite connections keep the database file open, so they are cleared first or
            // the folder delete would fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            // An IOException from a file still in use is ignored, which leaves the folder behind
            // instead of failing the test.
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// The main window's view of pages, shown in a host window: each page is made by the main
        /// window's own QueryControl when it is first activated. Dialogs a page opens (errors,
        /// warnings) are closed and collected.
        /// </summary>
        internal sealed class MainWindow : IDisposable
        {
            /// <summary>
            /// The main window is never shown itself; only its page view is placed in the host
            /// form.
            /// </summary>
            private readonly FileAuditMetroForm main;
            private readonly Form host = new Form { Size = new System.Drawing.Size(1200, 800) };
            /// <summary>
            /// A WinForms timer, so its ticks run on the UI thread inside any modal loop a page
            /// opens.
            /// </summary>
            private readonly Timer watcher = new Timer { Interval = 200 };
            /// <summary>
            /// Each entry is one closed dialog's text plus the error lines traced before it;
            /// NoDialog asserts that the list is empty.
            /// </summary>
            public readonly List<string> Dialogs = new List<string>();
            private readonly ErrorTrace errors = new ErrorTrace();
            /// <summary>
            /// Saved at construction and restored in Dispose, because the constructor replaces the
            /// global user configuration.
            /// </summary>
            private readonly System.Xml.XmlNode userConfig = Global.UserConfigNode;

            /// <summary>
            /// The errors the pages trace (an error dialog shows only the message's first line).
            /// </summary>
            private sealed class ErrorTrace : System.Diagnostics.TraceListener
            {
                public readonly List<string> Lines = new List<string>();
                /// <summary>
                /// Plain writes are ignored; only categorized lines can carry the "Error" category.
                /// </summary>
                public override void Write(string message) { }
                public override void WriteLine(string message) { }
                public override void WriteLine(string message, string category)
                {
                    // Locked because the watcher's tick drains and clears the same list.
                    if (category == "Error") lock (Lines) Lines.Add(message);
                }
            }

            public MainWindow(IFileAudit fileAudit)
            {
                // The engine is given to the form directly instead of through a service
                // connection.
                main = new FileAuditMetroForm { FileAudit = fileAudit };
                // What its connection to the service sets: the engine and the callback its pages get.
                typeof(FileAuditMetroForm).GetField("_fileAuditCallBack", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, new FileAuditCallBack());
                // The main window's load reads the user's configuration and connects to the service;
                // here the user's configuration is an empty one and the view is shown in the host.
                var config = new System.Xml.XmlDocument();
                // An empty root element stands in for the user's configuration, so no earlier user
                // settings affect the pages.
                Global.UserConfigNode = config.AppendChild(config.CreateElement("Configuration"));
                // Pages the view activates are placed in the host form instead of the main form.
                Global.MetroUIViewBase.Manager.ContainerControl = host;
                System.Diagnostics.Trace.Listeners.Add(errors);
                // Unhandled UI-thread exceptions are recorded as dialogs too, so NoDialog also
                // fails on them.
                Application.ThreadException += OnThreadException;
                watcher.Tick += (s, e) =>
                {
                    // The modal forms are copied with ToList before any are closed, because
                    // closing a form changes Application.OpenForms.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        lock (errors.Lines)
                        {
                            // For example, a dialog captioned "Error" holding a label "Cannot
                            // save", after one traced error line, gives "Error Cannot save"
                            // followed by a newline and that line.
                            Dialogs.Add(Texts(dialog) + string.Concat(errors.Lines.Select(l => Environment.NewLine + l)));
                            errors.Lines.Clear();
                        }
                        dialog.Close();
                    }
                };
                watcher.Start();
                host.Show();
                // Pumps the message queue so the host is laid out before the first page is opened.
                Application.DoEvents();
            }

            private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                Dialogs.Add(e.Exception.ToString());
            }

            private static string Texts(Control control)
            {
                // Recursive and depth-first: the control's own text, then each child's texts in
                // control order, with blank texts dropped and the rest joined by spaces.
                return string.Join(" ", new[] { control.Text }.Concat(control.Controls.Cast<Control>().Select(Texts)).Where(t => !string.IsNullOrWhiteSpace(t)));
            }

            /// <summary>
            /// No page opened a dialog.
            /// </summary>
            public void NoDialog()
            {
                // The failure message lists every recorded dialog, so the failing test shows what
                // the page reported.
                Assert.True(Dialogs.Count == 0, string.Join(Environment.NewLine, Dialogs));
            }

            public T Open<T>(string controlName) where T : Control
            {
                // Activating a page makes its control on first use; DoEvents lets that complete
                // before the lookup.
                FileAuditMetroHelper.ActivatePage(controlName);
                Application.DoEvents();
                // The cast throws if the page's control is not of the expected type.
                return (T)Page(controlName);
            }

            public Control Page(string controlName)
            {
                // Finds an already created page, for example the editor a tile click opened,
                // without activating it.
                return FileAuditMetroHelper.FindDocument(controlName).Control;
            }

            /// <summary>
            /// Clicks the action of the active page that has this caption (the view's action bar).
            /// </summary>
            public void Action(string caption)
            {
                // Single throws if the active page has no action with this caption, or more than
                // one.
                var action = Global.MetroUIViewBase.ActiveContentContainer.Buttons.Single(b => b.Caption == caption);
                // The action must be enabled on the active document, so a disabled Save fails here
                // instead of doing nothing.
                Assert.True(action.CanExecute(Global.MetroUIViewBase.ActiveDocument));
                action.Execute(Global.MetroUIViewBase.ActiveDocument);
                Application.DoEvents();
            }

            public void Dispose()
            {
                watcher.Dispose();
                System.Diagnostics.Trace.Listeners.Remove(errors);
                Application.ThreadException -= OnThreadException;
                host.Dispose();
                main.Dispose();
                Global.MainForm = null;
                Global.MetroUIViewBase = null;
                Global.UserConfigNode = userConfig;
            }
        }

        /// <summary>
        /// Accepts either a button or a container that holds exactly one button.
        /// </summary>
        internal static void Click(Control control)
        {
            Button button = control as Button ?? control.Controls.OfType<Button>().Single();
            // The protected OnClick is called directly, so the Click handlers run without going
            // through PerformClick's checks; any modal dialog it opens blocks here until a timer
            // closes it.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Selects the editor's tab that holds this section, as a user does before filling it.
        /// </summary>
        internal static T Tab<T>(Dictionary<string, ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection> sections, string name) where T : Control
        {
            // A section's parent must be its tab page, otherwise the cast throws.
            var page = (DevExpress.XtraTab.XtraTabPage)sections[name].Parent;
            // Selecting the tab lets the section build or show its controls as it would for a user
            // before it is filled.
            page.TabControl.SelectedTabPage = page;
            Application.DoEvents();
            return (T)(Control)sections[name];
        }

        internal static T Field<T>(object owner, string name)
        {
            // Walks up the base types, because GetField does not return private fields declared in
            // a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            // Reached only when no type in the chain declares the field, so a renamed field fails
            // the test with its name.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static TileItem Tile(Control page, string tileControl, string name)
        {
            var tiles = (TileControl)page.Controls.Find(tileControl, true).Single();
            // SingleOrDefault returns null when no tile has this name, which the tests check with
            // NotNull; two tiles with the same name throw.
            return tiles.Groups.SelectMany(g => g.Items).SingleOrDefault(t => t.Name == name);
        }

        /// <summary>
        /// Fills the alert rule editor as a user does: the name and access types on its main tab,
        /// a path on its paths tab (as the path flyout hands it back: the flyout's own check asks
        /// for a licensed server), a recipient through the recipient popup and the mail template
        /// on its email tab.
        /// </summary>
        internal static void FillRule(AlertConfigurationControl editor, string name, AccessType[] accessTypes, AuditedPath path, MailRecipient recipient, string subject, string body)
        {
            // Copied into a dictionary so sections can be looked up by name, such as "Main" or
            // "Email".
            var sections = new Dictionary<string, ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection>(editor.ConfigurationSections);
            var main = Tab<MonitorRuleMainSection>(sections, "Main");
            // The name box is the only TextEdit inside the name user control.
            Field<Control>(main, "nameUserControl1").Controls.OfType<TextEdit>().Single().Text = name;
            // The access types are set as their integer values joined by ", ", the form the
            // checked combo holds.
            Field<ObtaTia.FileAuditLibrary.Controls.FiltersControls.AccessesBaseControl>(main, "accessesBaseControl1").CheckedComboAccessType = string.Join(", ", accessTypes.Select(t => (int)t));

            var paths = Tab<MonitoredPathsSection>(sections, "MonitoredPaths");
            paths._NewAuditedPathList.Add(path);

            var email = Tab<MonitorEmailSection>(sections, "Email");
            // The first control in the recipients panel opens the recipient popup that the next
            // fields belong to.
            Click(Field<Control>(email, "flowLayoutPanelRecipients").Controls[0]);
            Field<TextEdit>(email, "textEditRecipientName").Text = recipient.DisplayName;
            Field<TextEdit>(email, "textEditEmail").Text = recipient.Address;
            // Validate adds the typed recipient to the rule's list.
            Click(Field<Control>(email, "metroButtonValidate"));
            Field<TextEdit>(email, "textEditSubjectTemplate").Text = subject;
            Field<TextEdit>(email, "memoEditMailTemplate").Text = body;
            // Pumps the edits through before the caller clicks Save.
            Application.DoEvents();
        }

        [Fact]
        public void TheAlertRulesPageListsTheRulesAndItsEditorSavesANewRuleToTheEngine()
        {
            // A mail server and sender are set, which a rule with recipients may need before it
            // can be saved without a dialog.
            fileAudit.Options.SmtpServer = "mail.corp.local";
            fileAudit.Options.From = "audit@corp.local";
            fileAudit.SetMonitorRule(new MonitorRule { Name = "Finance deletions" });
            using (var window = new MainWindow(fileAudit))
            {
                // The existing rule must already have a tile, which shows the page reads the
                // engine's rules.
                var rules = window.Open<AlertRulesControl>("AlertRulesControl");
                Assert.NotNull(Tile(rules, "tileControlAlerts", "Finance deletions"));

                // The access alerts' group starts with its add tile.
                ((TileControl)rules.Controls.Find("tileControlAlerts", true).Single()).Groups[0].Items[0].PerformItemClick();
                Application.DoEvents();
                // The add tile opens the editor as a separate page, found here by its control
                // name.
                var editor = (AlertConfigurationControl)window.Page("AlertConfigurationControl");
                Assert.True(editor.NewItem);
                window.NoDialog();

                FillRule(editor, "Finance changes", new[] { AccessType.Write, AccessType.Delete }, new AuditedPath("FS01", @"D:\Shares\Finance"),
                    new MailRecipient("admin@corp.local", "Admin"), "Alert: {ShortFileName}", "{UserName} changed {FileName}");
                // Save must store the rule in the engine and return to the rules page, which the
                // asserts after it check.
                window.Action("Save");
                window.NoDialog();

                MonitorRule saved = fileAudit.MonitorRules.Single(r => r.Name == "Finance changes");
                // The editor turns the two AccessType values into the combined AccessTypeFilter
                // flags.
                Assert.Equal(AccessTypeFilter.Write | AccessTypeFilter.Delete, saved.AccessTypes);
                Assert.Equal(new[] { @"D:\Shares\Finance" }, saved.PathFilters.Select(p => p.LocalPath));
                Assert.Equal(new[] { "admin@corp.local" }, saved.Recipients.Select(r => r.Address));
                Assert.Equal("Alert: {ShortFileName}", saved.MailSubjectTemplate);
                Assert.Equal("{UserName} changed {FileName}", saved.MailBodyTemplate);
                // Back on the rules page, which shows the new rule's tile.
                Assert.Same(rules, Global.MetroUIViewBase.ActiveDocument.Control);
                Assert.NotNull(Tile(rules, "tileControlAlerts", "Finance changes"));
            }
        }

        [Fact]
        public void TheAutomaticReportsPageListsTheReportsAndItsEditorSavesTheReportPickedAsItsTask()
        {
            fileAudit.Options.SmtpServer = "mail.corp.local";
            fileAudit.Options.From = "audit@corp.local";
            // The random suffix keeps report names from clashing with reports already present,
            // because their scheduled tasks are saved outside the temporary folder.
            var existing = new ScheduledAccessEventReport { Name = "Weekly finance " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            existing.AccessEventFilter.PathFilters.Add(new AuditedPath("FS01", @"D:\Shares\Finance"));
            string name = "Daily projects " + Guid.NewGuid().ToString("N").Substring(0, 8);
            fileAudit.SetAnyScheduledReport(existing);
            // The finally block deletes every scheduled report's task, even when an assertion
            // fails.
            try
            {
                using (var window = new MainWindow(fileAudit))
                {
                    var reports = window.Open<AutomaticReportsControl>("AutomaticReportsControl");
                    // Report tiles are named by the stored report's InternalName, not by its
                    // display name.
                    Assert.NotNull(Tile(reports, "tileControlConfig", fileAudit.AllScheduledReports.Single(r => r.Name == existing.Name).InternalName));

                    // The page's only group starts with its add tile.
                    ((TileControl)reports.Controls.Find("tileControlConfig", true).Single()).Groups[0].Items[0].PerformItemClick();
                    Application.DoEvents();
                    var editor = (AutomaticReportConfigurationControl)window.Page("AutomaticReportConfigurationControl");
                    window.NoDialog();
                    Assert.True(editor.NewItem);

                    var sections = new Dictionary<string, ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection>(editor.ConfigurationSections);
                    var main = Tab<ScheduledReportMainSection>(sections, "Main");
                    Field<Control>(main, "nameUserControl1").Controls.OfType<TextEdit>().Single().Text = name;
                    // The Report picker lists the reports under their groups; the user picks the denied accesses report.
                    Report denied = new ReportList().Single(r => r.ControlName == "DeniedAccessForm");
                    var picker = (ComboBox)Field<GridLookUpEdit>(Field<Control>(main, "reportListControl1"), "gridLookUpEdit1").InnerControl;
                    // If the title were absent, IndexOf would give -1 and the next line would
                    // throw on index -2.
                    int item = picker.Items.IndexOf(denied.Title);
                    // The item just before a report's title is its group's heading, which checks
                    // that the picker groups reports.
                    Assert.Equal(denied.GroupTypeText, picker.Items[item - 1]);
                    picker.SelectedIndex = item;
                    var paths = Tab<ScheduledReportMonitoredPathsSection>(sections, "MonitoredPaths");
                    paths._NewAuditedPathList.Add(new AuditedPath("FS01", @"E:\Projects"));
                    Application.DoEvents();
                    // The grid shows the added path's server name in its first row.
                    Assert.Equal("FS01", Field<DevExpress.XtraGrid.GridControl>(paths, "customGridControlConfig").Rows[0].Cells["gridColumnServerName"].FormattedValue);
                    window.Action("Save");
                    window.NoDialog();

                    var saved = (ScheduledAccessEventReport)fileAudit.AllScheduledReports.Single(r => r.Name == name);
                    Assert.Equal("DeniedAccessForm", saved.ReportInternalType);
                    Assert.Equal(new[] { @"E:\Projects" }, saved.AccessEventFilter.PathFilters.Select(p => p.LocalPath));
                    // The saved report's Windows task runs the program with /EXECUTETASK and the
                    // task's quoted name.
                    using (var task = new TaskScheduler.ScheduledTasks().OpenTask(saved.AutoScheduleName))
                        Assert.Equal("/EXECUTETASK \"" + saved.AutoScheduleName + "\"", task.Parameters);
                    // Back on the reports page, which shows the new report's tile.
                    Assert.Same(reports, Global.MetroUIViewBase.ActiveDocument.Control);
                    Assert.NotNull(Tile(reports, "tileControlConfig", saved.InternalName));
                }
            }
            finally
            {
                // Copied with ToList before the loop, so deleting tasks does not change the
                // sequence being enumerated.
                foreach (ScheduledReportBase report in fileAudit.AllScheduledReports.ToList())
                    fileAudit.DeleteTask(report.AutoScheduleName);
            }
        }

        /// <summary>
        /// The last pick decides the report type, and it must bring a permissions filter.
        /// </summary>
        [Fact]
        public void ANewReportSwitchedFromTheFilesReportToBothPermissionsReportsGetsAPermissionsFilter()
        {
            using (var window = new MainWindow(fileAudit))
            {
                var reports = window.Open<AutomaticReportsControl>("AutomaticReportsControl");
                ((TileControl)reports.Controls.Find("tileControlConfig", true).Single()).Groups[0].Items[0].PerformItemClick();
                Application.DoEvents();
                var editor = (AutomaticReportConfigurationControl)window.Page("AutomaticReportConfigurationControl");
                var main = Tab<ScheduledReportMainSection>(new Dictionary<string, ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection>(editor.ConfigurationSections), "Main");
                var picker = (ComboBox)Field<GridLookUpEdit>(Field<Control>(main, "reportListControl1"), "gridLookUpEdit1").InnerControl;
                // The user picks the files and folders report, then the advanced and the simple permissions reports.
                foreach (string form in new[] { "PermissionFilesFoldersPropertiesForm", "PermissionsAdvancedForm", "PermissionsSimplifiedForm" })
                {
                    // Each selection raises the picker's change handling, and DoEvents lets the
                    // editor switch its report before the next pick.
                    picker.SelectedIndex = picker.Items.IndexOf(new ReportList().Single(r => r.ControlName == form).Title);
                    Application.DoEvents();
                }
                window.NoDialog();

                // The editor's selected report is read before any save.
                var report = (ScheduledFileSystemReport)editor.ScheduledReportSelected;
                Assert.IsType<PermissionsFilter>(report.FileSystemFilter);
                Assert.Equal("PermissionsSimplifiedForm", report.ReportInternalType);
                // The permissions filter control becomes visible for a permissions report.
                Assert.True(Field<Control>(main, "permissionBaseControl1").Visible);
            }
        }

        [Fact]
        public void TheNotificationsPageListsTheServiceEventsAndTheAdminAddress()
        {
            // The trailing separator is kept, and the text box must show it unchanged.
            fileAudit.AdminEmailAddress = "admin@corp.local;";
            fileAudit.InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseInsertion, "The database is full");
            fileAudit.InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.Performance, "2 GB remaining on disk");
            using (var window = new MainWindow(fileAudit))
            {
                var notifications = window.Open<NotificationsControl>("NotificationsControl");
                window.NoDialog();

                var grid = (DevExpress.XtraGrid.GridControl)notifications.Controls.Find("customGridControlConfig", true).Single();
                // The grid's data source is the list of service events read from the engine.
                var events = ((IEnumerable<ServiceEvent>)grid.DataSource).ToList();
                Assert.Contains(events, e => e.Level == ServiceEventLevel.Error && e.Message == "The database is full");
                Assert.Contains(events, e => e.Level == ServiceEventLevel.Warning && e.Message == "2 GB remaining on disk");
                // The count label must equal the number of events in the grid.
                Assert.Equal(events.Count.ToString(), notifications.Controls.Find("labelControlNbEvents", true).Single().Text);
                Assert.Equal("admin@corp.local;", notifications.Controls.Find("AdminEmailAddress", true).Single().Text);
            }
        }

        /// <summary>
        /// A path is a row on the editor's paths tab; removing it needs a Yes on the confirmation.
        /// </summary>
        [Fact]
        public void APathOfARuleIsRemovedWhenTheUserAnswersYesToTheConfirmation()
        {
            var rule = new MonitorRule { Name = "Finance deletions" };
            rule.AddPath(new AuditedPath("FS01", @"D:\Shares\Finance"));
            fileAudit.SetMonitorRule(rule);
            using (var window = new MainWindow(fileAudit))
            using (var yes = new Timer { Interval = 50 })
            {
                Tile(window.Open<AlertRulesControl>("AlertRulesControl"), "tileControlAlerts", "Finance deletions").PerformItemClick();
                Application.DoEvents();
                var editor = (AlertConfigurationControl)window.Page("AlertConfigurationControl");
                var paths = Tab<MonitoredPathsSection>(new Dictionary<string, ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection>(editor.ConfigurationSections), "MonitoredPaths");
                // The user selects the path, clicks Delete and answers Yes (the window's closing of dialogs waits meanwhile).
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(paths, "customGridViewConfig").SelectRow(0);
                // The watcher would close the confirmation before it could be answered, so it is
                // stopped for the rest of the test.
                Field<Timer>(window, "watcher").Stop();
                // Sets each modal form's result to its accept button's result, which closes it as
                // a Yes would.
                yes.Tick += (s, e) => { foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) dialog.DialogResult = dialog.AcceptButton.DialogResult; };
                yes.Start();
                // Blocks in the confirmation's modal loop, where the yes timer ticks and answers.
                Click(Field<Control>(paths, "metroButtonDeletePath"));
                // The path is removed from the rule's edited list, not yet from the engine.
                Assert.Empty(paths._NewAuditedPathList);
            }
        }

        [Fact]
        public void AScriptWhoseDeleteWasCancelledIsSavedWithItsEditsAndNotDeleted()
        {
            // One script object shared by two rules, which makes deleting it ask for a
            // confirmation.
            var script = new TriggeredProcess("Log off", @"C:\Scripts\logoff.cmd", @"C:\Scripts", "", "", "", "");
            foreach (string name in new[] { "Finance deletions", "Projects deletions" })
            {
                var rule = new MonitorRule { Name = name };
                rule.ProcessList.Add(script);
                fileAudit.SetMonitorRule(rule);
            }
            // Counts the message boxes the cancel timer answered; exactly one is expected.
            int confirmations = 0;
            using (var owner = new Form())
            using (var user = new Timer { Interval = 100 })
            using (var cancel = new Timer { Interval = 50 })
            {
                // Cancels every open message box, which closes the delete confirmation with a No.
                cancel.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.OfType<ObtaTia.DocumentLibrary.Forms.MetroMessageBoxForm>().ToList())
                    {
                        confirmations++;
                        box.DialogResult = DialogResult.Cancel;
                    }
                };
                user.Tick += (s, e) =>
                {
                    // Polls until the flyout shows the script's detail control, because the flyout
                    // call below blocks in a modal loop.
                    var detail = Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>().SelectMany(f => f.Controls.OfType<ObtaTia.FileAuditLibrary.Controls.FlyoutControls.ExecutableDetailControl>()).SingleOrDefault();
                    if (detail == null) return;
                    // Stopped before acting so the steps run only once.
                    user.Stop();
                    // The user clicks Delete, cancels the confirmation (the script is shared by two rules),
                    // changes the executable and clicks Save.
                    cancel.Start();
                    // The cancel timer runs only while Delete's confirmation is open; Click
                    // returns once it is cancelled.
                    Click(Field<Control>(detail, "buttonDelete"));
                    cancel.Stop();
                    Field<TextEdit>(detail, "textEditExecutable").Text = @"C:\Scripts\logoff2.cmd";
                    Click(Field<Control>(detail, "buttonSave"));
                };
                owner.Show();
                user.Start();
                // Blocks until the detail's Save closes the flyout, then returns the edited script
                // and whether a delete was chosen.
                DialogResult result = FileAuditMetroHelper.ShowFlyoutExecutionDetail(owner, fileAudit, out TriggeredProcess edited, fileAudit.MonitorRules.First(), script,
                    out bool isDelete, new List<TriggeredProcess> { script });
                // A single confirmation shows Delete asked once and then stopped after the Cancel.
                Assert.Equal(1, confirmations);
                Assert.Equal(DialogResult.OK, result);
                // Cancelling the confirmation leaves the script not deleted, and the later Save
                // still returns OK with the new executable.
                Assert.False(isDelete);
                Assert.Equal(@"C:\Scripts\logoff2.cmd", edited.Executable);
            }
        }

        [Fact]
        public void TheMainSectionRefusesABlankOrInvalidNewNameAndClearsItsErrorOnceTheNameIsValid()
        {
            using (var host = new Form { Size = new System.Drawing.Size(1200, 800) })
            {
                var section = new ObtaTia.FileAuditLibrary.ConfigurationSections.MainSectionBase { Dock = DockStyle.Fill };
                host.Controls.Add(section);
                host.Show();
                Application.DoEvents();
                var error = Field<Control>(section, "pictureEditNameError");
                // Both an empty name and a name with a colon must be refused.
                foreach (string invalid in new[] { "", "Finance: changes" })
                {
                    section.TextEditName = invalid;
                    // False means the name is refused, and the error icon is then shown.
                    Assert.False(section.TextEditNameChanged("Finance deletions", false));
                    Assert.True(error.Visible);
                }
                section.TextEditName = "Finance changes";
                Assert.True(section.TextEditNameChanged("Finance deletions", false));
                // A valid name hides the error icon again.
                Assert.False(error.Visible);
            }
        }

        [Fact]
        public void ARuleOpenedFromItsTileKeepsItsFiltersAndIsSavedUnderItsNewName()
        {
            fileAudit.Options.SmtpServer = "mail.corp.local";
            fileAudit.Options.From = "audit@corp.local";
            var rule = new MonitorRule { Name = "Finance deletions", AccessTypes = AccessTypeFilter.Delete };
            rule.AddPath(new AuditedPath("FS01", @"D:\Shares\Finance"));
            rule.Recipients.Add(new MailRecipient("admin@corp.local", "Admin"));
            fileAudit.SetMonitorRule(rule);
            using (var window = new MainWindow(fileAudit))
            {
                var rules = window.Open<AlertRulesControl>("AlertRulesControl");
                Tile(rules, "tileControlAlerts", "Finance deletions").PerformItemClick();
                Application.DoEvents();
                var editor = (AlertConfigurationControl)window.Page("AlertConfigurationControl");
                Assert.False(editor.NewItem);
                var main = Tab<MonitorRuleMainSection>(new Dictionary<string, ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection>(editor.ConfigurationSections), "Main");
                // Only the name is changed; the filters, paths and recipients must come back
                // unchanged from the stored rule.
                Field<Control>(main, "nameUserControl1").Controls.OfType<TextEdit>().Single().Text = "Finance removals";
                window.Action("Save");
                window.NoDialog();
            }
            // Single shows the rename replaced the rule instead of adding a second one.
            MonitorRule saved = fileAudit.MonitorRules.Single();
            Assert.Equal("Finance removals", saved.Name);
            Assert.Equal(AccessTypeFilter.Delete, saved.AccessTypes);
            Assert.Equal(new[] { @"D:\Shares\Finance" }, saved.PathFilters.Select(p => p.LocalPath));
            Assert.Equal(new[] { "admin@corp.local" }, saved.Recipients.Select(r => r.Address));
        }
    }
}
