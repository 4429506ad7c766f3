/*
 * Hosts a DevExpress property section for editing a file-access filter: a name, access status,
 * access type, object type, domain, group, user, client IP, client name, local process and an
 * enabled switch. Six sorted lists hold recently used values. LoadXmlRecentValues fills them from
 * the user config node and SaveXmlRecentValues writes them back, while losing focus on any combo
 * refreshes all six from the current texts. The user and group combos reserve item 0 for an AD
 * browse entry, and picking it opens an account picker whose result is checked and then either
 * added to the list or flagged with an error border. Name and combo validation only change
 * visuals, except that TextEditNameChanged returns a result and ComboGroupError reads the group
 * combo's error state from its border style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections;
using ObtaTia.FileAuditLibrary.Properties;
using NativeLibrary;
using System.Text.RegularExpressions;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using DocumentResources = ObtaTia.DocumentLibrary.Properties.Resources;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    /// <summary>
    /// Base editor section; derived sections override the virtual handlers to react to edits while
    /// this class keeps the recent-value lists and error marks.
    /// </summary>
    public class MainSectionBase : PropertySection
    {
        /// <summary>
        /// Null when the parameterless constructor is used, but LoadXmlRecentValues (when a user
        /// config node exists) and SelectAccount dereference it, so those need an instance built
        /// with a real audit object.
        /// </summary>
        protected IFileAudit _FileAudit;

        /// <summary>
        /// Each recent-value list is keyed by upper-case text, so "Sales" and "SALES" share one
        /// entry; SelectAccount looks names up with ToUpper for the same reason.
        /// </summary>
        readonly SortedList<string, StatValue> _domains = new SortedList<string, StatValue>();
        readonly SortedList<string, StatValue> _groups = new SortedList<string, StatValue>();
        readonly SortedList<string, StatValue> _users = new SortedList<string, StatValue>();
        readonly SortedList<string, StatValue> _ipAddresses = new SortedList<string, StatValue>();
        readonly SortedList<string, StatValue> _clientNames = new SortedList<string, StatValue>();
        readonly SortedList<string, StatValue> _localProcess = new SortedList<string, StatValue>();

        /// <summary>
        /// Chains to the main constructor with no audit object, which leaves AD-dependent members
        /// unusable.
        /// </summary>
        public MainSectionBase() : this(null)
        { }

        public MainSectionBase(IFileAudit fileAudit)
        {
            InitializeComponent();

            // Runs after InitializeComponent so these sizes replace the fonts that ApplyResources
            // set for the headings.
            labelFilter.Font = new System.Drawing.Font(labelFilter.Font.FontFamily, 16);
            labelWhat.Font = new System.Drawing.Font(labelWhat.Font.FontFamily, 14);
            labelWho.Font = new System.Drawing.Font(labelWho.Font.FontFamily, 14);
            labelSource.Font = new System.Drawing.Font(labelSource.Font.FontFamily, 14);

            pictureEditNameError.Visible = false;
            pictureEditNameOK.Visible = false;
            pictureErrorFilterGroup.Visible = false;
            // The OK icon is moved onto the error icon's spot; the name checks always show at most
            // one of them, so they share one place.
            pictureEditNameOK.Location = pictureEditNameError.Location;
            metroCheckBoxDisabled.TextToYes = DocumentResources.Enabled;
            metroCheckBoxDisabled.TextToNo = DocumentResources.Disabled;

            textEditName.ToolTip = Resources.ToolTip_Name;
            checkedComboAccess.ToolTip = Resources.ToolTip_Status;
            checkedComboAccessType.ToolTip = Resources.ToolTip_AccessType;
            comboBoxEditDomain.ToolTip = Resources.ToolTip_Domain;
            comboUser.ToolTip = Resources.ToolTip_User;
            metroCheckBoxDisabled.ToolTipText = Resources.ToolTip_Enabled;
            pictureErrorFilterGroup.ToolTip = Resources.ErrorFilterGroup;

            _FileAudit = fileAudit;

            // All six combos share one LostFocus handler, which refreshes every recent list, not
            // just the one for the control that lost focus.
            comboBoxEditDomain.LostFocus += combo_LostFocus;
            comboBoxEditFilterGroup.LostFocus += combo_LostFocus;
            comboUser.LostFocus += combo_LostFocus;
            comboBoxEditClientIPAddress.LostFocus += combo_LostFocus;
            comboBoxEditClientName.LostFocus += combo_LostFocus;
            comboBoxEditLocalProcess.LostFocus += combo_LostFocus;
            // Starts with the report list row shown at 50 pixels.
            ShowReportList = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the combos once per instance; each call appends another browse entry and repeats
        /// the AD groups, so a second call leaves duplicates.
        /// </summary>
        public void LoadXmlRecentValues(string sectionName)
        {
            FileAccessViewerForm.LoadAccessType(checkedComboAccessType);
            if (Global.UserConfigNode != null)
            {
                // The browse entry is added first so it sits at index 0, which
                // combo_SelectedIndexChanged and combo_LostFocus rely on to tell it apart from
                // real values.
                comboBoxEditFilterGroup.Properties.Items.Add(Resources.BrowserAD);
                if (!_FileAudit.GetADServices().IsWorkGroup)
                {
                    // Groups come from AD, sorted by name, not from the saved section; each is
                    // stored under its upper-case key and listed after the browse entry.
                    foreach (string s in _FileAudit.GetADServices().Groups.OrderBy(k => k))
                    {
                        StatValue v = new StatValue(s);
                        _groups[v.Value.ToUpper()] = v;
                        comboBoxEditFilterGroup.Properties.Items.Add(v.Value);
                    }
                }

                // In a workgroup the group combo holds only the browse entry and is disabled.
                comboBoxEditFilterGroup.Enabled = !_FileAudit.GetADServices().IsWorkGroup;
                comboUser.Properties.Items.Add(Resources.BrowserAD);

                // Get settings values 
                XmlNode n = Global.UserConfigNode.SelectSingleNode(sectionName);
                // With no saved section the domain, user, IP, client and process combos keep only
                // what the designer gave them.
                if (n != null)
                {
                    XmlSection s = new XmlSection(n);
                    FileAccessViewerForm.LoadRecentValues(s, _domains, comboBoxEditDomain, "Domains");
                    FileAccessViewerForm.LoadRecentValues(s, _users, comboUser, "Users");
                    FileAccessViewerForm.LoadRecentValues(s, _ipAddresses, comboBoxEditClientIPAddress, "ClientIPs");
                    FileAccessViewerForm.LoadRecentValues(s, _clientNames, comboBoxEditClientName, "ClientNames");
                    FileAccessViewerForm.LoadRecentValues(s, _localProcess, comboBoxEditLocalProcess, "LocalProcesses");
               }

            }
        }

        /// <summary>
        /// Creates the named section under the user config node if it is missing; does nothing when
        /// there is no user config node.
        /// </summary>
        public void SaveXmlRecentValues(string sectionName)
        {
            if (Global.UserConfigNode != null)
            {
                XmlSection s = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, sectionName));
                FileAccessViewerForm.SaveStatsValues(s, _domains.Values, "Domains");
                FileAccessViewerForm.SaveStatsValues(s, _groups.Values, "Groups");
                FileAccessViewerForm.SaveStatsValues(s, _users.Values, "Users");
                FileAccessViewerForm.SaveStatsValues(s, _ipAddresses.Values, "ClientIPs");
                FileAccessViewerForm.SaveStatsValues(s, _clientNames.Values, "ClientNames");
                FileAccessViewerForm.SaveStatsValues(s, _localProcess.Values, "LocalProcesses");
            }
        }

        /// <summary>
        /// Row 0 of the table holds the report list, so its height toggles that list; the getter is
        /// true only for exactly 50, so any other height reads as hidden.
        /// </summary>
        public bool ShowReportList
        {
            get
            {
                return tableLayoutPanel1.RowStyles[0].Height == 50;
            }
            set
            {
                tableLayoutPanel1.RowStyles[0].Height = value ? 50 : 0;
            }
        }

        public string LabelName
        {
            get { return labelName.Text; }
            set { labelName.Text = value; }
        }

        public string TextEditName
        {
            get { return textEditName.Text; }
            set { textEditName.Text = value; }
        }

        /// <summary>
        /// RefreshEditValue after setting the string makes the checked items follow the new
        /// comma-separated value.
        /// </summary>
        public string CheckedComboAccess
        {
            get { return (string)checkedComboAccess.EditValue; }
            set
            {
                checkedComboAccess.EditValue = value;
                checkedComboAccess.RefreshEditValue();
            }
        }

        public string CheckedComboAccessType
        {
            get { return (string)checkedComboAccessType.EditValue; }
            set
            {
                checkedComboAccessType.EditValue = value;
                checkedComboAccessType.RefreshEditValue();
            }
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

        public string ComboDomain
        {
            get { return comboBoxEditDomain.Text; }
            set { comboBoxEditDomain.Text = value; }
        }

        public string ComboGroup
        {
            get { return comboBoxEditFilterGroup.Text; }
            set { comboBoxEditFilterGroup.Text = value; }
        }

        /// <summary>
        /// True while SetComboBoxError has marked the group combo, since only the error path sets
        /// the Simple border style.
        /// </summary>
        public bool ComboGroupError
        {
            get { return comboBoxEditFilterGroup.Properties.BorderStyle == BorderStyles.Simple; }
        }

        /// <summary>
        /// The literal "All" reads back as an empty string, meaning no user filter; the setter
        /// writes the text unchanged, so setting empty does not show "All".
        /// </summary>
        public string ComboUser
        {
            get
            {
                return comboUser.Text == "All" ? string.Empty : comboUser.Text;
            }
            set
            {
                comboUser.Text = value;
            }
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

        /// <summary>
        /// Inverted: the check box shows Enabled when checked, so Disabled is its negation.
        /// </summary>
        public bool Disabled
        {
            get { return !metroCheckBoxDisabled.Checked; }
            set { metroCheckBoxDisabled.Checked = !value; }
        }

        public override void ApplyProperties(object propertyObject)
        {
            // does nothing
        }

        public override void LoadProperties(object propertyObject)
        {
            // does nothing
        }

        /// <summary>
        /// Replaces the shown text with the None label when the checked items parse to no status;
        /// any other selection keeps the default text.
        /// </summary>
        void checkedComboAccess_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (AccessStatusConverter.StringToAccessStatus((string)e.Value) == AccessStatus.None)
                e.DisplayText = DocumentResources.None;
        }

        /// <summary>
        /// Shows the All or None label when the checked access types parse to those values,
        /// otherwise the default list of names.
        /// </summary>
        void checkedComboAccessType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            AccessTypeFilter v = AccessTypeConverter.StringToAccessTypes((string)e.Value);
            if (v == AccessTypeFilter.All)
                e.DisplayText = DocumentResources.All;
            else if (v == AccessTypeFilter.None)
                e.DisplayText = DocumentResources.None;
        }

        /// <summary>
        /// Same display rule as the access type combo, for file system object types.
        /// </summary>
        void checkedComboObjectType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            FileSystemObjectTypeFilter v = ObjectTypeConverter.StringToObjectTypes((string)e.Value);
            if (v == FileSystemObjectTypeFilter.All)
                e.DisplayText = DocumentResources.All;
            else if (v == FileSystemObjectTypeFilter.None)
                e.DisplayText = DocumentResources.None;
        }

        #region Event Handlers
        /// <summary>
        /// Empty override point wired to the name box by the designer.
        /// </summary>
        public virtual void textEditName_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also wired to the plain ComboBoxEdit fields, for which the cast gives null and nothing
        /// happens; only the three checked combos are marked.
        /// </summary>
        public virtual void ComboBox_EditValueChanged(object sender, EventArgs e)
        {
            CheckedComboBoxEdit combo = sender as CheckedComboBoxEdit;

            bool bOther = false;

            // Object type counts as an error when it parses to Unknown or None; for example,
            // unchecking every item gives None and the combo gets the error border.
            if (combo == checkedComboObjectType)
                bOther = (ObjectTypeConverter.StringToObjectTypes((string)(checkedComboObjectType.EditValue)) ==
                           FileSystemObjectTypeFilter.Unknown) ||
                           (ObjectTypeConverter.StringToObjectTypes((string)(checkedComboObjectType.EditValue)) ==
                           FileSystemObjectTypeFilter.None);
            if (combo == checkedComboAccessType)
                bOther = AccessTypeConverter.StringToAccessTypes((string)(checkedComboAccessType.EditValue)) == AccessTypeFilter.None;
            if (combo == checkedComboAccess)
                bOther = AccessStatusConverter.StringToAccessStatus((string)(checkedComboAccess.EditValue)) == AccessStatus.None;
            // No picture is passed, so only the border shows the state.
            if (combo != null)
                SetComboBoxError(combo, bOther); // Clear mark and flag as different
        }

        /// <summary>
        /// Runs for every listed combo, so one focus change records all six current texts.
        /// </summary>
        public virtual void combo_LostFocus(object sender, EventArgs e)
        {
            // Update the recently used lists when the comboBoxes lose focus.
            FileAccessViewerForm.KeepValue(comboBoxEditDomain, _domains);
            // Index 0 is the browse entry, so its text is never stored as a recent group or user;
            // typed text that matches no item gives index -1 and is kept.
            if (comboBoxEditFilterGroup.SelectedIndex != 0)
                FileAccessViewerForm.KeepValue(comboBoxEditFilterGroup, _groups);
            if (comboUser.SelectedIndex != 0)
                FileAccessViewerForm.KeepValue(comboUser, _users);
            FileAccessViewerForm.KeepValue(comboBoxEditClientIPAddress, _ipAddresses);
            FileAccessViewerForm.KeepValue(comboBoxEditClientName, _clientNames);
            FileAccessViewerForm.KeepValue(comboBoxEditLocalProcess, _localProcess);
        }

        /// <summary>
        /// Empty override point for the enable switch click.
        /// </summary>
        public virtual void metroCheckBoxDisabled_MetroCkeckBoxClick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Shows an error mark if the report name is blank, contains invalid characters or is
        /// duplicated with an existing name.
        /// </summary>
        /// <param name="valueRefName">The reference value.</param>
        /// <param name="bOther">True if other, else false.</param>
        /// <returns>True if the name is OK, else false.</returns>
        public bool TextEditNameChanged(string valueRefName, bool bOther)
        {
            // With bOther true, a name equal to valueRefName is treated as a duplicate and gets
            // the duplicate-name tooltip; empty or invalid text gets the invalid-character
            // tooltip.
            if (bOther)
            {
                // The pattern allows word characters, hyphen, dot, space and parentheses, so
                // "Weekly (A)" passes and "a/b" fails.
                if (valueRefName == textEditName.Text ||
                    string.IsNullOrEmpty(textEditName.Text) ||
                    !Regex.IsMatch(textEditName.Text, @"^[\w\-. ()]+$"))
                {
                    pictureEditNameError.Visible = true;
                    pictureEditNameOK.Visible = !pictureEditNameError.Visible;
                    pictureEditNameError.ToolTip = valueRefName == textEditName.Text ? Resources.ToolTip_ErrorReportName : Resources.ToolTip_InvalidCharacterInName;
                    return false;
                }
                
                pictureEditNameError.Visible = false;
                pictureEditNameOK.Visible = !pictureEditNameError.Visible;
            }
            else
            {
                // With bOther false, an unchanged name hides both icons and returns false, so
                // "false" here means nothing to apply rather than an error.
                if (valueRefName == textEditName.Text)
                {
                    pictureEditNameError.Visible = false;
                    pictureEditNameOK.Visible = false;
                    return false;
                }
                
                if (string.IsNullOrEmpty(textEditName.Text) ||
                    !Regex.IsMatch(textEditName.Text, @"^[\w\-. ()]+$"))
                {
                    pictureEditNameError.Visible = true;
                    pictureEditNameOK.Visible = !pictureEditNameError.Visible;
                    pictureEditNameError.ToolTip = Resources.ToolTip_InvalidCharacterInName;
                    return false;
                }

                pictureEditNameError.Visible = false;
                pictureEditNameOK.Visible = !pictureEditNameError.Visible;
            }
            // Reached only when the name differs from valueRefName and passes the pattern; the OK
            // icon is then visible.
            return true;
        }

        /// <summary>
        /// Combo box change event.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="e">The Event.</param>
        public virtual void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ComboBoxEdit item 0 is select from AD, the others are recently used values
            ComboBoxEdit c = sender as ComboBoxEdit;

            // Item 0 opens the AD picker: users get no error picture and groups use
            // pictureErrorFilterGroup; any other item clears the mark.
            if (c.SelectedIndex == 0)
                SelectAccount(c == comboUser ? FileAccessViewerForm.SelectAccountEnum.User : FileAccessViewerForm.SelectAccountEnum.Group,
                              c, c == comboUser ? _users : _groups, c == comboUser ? null : pictureErrorFilterGroup);
            else
                SetComboBoxError(c, false, c == comboUser ? null : pictureErrorFilterGroup);
        }

        /// <summary>
        /// Select account from AD active directory service application
        /// </summary>
        /// <param name="type">enumerator type of account</param>
        /// <param name="combo">User or group combo</param>
        /// <param name="list">User or group list</param>
        /// <param name="picture">Group select error picture</param>
        void SelectAccount(FileAccessViewerForm.SelectAccountEnum type, ComboBoxEdit combo, SortedList<string, StatValue> list, PictureEdit picture = null)
        {
            // The picker result is expected as "DOMAIN\name"; an empty result means nothing was
            // chosen and the combo is cleared.
            string n = string.Empty;
            if (type == FileAccessViewerForm.SelectAccountEnum.User)
                n = AdObjectPicker.SelectUser(Handle, _FileAudit.ServerName, true);
            else if (type == FileAccessViewerForm.SelectAccountEnum.Group)
                n = AdObjectPicker.SelectGroup(Handle, _FileAudit.ServerName, true);

            if (string.IsNullOrEmpty(n))
            {   // None selected 
                combo.EditValue = "";
                return;
            }
            else
            {
                // Make string to an avaliable security ID identifier
                ADServicesObjects r = _FileAudit.GetADServices();
                // If no SID is found, nothing below runs and the combo keeps the selection that
                // opened the picker.
                SecurityIdentifier sid = SystemRoutines.GetAccountSid(n, r.DomainController);

                if (sid != null)
                {   // We have to scrub off the domain name to remain consistent with the rest of the values
                    // "CORP\Sales" becomes "Sales"; with no backslash IndexOf gives -1, so the
                    // start is 0 and the whole name is kept.
                    string s = n.Substring(n.IndexOf("\\") + 1);
                    // A name already in the list is shown again without another group check.
                    if (!list.ContainsKey(s.ToUpper()))
                    {// add it to the front of the list  
                        combo.EditValue = s;
                        // Check the ADServices for the Account object if domain group or universal group
                        if (type == FileAccessViewerForm.SelectAccountEnum.User || _FileAudit.IsValidGroup(sid.ToString()))
                        {// Add recently used, Clear any error message
                            FileAccessViewerForm.KeepValue(combo, list);
                            SetComboBoxError(combo, false, picture);
                        }
                        else
                        {// flag as Group Picture Filter Error
                            SetComboBoxError(combo, true, picture);
                        }
                    }
                    else
                    {
                        combo.EditValue = s;
                    }
                }

            }
        }

        /// <summary>
        /// Set or remove ComboBoxEdit mark as error.
        /// </summary>
        /// <param name="combo">The ComboBoxEdit.</param>
        /// <param name="bOther">True if valid:false.</param>
        /// <param name="picture">PictureEdit show as visible if not valid:false.</param>
        void SetComboBoxError(PopupBaseEdit combo, bool bOther, PictureEdit picture = null)
        {
            // Set this or other combobox shows with highlight mark and error icon
            if (bOther)
            {
                // change comboBox color
                combo.Properties.BorderStyle = BorderStyles.Simple;
                // UseBorderColor must be on or the custom border colour is ignored.
                combo.Properties.Appearance.BorderColor = Color.FromArgb(215, 87, 52);
                combo.Properties.Appearance.Options.UseBorderColor = true;

            }
            else
            {
                // Returning to the default style clears the visible mark and makes ComboGroupError
                // read false.
                combo.Properties.BorderStyle = BorderStyles.Default; //DefaultBorder Style
            }

            // Without a picture only the border reflects the state.
            if (picture != null)
            {
                picture.Visible = bOther;
            }
        }

        /// <summary>
        /// Keeps the drop-down popup as wide as the combo after each resize.
        /// </summary>
        void CheckedComboBoxEdit_SizeChanged(object sender, EventArgs e)
        {
            CheckedComboBoxEdit c = (CheckedComboBoxEdit)sender;
            if (c.Properties.PopupControl != null)
            {
                c.Properties.PopupControl.Width = c.Width;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-created controls; components is disposed in Dispose when not null.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelName;
        private PictureEdit pictureEditNameOK;
        private PictureEdit pictureEditNameError;
        private TextEdit textEditName;
        protected MetroCheckBox metroCheckBoxDisabled;
        private LabelControl labelUser;
        private CheckedComboBoxEdit checkedComboAccess;
        private CheckedComboBoxEdit checkedComboAccessType;
        private LabelControl labelDomain;
        private ComboBoxEdit comboUser;
        private ComboBoxEdit comboBoxEditDomain;
        private LabelControl labelAccessStatus;
        private LabelControl labelAccessType;
        private LabelControl labelFilter;
        private CheckedComboBoxEdit checkedComboObjectType;
        private LabelControl labelObjectType;
        private LabelControl labelWhat;
        private LabelControl labelWho;
        private LabelControl labelGroup;
        private ComboBoxEdit comboBoxEditFilterGroup;
        private LabelControl labelSource;
        private LabelControl labelClientIPAddress;
        private LabelControl labelClientName;
        private LabelControl labelProcessOnly;
        private ComboBoxEdit comboBoxEditClientIPAddress;
        private ComboBoxEdit comboBoxEditClientName;
        private ComboBoxEdit comboBoxEditLocalProcess;
        private LabelControl labelLocalProcess;
        private PictureEdit pictureErrorFilterGroup;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private ReportListControl reportListControl1;

        /// <summary>
        /// Designer layout: text, positions and checked-list items come from resources through
        /// ApplyResources. EditValueChanged is wired on every combo, SelectedIndexChanged only on
        /// the user and group combos, and the constructor later overrides the heading fonts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainSectionBase));
            this.labelName = new LabelControl();
            this.pictureEditNameOK = new PictureEdit();
            this.pictureEditNameError = new PictureEdit();
            this.labelUser = new LabelControl();
            this.textEditName = new TextEdit();
            this.checkedComboAccess = new CheckedComboBoxEdit();
            this.labelAccessStatus = new LabelControl();
            this.comboUser = new ComboBoxEdit();
            this.checkedComboAccessType = new CheckedComboBoxEdit();
            this.metroCheckBoxDisabled = new MetroCheckBox();
            this.comboBoxEditDomain = new ComboBoxEdit();
            this.labelDomain = new LabelControl();
            this.labelAccessType = new LabelControl();
            this.labelFilter = new LabelControl();
            this.checkedComboObjectType = new CheckedComboBoxEdit();
            this.labelObjectType = new LabelControl();
            this.labelWhat = new LabelControl();
            this.labelWho = new LabelControl();
            this.labelGroup = new LabelControl();
            this.comboBoxEditFilterGroup = new ComboBoxEdit();
            this.labelSource = new LabelControl();
            this.labelClientIPAddress = new LabelControl();
            this.labelClientName = new LabelControl();
            this.labelProcessOnly = new LabelControl();
            this.comboBoxEditClientIPAddress = new ComboBoxEdit();
            this.comboBoxEditClientName = new ComboBoxEdit();
            this.comboBoxEditLocalProcess = new ComboBoxEdit();
            this.labelLocalProcess = new LabelControl();
            this.pictureErrorFilterGroup = new PictureEdit();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.reportListControl1 = new ReportListControl();
            ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((ISupportInitialize)(this.pictureEditNameOK.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureEditNameError.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkedComboAccess.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboUser.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditDomain.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkedComboObjectType.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditClientName.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Appearance.ForeColor = ((Color)(resources.GetObject("labelName.Appearance.ForeColor")));
            this.labelName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // pictureEditNameOK
            // 
            this.pictureEditNameOK.EditValue = Resources.FiledResultOk;
            resources.ApplyResources(this.pictureEditNameOK, "pictureEditNameOK");
            this.pictureEditNameOK.Name = "pictureEditNameOK";
            this.pictureEditNameOK.Properties.AllowFocused = false;
            this.pictureEditNameOK.Properties.Appearance.BackColor = ((Color)(resources.GetObject("pictureEditNameOK.Properties.Appearance.BackColor")));
            this.pictureEditNameOK.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditNameOK.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEditNameOK.Properties.SizeMode = PictureSizeMode.Stretch;
            // 
            // pictureEditNameError
            // 
            this.pictureEditNameError.EditValue = Resources.FiledResultBad;
            resources.ApplyResources(this.pictureEditNameError, "pictureEditNameError");
            this.pictureEditNameError.Name = "pictureEditNameError";
            this.pictureEditNameError.Properties.AllowFocused = false;
            this.pictureEditNameError.Properties.Appearance.BackColor = ((Color)(resources.GetObject("pictureEditNameError.Properties.Appearance.BackColor")));
            this.pictureEditNameError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditNameError.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEditNameError.Properties.SizeMode = PictureSizeMode.Stretch;
            // 
            // labelUser
            // 
            this.labelUser.Appearance.ForeColor = ((Color)(resources.GetObject("labelUser.Appearance.ForeColor")));
            this.labelUser.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("textEditName.Properties.Appearance.ForeColor")));
            this.textEditName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
            // 
            // checkedComboAccess
            // 
            resources.ApplyResources(this.checkedComboAccess, "checkedComboAccess");
            this.checkedComboAccess.Name = "checkedComboAccess";
            this.checkedComboAccess.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("checkedComboAccess.Properties.Appearance.ForeColor")));
            this.checkedComboAccess.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccess.Properties.AppearanceDropDown.ForeColor = ((Color)(resources.GetObject("checkedComboAccess.Properties.AppearanceDropDown.ForeColor")));
            this.checkedComboAccess.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.checkedComboAccess.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("checkedComboAccess.Properties.Buttons"))))});
            this.checkedComboAccess.Properties.Items.AddRange(new CheckedListBoxItem[] {
            new CheckedListBoxItem(resources.GetObject("checkedComboAccess.Properties.Items"), resources.GetString("checkedComboAccess.Properties.Items1"), ((CheckState)(resources.GetObject("checkedComboAccess.Properties.Items2")))),
            new CheckedListBoxItem(resources.GetObject("checkedComboAccess.Properties.Items3"), resources.GetString("checkedComboAccess.Properties.Items4"), ((CheckState)(resources.GetObject("checkedComboAccess.Properties.Items5"))))});
            this.checkedComboAccess.Properties.PopupSizeable = false;
            this.checkedComboAccess.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            this.checkedComboAccess.CustomDisplayText += new CustomDisplayTextEventHandler(this.checkedComboAccess_CustomDisplayText);
            this.checkedComboAccess.SizeChanged += new System.EventHandler(this.CheckedComboBoxEdit_SizeChanged);
            // 
            // labelAccessStatus
            // 
            this.labelAccessStatus.Appearance.ForeColor = ((Color)(resources.GetObject("labelAccessStatus.Appearance.ForeColor")));
            this.labelAccessStatus.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessStatus, "labelAccessStatus");
            this.labelAccessStatus.Name = "labelAccessStatus";
            // 
            // comboUser
            // 
            resources.ApplyResources(this.comboUser, "comboUser");
            this.comboUser.Name = "comboUser";
            this.comboUser.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("comboUser.Properties.Appearance.ForeColor")));
            this.comboUser.Properties.Appearance.Options.UseForeColor = true;
            this.comboUser.Properties.AppearanceDropDown.ForeColor = ((Color)(resources.GetObject("comboUser.Properties.AppearanceDropDown.ForeColor")));
            this.comboUser.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.comboUser.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboUser.Properties.Buttons"))))});
            this.comboUser.Properties.ImmediatePopup = true;
            this.comboUser.SelectedIndexChanged += new System.EventHandler(this.combo_SelectedIndexChanged);
            this.comboUser.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            // 
            // checkedComboAccessType
            // 
            resources.ApplyResources(this.checkedComboAccessType, "checkedComboAccessType");
            this.checkedComboAccessType.Name = "checkedComboAccessType";
            this.checkedComboAccessType.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("checkedComboAccessType.Properties.Appearance.ForeColor")));
            this.checkedComboAccessType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccessType.Properties.AppearanceDropDown.ForeColor = ((Color)(resources.GetObject("checkedComboAccessType.Properties.AppearanceDropDown.ForeColor")));
            this.checkedComboAccessType.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.checkedComboAccessType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("checkedComboAccessType.Properties.Buttons"))))});
            this.checkedComboAccessType.Properties.DropDownRows = 10;
            this.checkedComboAccessType.Properties.Items.AddRange(new CheckedListBoxItem[] {
            new CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items"), resources.GetString("checkedComboAccessType.Properties.Items1"), ((CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items2")))),
            new CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items3"), resources.GetString("checkedComboAccessType.Properties.Items4")),
            new CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items5"), resources.GetString("checkedComboAccessType.Properties.Items6")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items7"), resources.GetString("checkedComboAccessType.Properties.Items8")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items9"), resources.GetString("checkedComboAccessType.Properties.Items10")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items11"), resources.GetString("checkedComboAccessType.Properties.Items12")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items13"), resources.GetString("checkedComboAccessType.Properties.Items14")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items15"), resources.GetString("checkedComboAccessType.Properties.Items16")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items17"), resources.GetString("checkedComboAccessType.Properties.Items18")),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items19"), resources.GetString("checkedComboAccessType.Properties.Items20"), ((CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items21")))),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items22"), resources.GetString("checkedComboAccessType.Properties.Items23"), ((CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items24")))),
            new CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items25"), resources.GetString("checkedComboAccessType.Properties.Items26"), ((CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items27"))))});
            this.checkedComboAccessType.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            this.checkedComboAccessType.CustomDisplayText += new CustomDisplayTextEventHandler(this.checkedComboAccessType_CustomDisplayText);
            this.checkedComboAccessType.SizeChanged += new System.EventHandler(this.CheckedComboBoxEdit_SizeChanged);
            // 
            // metroCheckBoxDisabled
            // 
            this.metroCheckBoxDisabled.Checked = false;
            this.metroCheckBoxDisabled.Disabled = false;
            this.metroCheckBoxDisabled.DisabledBackgroundColor = Color.FromArgb(235, 236, 235);
            resources.ApplyResources(this.metroCheckBoxDisabled, "metroCheckBoxDisabled");
            this.metroCheckBoxDisabled.Name = "metroCheckBoxDisabled";
            this.metroCheckBoxDisabled.ShowText = true;
            this.metroCheckBoxDisabled.ToolTipText = "Enable or disable";
            this.metroCheckBoxDisabled.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBoxDisabled_MetroCkeckBoxClick);
            // 
            // comboBoxEditDomain
            // 
            resources.ApplyResources(this.comboBoxEditDomain, "comboBoxEditDomain");
            this.comboBoxEditDomain.Name = "comboBoxEditDomain";
            this.comboBoxEditDomain.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("comboBoxEditDomain.Properties.Appearance.ForeColor")));
            this.comboBoxEditDomain.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditDomain.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditDomain.Properties.Buttons"))))});
            this.comboBoxEditDomain.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            // 
            // labelDomain
            // 
            this.labelDomain.Appearance.ForeColor = ((Color)(resources.GetObject("labelDomain.Appearance.ForeColor")));
            this.labelDomain.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelDomain, "labelDomain");
            this.labelDomain.Name = "labelDomain";
            // 
            // labelAccessType
            // 
            this.labelAccessType.Appearance.ForeColor = ((Color)(resources.GetObject("labelAccessType.Appearance.ForeColor")));
            this.labelAccessType.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType, "labelAccessType");
            this.labelAccessType.Name = "labelAccessType";
            // 
            // labelFilter
            // 
            this.labelFilter.Appearance.ForeColor = ((Color)(resources.GetObject("labelFilter.Appearance.ForeColor")));
            this.labelFilter.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFilter, "labelFilter");
            this.labelFilter.Name = "labelFilter";
            // 
            // checkedComboObjectType
            // 
            resources.ApplyResources(this.checkedComboObjectType, "checkedComboObjectType");
            this.checkedComboObjectType.Name = "checkedComboObjectType";
            this.checkedComboObjectType.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("checkedComboObjectType.Properties.Appearance.ForeColor")));
            this.checkedComboObjectType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboObjectType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("checkedComboObjectType.Properties.Buttons"))))});
            this.checkedComboObjectType.Properties.Items.AddRange(new CheckedListBoxItem[] {
            new CheckedListBoxItem(resources.GetObject("checkedComboObjectType.Properties.Items"), resources.GetString("checkedComboObjectType.Properties.Items1"), ((CheckState)(resources.GetObject("checkedComboObjectType.Properties.Items2")))),
            new CheckedListBoxItem(resources.GetObject("checkedComboObjectType.Properties.Items3"), resources.GetString("checkedComboObjectType.Properties.Items4"), ((CheckState)(resources.GetObject("checkedComboObjectType.Properties.Items5")))),
            new CheckedListBoxItem(resources.GetObject("checkedComboObjectType.Properties.Items6"), resources.GetString("checkedComboObjectType.Properties.Items7"), ((CheckState)(resources.GetObject("checkedComboObjectType.Properties.Items8"))))});
            this.checkedComboObjectType.Properties.PopupSizeable = false;
            this.checkedComboObjectType.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            this.checkedComboObjectType.CustomDisplayText += new CustomDisplayTextEventHandler(this.checkedComboObjectType_CustomDisplayText);
            this.checkedComboObjectType.SizeChanged += new System.EventHandler(this.CheckedComboBoxEdit_SizeChanged);
            // 
            // labelObjectType
            // 
            this.labelObjectType.Appearance.ForeColor = ((Color)(resources.GetObject("labelObjectType.Appearance.ForeColor")));
            this.labelObjectType.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelObjectType, "labelObjectType");
            this.labelObjectType.Name = "labelObjectType";
            // 
            // labelWhat
            // 
            this.labelWhat.Appearance.ForeColor = ((Color)(resources.GetObject("labelWhat.Appearance.ForeColor")));
            this.labelWhat.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelWhat, "labelWhat");
            this.labelWhat.Name = "labelWhat";
            // 
            // labelWho
            // 
            this.labelWho.Appearance.ForeColor = ((Color)(resources.GetObject("labelWho.Appearance.ForeColor")));
            this.labelWho.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelWho, "labelWho");
            this.labelWho.Name = "labelWho";
            // 
            // labelGroup
            // 
            this.labelGroup.Appearance.ForeColor = ((Color)(resources.GetObject("labelGroup.Appearance.ForeColor")));
            this.labelGroup.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelGroup, "labelGroup");
            this.labelGroup.Name = "labelGroup";
            // 
            // comboBoxEditFilterGroup
            // 
            resources.ApplyResources(this.comboBoxEditFilterGroup, "comboBoxEditFilterGroup");
            this.comboBoxEditFilterGroup.Name = "comboBoxEditFilterGroup";
            this.comboBoxEditFilterGroup.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("comboBoxEditFilterGroup.Properties.Appearance.ForeColor")));
            this.comboBoxEditFilterGroup.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditFilterGroup.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditFilterGroup.Properties.Buttons"))))});
            this.comboBoxEditFilterGroup.Properties.ImmediatePopup = true;
            this.comboBoxEditFilterGroup.Tag = "";
            this.comboBoxEditFilterGroup.SelectedIndexChanged += new System.EventHandler(this.combo_SelectedIndexChanged);
            this.comboBoxEditFilterGroup.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            // 
            // labelSource
            // 
            this.labelSource.Appearance.ForeColor = ((Color)(resources.GetObject("labelSource.Appearance.ForeColor")));
            this.labelSource.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelSource, "labelSource");
            this.labelSource.Name = "labelSource";
            // 
            // labelClientIPAddress
            // 
            this.labelClientIPAddress.Appearance.ForeColor = ((Color)(resources.GetObject("labelClientIPAddress.Appearance.ForeColor")));
            this.labelClientIPAddress.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelClientIPAddress, "labelClientIPAddress");
            this.labelClientIPAddress.Name = "labelClientIPAddress";
            // 
            // labelClientName
            // 
            this.labelClientName.Appearance.ForeColor = ((Color)(resources.GetObject("labelClientName.Appearance.ForeColor")));
            this.labelClientName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelClientName, "labelClientName");
            this.labelClientName.Name = "labelClientName";
            // 
            // labelProcessOnly
            // 
            this.labelProcessOnly.Appearance.Font = ((Font)(resources.GetObject("labelProcessOnly.Appearance.Font")));
            this.labelProcessOnly.Appearance.ForeColor = ((Color)(resources.GetObject("labelProcessOnly.Appearance.ForeColor")));
            this.labelProcessOnly.Appearance.Options.UseFont = true;
            this.labelProcessOnly.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelProcessOnly, "labelProcessOnly");
            this.labelProcessOnly.Name = "labelProcessOnly";
            // 
            // comboBoxEditClientIPAddress
            // 
            resources.ApplyResources(this.comboBoxEditClientIPAddress, "comboBoxEditClientIPAddress");
            this.comboBoxEditClientIPAddress.Name = "comboBoxEditClientIPAddress";
            this.comboBoxEditClientIPAddress.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("comboBoxEditClientIPAddress.Properties.Appearance.ForeColor")));
            this.comboBoxEditClientIPAddress.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientIPAddress.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditClientIPAddress.Properties.Buttons"))))});
            this.comboBoxEditClientIPAddress.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            // 
            // comboBoxEditClientName
            // 
            resources.ApplyResources(this.comboBoxEditClientName, "comboBoxEditClientName");
            this.comboBoxEditClientName.Name = "comboBoxEditClientName";
            this.comboBoxEditClientName.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("comboBoxEditClientName.Properties.Appearance.ForeColor")));
            this.comboBoxEditClientName.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditClientName.Properties.Buttons"))))});
            this.comboBoxEditClientName.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            // 
            // comboBoxEditLocalProcess
            // 
            resources.ApplyResources(this.comboBoxEditLocalProcess, "comboBoxEditLocalProcess");
            this.comboBoxEditLocalProcess.Name = "comboBoxEditLocalProcess";
            this.comboBoxEditLocalProcess.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("comboBoxEditLocalProcess.Properties.Appearance.ForeColor")));
            this.comboBoxEditLocalProcess.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditLocalProcess.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditLocalProcess.Properties.Buttons"))))});
            this.comboBoxEditLocalProcess.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged);
            // 
            // labelLocalProcess
            // 
            this.labelLocalProcess.Appearance.ForeColor = ((Color)(resources.GetObject("labelLocalProcess.Appearance.ForeColor")));
            this.labelLocalProcess.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelLocalProcess, "labelLocalProcess");
            this.labelLocalProcess.Name = "labelLocalProcess";
            // 
            // pictureErrorFilterGroup
            // 
            this.pictureErrorFilterGroup.EditValue = Resources.FiledResultBad;
            resources.ApplyResources(this.pictureErrorFilterGroup, "pictureErrorFilterGroup");
            this.pictureErrorFilterGroup.Name = "pictureErrorFilterGroup";
            this.pictureErrorFilterGroup.Properties.AllowFocused = false;
            this.pictureErrorFilterGroup.Properties.Appearance.BackColor = ((Color)(resources.GetObject("pictureErrorFilterGroup.Properties.Appearance.BackColor")));
            this.pictureErrorFilterGroup.Properties.Appearance.Options.UseBackColor = true;
            this.pictureErrorFilterGroup.Properties.BorderStyle = BorderStyles.NoBorder;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.reportListControl1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textEditName);
            this.panel2.Controls.Add(this.pictureEditNameError);
            this.panel2.Controls.Add(this.pictureEditNameOK);
            this.panel2.Controls.Add(this.labelName);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // reportListControl1
            // 
            resources.ApplyResources(this.reportListControl1, "reportListControl1");
            this.reportListControl1.Name = "reportListControl1";
            // 
            // MainSectionBase
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pictureErrorFilterGroup);
            this.Controls.Add(this.labelLocalProcess);
            this.Controls.Add(this.labelClientIPAddress);
            this.Controls.Add(this.labelClientName);
            this.Controls.Add(this.labelProcessOnly);
            this.Controls.Add(this.comboBoxEditClientIPAddress);
            this.Controls.Add(this.comboBoxEditClientName);
            this.Controls.Add(this.comboBoxEditLocalProcess);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.comboBoxEditFilterGroup);
            this.Controls.Add(this.labelWho);
            this.Controls.Add(this.labelWhat);
            this.Controls.Add(this.checkedComboObjectType);
            this.Controls.Add(this.labelObjectType);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.comboUser);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.comboBoxEditDomain);
            this.Controls.Add(this.checkedComboAccessType);
            this.Controls.Add(this.labelAccessType);
            this.Controls.Add(this.checkedComboAccess);
            this.Controls.Add(this.labelAccessStatus);
            this.Controls.Add(this.metroCheckBoxDisabled);
            this.Name = "MainSectionBase";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((ISupportInitialize)(this.pictureEditNameOK.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureEditNameError.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((ISupportInitialize)(this.checkedComboAccess.Properties)).EndInit();
            ((ISupportInitialize)(this.comboUser.Properties)).EndInit();
            ((ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditDomain.Properties)).EndInit();
            ((ISupportInitialize)(this.checkedComboObjectType.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditClientName.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
