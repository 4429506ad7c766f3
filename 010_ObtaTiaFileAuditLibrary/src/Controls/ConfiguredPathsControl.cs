/*
 * Lists the files and folders on which NTFS auditing is set up, taken from the IFileAudit given to
 * the constructor, and lets the user remove or check auditing on the selected entries. Load fills
 * the list once. Remove calls the audit API for each selected path and then drops those rows from
 * the list. Check only calls the API and leaves the list as it is.
 */
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using System;
using System.Windows.Forms;
using ListBoxControlConfig = ObtaTia.ConfigurationItems.ListBoxControlConfig;
using ObtaTia.ConfigurationItems;
 
namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class ConfiguredPathsControl : FileAuditConfigurationControl
    {
        public ConfiguredPathsControl()
        {
            InitializeComponent();
        }


        public ConfiguredPathsControl(IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
        }


        private void ConfiguredPathsControl_Load(object sender, EventArgs e)
        {
            // Built with the parameterless constructor, FileAudit is null and the list stays
            // empty.
            if (FileAudit == null)
                return;

            listBoxControlConfiguredPaths.Items.AddRange(FileAudit.ConfiguredPaths.ToArray());
        }


        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            foreach (ConfiguredPath configuredPath in listBoxControlConfiguredPaths.SelectedItems)
            {
                FileAudit.RemoveNTFSAudit(configuredPath, false);
            }

            // This runs after the loop, so the loop enumerates the selection before any rows leave
            // the list.
            listBoxControlConfiguredPaths.RemoveSelectedItems();
        }


        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            foreach (ConfiguredPath configuredPath in listBoxControlConfiguredPaths.SelectedItems)
            {
                FileAudit.CheckNtfsAudit(configuredPath);
            }
        }
    }
}
