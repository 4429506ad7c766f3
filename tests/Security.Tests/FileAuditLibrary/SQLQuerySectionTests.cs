using System.Xml;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    public class SQLQuerySectionTests
    {
        [Fact]
        public void QueryPageOpensWithItsResourcesAndKeepsTheSavedQuery()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Configuration />");
            // Saving an empty section first creates the section's node, so the query can be
            // written into it by name before a second page loads it.
            using (var empty = new SQLQuerySection())
                empty.SaveConfig(doc.DocumentElement);
            XmlNode sectionNode = doc.DocumentElement.FirstChild;
            XmlDataHelper.WriteString(sectionNode, "MemoEditQuery", "SELECT * FROM FA_ACCESSES");

            var saved = new XmlDocument();
            saved.LoadXml("<Configuration />");
            using (var page = new SQLQuerySection())
            {
                page.LoadConfig(doc.DocumentElement);
                page.SaveConfig(saved.DocumentElement);
            }

            // The query has to survive a load into the page's editor and a save back out,
            // unchanged.
            Assert.Equal("SELECT * FROM FA_ACCESSES",
                XmlDataHelper.ReadString(saved.DocumentElement.FirstChild, "MemoEditQuery", null));
        }
    }
}
