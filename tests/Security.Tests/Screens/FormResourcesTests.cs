using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ObtaTia.DocumentLibrary.DocumentForms;
using Xunit;

namespace Security.Tests.Screens
{
    public class FormResourcesTests
    {
        /// <summary>
        /// Depth-first, with each control yielded before its children.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }

        [Fact]
        public void DataGridDocumentOpensWithItsFormResources()
        {
            using (var form = new DataGridForm())
            {
                form.Show();
                // Lets the shown form handle its pending messages, so its child controls exist and
                // are visible before the asserts.
                Application.DoEvents();

                Assert.True(form.Visible);
                Assert.Contains(All(form), c => c is GridControl && c.Visible);
            }
        }
    }
}
