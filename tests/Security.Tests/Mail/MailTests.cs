using System;
using System.IO;
using System.Reflection;
using ObtaTia.DocumentLibrary;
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
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"))).FullName;

        public MailTests()
        {
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        private static FileAudit NewEngine(LocalSmtpReceiver server)
        {
            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            var smtp = fileAudit.Options.SmtpSettings;
            smtp.SmtpServer = "127.0.0.1";
            smtp.SmtpPort = server.Port;
            smtp.Authentication = SmtpAuthentication.None;
            smtp.From = "audit@example.org";
            return fileAudit;
        }

        /// <summary>
        /// Runs one of the engine's private start or stop steps, as Start and Stop run them.
        /// </summary>
        private static void Step(FileAudit fileAudit, string name)
        {
            typeof(FileAudit).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fileAudit, null);
        }

        private static void AsInTheService(Action action)
        {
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
        public void AServiceEventOfASelectedLevelIsMailedToTheAdminAddress() => AsInTheService(() =>
        {
            using (var server = new LocalSmtpReceiver())
            {
                var fileAudit = NewEngine(server);
                fileAudit.AdminEmailAddress = "admin@example.org;";
                fileAudit.ServiceEmailNotificationLevels = "Error";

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
    }
}
