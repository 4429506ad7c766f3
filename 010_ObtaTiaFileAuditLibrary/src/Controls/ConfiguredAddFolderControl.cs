/*
 * Lets the user pick a single folder to add for auditing, using an editor with a browse button, a
 * validate button and the Enter key. Browsing puts the encoded path of the selected folder into
 * the editor and checks it at once. The validate button and Enter check whatever the editor holds.
 * CheckFolder passes the editor's value to the inherited CheckAudit and empties the editor when
 * that returns true.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using System;
using System.Windows.Forms;
using AppProperties = ObtaTia.FileAuditLibrary.Properties.Resources;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class ConfiguredAddFolderControl : ConfiguredAddPathsControl
    {
        #region Constructors
        public ConfiguredAddFolderControl()
            :base()
        {
            InitializeComponent();

            InitializeResources();
        }

        /// <summary>
        /// Buttons[0] is browse and Buttons[1] is validate, in the designer's AddRange order, which
        /// ButtonEditFolderButtonClick also assumes. Tooltips are set only in this constructor.
        /// </summary>
        public ConfiguredAddFolderControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();

            InitializeResources();

            buttonEditFolder.Properties.Buttons[0].ToolTip = AppProperties.ToolTip_BrowsePath;
            buttonEditFolder.Properties.Buttons[1].ToolTip = AppProperties.ToolTip_ValidatePath;
        }

        /// <summary>
        /// The page's texts: where the path comes from and what it is added for.
        /// </summary>
        private void InitializeResources()
        {
            labelNetworkPath.Text = AppProperties.FromTheNetwork;
            labelSelectPathForMonitoring.Text = AppProperties.ToolTip_AddFolderMonitored;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Only forwards to the base class, so any load-time setup in ConfiguredAddPathsControl
        /// still runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion

        #region Event handlers
        private void ButtonEditFolderButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == buttonEditFolder.Properties.Buttons[0])
            {
                var result = fBDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Only one path is taken here. SelectedPath is encoded by
                    // FileAccessViewerForm.EncodePath and replaces whatever the editor held.
                    buttonEditFolder.EditValue = FileAccessViewerForm.EncodePath(fBDialog.SelectedPath);

                    CheckFolder();
                }
            }
            else if (e.Button == buttonEditFolder.Properties.Buttons[1])
            {
                CheckFolder();
            }
        }

        /// <summary>
        /// The emptiness test reads Text, while the path sent to CheckAudit comes from EditValue. A
        /// true result clears the editor, and false leaves the path in place.
        /// </summary>
        private void CheckFolder()
        {
            if (string.IsNullOrEmpty(buttonEditFolder.Text))
            {
                return;
            }

            var path = buttonEditFolder.EditValue.ToString();

            var checkResults = CheckAudit(path);
            if (checkResults)
            {
                buttonEditFolder.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Enter triggers the same check as the validate button.
        /// </summary>
        private void ButtonEditFolderTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CheckFolder();
            }
        }
        #endregion
    }
}
