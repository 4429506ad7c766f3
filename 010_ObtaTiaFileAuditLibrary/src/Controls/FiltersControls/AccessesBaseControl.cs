/*
 * Provides the access-event filter panel: three checked combos (status, access type, object type)
 * and six text combos (domain, group, user, client IP, client name, process). Text values the user
 * enters or picks are recorded in sorted lists keyed by upper-cased text. These lists are read
 * from and written to a named section of the user configuration XML through FileAccessViewerForm
 * helpers. Edits to a checked combo give it a red border when its selection converts to None, and
 * every edit is forwarded through the public events. _FileAudit must be set before
 * LoadXmlRecentValues or the group/user pickers run, because both call into it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
    public partial class AccessesBaseControl : UserControl
    {
        [ToolboxItem(true)]
        public AccessesBaseControl()
        {
            // The six recent-value lists are readonly, so only this constructor creates them; each
            // maps an upper-cased value to its StatValue.
            _statsDomains = new SortedList<string, StatValue>();
            _statsGroups = new SortedList<string, StatValue>();
            _statsUsers = new SortedList<string, StatValue>();
            _statsClientIPs = new SortedList<string, StatValue>();
            _statsClientNames = new SortedList<string, StatValue>();
            _statsProcesses = new SortedList<string, StatValue>();
            InitializeComponent();
            // The three column headings keep the designer's font family but are enlarged to 14
            // points.
            labelWhat.Font = new Font(labelWhat.Font.FontFamily, 14);
            labelWho.Font = new Font(labelWho.Font.FontFamily, 14);
            labelSource.Font = new Font(labelSource.Font.FontFamily, 14);
            // The error icon stays hidden until SetFilterBorderStyle marks the group combo as an
            // error.
            pictureErrorFilterGroup.Visible = false;

            // The designer's literal texts and tooltips are replaced by resource strings here.
            checkedComboAccessStatus.ToolTip = Properties.Resources.ToolTip_Status;
            checkedComboAccessType.ToolTip = Properties.Resources.ToolTip_AccessType;
            comboBoxEditDomain.ToolTip = Properties.Resources.ToolTip_Domain;
            comboBoxEditAccount.ToolTip = Properties.Resources.ToolTip_User;
            pictureErrorFilterGroup.ToolTip = Properties.Resources.ErrorFilterGroup;
            labelWhat.Text = Properties.Resources.What;
            labelAccessStatus.Text = Properties.Resources.AccessStatus;
            labelAccessType.Text = Properties.Resources.AccessType1;
            labelObjectType.Text = Properties.Resources.ObjectType;
            labelWho.Text = Properties.Resources.Who;
            labelDomain.Text = Properties.Resources.Domain1;
            labelGroup.Text = Properties.Resources.Group;
            labelUser.Text = Properties.Resources.User1;
            labelSource.Text = Properties.Resources.Source1;
            labelClientIPAddress.Text = Properties.Resources.ClientIPAddress1;
            labelClientName.Text = Properties.Resources.ClientName1;
            labelLocalProcess.Text = Properties.Resources.Process;
            labelProcessOnly.Text = Properties.Resources.ProcessOnly;

            // Leaving any text combo runs combo_LostFocus, which records the current text of all
            // six combos, not just the one losing focus.
            comboBoxEditDomain.LostFocus += combo_LostFocus;
            comboBoxEditFilterGroup.LostFocus += combo_LostFocus;
            comboBoxEditAccount.LostFocus += combo_LostFocus;
            comboBoxEditClientIPAddress.LostFocus += combo_LostFocus;
            comboBoxEditClientName.LostFocus += combo_LostFocus;
            comboBoxEditLocalProcess.LostFocus += combo_LostFocus;
        }

        /// <summary>
        /// Used for the AD group list, the picker's server name and group validation; a null value
        /// fails in LoadXmlRecentValues and SelectAccount.
        /// </summary>
        private IFileAudit _fileAudit;
        public IFileAudit _FileAudit { get => _fileAudit; set => _fileAudit = value; }

        /// <summary>
        /// The checked combos are rebuilt every time. The text combos are filled only when a user
        /// config node exists, and LoadXmlRecentValues adds to their items without clearing, so a
        /// second call appends duplicates.
        /// </summary>
        public void LoadXmlRecentValues(string sectionName)
        {
            FileAccessViewerForm.LoadAccessType(checkedComboAccessType);
            LoadAccessStatus();
            LoadFSObjType();
            if (ObtaTia.DocumentLibrary.Global.UserConfigNode != null)
            {
                // BrowserAD is added first so that it sits at index 0, the index
                // comboBox_SelectedIndexChanged treats as "open the picker".
                comboBoxEditFilterGroup.Properties.Items.Add(Resources.BrowserAD);
                // In a workgroup no groups are listed and the group combo is disabled; otherwise
                // groups come from AD in sorted order, not from the saved XML.
                if (!_FileAudit.GetADServices().IsWorkGroup)
                    foreach (string s in _FileAudit.GetADServices().Groups.OrderBy(k => k))
                    {
                        StatValue v = new StatValue(s);
                        // Keying by upper case makes names that differ only in case share one
                        // entry, with the later one replacing the earlier.
                        _statsGroups[v.Value.ToUpper()] = v;
                        comboBoxEditFilterGroup.Properties.Items.Add(v.Value);
                    }
                comboBoxEditFilterGroup.Enabled = !_FileAudit.GetADServices().IsWorkGroup;

                // The user combo only gets the picker entry here; its other items come from the
                // saved "Users" list below.
                comboBoxEditAccount.Properties.Items.Add(Resources.BrowserAD);

                // Without the named section, the domain, user, client and process combos keep only
                // what was added above.
                XmlNode section = global::ObtaTia.DocumentLibrary.Global.UserConfigNode.SelectSingleNode(sectionName);
                if (section != null)
                {
                    DocumentLibrary.XmlSection xmlSection = new DocumentLibrary.XmlSection(section);
                    FileAccessViewerForm.LoadRecentValues(xmlSection, _statsDomains, comboBoxEditDomain, "Domains");
                    FileAccessViewerForm.LoadRecentValues(xmlSection, _statsUsers, comboBoxEditAccount, "Users");
                    FileAccessViewerForm.LoadRecentValues(xmlSection, _statsClientIPs, comboBoxEditClientIPAddress, "ClientIPs");
                    FileAccessViewerForm.LoadRecentValues(xmlSection, _statsClientNames, comboBoxEditClientName, "ClientNames");
                    FileAccessViewerForm.LoadRecentValues(xmlSection, _statsProcesses, comboBoxEditLocalProcess, "LocalProcesses");
                }
            }
        }

        /// <summary>
        /// Writes each list under the same key names LoadXmlRecentValues reads, plus "Groups".
        /// Nothing is written when there is no user config node.
        /// </summary>
        public void SaveXmlRecentValues(string sectionName)
        {
            if (ObtaTia.DocumentLibrary.Global.UserConfigNode != null)
            {
                DocumentLibrary.XmlSection section = new DocumentLibrary.XmlSection(global::ObtaTia.DocumentLibrary.XmlDataHelper.GetCreateNode(global::ObtaTia.DocumentLibrary.Global.UserConfigNode, sectionName));
                FileAccessViewerForm.SaveStatsValues(section, _statsDomains.Values, "Domains");
                FileAccessViewerForm.SaveStatsValues(section, _statsGroups.Values, "Groups");
                FileAccessViewerForm.SaveStatsValues(section, _statsUsers.Values, "Users");
                FileAccessViewerForm.SaveStatsValues(section, _statsClientIPs.Values, "ClientIPs");
                FileAccessViewerForm.SaveStatsValues(section, _statsClientNames.Values, "ClientNames");
                FileAccessViewerForm.SaveStatsValues(section, _statsProcesses.Values, "LocalProcesses");
            }
        }

        private readonly SortedList<string, StatValue> _statsDomains;
        private readonly SortedList<string, StatValue> _statsGroups;
        private readonly SortedList<string, StatValue> _statsUsers;
        private readonly SortedList<string, StatValue> _statsClientIPs;
        private readonly SortedList<string, StatValue> _statsClientNames;
        private readonly SortedList<string, StatValue> _statsProcesses;

        /// <summary>
        /// Item values are the bools returned by AccessStatusConverter, matching the designer's
        /// true/false items, so EditValue reads like "True, False".
        /// </summary>
        private void LoadAccessStatus()
        {
            checkedComboAccessStatus.Properties.Items.Clear();
            // Each status once: the enum also names them under other names.
            foreach (AccessStatus item in Enum.GetValues(typeof(AccessStatus)).Cast<AccessStatus>().Distinct())
            {
                // All and None are not offered as choices; an empty selection is shown as None
                // by checkedComboStatus_CustomDisplayText instead.
                if ((item != AccessStatus.All) && (item != AccessStatus.None))
                {
                    checkedComboAccessStatus.Properties.Items.Add(AccessStatusConverter.AccessStatusToBool(item), EnumTranslater.Translate(item), CheckState.Checked, true);
                }
            }
        }

        /// <summary>
        /// Unknown is stored as 0 and other types as their int value, giving an edit value such as
        /// "1, 2, 0" when Folder, File and Unknown are checked.
        /// </summary>
        private void LoadFSObjType()
        {
            checkedComboObjectType.Properties.Items.Clear();
            foreach (FileSystemObjectTypeFilter item in Enum.GetValues(typeof(FileSystemObjectTypeFilter)))
            {
                if ((item != FileSystemObjectTypeFilter.All) && (item != FileSystemObjectTypeFilter.None))
                {
                    if (item == FileSystemObjectTypeFilter.Unknown)
                    {
                        checkedComboObjectType.Properties.Items.Add(0, EnumTranslater.Translate(item), CheckState.Checked, true);
                    }
                    else
                    {
                        checkedComboObjectType.Properties.Items.Add((int)item, EnumTranslater.Translate(item), CheckState.Checked, true);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the combo's comma-separated edit value. RefreshEditValue after assignment makes
        /// the displayed checks follow the new string.
        /// </summary>
        public string CheckedComboAccessStatus
        {
            get { return (string)checkedComboAccessStatus.EditValue; }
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
        /// Same pattern as CheckedComboAccessStatus, using the access-type value list, e.g. "0, 1,
        /// 2".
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

        public string CheckedComboObjectType
        {
            get { return (string)checkedComboObjectType.EditValue; }
            set
            {
                checkedComboObjectType.EditValue = value;
                checkedComboObjectType.RefreshEditValue();
            }
        }

        public string ComboDomain { get => comboBoxEditDomain.Text; set => comboBoxEditDomain.Text = value; }
        public string ComboGroup { get => comboBoxEditFilterGroup.Text; set => comboBoxEditFilterGroup.Text = value; }
        /// <summary>
        /// True only while SetFilterBorderStyle has put the group combo in its error (Simple
        /// border) state.
        /// </summary>
        public bool ComboGroupError { get => comboBoxEditFilterGroup.Properties.BorderStyle == BorderStyles.Simple; }
        /// <summary>
        /// The literal text "All" reads back as empty; any other text, including typed text, is
        /// returned unchanged.
        /// </summary>
        public string ComboUser { get => comboBoxEditAccount.Text != "All" ? comboBoxEditAccount.Text : string.Empty; set => comboBoxEditAccount.Text = value; }
        public string ClientIPAddress { get => comboBoxEditClientIPAddress.Text; set => comboBoxEditClientIPAddress.Text = value; }
        public string ClientName { get => comboBoxEditClientName.Text; set => comboBoxEditClientName.Text = value; }
        public string LocalProcess { get => comboBoxEditLocalProcess.Text; set => comboBoxEditLocalProcess.Text = value; }

        /// <summary>
        /// Only an empty or None-converting selection is relabelled; any other selection keeps the
        /// control's default text.
        /// </summary>
        private void checkedComboStatus_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (AccessStatusConverter.StringToAccessStatus((string)e.Value).Equals(AccessStatus.None))
            {
                e.DisplayText = DocumentLibrary.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Replaces the default list of checked names with a single All or None label when the
        /// string converts to one of those filters.
        /// </summary>
        private void checkedComboAccessType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            AccessTypeFilter accessTypes = AccessTypeConverter.StringToAccessTypes((string)e.Value);
            if (accessTypes == AccessTypeFilter.All)
            {
                e.DisplayText = DocumentLibrary.Properties.Resources.All;
            }
            else if (accessTypes.Equals(AccessTypeFilter.None))
            {
                e.DisplayText = DocumentLibrary.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Same relabelling as the access-type combo, based on the object-type conversion.
        /// </summary>
        private void checkedComboObjectType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            FileSystemObjectTypeFilter objTypes = ObjectTypeConverter.StringToObjectTypes((string)e.Value);
            if (objTypes.Equals(FileSystemObjectTypeFilter.All))
            {
                e.DisplayText = DocumentLibrary.Properties.Resources.All;
            }
            else if (objTypes.Equals(FileSystemObjectTypeFilter.None))
            {
                e.DisplayText = DocumentLibrary.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Event wrapper for "ComboBox_EditValueChanged" event.
        /// </summary>
        public event EventHandler ComboBox_EditValueChanged;

        /// <summary>
        /// The text combos share this handler, but for them the cast yields null, so no border is
        /// changed and only the event is forwarded. For the object-type combo, a selection that
        /// converts to Unknown is flagged as well as None.
        /// </summary>
        private void ComboBox_Combo_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckedComboBoxEdit obj = sender as DevExpress.XtraEditors.CheckedComboBoxEdit;
            bool isNone = false;
            if (obj == checkedComboObjectType)
            {
                isNone = ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None ||
                         ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.Unknown;
            }

            if (obj == checkedComboAccessType)
            {
                isNone = AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue) == AccessTypeFilter.None;
            }

            if (obj == checkedComboAccessStatus)
            {
                isNone = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccessStatus.EditValue) == AccessStatus.None;
            }

            if (obj != null)
            {
                // Checked combos never get an error icon here; the icon belongs to the group combo
                // only.
                SetFilterBorderStyle(obj, isNone);
            }

            ComboBox_EditValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Index 0 is the BrowserAD picker entry, so the group and user combos are skipped while it
        /// is selected to keep that text out of the recent lists.
        /// </summary>
        public virtual void combo_LostFocus(object sender, EventArgs e)
        {
            FileAccessViewerForm.KeepValue(comboBoxEditDomain, _statsDomains);
            if (comboBoxEditFilterGroup.SelectedIndex != 0)
                FileAccessViewerForm.KeepValue(comboBoxEditFilterGroup, _statsGroups);
            if (comboBoxEditAccount.SelectedIndex != 0)
                FileAccessViewerForm.KeepValue(comboBoxEditAccount, _statsUsers);
            FileAccessViewerForm.KeepValue(comboBoxEditClientIPAddress, _statsClientIPs);
            FileAccessViewerForm.KeepValue(comboBoxEditClientName, _statsClientNames);
            FileAccessViewerForm.KeepValue(comboBoxEditLocalProcess, _statsProcesses);
        }

        /// <summary>
        /// The popup width is matched to the combo's new width. PopupControl can be null, for
        /// example before the popup is first created, so it is checked first.
        /// </summary>
        private void combos_SizeChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckedComboBoxEdit combo = (DevExpress.XtraEditors.CheckedComboBoxEdit)sender;
            if (combo.Properties.PopupControl != null)
                combo.Properties.PopupControl.Width = combo.Width;
        }

        /// <summary>
        /// Event wrapper for "ComboBox_SelectedIndexChanged" event.
        /// </summary>
        public event EventHandler ComboBox_SelectedIndexChanged;

        /// <summary>
        /// Only the group and account combos are wired here. Picking index 0 opens the AD picker:
        /// the account combo passes enum value 0 and no icon, the group combo passes 1 and the
        /// error icon. Any other index clears the error look.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cmb = sender as ComboBoxEdit;
            if (cmb.SelectedIndex == 0)
            {
                SelectAccount((FileAccessViewerForm.SelectAccountEnum)((cmb == comboBoxEditAccount) ? 0 : 1), cmb, (cmb == comboBoxEditAccount) ? _statsUsers : _statsGroups, (cmb == comboBoxEditAccount) ? null : pictureErrorFilterGroup);
            }
            else
            {
                SetFilterBorderStyle(cmb, false, (cmb == comboBoxEditAccount) ? null : pictureErrorFilterGroup);
            }

            ComboBox_SelectedIndexChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The picker returns a "DOMAIN\name" string. The part after the backslash becomes the
        /// combo text, e.g. "CORP\Alice" gives "Alice". A value without a backslash is used whole,
        /// because IndexOf returns -1 and the Substring start becomes 0.
        /// </summary>
        private void SelectAccount(FileAccessViewerForm.SelectAccountEnum something, ComboBoxEdit comboBox, SortedList<string, StatValue> stList, PictureEdit pict = null)
        {
            string value = string.Empty;
            if (something == FileAccessViewerForm.SelectAccountEnum.User)
            {
                value = NativeLibrary.AdObjectPicker.SelectUser(this.Handle, _fileAudit.ServerName, true);
            }
            else if (something == FileAccessViewerForm.SelectAccountEnum.Group)
            {
                value = NativeLibrary.AdObjectPicker.SelectGroup(this.Handle, _fileAudit.ServerName, true);
            }

            // A cancelled picker clears the combo rather than leaving the BrowserAD entry
            // selected.
            if (string.IsNullOrEmpty(value))
            {
                comboBox.EditValue = string.Empty;
                return;
            }

            ADServicesObjects objs = _fileAudit.GetADServices();
            // If no SID is resolved, the method ends without changing the combo.
            SecurityIdentifier sid = NativeLibrary.SystemRoutines.GetAccountSid(value, objs.DomainController);
            if (sid != null)
            {
                string bsString = value.Substring(value.IndexOf("\\") + 1);
                // A name already in the list only updates the text and is not validated again.
                if (!stList.ContainsKey(bsString.ToUpper()))
                {
                    comboBox.EditValue = bsString;
                    // Users are always accepted. A group is recorded only if IsValidGroup accepts
                    // its SID; otherwise the combo shows the name with an error border and icon,
                    // and the name is not stored.
                    if ((something == FileAccessViewerForm.SelectAccountEnum.User) || _fileAudit.IsValidGroup(sid.ToString()))
                    {
                        FileAccessViewerForm.KeepValue(comboBox, stList);
                        SetFilterBorderStyle(comboBox, false, pict);
                    }
                    else
                    {
                        SetFilterBorderStyle(comboBox, true, pict);
                    }
                }
                else
                {
                    comboBox.EditValue = bsString;
                }
            }
        }

        /// <summary>
        /// The error look is a simple border with a fixed red-orange colour. Clearing only switches
        /// back to the default border. The optional icon's visibility follows isError.
        /// </summary>
        private void SetFilterBorderStyle(DevExpress.XtraEditors.PopupBaseEdit combo, bool isError, PictureEdit pict = null)
        {
            if (isError)
            {
                combo.Properties.BorderStyle = BorderStyles.Simple;
                combo.Properties.Appearance.BorderColor = Color.FromArgb(215, 87, 52);
                combo.Properties.Appearance.Options.UseBorderColor = true;
            }
            else
            {
                combo.Properties.BorderStyle = BorderStyles.Default;
            }
            if (pict != null)
                pict.Visible = isError;
        }
    }
}
