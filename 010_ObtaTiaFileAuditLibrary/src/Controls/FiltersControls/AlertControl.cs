/*
 * A filter panel for audit alerts: three checked lists (access status, access type, object type)
 * and two free-text combos (domain, user), plus a source group (client IP, client name, process)
 * that starts hidden. The host calls LoadXmlRecentValues to fill the lists and restore recently
 * used domains and users from the user config, and calls SaveXmlRecentValues to write them back;
 * both go through the two stats lists. The host reads the filter back as comma-separated strings
 * and plain text through the properties. It learns of changes to the three checked lists through
 * ComboBox_EditValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using System.Xml;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
    [ToolboxItem(true)]
    public partial class AlertControl : UserControl
    {
        public AlertControl()
        {
            // The stats lists are created before InitializeComponent, so they exist before any
            // designer-wired handler can run.
            _rdomainStats = new SortedList<string, StatValue>();
            _ruserStats = new SortedList<string, StatValue>();
            InitializeComponent();

            // The whole source column (combos, labels and the local-process hint) is hidden here.
            // The designer sets no visibility, so without this line it would show.
            comboBoxEditClientIPAddress.Visible =
                comboBoxEditClientName.Visible =
                comboBoxEditLocalProcess.Visible =
                labelSource.Visible =
                labelClientIPAddress.Visible =
                labelClientName.Visible =
                labelLocalProcess.Visible =
                labelProcessOnly.Visible = false;

            // The three column headings get a 14-point font in the label's own family, set above
            // the designer's default size.
            labelWhat.Font = new System.Drawing.Font(labelWhat.Font.FontFamily, 14);
            labelWho.Font = new System.Drawing.Font(labelWho.Font.FontFamily, 14);
            labelSource.Font = new System.Drawing.Font(labelSource.Font.FontFamily, 14);

            // Tooltips and label texts come from resources, which replace the designer's fixed
            // English texts.
            checkedComboAccessStatus.ToolTip = Resources.ToolTip_Status;
            checkedComboAccessType.ToolTip = Resources.ToolTip_AccessType;
            comboBoxEditDomain.ToolTip = Resources.ToolTip_Domain;
            comboBoxEditAccount.ToolTip = Resources.ToolTip_User;
            labelWhat.Text = Resources.What;
            labelAccessStatus.Text = Resources.AccessStatus;
            labelAccessType.Text = Resources.AccessType1;
            labelAlertType.Text = Resources.AlertType;
            labelWho.Text = Resources.Who;
            labelDomain.Text = Resources.Domain1;
            labelUser.Text = Resources.User1;
            labelSource.Text = Resources.Source1;
            labelClientIPAddress.Text = Resources.ClientIPAddress1;
            labelClientName.Text = Resources.ClientName1;
            labelLocalProcess.Text = Resources.Process;
            labelProcessOnly.Text = Resources.ProcessOnly;
        }
        #region properties

        public IFileAudit _FileAudit { get; set; }

        #endregion

        #region public methods

        /// <summary> Load XML Recent Values.</summary>
        public void LoadXmlRecentValues(string sectionName)
        {
            // The three checked lists are refilled in order: access type through the shared
            // helper, then status and object type. Each replaces the designer's fixed items.
            FileAccessViewerForm.LoadAccessType(checkedComboAccessType);

            LoadAccessStatus();

            LoadAlertType();

            // With no user config node, the domain and user combos get no recent values and the
            // user combo gets no browse entry.
            if (Global.UserConfigNode != null)
            {
                // The browse entry is added first, so it sits before any restored user names. It
                // is added on every call.
                comboBoxEditAccount.Properties.Items.Add(Resources.BrowserAD);

                XmlNode rcnode = Global.UserConfigNode.SelectSingleNode(sectionName);
                if (rcnode != null)
                {
                    XmlSection rc = new XmlSection(rcnode);
                    // Recent domains and users are read from child entries "Domains" and "Users"
                    // of the named section, filling both the stats list and the combo's items.
                    FileAccessViewerForm.LoadRecentValues(rc, _rdomainStats, comboBoxEditDomain, "Domains");
                    FileAccessViewerForm.LoadRecentValues(rc, _ruserStats, comboBoxEditAccount, "Users");
                }
            }
        }

        /// <summary> Save XML Recent Values.</summary>
        public void SaveXmlRecentValues(string sectionName)
        {
            if (Global.UserConfigNode != null)
            {
                // The section node is fetched, or created through GetCreateNode, so saving works
                // on a first run when LoadXmlRecentValues found no section.
                XmlSection rc = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, sectionName));
                FileAccessViewerForm.SaveStatsValues(rc, _rdomainStats.Values, "Domains");
                FileAccessViewerForm.SaveStatsValues(rc, _ruserStats.Values, "Users");
            }
        }

        #endregion

        #region private methods

        private void LoadAccessStatus()
        {
            // fill access status
            checkedComboAccessStatus.Properties.Items.Clear();
            foreach (AccessStatus item in Enum.GetValues(typeof (AccessStatus)))
            {
                // None and All are left out of the list, so the user can never select
                // them; every other status starts checked.
                if (item != AccessStatus.None && item != AccessStatus.All)
                {
                    // Item values are the bools from the converter, which match the designer's
                    // default edit value "True, False".
                    checkedComboAccessStatus.Properties.Items.Add(
                        AccessStatusConverter.AccessStatusToBool(item),
                        EnumTranslater.Translate(item),
                        CheckState.Checked,
                        true
                        );
                }
            }
        }

        private void LoadAlertType()
        {
            // fill alert type
            checkedComboAlertType.Properties.Items.Clear();
            foreach (AlertType item in Enum.GetValues(typeof (AlertType)))
            {
                // None and All are skipped and every remaining
                // object type starts checked, replacing the designer's fixed items.
                if (item != AlertType.None && item != AlertType.All)
                {
                    // The value stored is the enum's integer, so the edit value becomes a string
                    // of numbers such as the designer's "1, 2, 0".
                    checkedComboAlertType.Properties.Items.Add(
                        (int) item,
                        EnumTranslater.Translate(item),
                        CheckState.Checked,
                        true
                        );
                }
            }
        }

        #endregion

        #region fields

        /// <summary>
        /// Recent domain entries keyed by string; LoadXmlRecentValues fills it and
        /// SaveXmlRecentValues writes its values back.
        /// </summary>
        private readonly SortedList<string, StatValue> _rdomainStats;
        /// <summary>
        /// Same as the domain list, for user entries under "Users".
        /// </summary>
        private readonly SortedList<string, StatValue> _ruserStats;

        #endregion

        #region UI Origin properties

        public string CheckedComboAccessStatus
            {
                // The getter casts EditValue to string, the comma-separated values of the checked
                // items. The setter calls RefreshEditValue so the check marks follow the new
                // string.
                get { return (string) checkedComboAccessStatus.EditValue; }
                set
                {
                    checkedComboAccessStatus.EditValue = value;
                    checkedComboAccessStatus.RefreshEditValue();
                }
            }

        public bool CheckedComboAccessStatusEnabled
        {
            get { return checkedComboAccessStatus.Enabled; }
            set { checkedComboAccessStatus.Enabled = value; }
        }

        /// <summary>
        /// Holds a string of access-type values in the same form, for example the designer's "0, 1,
        /// 2, 3, 4, 5, 6, 7, 8, 9, 10, 11".
        /// </summary>
        public string CheckedComboAccessType
        {
            get { return (string)checkedComboAccessType.EditValue; }
            set
            {
                checkedComboAccessType.EditValue = value;
                checkedComboAccessType.RefreshEditValue();
            }
        }

        public bool CheckedComboAccessTypeEnabled
        {
            get { return checkedComboAccessType.Enabled; }
            set { checkedComboAccessType.Enabled = value; }
        }

        public string CheckedComboAlertType
        {
            get { return (string)checkedComboAlertType.EditValue; }
            set
            {
                checkedComboAlertType.EditValue = value;
                checkedComboAlertType.RefreshEditValue();
            }
        }

        public string ComboDomain
        {
            get { return comboBoxEditDomain.Text; }
            set { comboBoxEditDomain.Text = value; }
        }

        public string ComboUser
        {
            // The exact text "All" is read back as String.Empty. Any other text, including the
            // empty string, passes through unchanged.
            get { return comboBoxEditAccount.Text == "All" ? String.Empty : comboBoxEditAccount.Text ; }
            set { comboBoxEditAccount.Text = value; }
        }

        public string ClientIPAddress
        {
            get { return comboBoxEditClientIPAddress.Text; }
            set { comboBoxEditClientIPAddress.Text = value; }
        }

        public string ClientName
        {
            get { return comboBoxEditClientName.Text; }
            set { comboBoxEditClientName.Text = value; }
        }

        public string LocalProcess
        {
            get { return comboBoxEditLocalProcess.Text; }
            set { comboBoxEditLocalProcess.Text = value; }
        }

        #endregion

        #region UI Events

       /// <summary>
       /// Only the designer's EditValueChanged wiring on the three checked lists raises this event;
       /// the domain, user and source combos never do.
       /// </summary>
       event EventHandler _OnEditValueChanged;

        /// <summary>
        /// Filter value changed.
        /// </summary>
        public event EventHandler ComboBox_EditValueChanged
        {
            add { _OnEditValueChanged += value; }
            remove { _OnEditValueChanged -= value; }
        }

        /// <summary>
        /// Access status, access type or object type filter changed.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            // The sender is matched against each checked list, so only the matching converter sets
            // isReset. For example, if the object-type text converts to 0, isReset is true and
            // that combo's border is set to the error state; any nonzero result clears it.
            var combo = sender as CheckedComboBoxEdit;
            bool isReset = false;
            if (combo == checkedComboAlertType) isReset = AlertTypeConverter.StringToAlertTypes((string)checkedComboAlertType.EditValue) == 0;
            if (combo == checkedComboAccessType) isReset = AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue) == 0;
            if (combo == checkedComboAccessStatus) isReset = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccessStatus.EditValue) == 0;
            // A sender that is not a CheckedComboBoxEdit makes combo null. The border step is then
            // skipped, but the event is still raised.
            if (combo != null) FileAuditMetroHelper.BorderColorError(combo, isReset);

            _OnEditValueChanged?.Invoke(sender, e);
        }

        #endregion
    }
}
