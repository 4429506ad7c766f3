using System.Windows.Forms;
using ObtaTia.ConfigurationItems;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using Xunit;

namespace Security.Tests.FileAuditLibrary
{
    public class FileAuditSectionTests
    {
        [Fact]
        public void EachFilterListIsNarrowedByTheOtherFiltersButNotByItsOwn()
        {
            // The form is shown so that the section's controls are created before they are read.
            using (var form = new Form())
            using (var section = new FileAuditSection())
            {
                form.Controls.Add(section);
                form.Show();
                Application.DoEvents();
                var user = (CheckComboConfig)section.Controls.Find("UserName", true)[0];
                var server = (CheckComboConfig)section.Controls.Find("ServerName", true)[0];

                user.Checked = true;
                user.SelectedText = "bob";
                // The section is told of the change by hand, as its user filter would tell it.
                section.ReceiveChangeNotification("UserName", user, null);

                // The server list's query is narrowed by the user filter.
                Assert.Contains("UserAccount = 'bob'", server.Query);
                Assert.Contains("FROM FA_Events", server.Query);
                // The user list's query is not narrowed by its own value.
                Assert.DoesNotContain("'bob'", user.Query);
            }
        }
    }
}
