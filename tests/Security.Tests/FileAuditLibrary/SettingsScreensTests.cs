using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using DevExpress.XtraEditors;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    /// <summary>
    /// The manager's settings, rules, reports and wizard screens on an engine whose data folder is temporary.
    /// </summary>
    [Collection("Native host")]
    public class SettingsScreensTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own uniquely named
        /// folder.
        /// </summary>
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly FileAudit fileAudit;

        public SettingsScreensTests()
        {
            // The globals point at the temporary folder before the engine is built, so its
            // configuration and database land there.
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
            // Not started (see HELPERS.md): the screens read and write the engine's configuration.
            fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            // Start() makes the engine's Active Directory manager, which storing the options sets; made here, not started.
            typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new ObtaTia.FileAuditAPI.ADServices.ADServicesManager(0, "", "", ""));
            // The manager's connection makes this engine the default one its screens reach.
            typeof(FileAuditHelper).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, fileAudit);
        }

        public void Dispose()
        {
            typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(FileAuditHelper).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Pooled SQLite connections can keep the database file open, which would make the
            // folder delete fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            // A folder left behind in the temp path must not fail the test.
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        [Fact]
        public void TheSettingsFormLoadsTheEngineOptionsIntoItsPagesAndSavesAChangeBack()
        {
            fileAudit.Options.SmtpServer = "smtp.corp.local";
            using (var form = new SettingsConfigForm(new FileAuditPropertiesConfig(fileAudit, new FileAuditCallBack())))
            {
                form.Show();
                Application.DoEvents();
                // "Service" is left out: its port check asks the engine for the process on a port, which needs Windows.
                foreach (string page in form.ConfigurationPageDefinitions.Keys.Where(name => name != "Service").ToList())
                {
                    form.DisplaySection(page);
                    Application.DoEvents();
                    // Displaying a page makes the same instance held in ConfigurationSections the
                    // current section.
                    Assert.Same(form.ConfigurationSections[page], form.CurrentSection);
                }
                form.DisplaySection("EmailSettings");
                var server = (CheckValueConfig)form.CurrentSection.Controls.Find("SmtpServer", true).Single();
                Assert.Equal("smtp.corp.local", server.TextValue);

                server.TextValue = "mail.corp.local";
                // The page is marked modified by hand so that the save writes it back to the
                // engine.
                form.CurrentSection.IsModified = true;
                form.SaveCurrentSection();
            }
            // The form is disposed by now; the change must already be in the engine's options.
            Assert.Equal("mail.corp.local", fileAudit.Options.SmtpServer);
        }

        [Fact]
        public void TheDatabaseEditDialogOpensOnTheEngineDatabase()
        {
            using (var form = new ObtaTia.FileAuditLibrary.Forms.DatabaseForm(ObtaTia.FileAuditLibrary.Forms.DatabaseForm.MngType.Edit, fileAudit, new FileAuditCallBack()))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(fileAudit.Options.ConnectionString, form.Controls.Find("TextConnectionString", true).Single().Text);
                Assert.Equal(fileAudit.Options.DatabaseProvider, ((CheckComboConfig)form.Controls.Find("DatabaseProvider", true).Single()).SelectedText);
            }
        }

        [Fact]
        public void TheAlertRulesPageShowsATileForEachRuleOfTheEngine()
        {
            fileAudit.SetMonitorRule(new MonitorRule { Name = "Finance deletions" });
            using (var form = new Form())
            {
                var page = new AlertRulesConfig(fileAudit, new FileAuditCallBack()).GetControl();
                form.Controls.Add(page);
                form.Show();
                Application.DoEvents();
                var tiles = (TileControl)page.Controls.Find("tileControlAlerts", true).Single();
                // The page names each tile after its rule.
                Assert.Contains(tiles.Groups.SelectMany(g => g.Items), tile => tile.Name == "Finance deletions");
            }
        }
    }
}
