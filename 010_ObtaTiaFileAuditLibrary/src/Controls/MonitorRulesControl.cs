/*
 * Shows the audit's monitor rules in a list box and lets the user add, rename, edit and remove
 * them. The list is filled on load from FileAudit.MonitorRules. The button handlers pass the same
 * FileAudit and callback to name forms or property sheets. Removal deletes each selected rule from
 * FileAudit by name, then clears it from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Forms;
using MonitorRulePropertySheets = ObtaTia.FileAuditLibrary.DocumentConfigurations.MonitorRuleDocumentConfiguration;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class MonitorRulesControl : FileAuditConfigurationControl
    {
        #region Constructors
        public MonitorRulesControl(IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
        }
        public MonitorRulesControl()
        {
            InitializeComponent();
        }
        #endregion
        #region Event handlers
        private void MonitorRulesControl_Load(object sender, EventArgs e)
        {
            // Without a FileAudit the list is left empty.
            if (FileAudit != null)
            {
                listBoxControlMonitorRules.Items.AddRange(FileAudit.MonitorRules.ToArray());
            }
        }
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            // The selected item is cast straight to MonitorRule, so the sheet edits whichever rule
            // is highlighted.
            new MonitorRulePropertySheets(FileAudit, _FileAuditCallBack, (MonitorRule)listBoxControlMonitorRules.SelectedItem).DisplayPropertySheet();
        }

        private void simpleButtonRename_Click(object sender, EventArgs e)
        {
            listBoxControlMonitorRules.EditItem(new MonitorRuleNameForm(FileAudit));
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            MonitorRuleNameForm mrnf = new MonitorRuleNameForm(FileAudit);
            // The name form goes through the list first; its resulting MonitorRule is then opened
            // for full configuration.
            listBoxControlMonitorRules.AddItem(mrnf);
            new MonitorRulePropertySheets(FileAudit, _FileAuditCallBack, mrnf.MonitorRule).DisplayPropertySheet();
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            foreach (var item in listBoxControlMonitorRules.SelectedItems)
            {
                MonitorRule monitorRule = item as MonitorRule;
                if (monitorRule != null)
                {
                    // Only MonitorRule items are deleted from FileAudit, but every selected item
                    // is removed from the list below.
                    FileAudit.DeleteMonitorRule(monitorRule.Name);
                }
            }           
            listBoxControlMonitorRules.RemoveSelectedItems();
        }
        #endregion
    }
}
