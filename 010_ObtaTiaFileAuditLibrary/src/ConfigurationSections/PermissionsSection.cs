/*
 * Edits the list of per-account permissions kept under the "Permissions" property of a document
 * configuration. LoadConfig fills a dictionary keyed by account name and rebuilds a panel of
 * buttons: two add buttons first, then one button per account whose text is that key. A click
 * either runs an Active Directory picker to stage a new entry in _currentPermissions, or opens an
 * existing entry; both are shown in a popup of paired allow/deny check boxes. Validate copies the
 * boxes back and re-adds the button, Delete removes the entry, and SaveConfig writes the
 * dictionary values back into the configuration's list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.TranslationServices;
using ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections;
using ObtaTia.FileAuditLibrary.Properties;
using NativeLibrary;
using System.Security.Principal;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public class PermissionsSection : MetroConfigurationSection
    {
        private enum AssignPermissionsMode
        {
            User,
            Group
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlAuditor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.PopupControlContainer popupControlPermissions;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEditDropDown;
        private DevExpress.XtraEditors.LabelControl labelName;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyPermissions;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyAdministor;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyConfigureMonitoring;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyConfigureAudit;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowAudit;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyAudit;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowPermissions;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowAdministor;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowConfigureMonitoring;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowConfigureAudit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObtaTia.ConfigurationItems.MetroButton metroButtonDelete;
        private ObtaTia.ConfigurationItems.MetroButton metroButtonValidate;
        private ObtaTia.ConfigurationItems.MetroButton metroButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelNewName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPermissions;

        /// <summary>
        /// Keyed by account name; that same string is the text of the account's button, so a
        /// button's text is how click handling finds its entry. Dictionary.Add throws on a
        /// duplicate key, so every path that re-adds an entry first removes it or clears the
        /// dictionary.
        /// </summary>
        private Dictionary<string, FileAuditPermission> _fileauditpermissions;

        /// <summary>
        /// Button of the existing account last opened from the panel; Validate and Delete act on it
        /// when no new entry is staged.
        /// </summary>
        private Button _selectedMetroButton;

        /// <summary>
        /// The button texts are set after InitializeComponent, because that method assigns literal
        /// texts that these resource strings replace.
        /// </summary>
        public PermissionsSection()
        {
            _fileauditpermissions = new Dictionary<string, FileAuditPermission>();
            InitializeComponent();
            metroButtonDelete.ButtonText = Resources.Delete;
            metroButtonValidate.ButtonText = Resources.Validate;
            metroButtonCancel.ButtonText = Resources.Cancel;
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
        /// Besides layout, this wires all ten check boxes to metroCheckBox_CheckedChanged and the
        /// three popup buttons to their handlers. The popup is set to stay open on lost focus and
        /// outer clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionsSection));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAuditor = new DevExpress.XtraEditors.LabelControl();
            this.popupControlPermissions = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonDelete = new ObtaTia.ConfigurationItems.MetroButton();
            this.metroButtonValidate = new ObtaTia.ConfigurationItems.MetroButton();
            this.metroButtonCancel = new ObtaTia.ConfigurationItems.MetroButton();
            this.metroCheckBoxDenyPermissions = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyAdministor = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyConfigureMonitoring = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyConfigureAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowPermissions = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowAdministor = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowConfigureMonitoring = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowConfigureAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditDropDown = new DevExpress.XtraEditors.PictureEdit();
            this.labelNewName = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelPermissions = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlPermissions)).BeginInit();
            this.popupControlPermissions.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDropDown.Properties)).BeginInit();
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
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlAuditor
            // 
            this.labelControlAuditor.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAuditor.Appearance.Font")));
            this.labelControlAuditor.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlAuditor.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlAuditor, "labelControlAuditor");
            this.labelControlAuditor.Name = "labelControlAuditor";
            // 
            // popupControlPermissions
            // 
            this.popupControlPermissions.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupControlPermissions.Appearance.BackColor")));
            this.popupControlPermissions.Appearance.Options.UseBackColor = true;
            this.popupControlPermissions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlPermissions.CloseOnLostFocus = false;
            this.popupControlPermissions.CloseOnOuterMouseClick = false;
            this.popupControlPermissions.Controls.Add(this.tableLayoutPanel1);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxDenyPermissions);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxDenyAdministor);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxDenyConfigureMonitoring);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxDenyConfigureAudit);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxDenyAudit);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxAllowPermissions);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxAllowAdministor);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxAllowConfigureMonitoring);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxAllowConfigureAudit);
            this.popupControlPermissions.Controls.Add(this.metroCheckBoxAllowAudit);
            this.popupControlPermissions.Controls.Add(this.labelControl12);
            this.popupControlPermissions.Controls.Add(this.labelControl13);
            this.popupControlPermissions.Controls.Add(this.labelControl6);
            this.popupControlPermissions.Controls.Add(this.pictureEditDropDown);
            this.popupControlPermissions.Controls.Add(this.labelNewName);
            this.popupControlPermissions.Controls.Add(this.labelName);
            this.popupControlPermissions.Controls.Add(this.labelControlAuditor);
            this.popupControlPermissions.Controls.Add(this.labelControl2);
            this.popupControlPermissions.Controls.Add(this.labelControl3);
            this.popupControlPermissions.Controls.Add(this.labelControl4);
            this.popupControlPermissions.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.popupControlPermissions, "popupControlPermissions");
            this.popupControlPermissions.Name = "popupControlPermissions";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.metroButtonDelete, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.metroButtonValidate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.metroButtonCancel, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // metroButtonDelete
            // 
            resources.ApplyResources(this.metroButtonDelete, "metroButtonDelete");
            this.metroButtonDelete.ButtonFont = null;
            this.metroButtonDelete.ButtonText = "Delete";
            this.metroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonDelete.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonDelete.ImageDisabled = null;
            this.metroButtonDelete.ImageHover = Resources.Buttons_DeleteHover;
            this.metroButtonDelete.ImageNormal = Resources.Buttons_DeleteNormal;
            this.metroButtonDelete.ImagePressed = Resources.Buttons_DeletePressed;
            this.metroButtonDelete.Name = "metroButtonDelete";
            this.metroButtonDelete.ShowText = true;
            this.metroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonDelete.MetroButtonClick += new System.EventHandler(this.metroButtonDelete_MetroButtonClick);
            // 
            // metroButtonValidate
            // 
            resources.ApplyResources(this.metroButtonValidate, "metroButtonValidate");
            this.metroButtonValidate.ButtonFont = null;
            this.metroButtonValidate.ButtonText = "Validate";
            this.metroButtonValidate.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonValidate.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonValidate.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonValidate.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonValidate.ImageDisabled = null;
            this.metroButtonValidate.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonValidate.ImageHover")));
            this.metroButtonValidate.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonValidate.ImageNormal")));
            this.metroButtonValidate.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonValidate.ImagePressed")));
            this.metroButtonValidate.Name = "metroButtonValidate";
            this.metroButtonValidate.ShowText = true;
            this.metroButtonValidate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonValidate.MetroButtonClick += new System.EventHandler(this.metroButtonValidate_MetroButtonClick);
            // 
            // metroButtonCancel
            // 
            resources.ApplyResources(this.metroButtonCancel, "metroButtonCancel");
            this.metroButtonCancel.ButtonFont = null;
            this.metroButtonCancel.ButtonText = "Cancel";
            this.metroButtonCancel.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonCancel.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonCancel.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonCancel.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonCancel.ImageDisabled = null;
            this.metroButtonCancel.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonCancel.ImageHover")));
            this.metroButtonCancel.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonCancel.ImageNormal")));
            this.metroButtonCancel.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonCancel.ImagePressed")));
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.ShowText = true;
            this.metroButtonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonCancel.MetroButtonClick += new System.EventHandler(this.metroButtonCancel_MetroButtonClick);
            // 
            // metroCheckBoxDenyPermissions
            // 
            this.metroCheckBoxDenyPermissions.Checked = false;
            resources.ApplyResources(this.metroCheckBoxDenyPermissions, "metroCheckBoxDenyPermissions");
            this.metroCheckBoxDenyPermissions.Name = "metroCheckBoxDenyPermissions";
            this.metroCheckBoxDenyPermissions.ShowText = false;
            this.metroCheckBoxDenyPermissions.TrackBarPosition = 0;
            this.metroCheckBoxDenyPermissions.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxDenyAdministor
            // 
            this.metroCheckBoxDenyAdministor.Checked = false;
            resources.ApplyResources(this.metroCheckBoxDenyAdministor, "metroCheckBoxDenyAdministor");
            this.metroCheckBoxDenyAdministor.Name = "metroCheckBoxDenyAdministor";
            this.metroCheckBoxDenyAdministor.ShowText = false;
            this.metroCheckBoxDenyAdministor.TrackBarPosition = 0;
            this.metroCheckBoxDenyAdministor.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxDenyConfigureMonitoring
            // 
            this.metroCheckBoxDenyConfigureMonitoring.Checked = false;
            resources.ApplyResources(this.metroCheckBoxDenyConfigureMonitoring, "metroCheckBoxDenyConfigureMonitoring");
            this.metroCheckBoxDenyConfigureMonitoring.Name = "metroCheckBoxDenyConfigureMonitoring";
            this.metroCheckBoxDenyConfigureMonitoring.ShowText = false;
            this.metroCheckBoxDenyConfigureMonitoring.TrackBarPosition = 0;
            this.metroCheckBoxDenyConfigureMonitoring.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxDenyConfigureAudit
            // 
            this.metroCheckBoxDenyConfigureAudit.Checked = false;
            resources.ApplyResources(this.metroCheckBoxDenyConfigureAudit, "metroCheckBoxDenyConfigureAudit");
            this.metroCheckBoxDenyConfigureAudit.Name = "metroCheckBoxDenyConfigureAudit";
            this.metroCheckBoxDenyConfigureAudit.ShowText = false;
            this.metroCheckBoxDenyConfigureAudit.TrackBarPosition = 0;
            this.metroCheckBoxDenyConfigureAudit.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxDenyAudit
            // 
            this.metroCheckBoxDenyAudit.Checked = false;
            resources.ApplyResources(this.metroCheckBoxDenyAudit, "metroCheckBoxDenyAudit");
            this.metroCheckBoxDenyAudit.Name = "metroCheckBoxDenyAudit";
            this.metroCheckBoxDenyAudit.ShowText = false;
            this.metroCheckBoxDenyAudit.TrackBarPosition = 0;
            this.metroCheckBoxDenyAudit.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxAllowPermissions
            // 
            this.metroCheckBoxAllowPermissions.Checked = false;
            resources.ApplyResources(this.metroCheckBoxAllowPermissions, "metroCheckBoxAllowPermissions");
            this.metroCheckBoxAllowPermissions.Name = "metroCheckBoxAllowPermissions";
            this.metroCheckBoxAllowPermissions.ShowText = false;
            this.metroCheckBoxAllowPermissions.TrackBarPosition = 0;
            this.metroCheckBoxAllowPermissions.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxAllowAdministor
            // 
            this.metroCheckBoxAllowAdministor.Checked = false;
            resources.ApplyResources(this.metroCheckBoxAllowAdministor, "metroCheckBoxAllowAdministor");
            this.metroCheckBoxAllowAdministor.Name = "metroCheckBoxAllowAdministor";
            this.metroCheckBoxAllowAdministor.ShowText = false;
            this.metroCheckBoxAllowAdministor.TrackBarPosition = 0;
            this.metroCheckBoxAllowAdministor.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxAllowConfigureMonitoring
            // 
            this.metroCheckBoxAllowConfigureMonitoring.Checked = false;
            resources.ApplyResources(this.metroCheckBoxAllowConfigureMonitoring, "metroCheckBoxAllowConfigureMonitoring");
            this.metroCheckBoxAllowConfigureMonitoring.Name = "metroCheckBoxAllowConfigureMonitoring";
            this.metroCheckBoxAllowConfigureMonitoring.ShowText = false;
            this.metroCheckBoxAllowConfigureMonitoring.TrackBarPosition = 0;
            this.metroCheckBoxAllowConfigureMonitoring.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxAllowConfigureAudit
            // 
            this.metroCheckBoxAllowConfigureAudit.Checked = false;
            resources.ApplyResources(this.metroCheckBoxAllowConfigureAudit, "metroCheckBoxAllowConfigureAudit");
            this.metroCheckBoxAllowConfigureAudit.Name = "metroCheckBoxAllowConfigureAudit";
            this.metroCheckBoxAllowConfigureAudit.ShowText = false;
            this.metroCheckBoxAllowConfigureAudit.TrackBarPosition = 0;
            this.metroCheckBoxAllowConfigureAudit.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // metroCheckBoxAllowAudit
            // 
            this.metroCheckBoxAllowAudit.Checked = false;
            resources.ApplyResources(this.metroCheckBoxAllowAudit, "metroCheckBoxAllowAudit");
            this.metroCheckBoxAllowAudit.Name = "metroCheckBoxAllowAudit";
            this.metroCheckBoxAllowAudit.ShowText = false;
            this.metroCheckBoxAllowAudit.TrackBarPosition = 0;
            this.metroCheckBoxAllowAudit.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBox_CheckedChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl12.Appearance.Font")));
            this.labelControl12.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl12.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl13.Appearance.Font")));
            this.labelControl13.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl13.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl6.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // pictureEditDropDown
            // 
            resources.ApplyResources(this.pictureEditDropDown, "popupPictureEdit");
            this.pictureEditDropDown.Name = "popupPictureEdit";
            this.pictureEditDropDown.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupPictureEdit.Properties.Appearance.BackColor")));
            this.pictureEditDropDown.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditDropDown.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelNewName
            // 
            this.labelNewName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNewName.Appearance.Font")));
            this.labelNewName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlNewName.Appearance.ForeColor")));
            resources.ApplyResources(this.labelNewName, "labelControlNewName");
            this.labelNewName.Name = "labelControlNewName";
            // 
            // labelName
            // 
            this.labelName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelName.Appearance.Font")));
            this.labelName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelName.Appearance.ForeColor")));
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // flowLayoutPanelPermissions
            // 
            resources.ApplyResources(this.flowLayoutPanelPermissions, "flowLayoutPanelPermissions");
            this.flowLayoutPanelPermissions.Name = "flowLayoutPanelPermissions";
            // 
            // PermissionsSection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.popupControlPermissions);
            this.Controls.Add(this.flowLayoutPanelPermissions);
            this.Controls.Add(this.labelControl5);
            this.Name = "PermissionsSection";
            this.Load += new System.EventHandler(this.PermissionsSection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlPermissions)).EndInit();
            this.popupControlPermissions.ResumeLayout(false);
            this.popupControlPermissions.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDropDown.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void PermissionsSection_Load(object sender, EventArgs e)
        {

        }

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            base.LoadConfig(configuration);
            // Cleared first because LoadPermissions adds through Dictionary.Add, which would throw
            // on keys left from an earlier load.
            _fileauditpermissions.Clear();
            var list = configuration.GetPropertyValue("Permissions") as IList;
            LoadPermissions(list);
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            base.SaveConfig(configuration);
            // The configuration's own list is refilled in place from the dictionary values, in the
            // dictionary's enumeration order.
            var list = configuration.GetPropertyValue("Permissions") as IList;
            list.Clear();
            foreach (var pair in _fileauditpermissions)
            {
                list.Add(pair.Value);
            }
            configuration.SetPropertyValue("Permissions", list);
        }

        private void LoadPermissions(IList list)
        {
            // Removes from the end so each RemoveAt index stays valid as the collection shrinks.
            for (int i = flowLayoutPanelPermissions.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanelPermissions.Controls.RemoveAt(i);
            }
            // The two add buttons go in first, so they stay at the front of the panel and account
            // buttons follow in list order.
            flowLayoutPanelPermissions.Controls.AddRange(new Control[]
                                                             {
                                                                 AddMetroButton(Resources.AddUser,
                                                                                ButtonImageMode.Add),
                                                                 AddMetroButton(Resources.AddGroup,
                                                                                ButtonImageMode.Add)
                                                             });
            // A null list, or a property that is not an IList, leaves only the two add buttons.
            if (list != null)
            {
                foreach (FileAuditPermission item in list)
                {
                    AddPermissionButton(item);
                }
            }
        }

        private void AddPermissionButton(FileAuditPermission e)
        {
            // Throws if the account name is already a key; callers rely on this being a fresh
            // name.
            _fileauditpermissions.Add(e.AccountName, e);
            flowLayoutPanelPermissions.Controls.Add(
                AddMetroButton(e.AccountName,
                               e.IsUser
                                   ? ButtonImageMode.AddUserToList
                                   : ButtonImageMode.AddGroupToList));
        }

        /// <summary>
        /// The add buttons are told apart by their resource text; any other text is treated as an
        /// account name and looked up directly in the dictionary.
        /// </summary>
        public override void metroButton_MetroButtonClick(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);
            var metroButton = sender as Button;
            var showpopup = false;
            if (metroButton.Text == Resources.AddGroup || metroButton.Text == Resources.AddUser)
            {
                ShowPopupToAddUserOrGroup(metroButton.Text, out showpopup);
            }
            else
            {
                _selectedMetroButton = metroButton;
                // Clearing the staged entry makes Validate take the update branch for the selected
                // button instead of adding a new account.
                _currentPermissions = null;
                OpenPermissionsForAccount(_fileauditpermissions[_selectedMetroButton.Text]);
            }
            // showpopup is false when an account is ready to edit (an existing one, or a new one
            // the picker supplied) and true when the picker gave nothing to edit. True is also
            // what Cancel, Validate and Delete pass once they finish.
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, showpopup);
        }

        private String LabelSelectedAccount { get { return labelName.Text; } set { labelName.Text = value; } }
        
        private void ShowPopupToAddUserOrGroup(String dodesc, out bool showpopup)
        {
            if (dodesc == Resources.AddGroup)
            {
                AssignPermissions(AssignPermissionsMode.Group);
                LabelSelectedAccount = Resources.AddGroup;
            }
            else
            {
                AssignPermissions(AssignPermissionsMode.User);
                LabelSelectedAccount = Resources.AddUser;
            }
            // _currentPermissions is still null if the picker was cancelled, the SID lookup failed
            // or the account was already listed.
            if (_currentPermissions == null)
            {
                showpopup = true;
            }
            else
            {
                showpopup = false;
                labelNewName.Visible = true;
                labelNewName.Text = _currentPermissions.AccountName;
                SetPermissionsForAccount(_currentPermissions);
                // Column 2 holds the Delete button; its width is set to zero for a not-yet-added
                // account and restored to 33 when an existing one is opened.
                tableLayoutPanel1.ColumnStyles[2].Width = 0;
                metroButtonDelete.Visible = false;
            }
        }

        /// <summary>
        /// Passed to both the picker and the SID lookup; assigned by the caller.
        /// </summary>
        public string ServerAddress { get; set; }
        
        /// <summary>
        /// Leaves _currentPermissions untouched when the picker returns nothing, and sets it only
        /// for a resolved account not yet in the dictionary.
        /// </summary>
        private void AssignPermissions(AssignPermissionsMode mode)
        {
            string accountName = string.Empty;
            switch (mode)
            {
                case AssignPermissionsMode.Group:
                    accountName = AdObjectPicker.SelectGroup(Handle, ServerAddress, true);
                    break;
                case AssignPermissionsMode.User:
                    accountName = AdObjectPicker.SelectUser(Handle, ServerAddress, true);
                    break;
            }
            if (String.IsNullOrEmpty(accountName))
                return;
            var account = SystemRoutines.GetAccountSid(accountName,ServerAddress);
            if (account != null)
            {
                if (!_fileauditpermissions.ContainsKey(accountName))
                {
                    // The new entry is built with FileAuditRights.None and
                    // FileAuditRights.Auditor, and SetPermissionsForAccount then shows those
                    // initial rights on the check boxes.
                    _currentPermissions = new FileAuditPermission(account, FileAuditRights.None, FileAuditRights.Auditor);
                }
                else
                {
                    MetroMessageBox.Show(string.Format(Resources.AccountAlreadyInList, accountName),
                                         MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Stop);
                }
            }
        }

        private FileAuditPermission _currentPermissions;
            
        private void OpenPermissionsForAccount(FileAuditPermission acl)
        {
            // Existing accounts get their name in labelName and hide labelNewName, unlike the add
            // path, where labelName shows the add caption and labelNewName shows the picked
            // account.
            pictureEditDropDown.Image = acl.IsUser ? Resources.EdgeUser : Resources.EdgeGroup;
            labelNewName.Visible = false;
            LabelSelectedAccount = acl.AccountName;
            SetPermissionsForAccount(acl);
            tableLayoutPanel1.ColumnStyles[2].Width = 33;
            metroButtonDelete.Visible = true;
        }
        
        /// <summary>
        /// Pairs each right's allowed and denied flags with its own Allow and Deny check box.
        /// GetPermissionsForAccount reads the same pairs back.
        /// </summary>
        private void SetPermissionsForAccount(FileAuditPermission acl)
        {
            
            metroCheckBoxAllowAudit.Checked = acl.AllowedAuditor;
            metroCheckBoxDenyAudit.Checked = acl.DeniedAuditor;

            metroCheckBoxAllowConfigureAudit.Checked = acl.AllowedAuditConfigurator;
            metroCheckBoxDenyConfigureAudit.Checked = acl.DeniedAuditConfigurator;

            metroCheckBoxAllowConfigureMonitoring.Checked = acl.AllowedMonitorConfigurator;
            metroCheckBoxDenyConfigureMonitoring.Checked = acl.DeniedMonitorConfigurator;

            metroCheckBoxAllowAdministor.Checked = acl.AllowedServerAdmin;
            metroCheckBoxDenyAdministor.Checked = acl.DeniedServerAdmin;
            
            metroCheckBoxAllowPermissions.Checked = acl.AllowedPermissions;
            metroCheckBoxDenyPermissions.Checked = acl.DeniedPermissions;
        }

        /// <summary>
        /// Becomes true whenever a validated edit newly ticks a deny box. Nothing in this class
        /// sets it back to false.
        /// </summary>
        private bool _permissionDeny;

        public bool PermissionDeny
        {
            get { return _permissionDeny; }
        }

        private void GetPermissionsForAccount(FileAuditPermission acl)
        {
            acl.AllowedAuditor = metroCheckBoxAllowAudit.Checked;
            // Each test runs before its assignment so it compares the stored flag with the box.
            // For example, DeniedAuditor false with the Deny box ticked sets _permissionDeny,
            // while an already denied right does not.
            if (!acl.DeniedAuditor &&  metroCheckBoxDenyAudit.Checked)
                _permissionDeny = true;
            acl.DeniedAuditor = metroCheckBoxDenyAudit.Checked;
            
            acl.AllowedAuditConfigurator = metroCheckBoxAllowConfigureAudit.Checked;
            if (!acl.DeniedAuditConfigurator && metroCheckBoxDenyConfigureAudit.Checked)
                _permissionDeny = true;
            acl.DeniedAuditConfigurator = metroCheckBoxDenyConfigureAudit.Checked;
            
            acl.AllowedMonitorConfigurator =  metroCheckBoxAllowConfigureMonitoring.Checked;
            if (!acl.DeniedMonitorConfigurator && metroCheckBoxDenyConfigureMonitoring.Checked)
                _permissionDeny = true;
            acl.DeniedMonitorConfigurator = metroCheckBoxDenyConfigureMonitoring.Checked;
            
            acl.AllowedServerAdmin = metroCheckBoxAllowAdministor.Checked;
            if (!acl.DeniedServerAdmin &&  metroCheckBoxDenyAdministor.Checked)
                _permissionDeny = true;
            acl.DeniedServerAdmin = metroCheckBoxDenyAdministor.Checked;

            acl.AllowedPermissions = metroCheckBoxAllowPermissions.Checked;
            if (!acl.DeniedPermissions && metroCheckBoxDenyPermissions.Checked)
                _permissionDeny = true;
            acl.DeniedPermissions = metroCheckBoxDenyPermissions.Checked;
            // Marks the section modified on every validate, even if no box changed.
            IsModified = true;
        }

        private void metroButtonCancel_MetroButtonClick(object sender, EventArgs e)
        {
            // Dropping the staged entry means a new account picked but not validated is never
            // added.
            _currentPermissions = null;
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);
        }

        private void metroButtonValidate_MetroButtonClick(object sender, EventArgs e)
        {
            if (_currentPermissions != null)
            {
                // Staged new account: its flags are filled from the boxes and it is added as a new
                // button at the end of the panel.
                GetPermissionsForAccount(_currentPermissions);
                AddPermissionButton(_currentPermissions);
                _currentPermissions = null;
            }
            else if(_selectedMetroButton != null)
            {
                // LabelSelectedAccount was set to the account name by OpenPermissionsForAccount,
                // so it is the dictionary key here.
                var fileAuditPermission = _fileauditpermissions[LabelSelectedAccount];
                GetPermissionsForAccount(fileAuditPermission);
                // The entry and its button are removed before AddPermissionButton, which would
                // otherwise throw on the existing key. As a side effect, the account's button
                // moves to the end of the panel.
                _fileauditpermissions.Remove(LabelSelectedAccount);
                RemoveMetroButton(_selectedMetroButton, flowLayoutPanelPermissions);
                AddPermissionButton(fileAuditPermission);
            }
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);
        }

        private void metroButtonDelete_MetroButtonClick(object sender, EventArgs e)
        {
            var result =
                MetroMessageBox.Show(Resources.RemovePermission,
                                MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                // The popup's Delete column is shown only for accounts opened from the panel, and
                // on that path _selectedMetroButton has been set.
                if (_selectedMetroButton != null)
                {
                    _fileauditpermissions.Remove(LabelSelectedAccount);
                    RemoveMetroButton(_selectedMetroButton, flowLayoutPanelPermissions);
                    IsModified = true;
                }
            }
            MetroHelper.DisplayPopupControlContainer(popupControlPermissions, true);
        }
        
        /// <summary>
        /// Keeps each allow/deny pair exclusive by swapping "Allow" and "Deny" in the sender's name
        /// to find its partner. For example, ticking metroCheckBoxAllowAudit looks up
        /// metroCheckBoxDenyAudit and clears it if both are ticked. Unticking a box changes
        /// nothing.
        /// </summary>
        private void metroCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var item = ((TrackBarControl)sender).Name;
            var mcb = GetMetroCheckBox(item, popupControlPermissions);
            if (mcb == null)
                return;
            var boolean = mcb.Name.Contains("Allow");
            var replacecheck = mcb.Name.Replace(boolean ? "Allow" : "Deny", boolean ? "Deny" : "Allow");
            var mcbof = GetMetroCheckBox(replacecheck, popupControlPermissions);
            if (mcb.Checked == true && mcbof.Checked == true)
                mcbof.Checked = !mcb.Checked;
        }
    }
}
