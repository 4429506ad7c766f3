/*
 * Shows the servers that have object-access auditing in a read-only grid bound to
 * FileAudit.ConfiguredServers, with columns for name, audit state, scheduled and licensed. Remove,
 * Check and Unschedule act on the focused grid row. Schedule asks for a computer through
 * ComputerItemForm and adds it to the schedule. Schedule and Unschedule rebind the grid to
 * ConfiguredServers afterwards so the change in membership shows, while Remove and Check do not
 * rebind. Each handler catches any exception and reports it through Global.DisplayException, so
 * none escapes the click.
 */
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using System;
using System.Windows.Forms;
using ListBoxControlConfig = ObtaTia.ConfigurationItems.ListBoxControlConfig;
using ObtaTia.ConfigurationItems;
using ObtaTia.FileAuditLibrary.Forms;
 
namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class ConfiguredServersControl : FileAuditConfigurationControl
    {
        public ConfiguredServersControl(IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
        }


        public ConfiguredServersControl()
        {
            InitializeComponent();
        }


        private void ConfiguredServersControl_Load(object sender, EventArgs e)
        {
            // With no FileAudit, the grid gets no data source.
            if (FileAudit == null)
                return;

            gridControlServers.DataSource = FileAudit.ConfiguredServers;
        }


        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // The "as" cast gives null when no row is focused or the row is not a
                // ConfiguredServer, and that value is passed on as it is.
                ConfiguredServer configuredServer = gridViewServer.GetFocusedRow() as ConfiguredServer;
                FileAudit.DisableObjectAccessAudit(configuredServer);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }


        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            try
            {
                ConfiguredServer configuredServer = gridViewServer.GetFocusedRow() as ConfiguredServer;
                // The checked state is stored on the focused row's object, which backs the Object
                // audit column.
                configuredServer.ObjectAuditEnabled = FileAudit.CheckObjectAccessAudit(configuredServer);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }


        private void simpleButtonSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                ComputerItemForm form = new ComputerItemForm(FileAudit);
                // If the dialog is cancelled, neither the schedule nor the grid is changed.
                if (form.ShowDialog() != DialogResult.OK) return;

                FileAudit.AddServerToSchedule(form.ComputerItem);

                // Rebinding reloads the grid from ConfiguredServers so the newly scheduled server
                // appears.
                gridControlServers.DataSource = FileAudit.ConfiguredServers;
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }


        private void simpleButtonUnschedule_Click(object sender, EventArgs e)
        {
            try
            {
                ConfiguredServer configuredServer = gridViewServer.GetFocusedRow() as ConfiguredServer;
                FileAudit.RemoveServerFromSchedule(configuredServer);

                // This rebinds for the same reason as Schedule, so the unscheduled server's row
                // reflects the change.
                gridControlServers.DataSource = FileAudit.ConfiguredServers;
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }
    }
}
