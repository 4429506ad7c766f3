using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using Security.Tests.DocumentConfigurations;
using Xunit;

namespace Security.Tests.Mail
{
    /// <summary>
    /// The engine's emails, on an engine with a temporary data folder whose SMTP settings point at
    /// a local receiver. The engine is not started: only its mail pieces run.
    /// </summary>
    [Collection("Native host")]
    public class MailTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test instance, removed in Dispose.
        /// </summary>
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"))).FullName;

        public MailTests()
        {
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
            Global.CommonReportsFolder = dataFolder;
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Database connection settings are built from the engine's own options, and its SMTP
        /// settings point at the local receiver.
        /// </summary>
        private static FileAudit NewEngine(LocalSmtpReceiver server)
        {
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            PointAt(fileAudit.Options.SmtpSettings, server);
            return fileAudit;
        }

        /// <summary>
        /// A loopback server on the receiver's port with no authentication. From is the sender the
        /// tests expect in MAIL FROM.
        /// </summary>
        private static void PointAt(EmailSmtpSettings smtp, LocalSmtpReceiver server)
        {
            smtp.SmtpServer = "127.0.0.1";
            smtp.SmtpPort = server.Port;
            smtp.Authentication = SmtpAuthentication.None;
            smtp.From = "audit@example.org";
        }

        /// <summary>
        /// The engine's database with one deletion on FS1 for each file, an hour ago.
        /// </summary>
        private static void SeedEvents(params string[] fileNames)
        {
            // Writes into the file set as Global.DefaultDatabase in the constructor, which the
            // report run later reads.
            using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
            {
                var definition = new DatabaseDefinition();
                definition.CreateTables(cnx);
                DataTable events = definition.FA_Events.GetTable();
                // Record numbers rise from 1, one per file, so every row is distinct.
                long recordNumber = 1;
                foreach (string fileName in fileNames)
                {
                    DataRow row = events.NewRow();
                    row["Computer"] = "FS1";
                    row["FileName"] = fileName;
                    row["UserAccount"] = "bob";
                    row["DomainName"] = "CORP";
                    row["Process"] = "explorer.exe";
                    row["Accepted"] = 1;
                    row["AccessRights"] = 0x10000;
                    row["AccessId"] = (int)AccessType.Delete;
                    row["RecordNumber"] = recordNumber++;
                    // An hour in the past, so the events exist before the report runs.
                    row["EventTime"] = DateTime.Now.AddHours(-1);
                    row["ObjectType"] = (int)FileSystemObjectType.File;
                    events.Rows.Add(row);
                }
                definition.FA_Events.UpdateTable(cnx, events);
            }
        }

        /// <summary>
        /// Runs one of the engine's private start or stop steps, as Start and Stop run them.
        /// </summary>
        private static void Step(FileAudit fileAudit, string name)
        {
            // Only non-public instance methods are searched. A step that is renamed or made public
            // is not found, and the Invoke then throws NullReferenceException.
            typeof(FileAudit).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fileAudit, null);
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls every 50 ms for up to 30 seconds, then fails with "timed out".
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out");
                System.Threading.Thread.Sleep(50);
            }
        }

        private static void AsInTheService(Action action)
        {
            // Runs the action on a thread-pool thread. GetResult rethrows its exception unwrapped,
            // so a failed assertion surfaces as itself rather than inside an AggregateException.
            System.Threading.Tasks.Task.Run(action).GetAwaiter().GetResult();
        }

        [Fact]
        public void AnAccessMatchingAMonitorRuleIsMailedToItsRecipientsWithTheTemplateFilled() => AsInTheService(() =>
        {
            using (var server = new LocalSmtpReceiver())
            {
                var fileAudit = NewEngine(server);
                fileAudit.Options.AlertSendingMode = AlertSendingMode.SendAlertsByEmail;
                var rule = new MonitorRule { Name = "Deletes in Data", AccessTypes = AccessTypeFilter.Delete, MailSubjectTemplate = "Alert: {ShortFileName}", MailBodyTemplate = "{UserName} deleted {FileName}" };
                rule.AddPath(new AuditedPath("FS1", @"C:\Data"));
                rule.Recipients.Add(new MailRecipient("admin@example.org", "Admin"));
                fileAudit.SetMonitorRule(rule);

                Step(fileAudit, "StartMailThreadPool");
                Step(fileAudit, "StartManageAlertThreadPool");
                try
                {
                    // The first access is outside the rule's path: only the second one is mailed.
                    fileAudit.SubmitManageAlert(new AccessEvent { ServerName = "FS1", FileName = @"C:\Other\report.docx", AccessType = AccessType.Delete, Accepted = true, UserName = "bob", DomainName = "CORP", ObjectType = FileSystemObjectType.File });
                    fileAudit.SubmitManageAlert(new AccessEvent { ServerName = "FS1", FileName = @"C:\Data\report.docx", AccessType = AccessType.Delete, Accepted = true, UserName = "bob", DomainName = "CORP", ObjectType = FileSystemObjectType.File });

                    var received = server.Wait();
                    Assert.Contains("<audit@example.org>", received.MailFrom);
                    Assert.Equal(new[] { "<admin@example.org>" }, received.RcptTo);
                    Assert.Contains("Subject: Alert: report.docx", received.Data);
                    Assert.Contains(@"bob deleted C:\Data\report.docx", received.Data);
                }
                finally
                {
                    Step(fileAudit, "StopManageAlertThreadPool");
                    Step(fileAudit, "StopMailThreadPool");
                }
            }
        });

        [Fact]
        public void AnAlertThatCannotBeDeliveredIsReportedAsAServiceEventUntilOneGoesThrough() => AsInTheService(() =>
        {
            using (var server = new LocalSmtpReceiver())
            {
                var fileAudit = NewEngine(server);
                var rule = new MonitorRule { Name = "Data" };
                rule.AddPath(new AuditedPath("FS1", @"C:\Data"));
                rule.Recipients.Add(new MailRecipient("admin@example.org", "Admin"));
                fileAudit.SetMonitorRule(rule);
                var access = new AccessEvent { ServerName = "FS1", FileName = @"C:\Data\report.docx", AccessType = AccessType.Write, Accepted = true, UserName = "bob", DomainName = "CORP", ObjectType = FileSystemObjectType.File };
                // Takes a free port from a listener bound to port 0 and then releases it, so
                // connecting to that port is refused and the first delivery fails.
                var closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                fileAudit.Options.SmtpSettings.SmtpPort = ((IPEndPoint)closed.LocalEndpoint).Port;
                closed.Stop();

                Step(fileAudit, "StartMailThreadPool");
                try
                {
                    fileAudit.SendNotifications(access);
                    // The failed delivery must first appear as an EMail error service event.
                    WaitFor(() => fileAudit.GetServiceEvents().Any(e => e.Id == ServiceEventId.EMail && e.Level == ServiceEventLevel.Error));

                    // Pointing back at the receiver lets the next delivery through, after which an
                    // EMail information event is expected.
                    fileAudit.Options.SmtpSettings.SmtpPort = server.Port;
                    fileAudit.SendNotifications(access);
                    server.Wait();
                    WaitFor(() => fileAudit.GetServiceEvents().Any(e => e.Id == ServiceEventId.EMail && e.Level == ServiceEventLevel.Information));
                }
                finally
                {
                    Step(fileAudit, "StopMailThreadPool");
                }
            }
        });

        [Fact]
        public void AServiceEventOfASelectedLevelIsMailedToTheAdminAddress() => AsInTheService(() =>
        {
            using (var server = new LocalSmtpReceiver())
            {
                var fileAudit = NewEngine(server);
                // Both settings are written as semicolon-terminated lists.
                fileAudit.AdminEmailAddress = "admin@example.org;";
                fileAudit.ServiceEmailNotificationLevels = "Error;";

                Step(fileAudit, "StartMailThreadPool");
                try
                {
                    // The warning's level is not selected: the first message is the error's.
                    fileAudit.InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.DatabaseInsertion, "The database is almost full");
                    fileAudit.InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseInsertion, "The database is full");

                    var received = server.Wait();
                    Assert.Equal(new[] { "<admin@example.org>" }, received.RcptTo);
                    Assert.Contains("Subject: FileAudit service Error", received.Data);
                    Assert.Contains("Message: The database is full", received.Data);
                }
                finally
                {
                    Step(fileAudit, "StopMailThreadPool");
                }
            }
        });

        [Fact]
        public void AnAutomaticReportRunAsItsTaskWritesItsRowsAndMailsThem() => AsInTheService(() =>
        {
            using (var server = new LocalSmtpReceiver())
            {
                SeedEvents(@"C:\Data\budget.xlsx", @"C:\Other\notes.txt");
                var fileAudit = NewEngine(server);
                // The report's mail step reads the SMTP settings of the process's default engine,
                // which in the service is the engine itself.
                PointAt(FileAudit.DefaultInstance.Options.SmtpSettings, server);
                DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAudit).Assembly);

                // The random suffix keeps the report's scheduled task from clashing with one left
                // behind by an earlier run. The export is read back below as the report name plus
                // ".csv" in the temporary folder.
                var report = new ScheduledAccessEventReport { Name = "Data " + Guid.NewGuid().ToString("N").Substring(0, 8), RawData = true, FilePath = dataFolder, MailSubjectTemplate = "Weekly data report" };
                report.AccessEventFilter.PathFilters.Add(new AuditedPath("FS1", @"C:\Data"));
                report.Recipients.Add(new MailRecipient("admin@example.org", "Admin"));
                string taskName = report.AutoScheduleName;
                try
                {
                    // Saving the report registers a scheduled task whose parameters are the
                    // execute switch followed by the quoted task name.
                    fileAudit.SetAnyScheduledReport(report);
                    using (var task = new TaskScheduler.ScheduledTasks().OpenTask(taskName))
                        Assert.Equal("/EXECUTETASK \"" + taskName + "\"", task.Parameters);

                    // What FileAuditService.exe does with that switch.
                    new ProductScheduler(System.Windows.Forms.Application.ExecutablePath).ExecuteTask(taskName);

                    string exportFile = Path.Combine(dataFolder, report.Name + ".csv");
                    string export = File.ReadAllText(exportFile);
                    // Only the seeded row under C:\Data passes the report's path filter.
                    Assert.Contains(@"FS1,C:\Data\budget.xlsx,bob,CORP", export);
                    Assert.DoesNotContain("notes.txt", export);
                    var received = server.Wait();
                    Assert.Equal(new[] { "<admin@example.org>" }, received.RcptTo);
                    Assert.Contains("Subject: Weekly data report", received.Data);
                    Assert.Contains("filename=\"" + report.Name + ".csv\"", received.Data);
                    // The attachment's base64 is split across lines in the message, so line breaks
                    // are removed before searching for it.
                    Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(exportFile)), string.Concat(received.Data.Split('\r', '\n')));
                }
                finally
                {
                    // The task lives in the system task scheduler, outside the temporary folder,
                    // so it is deleted even when an assertion fails.
                    fileAudit.DeleteTask(taskName);
                }
            }
        });
    }
}
