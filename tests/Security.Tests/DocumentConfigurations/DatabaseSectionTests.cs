using System;
using System.Xml;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using Security.Tests.DocumentLibrary;
using Xunit;

namespace Security.Tests.DocumentConfigurations
{
    public class DatabaseSectionTests
    {
        [Fact]
        public void LoadedConnectionIsTestedAndItsSettingsAreSentOn()
        {
            using (var db = new SqliteDatabase())
            using (var section = new DatabaseSection())
            {
                DatabaseConnectionSettings sent = null;
                // Keeps the last settings sent; if no notification fires it stays null and the
                // asserts on sent throw.
                section.SendChangeNotification += (source, control, param) => sent = param as DatabaseConnectionSettings;
                var xml = new XmlDocument();
                xml.LoadXml("<Configuration><DatabaseSection><DatabaseProvider>System.Data.SQLite</DatabaseProvider>"
                    + "<ConnectionString>Data Source=" + db.File + "</ConnectionString></DatabaseSection></Configuration>");

                // Success below needs the connection to open against the temporary SQLite file.
                section.LoadConfig(xml.DocumentElement);

                Assert.Equal(DatabaseSection.Status.Success, section.ConnectionStatus);
                Assert.Equal(SqlGenerator.DbImplementation.SQLite, section.DatabaseImplementation);
                Assert.Equal("Data Source=" + db.File, sent.ConnectionString);
                Assert.Equal("System.Data.SQLite", sent.DatabaseProvider);
            }
        }

        [Fact]
        public void UnknownProviderFailsAndEmptySettingsAreNotDefined()
        {
            using (var section = new DatabaseSection())
            {
                var xml = new XmlDocument();
                xml.LoadXml("<Configuration><DatabaseSection><DatabaseProvider>No.Such.Provider</DatabaseProvider>"
                    + "<ConnectionString>Data Source=x</ConnectionString></DatabaseSection></Configuration>");
                section.LoadConfig(xml.DocumentElement);
                // An unknown provider gives Failed, not NotDefined.
                Assert.Equal(DatabaseSection.Status.Failed, section.ConnectionStatus);

                // A Configuration element without a DatabaseSection resets the status to
                // NotDefined, even after a failed load on the same instance.
                section.LoadConfig(new XmlDocument().CreateElement("Configuration"));
                Assert.Equal(DatabaseSection.Status.NotDefined, section.ConnectionStatus);
            }
        }

        [Fact]
        public void SavedConnectionStringIsReadBackByTheReportConfiguration()
        {
            using (var section = new DatabaseSection())
            {
                var xml = new XmlDocument();
                xml.LoadXml("<Configuration><DatabaseSection><DatabaseProvider>System.Data.SQLite</DatabaseProvider>"
                    + "<ConnectionString>Data Source=reports.db</ConnectionString></DatabaseSection></Configuration>");
                section.LoadConfig(xml.DocumentElement);

                var saved = new XmlDocument();
                saved.AppendChild(saved.CreateElement("Configuration"));
                // SaveConfig writes under the given element, so the section lands at
                // Configuration/DatabaseSection, where the XPath looks.
                section.SaveConfig(saved.DocumentElement);

                Assert.Equal("Data Source=reports.db", saved.SelectSingleNode("Configuration/DatabaseSection/ConnectionString").InnerText);
                Assert.Equal("System.Data.SQLite", saved.SelectSingleNode("Configuration/DatabaseSection/DatabaseProvider").InnerText);
            }
        }

        [Fact]
        public void TimeSavedUnderANamedNodeIsReadBack()
        {
            // 14.5 hours after midnight is 14:30; only the time of day is compared, not the date.
            using (var saved = new DateTimeConfig { Time = DateTime.Today.AddHours(14.5) })
            using (var loaded = new DateTimeConfig())
            {
                var xml = new XmlDocument();
                xml.AppendChild(xml.CreateElement("Configuration"));
                // Load and save must use the same node name, so the same name is passed to both.
                saved.SaveConfig(xml.DocumentElement, "dateTimeConfigFrom");

                loaded.LoadConfig(xml.DocumentElement, "dateTimeConfigFrom");

                Assert.Equal(new TimeSpan(14, 30, 0), loaded.Time.TimeOfDay);
            }
        }
    }
}
