/*
 * Lets an administrator list, add, edit and remove the users and groups that hold file-audit
 * permissions, and stores that list in the configuration's "Permissions" property. LoadConfig
 * fills a dictionary keyed by account name and builds one button per account, after two fixed
 * buttons for adding a user or a group. Clicking a button opens a popup whose ten toggles are five
 * allow/deny pairs; Validate copies the toggles back into either a newly picked account or the
 * opened one. The dictionary, the pending new permission and the last opened button are shared
 * state between the click handlers, so the popup must be opened through
 * metroButton_MetroButtonClick before Validate or Delete run. Each Validate or Delete marks the
 * section modified and asks the parent settings form to save it.
 */
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using NativeLibrary;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    public class PermissionsSection : MetroConfigurationSection
    {
        #region Variables

        /// <summary>
        /// Target of Validate, which sets its InitFileAuditRights flag to true; only the IFileAudit
        /// constructor assigns it.
        /// </summary>
        private IFileAudit _fileAudit;
        /// <summary>
        /// Account name to permission; each key is also the Text of that account's button in
        /// flowLayoutPanelPermissions, which is how clicks and Validate find the entry.
        /// </summary>
        private Dictionary<string, FileAuditPermission> _permissions;
        /// <summary>
        /// Account button that last opened the popup for editing; Validate and Delete remove this
        /// button from the panel.
        /// </summary>
        private Button _actionButton;
        /// <summary>
        /// Permission for an account just picked through Add user or Add group, held until Validate
        /// adds it; null when nothing is pending.
        /// </summary>
        private FileAuditPermission _permissionToAdd = null;
        private string _serverAddress;
        /// <summary>
        /// Becomes true once any deny toggle is switched on for a right that was not denied before;
        /// nothing in this class sets it back to false.
        /// </summary>
        private bool _deny = false;

        /// <summary>
        /// Kind of directory object SelectAccount asks the picker for.
        /// </summary>
        private enum EnumSelectAccount
        {
            User,
            Group
        }

        #endregion

        #region Constructors

        public PermissionsSection()
        {
            _permissions = new Dictionary<string, FileAuditPermission>();

            InitializeComponent();

            labelTitle.Text = Resources.UsersAndGroups;
            metroButtonDelete.ButtonText = Resources.Delete;
            metroButtonValidate.Text = Resources.Validate;
            metroButtonCancel.Text = Resources.Cancel;

            // The markup shows in color because the labels are created with AllowHtmlString set to
            // true.
            labelWarningRestart.Text = string.Format("<color={0}><size=-1><b>{1}</b></size></color>", ColorHelper.Yellow400, Resources.WarningPermissions);
            tableLayoutPanelMain.Dock = DockStyle.Fill;

            labelPermissions.Text = string.Format("<color={0}><size=-1><b>{1}</b></size></color>", ColorHelper.TextPrimaryOnBrand, Resources.Permissions);
            labelAllow.Text = string.Format("<color={0}><size=-1><b>{1}</b></size></color>", ColorHelper.TextPrimaryOnBrand, Resources.Allow);
            labelDeny.Text = string.Format("<color={0}><size=-1><b>{1}</b></size></color>", ColorHelper.TextPrimaryOnBrand, Resources.Deny);
        }

        /// <summary>
        /// Use this constructor when Validate will run, since Validate sets a flag on the stored
        /// IFileAudit.
        /// </summary>
        public PermissionsSection(IFileAudit fileAudit)
            : this()
        {
            _fileAudit = fileAudit;
        }

        #endregion

        #region Public Methods

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            base.LoadConfig(configuration);

            // Clears the dictionary before LoadPermissions adds to it, so a second load does not
            // throw on names that already exist.
            _permissions.Clear();

            var permissions = configuration.GetPropertyValue("Permissions") as IList;

            LoadPermissions(permissions);
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            base.SaveConfig(configuration);

            // Reuses the list object already held by the configuration, clears it and refills it
            // in the dictionary's enumeration order.
            IList items = configuration.GetPropertyValue("Permissions") as IList;

            items.Clear();

            foreach (KeyValuePair<string, FileAuditPermission> pair in _permissions)
            {
                items.Add(pair.Value);
            }

            configuration.SetPropertyValue("Permissions", items);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds the whole button panel: it removes every control from the end backwards, adds
        /// the two add buttons first so they lead the panel, then adds one button per permission in
        /// list order. A null list leaves only the two add buttons.
        /// </summary>
        private void LoadPermissions(IList audits)
        {
            for (int n = flowLayoutPanelPermissions.Controls.Count - 1; n >= 0; n--)
            {
                flowLayoutPanelPermissions.Controls.RemoveAt(n);
            }

            flowLayoutPanelPermissions.Controls.AddRange(new Control[]
            {   // Button:      Text, mode,      ToolTip...
                AddMetroButton(Resources.AddUser, ButtonImageMode.AddPlus, Resources.ToolTip_AddUser),
                AddMetroButton(Resources.AddGroup, ButtonImageMode.AddPlus, Resources.ToolTip_AddGroup)
            });

            if (audits != null)
            {
                foreach (FileAuditPermission fileAuditPermission in audits)
                {
                    AddFileAuditPermission(fileAuditPermission);
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the account name is already a key, so a
        /// duplicate name in the loaded list stops the load at that entry.
        /// </summary>
        private void AddFileAuditPermission(FileAuditPermission fap)
        {
            _permissions.Add(fap.AccountName, fap);
            flowLayoutPanelPermissions.Controls.Add(AddMetroButton(fap.AccountName, fap.IsUser ? ButtonImageMode.User : ButtonImageMode.Group));
        }

        public override void metroButton_MetroButtonClick(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);

            Button button = sender as Button;
            bool display = false;

            // The two add buttons are recognised by their text; any other button text is taken as
            // an account name and looked up in the dictionary.
            if ((button.Text == Resources.AddGroup) || (button.Text == Resources.AddUser))
            {
                EditAddPermission(button.Text, out display);
            }

            else
            {
                _actionButton = button;
                _permissionToAdd = null;

                EditPermissionAccount(_permissions[_actionButton.Text]);
            }

            // display is true unless a new account is pending, and true is the same value the
            // Cancel, Validate and Delete handlers pass when they finish.
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, display);
        }

        /// <summary>
        /// Runs the account picker, then sets the popup title to the add action. If an account is
        /// now pending, its name goes in labelControlNewName, its toggles are loaded, and the
        /// delete button is hidden, because the account is not in the list yet.
        /// </summary>
        private void EditAddPermission(string action, out bool display)
        {
            if (action == Resources.AddGroup)
            {
                SelectAccount(EnumSelectAccount.Group);

                labelName.Text = Resources.AddGroup;
            }
            else
            {
                SelectAccount(EnumSelectAccount.User);

                labelName.Text = Resources.AddUser;
            }

            if (_permissionToAdd == null)
            {
                display = true;
            }
            else
            {
                display = false;

                labelControlNewName.Visible = true;
                labelControlNewName.Text = _permissionToAdd.AccountName;

                SetPermissionColor(_permissionToAdd);
                metroButtonDelete.Enabled = true;
                metroCheckBoxAllowPermissions.Enabled = true;
                metroCheckBoxDenyPermissions.Enabled = true;
                tableLayoutWarning.Visible = false;
                metroButtonDelete.Visible = false;
            }
        }

        public string ServerAddress
        {
            get { return _serverAddress; }
            set { _serverAddress = value; }
        }

        private void SelectAccount(EnumSelectAccount selectAccount)
        {
            string account = string.Empty;
            // Cleared first, so a cancelled pick, a failed SID lookup or a duplicate all leave
            // nothing pending.
            _permissionToAdd = null;

            switch (selectAccount)
            {
                case EnumSelectAccount.User:

                    account = AdObjectPicker.SelectUser(this.Handle, ServerAddress, true);
                    break;

                case EnumSelectAccount.Group:

                    account = AdObjectPicker.SelectGroup(this.Handle, ServerAddress, true);
                    break;
            }

            // An empty result means the picker was cancelled. _permissionToAdd stays null.
            if (string.IsNullOrEmpty(account))
            {
                return;
            }

            // A null SID leaves nothing pending and shows no message.
            SecurityIdentifier account_sid = NativeLibrary.SystemRoutines.GetAccountSid(account, ServerAddress);

            if (account_sid != null)
            {
                // Determine if account alrady exists in list:
                if (!_permissions.ContainsKey(account))
                {
                    _permissionToAdd = new FileAuditPermission(account_sid, FileAuditRights.None, FileAuditRights.Auditor);
                }
                else
                {
                    MetroMessageBox.Show(string.Format(Resources.AccountAlreadyInList, account), MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the popup for an existing account: the icon follows IsUser, and labelName holds
        /// the account name, which Validate and Delete later use as the dictionary key.
        /// </summary>
        private void EditPermissionAccount(FileAuditPermission fap)
        {
            popupPictureEdit.Image = fap.IsUser
                ? Properties.Resources.EdgeUserAccount
                : Properties.Resources.EdgeGroup;
            labelControlNewName.Visible = false;

            labelName.Text = fap.AccountName;

            SetPermissionColor(fap);

            // False when this account is the only one allowed to edit permissions; then delete and
            // both permissions toggles are disabled and the warning row shows.
            bool setEnableButtons = IsDeleteActive();

            metroButtonDelete.Enabled = setEnableButtons;
            metroCheckBoxAllowPermissions.Enabled = setEnableButtons;
            metroCheckBoxDenyPermissions.Enabled = setEnableButtons;

            tableLayoutWarning.Visible = !setEnableButtons;

            metroButtonDelete.Visible = true;
        }

        /// <summary>
        /// Resets all ten toggles, then sets each one from the matching allowed or denied flag of
        /// the permission.
        /// </summary>
        private void SetPermissionColor(FileAuditPermission fap)
        {
            MetroToggleSwitch[] checkBoxs =
                {
                metroCheckBoxAllowConfigureAudit,
                metroCheckBoxAllowAdministor,
                metroCheckBoxAllowAudit,
                metroCheckBoxDenyConfigureAudit,
                metroCheckBoxAllowConfigureMonitoring,
                metroCheckBoxDenyConfigureMonitoring,
                metroCheckBoxDenyAdministor,
                metroCheckBoxDenyAudit,
                metroCheckBoxAllowPermissions,
                metroCheckBoxDenyPermissions,
            };

            foreach (MetroToggleSwitch metroCheckBox in checkBoxs)
            {
                metroCheckBox.IsOn = false;
            }

            metroCheckBoxAllowAudit.IsOn = fap.AllowedAuditor;
            metroCheckBoxDenyAudit.IsOn = fap.DeniedAuditor;
            metroCheckBoxAllowConfigureAudit.IsOn = fap.AllowedAuditConfigurator;
            metroCheckBoxDenyConfigureAudit.IsOn = fap.DeniedAuditConfigurator;
            metroCheckBoxAllowConfigureMonitoring.IsOn = fap.AllowedMonitorConfigurator;
            metroCheckBoxDenyConfigureMonitoring.IsOn = fap.DeniedMonitorConfigurator;
            metroCheckBoxAllowAdministor.IsOn = fap.AllowedServerAdmin;
            metroCheckBoxDenyAdministor.IsOn = fap.DeniedServerAdmin;
            metroCheckBoxAllowPermissions.IsOn = fap.AllowedPermissions;
            metroCheckBoxDenyPermissions.IsOn = fap.DeniedPermissions;
        }

        public bool PermissionDeny
        {
            get { return _deny; }
        }

        /// <summary>
        /// For each of the five rights the allow flag is copied, then the old deny flag is compared
        /// with the toggle before being overwritten; this order is needed because the check reads
        /// the previous value. Example: DeniedAuditor false and the deny-audit toggle on sets _deny
        /// to true; DeniedAuditor already true leaves _deny unchanged.
        /// </summary>
        private void UpdatePermissionFromCheckBoxes(FileAuditPermission fap)
        {
            fap.AllowedAuditor = metroCheckBoxAllowAudit.IsOn;
            if (!fap.DeniedAuditor && metroCheckBoxDenyAudit.IsOn)
            {
                _deny = true;
            }
            fap.DeniedAuditor = metroCheckBoxDenyAudit.IsOn;

            fap.AllowedAuditConfigurator = metroCheckBoxAllowConfigureAudit.IsOn;
            if (!fap.DeniedAuditConfigurator && metroCheckBoxDenyConfigureAudit.IsOn)
            {
                _deny = true;
            }
            fap.DeniedAuditConfigurator = metroCheckBoxDenyConfigureAudit.IsOn;

            fap.AllowedMonitorConfigurator = metroCheckBoxAllowConfigureMonitoring.IsOn;
            if (!fap.DeniedMonitorConfigurator && metroCheckBoxDenyConfigureMonitoring.IsOn)
            {
                _deny = true;
            }
            fap.DeniedMonitorConfigurator = metroCheckBoxDenyConfigureMonitoring.IsOn;

            fap.AllowedServerAdmin = metroCheckBoxAllowAdministor.IsOn;
            if (!fap.DeniedServerAdmin && metroCheckBoxDenyAdministor.IsOn)
            {
                _deny = true;
            }
            fap.DeniedServerAdmin = metroCheckBoxDenyAdministor.IsOn;

            fap.AllowedPermissions = metroCheckBoxAllowPermissions.IsOn;
            if (!fap.DeniedPermissions && metroCheckBoxDenyPermissions.IsOn)
            {
                _deny = true;
            }
            fap.DeniedPermissions = metroCheckBoxDenyPermissions.IsOn;
        }

        #endregion

        #region events

        /// <summary>
        /// Wired to the Cancel button; it makes no change to any permission.
        /// </summary>
        private void popupCtrlCtrl_Closing(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);
        }

        #endregion

        private void metroButtonValidate_Click(object sender, EventArgs e)
        {
            // The pending-add case is checked first because in add mode labelName holds the action
            // title, not an account name, so it cannot serve as a key.
            if (_permissionToAdd != null)
            {
                UpdatePermissionFromCheckBoxes(_permissionToAdd);

                AddFileAuditPermission(_permissionToAdd);

                _permissionToAdd = null;
            }
            else if (_actionButton != null)
            {
                // Edit case: the entry is updated in place, then removed and added again, which
                // also replaces its button with a new one placed at the end of the panel.
                FileAuditPermission fap = _permissions[labelName.Text];

                UpdatePermissionFromCheckBoxes(fap);

                _permissions.Remove(labelName.Text);

                RemoveMetroButton(_actionButton, flowLayoutPanelPermissions);

                AddFileAuditPermission(fap);
            }

            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);

            IsModified = true;

            // Raised on every Validate, for both an add and an edit.
            _fileAudit.InitFileAuditRights = true;
            (ParentForm as SettingsConfigForm).SaveCurrentSection();
        }

        /// <summary>
        /// Acts only after confirmation, and only when an account button has opened the popup; in
        /// add mode the delete button is hidden.
        /// </summary>
        private void metroButtonDelete_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(Resources.RemovePermission, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Error) == DialogResult.OK)
            {
                if (_actionButton != null)
                {
                    _permissions.Remove(labelName.Text);

                    RemoveMetroButton(_actionButton, flowLayoutPanelPermissions);

                    IsModified = true;

                    (ParentForm as SettingsConfigForm).SaveCurrentSection();
                }
            }

            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);
        }

        /// <summary>
        /// Keeps each allow/deny pair from both being on: the partner is found by swapping "Allow"
        /// and "Deny" in the clicked toggle's name. Example: turning on metroCheckBoxAllowAudit
        /// while metroCheckBoxDenyAudit is on switches the deny toggle off.
        /// </summary>
        private void metroToggle_MetroToggledClick(object sender, EventArgs e)
        {
            MetroToggleSwitch relatedImageRadio = FindRelatedImageRadio((sender as Control).Name, tableLayoutPanelPopupPermissions);
            // Returns when the sender is not a direct child of the popup's permissions table.
            if (relatedImageRadio == null)
            {
                return;
            }

            bool isAllow = relatedImageRadio.Name.Contains("Allow");
            MetroToggleSwitch actionImageRadio = FindRelatedImageRadio(relatedImageRadio.Name.Replace(isAllow ? "Allow" : "Deny", isAllow ? "Deny" : "Allow"), tableLayoutPanelPopupPermissions);

            if (relatedImageRadio.IsOn && actionImageRadio.IsOn)
            {
                actionImageRadio.IsOn = !relatedImageRadio.IsOn;
            }
            return;
        }

        /// <summary>
        /// Searches only the direct children of the given control, requires the exact
        /// MetroToggleSwitch type, and returns the first match by name or null.
        /// </summary>
        private MetroToggleSwitch FindRelatedImageRadio(string name, Control control)
        {
            MetroToggleSwitch toggleSwitch = null;

            for (int nIndex = 0; nIndex < control.Controls.Count; nIndex++)
            {
                if (control.Controls[nIndex].GetType() == typeof(MetroToggleSwitch))
                {
                    toggleSwitch = control.Controls[nIndex] as MetroToggleSwitch;
                    if (toggleSwitch.Name == name)
                    {
                        return toggleSwitch;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Counts the accounts allowed to edit permissions. It returns false only when exactly one
        /// account has that right and it is the account shown in labelName. Example: if only A has
        /// it, opening A gives count 1 and false, while opening B gives true.
        /// </summary>
        private bool IsDeleteActive()
        {
            int count = 0;
            foreach (KeyValuePair<string, FileAuditPermission> kv in _permissions)
            {
                count += (kv.Value.AllowedPermissions) ? 1 : 0;
            }

            // The lookup by labelName.Text requires the popup to show an existing account, as
            // EditPermissionAccount sets it.
            return (count != 1) || !(_permissions[labelName.Text].AllowedPermissions);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControlAuditor;
        private LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private LabelControl labelAllow;
        private LabelControl labelPermissions;
        private LabelControl labelDeny;
        private LabelControl labelTitle;
        private FlowLayoutPanel flowLayoutPanelPermissions;
        private TableLayoutPanel tableLayoutWarning;
        private LabelControl labelWarningRestart;
        private PictureEdit pictureWarning;
        private TableLayoutPanel tableLayoutPanelMain;
        private DevExpress.XtraBars.PopupControlContainer popupControlPermissions;
        private TableLayoutPanel tableLayoutPanelPopupMain;
        private Panel panelPopupMainBgTop;
        private Panel panelPopupMainBgBottom;
        private TableLayoutPanel tableLayoutPanelPopupMainButtons;
        private MetroNoBorderButton metroButtonCancel;
        private MetroNoBorderButton metroButtonValidate;
        private TableLayoutPanel tableLayoutPanelButtonDelete;
        private MetroButton metroButtonDelete;
        private LabelControl labelControlNewName;
        private PictureEdit popupPictureEdit;
        private LabelControl labelName;
        private TableLayoutPanel tableLayoutPanelPopupPermissions;
        private MetroToggleSwitch metroCheckBoxAllowAudit;
        private MetroToggleSwitch metroCheckBoxDenyAudit;
        private MetroToggleSwitch metroCheckBoxAllowConfigureAudit;
        private MetroToggleSwitch metroCheckBoxDenyConfigureAudit;
        private MetroToggleSwitch metroCheckBoxAllowConfigureMonitoring;
        private MetroToggleSwitch metroCheckBoxDenyConfigureMonitoring;
        private MetroToggleSwitch metroCheckBoxAllowAdministor;
        private MetroToggleSwitch metroCheckBoxDenyAdministor;
        private MetroToggleSwitch metroCheckBoxAllowPermissions;
        private MetroToggleSwitch metroCheckBoxDenyPermissions;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the allow toggles in column 2 and the deny toggles in column 4, on rows 1, 3, 5,
        /// 7 and 9 of the popup table. All ten toggles share metroToggle_MetroToggledClick, and
        /// Cancel is wired to popupCtrlCtrl_Closing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionsSection));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.labelControl1 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControlAuditor = new LabelControl();
            this.tableLayoutWarning = new TableLayoutPanel();
            this.labelWarningRestart = new LabelControl();
            this.pictureWarning = new PictureEdit();
            this.labelPermissions = new LabelControl();
            this.labelDeny = new LabelControl();
            this.labelAllow = new LabelControl();
            this.labelTitle = new LabelControl();
            this.flowLayoutPanelPermissions = new FlowLayoutPanel();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.popupControlPermissions = new DevExpress.XtraBars.PopupControlContainer();
            this.tableLayoutPanelPopupMain = new TableLayoutPanel();
            this.panelPopupMainBgTop = new Panel();
            this.tableLayoutPanelPopupPermissions = new TableLayoutPanel();
            this.metroCheckBoxAllowConfigureAudit = new MetroToggleSwitch();
            this.metroCheckBoxAllowAudit = new MetroToggleSwitch();
            this.metroCheckBoxDenyAudit = new MetroToggleSwitch();
            this.metroCheckBoxDenyConfigureAudit = new MetroToggleSwitch();
            this.metroCheckBoxAllowConfigureMonitoring = new MetroToggleSwitch();
            this.metroCheckBoxDenyConfigureMonitoring = new MetroToggleSwitch();
            this.metroCheckBoxAllowAdministor = new MetroToggleSwitch();
            this.metroCheckBoxDenyAdministor = new MetroToggleSwitch();
            this.metroCheckBoxAllowPermissions = new MetroToggleSwitch();
            this.metroCheckBoxDenyPermissions = new MetroToggleSwitch();
            this.panelPopupMainBgBottom = new Panel();
            this.tableLayoutPanelPopupMainButtons = new TableLayoutPanel();
            this.metroButtonCancel = new MetroNoBorderButton();
            this.metroButtonValidate = new MetroNoBorderButton();
            this.tableLayoutPanelButtonDelete = new TableLayoutPanel();
            this.metroButtonDelete = new MetroButton();
            this.labelControlNewName = new LabelControl();
            this.popupPictureEdit = new PictureEdit();
            this.labelName = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.tableLayoutWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarning.Properties)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlPermissions)).BeginInit();
            this.popupControlPermissions.SuspendLayout();
            this.tableLayoutPanelPopupMain.SuspendLayout();
            this.panelPopupMainBgTop.SuspendLayout();
            this.tableLayoutPanelPopupPermissions.SuspendLayout();
            this.panelPopupMainBgBottom.SuspendLayout();
            this.tableLayoutPanelPopupMainButtons.SuspendLayout();
            this.tableLayoutPanelButtonDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "User.png");
            this.imageCollection1.Images.SetKeyName(1, "Group.png");
            this.imageCollection1.Images.SetKeyName(2, "Add3.png");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.ForeColor = ((Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.ForeColor = ((Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.ForeColor = ((Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.ForeColor = ((Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlAuditor
            // 
            resources.ApplyResources(this.labelControlAuditor, "labelControlAuditor");
            this.labelControlAuditor.Appearance.ForeColor = ((Color)(resources.GetObject("labelControlAuditor.Appearance.ForeColor")));
            this.labelControlAuditor.Appearance.Options.UseForeColor = true;
            this.labelControlAuditor.Appearance.Options.UseTextOptions = true;
            this.labelControlAuditor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlAuditor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlAuditor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlAuditor.Name = "labelControlAuditor";
            // 
            // tableLayoutWarning
            // 
            resources.ApplyResources(this.tableLayoutWarning, "tableLayoutWarning");
            this.tableLayoutPanelPopupPermissions.SetColumnSpan(this.tableLayoutWarning, 5);
            this.tableLayoutWarning.Controls.Add(this.labelWarningRestart, 2, 0);
            this.tableLayoutWarning.Controls.Add(this.pictureWarning, 0, 0);
            this.tableLayoutWarning.Name = "tableLayoutWarning";
            // 
            // labelWarningRestart
            // 
            this.labelWarningRestart.AllowHtmlString = true;
            resources.ApplyResources(this.labelWarningRestart, "labelWarningRestart");
            this.labelWarningRestart.Appearance.Options.UseTextOptions = true;
            this.labelWarningRestart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelWarningRestart.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWarningRestart.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWarningRestart.Name = "labelWarningRestart";
            // 
            // pictureWarning
            // 
            this.pictureWarning.EditValue = Properties.Resources.WarningIconDark;
            resources.ApplyResources(this.pictureWarning, "pictureWarning");
            this.pictureWarning.Name = "pictureWarning";
            this.pictureWarning.Properties.AllowFocused = false;
            this.pictureWarning.Properties.Appearance.BackColor = ((Color)(resources.GetObject("pictureWarning.Properties.Appearance.BackColor")));
            this.pictureWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureWarning.Properties.ReadOnly = true;
            this.pictureWarning.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // labelPermissions
            // 
            this.labelPermissions.AllowHtmlString = true;
            this.labelPermissions.Appearance.ForeColor = ((Color)(resources.GetObject("labelPermissions.Appearance.ForeColor")));
            this.labelPermissions.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelPermissions, "labelPermissions");
            this.labelPermissions.Name = "labelPermissions";
            // 
            // labelDeny
            // 
            this.labelDeny.AllowHtmlString = true;
            this.labelDeny.Appearance.ForeColor = ((Color)(resources.GetObject("labelDeny.Appearance.ForeColor")));
            this.labelDeny.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelDeny, "labelDeny");
            this.labelDeny.Name = "labelDeny";
            // 
            // labelAllow
            // 
            this.labelAllow.AllowHtmlString = true;
            this.labelAllow.Appearance.ForeColor = ((Color)(resources.GetObject("labelAllow.Appearance.ForeColor")));
            this.labelAllow.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAllow, "labelAllow");
            this.labelAllow.Name = "labelAllow";
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.ForeColor = ((Color)(resources.GetObject("labelTitle.Appearance.ForeColor")));
            this.labelTitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.StyleController = this.styleControllerSection;
            // 
            // flowLayoutPanelPermissions
            // 
            resources.ApplyResources(this.flowLayoutPanelPermissions, "flowLayoutPanelPermissions");
            this.flowLayoutPanelPermissions.Name = "flowLayoutPanelPermissions";
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.labelTitle, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelPermissions, 0, 1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // popupControlPermissions
            // 
            this.popupControlPermissions.Appearance.BackColor = ((Color)(resources.GetObject("popupControlPermissions.Appearance.BackColor")));
            this.popupControlPermissions.Appearance.Options.UseBackColor = true;
            this.popupControlPermissions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlPermissions.Controls.Add(this.tableLayoutPanelPopupMain);
            this.popupControlPermissions.Controls.Add(this.labelControlNewName);
            this.popupControlPermissions.Controls.Add(this.popupPictureEdit);
            this.popupControlPermissions.Controls.Add(this.labelName);
            resources.ApplyResources(this.popupControlPermissions, "popupControlPermissions");
            this.popupControlPermissions.Name = "popupControlPermissions";
            // 
            // tableLayoutPanelPopupMain
            // 
            resources.ApplyResources(this.tableLayoutPanelPopupMain, "tableLayoutPanelPopupMain");
            this.tableLayoutPanelPopupMain.BackColor = Color.FromArgb(70, 77, 105);
            this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgTop, 0, 0);
            this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgBottom, 0, 1);
            this.tableLayoutPanelPopupMain.Name = "tableLayoutPanelPopupMain";
            // 
            // panelPopupMainBgTop
            // 
            this.panelPopupMainBgTop.BackColor = Color.FromArgb(45, 39, 70);
            this.panelPopupMainBgTop.Controls.Add(this.tableLayoutPanelPopupPermissions);
            resources.ApplyResources(this.panelPopupMainBgTop, "panelPopupMainBgTop");
            this.panelPopupMainBgTop.Name = "panelPopupMainBgTop";
            // 
            // tableLayoutPanelPopupPermissions
            // 
            resources.ApplyResources(this.tableLayoutPanelPopupPermissions, "tableLayoutPanelPopupPermissions");
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowConfigureAudit, 2, 3);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowAudit, 2, 1);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelPermissions, 0, 0);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelAllow, 2, 0);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelDeny, 4, 0);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControlAuditor, 0, 1);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl1, 0, 9);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl2, 0, 3);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl4, 0, 7);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl3, 0, 5);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.tableLayoutWarning, 0, 11);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyAudit, 4, 1);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyConfigureAudit, 4, 3);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowConfigureMonitoring, 2, 5);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyConfigureMonitoring, 4, 5);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowAdministor, 2, 7);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyAdministor, 4, 7);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowPermissions, 2, 9);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyPermissions, 4, 9);
            this.tableLayoutPanelPopupPermissions.Name = "tableLayoutPanelPopupPermissions";
            // 
            // metroCheckBoxAllowConfigureAudit
            // 
            resources.ApplyResources(this.metroCheckBoxAllowConfigureAudit, "metroCheckBoxAllowConfigureAudit");
            this.metroCheckBoxAllowConfigureAudit.Name = "metroCheckBoxAllowConfigureAudit";
            this.metroCheckBoxAllowConfigureAudit.ShowText = false;
            this.metroCheckBoxAllowConfigureAudit.ToolTipText = "";
            this.metroCheckBoxAllowConfigureAudit.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxAllowAudit
            // 
            resources.ApplyResources(this.metroCheckBoxAllowAudit, "metroCheckBoxAllowAudit");
            this.metroCheckBoxAllowAudit.Name = "metroCheckBoxAllowAudit";
            this.metroCheckBoxAllowAudit.ShowText = false;
            this.metroCheckBoxAllowAudit.ToolTipText = "";
            this.metroCheckBoxAllowAudit.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxDenyAudit
            // 
            resources.ApplyResources(this.metroCheckBoxDenyAudit, "metroCheckBoxDenyAudit");
            this.metroCheckBoxDenyAudit.Name = "metroCheckBoxDenyAudit";
            this.metroCheckBoxDenyAudit.ShowText = false;
            this.metroCheckBoxDenyAudit.ToolTipText = "";
            this.metroCheckBoxDenyAudit.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxDenyConfigureAudit
            // 
            resources.ApplyResources(this.metroCheckBoxDenyConfigureAudit, "metroCheckBoxDenyConfigureAudit");
            this.metroCheckBoxDenyConfigureAudit.Name = "metroCheckBoxDenyConfigureAudit";
            this.metroCheckBoxDenyConfigureAudit.ShowText = false;
            this.metroCheckBoxDenyConfigureAudit.ToolTipText = "";
            this.metroCheckBoxDenyConfigureAudit.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxAllowConfigureMonitoring
            // 
            resources.ApplyResources(this.metroCheckBoxAllowConfigureMonitoring, "metroCheckBoxAllowConfigureMonitoring");
            this.metroCheckBoxAllowConfigureMonitoring.Name = "metroCheckBoxAllowConfigureMonitoring";
            this.metroCheckBoxAllowConfigureMonitoring.ShowText = false;
            this.metroCheckBoxAllowConfigureMonitoring.ToolTipText = "";
            this.metroCheckBoxAllowConfigureMonitoring.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxDenyConfigureMonitoring
            // 
            resources.ApplyResources(this.metroCheckBoxDenyConfigureMonitoring, "metroCheckBoxDenyConfigureMonitoring");
            this.metroCheckBoxDenyConfigureMonitoring.Name = "metroCheckBoxDenyConfigureMonitoring";
            this.metroCheckBoxDenyConfigureMonitoring.ShowText = false;
            this.metroCheckBoxDenyConfigureMonitoring.ToolTipText = "";
            this.metroCheckBoxDenyConfigureMonitoring.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxAllowAdministor
            // 
            resources.ApplyResources(this.metroCheckBoxAllowAdministor, "metroCheckBoxAllowAdministor");
            this.metroCheckBoxAllowAdministor.Name = "metroCheckBoxAllowAdministor";
            this.metroCheckBoxAllowAdministor.ShowText = false;
            this.metroCheckBoxAllowAdministor.ToolTipText = "";
            this.metroCheckBoxAllowAdministor.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxDenyAdministor
            // 
            resources.ApplyResources(this.metroCheckBoxDenyAdministor, "metroCheckBoxDenyAdministor");
            this.metroCheckBoxDenyAdministor.Name = "metroCheckBoxDenyAdministor";
            this.metroCheckBoxDenyAdministor.ShowText = false;
            this.metroCheckBoxDenyAdministor.ToolTipText = "";
            this.metroCheckBoxDenyAdministor.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxAllowPermissions
            // 
            resources.ApplyResources(this.metroCheckBoxAllowPermissions, "metroCheckBoxAllowPermissions");
            this.metroCheckBoxAllowPermissions.Name = "metroCheckBoxAllowPermissions";
            this.metroCheckBoxAllowPermissions.ShowText = false;
            this.metroCheckBoxAllowPermissions.ToolTipText = "";
            this.metroCheckBoxAllowPermissions.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // metroCheckBoxDenyPermissions
            // 
            resources.ApplyResources(this.metroCheckBoxDenyPermissions, "metroCheckBoxDenyPermissions");
            this.metroCheckBoxDenyPermissions.Name = "metroCheckBoxDenyPermissions";
            this.metroCheckBoxDenyPermissions.ShowText = false;
            this.metroCheckBoxDenyPermissions.ToolTipText = "";
            this.metroCheckBoxDenyPermissions.MetroToggledClick += new EventHandler(this.metroToggle_MetroToggledClick);
            // 
            // panelPopupMainBgBottom
            // 
            this.panelPopupMainBgBottom.BackColor = Color.FromArgb(52, 51, 81);
            this.panelPopupMainBgBottom.Controls.Add(this.tableLayoutPanelPopupMainButtons);
            resources.ApplyResources(this.panelPopupMainBgBottom, "panelPopupMainBgBottom");
            this.panelPopupMainBgBottom.Name = "panelPopupMainBgBottom";
            // 
            // tableLayoutPanelPopupMainButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelPopupMainButtons, "tableLayoutPanelPopupMainButtons");
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonCancel, 0, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonValidate, 2, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.tableLayoutPanelButtonDelete, 0, 2);
            this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
            // 
            // metroButtonCancel
            // 
            resources.ApplyResources(this.metroButtonCancel, "metroButtonCancel");
            this.metroButtonCancel.Appearance.BackColor = ((Color)(resources.GetObject("metroButtonCancel.Appearance.BackColor")));
            this.metroButtonCancel.Appearance.BorderColor = ((Color)(resources.GetObject("metroButtonCancel.Appearance.BorderColor")));
            this.metroButtonCancel.Appearance.ForeColor = ((Color)(resources.GetObject("metroButtonCancel.Appearance.ForeColor")));
            this.metroButtonCancel.Appearance.Options.UseBackColor = true;
            this.metroButtonCancel.Appearance.Options.UseBorderColor = true;
            this.metroButtonCancel.Appearance.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceDisabled.BackColor = ((Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BackColor")));
            this.metroButtonCancel.AppearanceDisabled.BorderColor = ((Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BorderColor")));
            this.metroButtonCancel.AppearanceDisabled.ForeColor = ((Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.ForeColor")));
            this.metroButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceHovered.BackColor = ((Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BackColor")));
            this.metroButtonCancel.AppearanceHovered.BorderColor = ((Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BorderColor")));
            this.metroButtonCancel.AppearanceHovered.ForeColor = ((Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.ForeColor")));
            this.metroButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonCancel.AppearancePressed.BackColor = ((Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor")));
            this.metroButtonCancel.AppearancePressed.BackColor2 = ((Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor2")));
            this.metroButtonCancel.AppearancePressed.BorderColor = ((Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BorderColor")));
            this.metroButtonCancel.AppearancePressed.ForeColor = ((Color)(resources.GetObject("metroButtonCancel.AppearancePressed.ForeColor")));
            this.metroButtonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonCancel.AppearancePressed.GradientMode")));
            this.metroButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonCancel.IsActive = false;
            this.metroButtonCancel.IsBackgroundDark = true;
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.WithBorder = true;
            this.metroButtonCancel.Click += new EventHandler(this.popupCtrlCtrl_Closing);
            // 
            // metroButtonValidate
            // 
            resources.ApplyResources(this.metroButtonValidate, "metroButtonValidate");
            this.metroButtonValidate.Appearance.BackColor = ((Color)(resources.GetObject("metroButtonValidate.Appearance.BackColor")));
            this.metroButtonValidate.Appearance.BorderColor = ((Color)(resources.GetObject("metroButtonValidate.Appearance.BorderColor")));
            this.metroButtonValidate.Appearance.ForeColor = ((Color)(resources.GetObject("metroButtonValidate.Appearance.ForeColor")));
            this.metroButtonValidate.Appearance.Options.UseBackColor = true;
            this.metroButtonValidate.Appearance.Options.UseBorderColor = true;
            this.metroButtonValidate.Appearance.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceDisabled.BackColor = ((Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BackColor")));
            this.metroButtonValidate.AppearanceDisabled.BorderColor = ((Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BorderColor")));
            this.metroButtonValidate.AppearanceDisabled.ForeColor = ((Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.ForeColor")));
            this.metroButtonValidate.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceHovered.BackColor = ((Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BackColor")));
            this.metroButtonValidate.AppearanceHovered.BorderColor = ((Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BorderColor")));
            this.metroButtonValidate.AppearanceHovered.ForeColor = ((Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.ForeColor")));
            this.metroButtonValidate.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonValidate.AppearancePressed.BackColor = ((Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor")));
            this.metroButtonValidate.AppearancePressed.BackColor2 = ((Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor2")));
            this.metroButtonValidate.AppearancePressed.BorderColor = ((Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BorderColor")));
            this.metroButtonValidate.AppearancePressed.ForeColor = ((Color)(resources.GetObject("metroButtonValidate.AppearancePressed.ForeColor")));
            this.metroButtonValidate.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonValidate.AppearancePressed.GradientMode")));
            this.metroButtonValidate.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonValidate.IsActive = true;
            this.metroButtonValidate.IsBackgroundDark = true;
            this.metroButtonValidate.Name = "metroButtonValidate";
            this.metroButtonValidate.WithBorder = true;
            this.metroButtonValidate.Click += new EventHandler(this.metroButtonValidate_Click);
            // 
            // tableLayoutPanelButtonDelete
            // 
            resources.ApplyResources(this.tableLayoutPanelButtonDelete, "tableLayoutPanelButtonDelete");
            this.tableLayoutPanelPopupMainButtons.SetColumnSpan(this.tableLayoutPanelButtonDelete, 3);
            this.tableLayoutPanelButtonDelete.Controls.Add(this.metroButtonDelete, 1, 0);
            this.tableLayoutPanelButtonDelete.Name = "tableLayoutPanelButtonDelete";
            // 
            // metroButtonDelete
            // 
            resources.ApplyResources(this.metroButtonDelete, "metroButtonDelete");
            this.metroButtonDelete.Appearance.Font = ((Font)(resources.GetObject("metroButtonDelete.Appearance.Font")));
            this.metroButtonDelete.Appearance.Options.UseFont = true;
            this.metroButtonDelete.ButtonBackColor = Color.FromArgb(52, 51, 81);
            this.metroButtonDelete.ButtonText = "";
            this.metroButtonDelete.ColorDisabled = Color.Empty;
            this.metroButtonDelete.ColorHover = Color.Empty;
            this.metroButtonDelete.ColorNormal = Color.Empty;
            this.metroButtonDelete.ColorPressed = Color.Empty;
            this.metroButtonDelete.ImageDisabled = Properties.Resources.Buttons_TrashDisabled_Dark;
            this.metroButtonDelete.ImageHover = Properties.Resources.Buttons_TrashHover_Dark;
            this.metroButtonDelete.ImageNormal = Properties.Resources.Buttons_TrashNormal_Dark;
            this.metroButtonDelete.ImagePressed = Properties.Resources.Buttons_TrashPressed_Dark;
            this.metroButtonDelete.Name = "metroButtonDelete";
            this.metroButtonDelete.ShowText = false;
            this.metroButtonDelete.ShowToolTip = false;
            this.metroButtonDelete.TextAlign = ContentAlignment.MiddleCenter;
            this.metroButtonDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.metroButtonDelete.ToolTipText = null;
            this.metroButtonDelete.MetroButtonClick += new EventHandler(this.metroButtonDelete_Click);
            // 
            // labelControlNewName
            // 
            this.labelControlNewName.AllowHtmlString = true;
            this.labelControlNewName.Appearance.ForeColor = ((Color)(resources.GetObject("labelControlNewName.Appearance.ForeColor")));
            this.labelControlNewName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlNewName, "labelControlNewName");
            this.labelControlNewName.Name = "labelControlNewName";
            this.labelControlNewName.StyleController = this.styleControllerTitle;
            // 
            // popupPictureEdit
            // 
            this.popupPictureEdit.EditValue = Properties.Resources.EdgeUserAccount;
            resources.ApplyResources(this.popupPictureEdit, "popupPictureEdit");
            this.popupPictureEdit.Name = "popupPictureEdit";
            this.popupPictureEdit.Properties.Appearance.BackColor = ((Color)(resources.GetObject("popupPictureEdit.Properties.Appearance.BackColor")));
            this.popupPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.popupPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupPictureEdit.Properties.ReadOnly = true;
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Appearance.ForeColor = ((Color)(resources.GetObject("labelName.Appearance.ForeColor")));
            this.labelName.Appearance.Options.UseForeColor = true;
            this.labelName.Appearance.Options.UseTextOptions = true;
            this.labelName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelName.Name = "labelName";
            this.labelName.StyleController = this.styleControllerSection;
            // 
            // PermissionsSection
            // 
            this.Appearance.BackColor = ((Color)(resources.GetObject("PermissionsSection.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.popupControlPermissions);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PermissionsSection";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.tableLayoutWarning.ResumeLayout(false);
            this.tableLayoutWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarning.Properties)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlPermissions)).EndInit();
            this.popupControlPermissions.ResumeLayout(false);
            this.popupControlPermissions.PerformLayout();
            this.tableLayoutPanelPopupMain.ResumeLayout(false);
            this.panelPopupMainBgTop.ResumeLayout(false);
            this.tableLayoutPanelPopupPermissions.ResumeLayout(false);
            this.tableLayoutPanelPopupPermissions.PerformLayout();
            this.panelPopupMainBgBottom.ResumeLayout(false);
            this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
            this.tableLayoutPanelButtonDelete.ResumeLayout(false);
            this.tableLayoutPanelButtonDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
