/*
 * Shows the library's document forms on the test's own thread and checks what they display once a
 * document's build has run. CountedConfiguration counts its GetDocument calls and returns or
 * throws whatever a test gives it. Built pumps the form's events until its WorkerThread ends,
 * closing each modal dialog shown meanwhile, and returns the first dialog's texts, so null means a
 * build without a dialog. All walks a control tree depth first, each control before its own
 * children, for the assertions on what a form holds.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using Security.Tests.DocumentLibrary;
using Xunit;

namespace Security.Tests.Screens
{
    public class FormResourcesTests
    {
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                // Recursive: each control is yielded in collection order and followed at once by
                // its whole subtree.
                foreach (var d in All(c)) yield return d;
            }
        }

        [Fact]
        public void DataGridDocumentOpensWithItsFormResources()
        {
            using (var form = new DataGridForm())
            {
                form.Show();
                Application.DoEvents();

                Assert.True(form.Visible);
                Assert.Contains(All(form), c => c is GridControl && c.Visible);
            }
        }

        /// <summary>A document config that counts its builds and returns the document given.</summary>
        class CountedConfiguration : SampleDocumentConfiguration
        {
            /// <summary>
            /// Incremented on every GetDocument call, a refresh's included, so a test can count
            /// builds.
            /// </summary>
            public int Builds;
            /// <summary>
            /// Null by default; a test sets it to return a document, or to throw so that the build
            /// fails.
            /// </summary>
            public System.Func<object> Document = () => null;
            public override object GetDocument() { Builds++; return Document(); }
        }

        /// <summary>Pumps until the form's build has run its completion; a dialog shown meanwhile is noted and closed.</summary>
        static string Built(DocumentForm form)
        {
            string dialog = null;
            using (var closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The ?? keeps only the first dialog's texts, yet every modal form seen is closed
                // so nothing waits on it.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { dialog = dialog ?? f.Text + " " + string.Join(" ", All(f).Select(c => c.Text)); f.Close(); });
                closer.Start();
                // At most 400 turns of about 25 ms, some 10 s; a null or already ended
                // WorkerThread stops the loop at once.
                for (int i = 0; i < 400 && form.WorkerThread?.IsAlive == true; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
                // One more pump after the worker has ended, so the messages it left are handled
                // before returning.
                Application.DoEvents();
            }
            return dialog;
        }

        [Fact]
        public void ReportFormsShowTheirTitleWhenTheDocumentIsNoReport()
        {
            ObtaTia.DocumentLibrary.Global.InitCulture();
            // Both report forms go through the same steps, each disposed by its own using.
            foreach (DocumentForm form in new DocumentForm[] { new ReportForm(), new MetroReportForm() })
                using (form)
                {
                    form.Show();
                    Application.DoEvents();
                    var config = new CountedConfiguration();
                    form.ShowDocument(config);

                    // The default configuration returns null, so the document is no report: no
                    // dialog may appear, and the form takes the configuration's Title as its text.
                    Assert.Null(Built(form));
                    Assert.Equal(config.Title, form.Text);
                }
        }

        [Fact]
        public void AFailedReportBuildTakesAwayThePleaseWaitPanel()
        {
            ObtaTia.DocumentLibrary.Global.InitCulture();
            using (var form = new MetroReportForm())
            {
                form.Show();
                Application.DoEvents();
                form.ShowDocument(new CountedConfiguration { Document = () => throw new System.InvalidOperationException("no database") });

                // The throwing GetDocument must surface as a dialog, and afterwards no
                // SemiTransparentPanel may be left over the form.
                Assert.NotNull(Built(form));
                Assert.DoesNotContain(All(form), c => c is ObtaTia.DocumentLibrary.MetroHelper.SemiTransparentPanel);
            }
        }

        [Fact]
        public void ReportMenuRefreshBuildsTheReportAgain()
        {
            // the user's settings, where the report keeps its margins, as the program's start loads them
            System.Xml.XmlNode userConfig = ObtaTia.DocumentLibrary.Global.UserConfigNode;
            var settings = new System.Xml.XmlDocument();
            // A fresh Configuration root serves as the user's settings; the previous node is put
            // back in the finally.
            ObtaTia.DocumentLibrary.Global.UserConfigNode = settings.AppendChild(settings.CreateElement("Configuration"));
            ObtaTia.DocumentLibrary.Global.InitCulture();
            try
            {
                using (var form = new ReportForm())
                {
                    form.Show();
                    Application.DoEvents();
                    var config = new CountedConfiguration { Document = () => new ReportBase() };
                    form.ShowDocument(config);
                    Assert.Null(Built(form));

                    ((BarItem)typeof(ReportForm).GetField("btnRefreshMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
                    Assert.Null(Built(form));
                    Assert.Equal(2, config.Builds);
                }
            }
            finally { ObtaTia.DocumentLibrary.Global.UserConfigNode = userConfig; }
        }

        [Fact]
        public void EditableGridOnATableAddsAndDeletesRowsAlsoAfterApply()
        {
            // Each build returns a new DataSet with one QueryResult table of two rows, first and
            // second.
            var config = new CountedConfiguration { Document = () =>
            {
                var set = new DataSet();
                DataTable result = set.Tables.Add("QueryResult");
                result.Columns.Add("Name");
                result.Rows.Add("first");
                result.Rows.Add("second");
                return set;
            } };
            using (var form = new DataGridEditForm { IsEditable = true })
            {
                form.PrepareActionItems();
                form.Show();
                form.ShowDocument(config);
                Assert.Null(Built(form));
                var view = (GridView)form.DataGridEditControl.MainView;

                var table = (DataTable)form.DataGridEditControl.DataSource;
                form.AddNewRow();
                form.RemoveRow(view, 0);
                // Two rows plus the added one make three; removing index 0 takes out first,
                // leaving two with second on top.
                Assert.Equal(2, table.DefaultView.Count);
                Assert.Equal("second", table.DefaultView[0]["Name"]);

                // The private ApplyFormSetting is invoked with null sender and arguments; after it
                // the source is read again, and adding to that table gives three rows: first,
                // second and the new one.
                typeof(DataGridEditForm).GetMethod("ApplyFormSetting", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Assert.Null(Built(form));
                table = (DataTable)form.DataGridEditControl.DataSource;
                form.AddNewRow();
                Assert.Equal(3, table.Rows.Count);
            }
        }
    }
}
