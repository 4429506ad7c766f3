/*
 * Lets the user pick one or more files to add for auditing, using an editor with a browse button,
 * a validate button and the Enter key. Browsing fills the editor with the chosen files, each
 * passed through FileAccessViewerForm.EncodePath and joined by MergeWithComa. Browsing, the
 * validate button and Enter all lead to CheckPath, which hands the editor's text to the inherited
 * CheckAudit and clears the editor when that returns true.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using System;
using System.Windows.Forms;
using AppProperties = ObtaTia.FileAuditLibrary.Properties.Resources;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class ConfiguredAddFileControl : ConfiguredAddPathsControl
    {
        #region Constructors
        public ConfiguredAddFileControl()
            : base()
        {
            InitializeComponent();

            InitializeResources();
        }

        /// <summary>
        /// Buttons[0] is browse and Buttons[1] is validate, in the designer's AddRange order, which
        /// ButtonEditPathClick also relies on. Tooltips are set only here, not in the parameterless
        /// constructor.
        /// </summary>
        public ConfiguredAddFileControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();

            InitializeResources();


            buttonEditFile.Properties.Buttons[0].ToolTip = AppProperties.ToolTip_BrowsePath;
            buttonEditFile.Properties.Buttons[1].ToolTip = AppProperties.ToolTip_ValidatePath;
        }

        /// <summary>
        /// The page's texts: where the path comes from and what it is added for.
        /// </summary>
        private void InitializeResources()
        {
            labelNetworkPath.Text = AppProperties.FromTheNetwork;
            labelSelectPathForMonitoring.Text = AppProperties.ToolTip_AddFileMonitored;
        }
        #endregion

        #region Events handlers
        private void ButtonEditPathClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == buttonEditFile.Properties.Buttons[0])
            {
                var result = openFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The dialog allows several files. With two picked, both encoded paths end up
                    // in one string built by MergeWithComa, so CheckAudit receives them together.
                    var builder = new MergeableString();
                    foreach (var file in openFileDialog.FileNames)
                    {
                        builder
                            .MergeWithComa(FileAccessViewerForm.EncodePath(file));
                    }

                    buttonEditFile.EditValue = builder.String;

                    CheckPath();
                }
            }
            else if (e.Button == buttonEditFile.Properties.Buttons[1])
            {
                CheckPath();
            }
        }

        /// <summary>
        /// An empty editor returns before CheckAudit is called. A true result clears the editor,
        /// and false leaves the text in place.
        /// </summary>
        void CheckPath()
        {
            var path = buttonEditFile.Text;

            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            var checkResults = CheckAudit(path);
            if (checkResults)
            {
                buttonEditFile.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Enter runs the same check as the validate button.
        /// </summary>
        private void ButtonEditFileTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CheckPath();
            }
        }
        #endregion
    }
}
