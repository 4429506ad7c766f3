using System.IO;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using Xunit;

namespace Security.Tests.Engine
{
    [Collection("Native host")]
    public class OptionsTests : EngineDataFolder
    {
        public OptionsTests() : base("options")
        {
        }

        [Fact]
        public void ADefaultXmlWithNoDatabaseSectionKeepsTheSQLiteDefault() => EngineTests.AsInTheService(() =>
        {
            // Only a service section, with no database section. The database options must keep
            // their SQLite defaults rather than come out empty.
            File.WriteAllText(Path.Combine(dataFolder, "Default.xml"), "<Configuration><ServiceSection><TcpPort>35001</TcpPort></ServiceSection></Configuration>");
            var fileAudit = new FileAudit();
            Assert.Equal("System.Data.SQLite", fileAudit.Options.DatabaseProvider);
            Assert.Contains(Global.DefaultDatabase, fileAudit.Options.ConnectionString);
        });

        [Fact]
        public void OptionsAreSetOnAnEngineNotStarted() => EngineTests.AsInTheService(() =>
        {
            // As the settings form's Database page does, in process
            var fileAudit = new FileAudit();
            // Replacing Options on an engine never started must not throw, and a new OptionsConfig
            // starts on SQLite.
            fileAudit.Options = new OptionsConfig();
            Assert.Equal("System.Data.SQLite", fileAudit.Options.DatabaseProvider);
        });
    }
}
