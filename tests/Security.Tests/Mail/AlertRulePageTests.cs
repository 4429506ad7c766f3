using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NativeLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditLibrary.Controls;
using Security.Tests.DocumentConfigurations;
using Security.Tests.Engine;
using Security.Tests.FileAuditLibrary;
using Xunit;

namespace Security.Tests.Mail
{
    /// <summary>
    /// An alert rule made on the alert rules page mails when a file
    /// in its path changes. The licence stays in force, so the engine never monitors here: its
    /// pieces below the licence check run, fed by the Security-log stand-in on a temporary folder,
    /// and mail a local receiver.
    /// </summary>
    [Collection("Native host")]
    public class AlertRulePageTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test instance, so no database or configuration from another run
        /// is picked up.
        /// </summary>
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "alertrule-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string server = Environment.MachineName;

        /// <summary>
        /// The global folders and database point at the temporary folder before the test creates
        /// any engine.
        /// </summary>
        public AlertRulePageTests()
        {
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.CommonReportsFolder = dataFolder;
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
        }

        public void Dispose()
        {
            // The static instances are cleared by reflection so the next test builds its own
            // instead of reusing this test's.
            typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(FileAuditHelper).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Pooled SQLite connections keep the database file open, so they are cleared before
            // the folder is deleted. An IOException from a lingering handle is ignored so cleanup
            // never fails the test.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// The method is found by name alone, so it must not be overloaded. GetMethod throws on an
        /// ambiguous name and returns null when the name is missing.
        /// </summary>
        private static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Passing true for throwOnError makes a renamed scanner type fail at once rather than as a
        /// null.
        /// </summary>
        private static object Create(string typeName, params object[] args)
        {
            return Activator.CreateInstance(typeof(FileAudit).Assembly.GetType("ObtaTia.FileAuditAPI.Scanner." + typeName, true), args);
        }

        [Fact]
        public void ARuleMadeOnTheAlertRulesPageMailsWhenAFileInItsPathChanges()
        {
            string folder = Directory.CreateDirectory(Path.Combine(dataFolder, "Finance")).FullName;
            using (var smtp = new LocalSmtpReceiver())
            {
                FileAudit fileAudit = RulesScreensTests.NewEngine();
                fileAudit.Options.AlertSendingMode = AlertSendingMode.SendAlertsByEmail;
                fileAudit.Options.SmtpSettings.SmtpServer = "127.0.0.1";
                fileAudit.Options.SmtpSettings.SmtpPort = smtp.Port;
                fileAudit.Options.SmtpSettings.Authentication = SmtpAuthentication.None;
                fileAudit.Options.SmtpSettings.From = "audit@example.org";

                // The rule, made on the page as a user makes it; the path as the path flyout reads
                // the folder typed in (its own check then asks for a licensed server).
                using (var window = new RulesScreensTests.MainWindow(fileAudit))
                {
                    var rules = window.Open<AlertRulesControl>("AlertRulesControl");
                    ((TileControl)rules.Controls.Find("tileControlAlerts", true).Single()).Groups[0].Items[0].PerformItemClick();
                    // Lets the tile click finish navigating to the editor page before that page is
                    // looked up.
                    Application.DoEvents();
                    var editor = (AlertConfigurationControl)window.Page("AlertConfigurationControl");
                    RulesScreensTests.FillRule(editor, "Finance changes", new[] { AccessType.Creation, AccessType.Write }, fileAudit.GetAuditedPath(folder),
                        new MailRecipient("admin@example.org", "Admin"), "Alert: {ShortFileName}", "{UserName} changed {FileName}");
                    window.Action("Save");
                    window.NoDialog();
                }
                Assert.Contains(fileAudit.MonitorRules, r => r.Name == "Finance changes");

                EngineTests.AsInTheService(() =>
                {
                    DatabaseConnectionSettings dbSettings = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                    using (DbConnectionEx cnx = dbSettings.GetConnectionEx())
                    {
                        // Creates the tables before the database pool starts inserting the
                        // monitor's events into them.
                        new DatabaseDefinition().CreateTables(cnx);
                        PooledDataBaseThread.CacheMaxPathLength(cnx);
                    }
                    // Both must succeed, or the file write below is never audited and no mail
                    // arrives.
                    Assert.True(PathManager.EnableObjectAudit(server));
                    Assert.True(PathManager.ConfigureNtfsAudit(server, folder, true));
                    WindowsHost.SecurityLog.Open(server);

                    // The monitor as StartMonitor builds it, run at the step that follows the licence check.
                    var config = (ScanAuditConfig)Invoke(fileAudit, "CreateScanAuditConfigFromServerNames", new List<string> { server });
                    config.RealTime = true;
                    var stop = new ManualResetEvent(false);
                    var dbPool = (DataBaseThreadPool)Create("AuditDataBaseThreadPool", dbSettings, 1, 0, config, new AccessEventDispatcher(fileAudit));
                    object engines = Create("AccessEventEngines");
                    var scanPool = (ScanThreadPool)Create("ScanAuditThreadPool", 1, dbPool, config, stop, SqlGenerator.DbImplementation.SQLite, engines);
                    scanPool.IniConfiguration = config.AgentConfiguration;
                    using (DbConnectionEx cnx = dbSettings.GetConnectionEx())
                        scanPool.LastScannedEvents = new DatabaseDefinition().FA_LastEvents.LoadTable(cnx);
                    var thread = (PooledConnectionThread)scanPool.GetWorkerThread(0);
                    // Execute reads these private fields, so they must name the local server
                    // before the monitor thread starts.
                    typeof(PooledConnectionThread).GetField("_ComputerName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, server);
                    typeof(PooledConnectionThread).GetField("_ConnectionItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thread, new ConnectionItem(server, 0));
                    var monitor = new Thread(() =>
                    {
                        // Whatever Execute throws while being stopped arrives wrapped in
                        // TargetInvocationException. It is swallowed because an unhandled
                        // exception on this thread would end the test process.
                        try { typeof(PooledConnectionThread).GetMethod("Execute", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thread, null); }
                        catch (TargetInvocationException) { }
                    });
                    // The mail and alert pools start before the monitor, so the alert raised by
                    // the first event has somewhere to go.
                    Invoke(fileAudit, "StartMailThreadPool");
                    Invoke(fileAudit, "StartManageAlertThreadPool");
                    dbPool.Start();
                    monitor.Start();
                    try
                    {
                        // The write that must raise the alert. Its short name fills
                        // {ShortFileName} in the subject and its full path fills {FileName} in the
                        // body.
                        File.WriteAllText(Path.Combine(folder, "forecast.xlsx"), "x");

                        var received = smtp.Wait();
                        Assert.Equal(new[] { "<admin@example.org>" }, received.RcptTo);
                        Assert.Contains("Subject: Alert: forecast.xlsx", received.Data);
                        Assert.Contains(" changed " + Path.Combine(folder, "forecast.xlsx"), received.Data);
                    }
                    finally
                    {
                        // Teardown runs in reverse order of startup. The monitor is signalled, its
                        // engines are paused and its thread is joined, then the database pool and
                        // the alert and mail pools stop, and finally the folder's audit setting is
                        // removed. Each wait is capped at 30 seconds.
                        stop.Set();
                        engines.GetType().GetMethod("PauseAll").Invoke(engines, new object[] { true });
                        monitor.Join(30000);
                        dbPool.Stop();
                        dbPool.WaitStopped(30000);
                        Invoke(fileAudit, "StopManageAlertThreadPool");
                        Invoke(fileAudit, "StopMailThreadPool");
                        PathManager.RemoveNtfsAudit(server, folder, true);
                    }
                });
            }
        }
    }
}
