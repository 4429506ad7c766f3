/*
 * Builds a configuration section holding two hidden popup panels on a dark theme. The first edits
 * permissions: five rows of Allow and Deny toggles, a warning line, Cancel and Validate buttons
 * and a trash button, under a picture and two title labels. The second shows a current and a new
 * version number, two link fields, a full-width download button and an image button. The
 * constructor runs InitializeComponent, which creates every control, nests it in table layouts and
 * adds only the two popups to the section itself. Both popups start with Visible set to false.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using FileAudit;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Configurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditLibrary.CommonLibrary;
using ObtaTia.FileAuditLibrary.Events;
using ObtaTia.FileAuditLibrary.Alerts;
using ObtaTia.FileAuditLibrary.CustomControls;
using ObtaTia.FileAuditLibrary.Dialogs.TreeSelect;
using ObtaTia.FileAuditLibrary.Forms;

using System.Drawing;
using System.Windows.Forms;
using ObtaTia.FileAuditLibrary.Extensions;
using ObtaTia.FileAuditLibrary.Alerts.Forms;
using DevExpress.Utils;
using ObtaTia.FileAuditLibrary.Reports.Forms;
using System.Security.Principal;


namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public class UserControl1 : MetroConfigurationSection
    {
        /// <summary>
        /// Owns the two popup containers, which are built with it, so disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.PopupControlContainer popupControlPermissions;
        /// <summary>
        /// Splits the popup body into a fixed 250-pixel row and a fill row, so with a height of 397
        /// the bottom panel gets 397 - 250 = 147 pixels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMain;
        private System.Windows.Forms.Panel panelPopupMainBgTop;
        /// <summary>
        /// Header row of 36, then five 36-pixel toggle rows with 16-pixel gaps between them (36 +
        /// 5×36 + 4×16 = 280). The fill row below holds the warning, which sits at y 283 after its
        /// 3-pixel margin.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupPermissions;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Panel panelWarning;
        private System.Windows.Forms.TableLayoutPanel tableLayoutWarning;
        /// <summary>
        /// AllowHtmlString lets the bold, colour and size tags in its text render instead of
        /// showing as plain text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelWarningRestart;
        private DevExpress.XtraEditors.PictureEdit pictureWarning;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Each toggle pair shares a grid row: Allow in column 2 and Deny in column 4, with a
        /// 16-pixel gap column between them.
        /// </summary>
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyPermissions;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowPermissions;
        private DevExpress.XtraEditors.LabelControl labelControlAuditor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowAudit;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyAdministor;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyAudit;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowAdministor;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyConfigureMonitoring;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxDenyConfigureAudit;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowConfigureMonitoring;
        private ObtaTia.ConfigurationItems.MetroCheckBox metroCheckBoxAllowConfigureAudit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panelPopupMainBgBottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMainButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonCancel;
        /// <summary>
        /// IsActive is true here and false on Cancel, and the two buttons also use different
        /// appearance colours.
        /// </summary>
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonValidate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonDelete;
        /// <summary>
        /// Centred in a fixed 43-pixel middle column between two 50% columns. With a width of 269
        /// this gives (269 - 43) / 2 = 113, its x position.
        /// </summary>
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonDelete;
        private DevExpress.XtraEditors.LabelControl labelControlNewName;
        private DevExpress.XtraEditors.PictureEdit popupPictureEdit;
        private DevExpress.XtraEditors.LabelControl labelName;
        /// <summary>
        /// Second popup, with the same size and padding as the permissions popup, holding the
        /// version panel.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupVersion;
        private DevExpress.XtraEditors.LabelControl labelNewVersionText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLinks;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditInfo;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditProcedure;
        private DevExpress.XtraEditors.LabelControl labelCurrentVersionText;
        private DevExpress.XtraEditors.LabelControl labelCurrentVersion;
        private DevExpress.XtraEditors.LabelControl labelNewVersion;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButton1;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButton1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container's components before the base call releases the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and begins ISupportInitialize batching first. It then sets properties
        /// and parents, and resumes in the matching order, so the nested tables lay out once
        /// instead of after every change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popupControlPermissions = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanelPopupMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelPopupMainBgTop = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPopupPermissions = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelWarning = new System.Windows.Forms.Panel();
            this.tableLayoutWarning = new System.Windows.Forms.TableLayoutPanel();
            this.labelWarningRestart = new DevExpress.XtraEditors.LabelControl();
            this.pictureWarning = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.metroCheckBoxDenyPermissions = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.metroCheckBoxAllowPermissions = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.labelControlAuditor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.metroCheckBoxAllowAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyAdministor = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowAdministor = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxDenyConfigureMonitoring = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.metroCheckBoxDenyConfigureAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowConfigureMonitoring = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.metroCheckBoxAllowConfigureAudit = new ObtaTia.ConfigurationItems.MetroCheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelPopupMainBgBottom = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroButtonValidate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanelButtonDelete = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonDelete = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.labelControlNewName = new DevExpress.XtraEditors.LabelControl();
            this.popupPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPopupVersion = new System.Windows.Forms.TableLayoutPanel();
            this.labelNewVersionText = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelLinks = new System.Windows.Forms.TableLayoutPanel();
            this.hyperLinkEditInfo = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditProcedure = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelCurrentVersionText = new DevExpress.XtraEditors.LabelControl();
            this.labelCurrentVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelNewVersion = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButton1 = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroNoBorderButton1 = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlPermissions)).BeginInit();
            this.popupControlPermissions.SuspendLayout();
            this.tableLayoutPanelPopupMain.SuspendLayout();
            this.panelPopupMainBgTop.SuspendLayout();
            this.tableLayoutPanelPopupPermissions.SuspendLayout();
            this.panelWarning.SuspendLayout();
            this.tableLayoutWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarning.Properties)).BeginInit();
            this.panelPopupMainBgBottom.SuspendLayout();
            this.tableLayoutPanelPopupMainButtons.SuspendLayout();
            this.tableLayoutPanelButtonDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelPopupVersion.SuspendLayout();
            this.tableLayoutPanelLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditProcedure.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupControlPermissions
            // 
            this.popupControlPermissions.Appearance.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.popupControlPermissions.Appearance.Options.UseBackColor = true;
            this.popupControlPermissions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlPermissions.Controls.Add(this.tableLayoutPanelPopupMain);
            this.popupControlPermissions.Controls.Add(this.labelControlNewName);
            this.popupControlPermissions.Controls.Add(this.popupPictureEdit);
            this.popupControlPermissions.Controls.Add(this.labelName);
            this.popupControlPermissions.Location = new System.Drawing.Point(28, 23);
            this.popupControlPermissions.Name = "popupControlPermissions";
            this.popupControlPermissions.Padding = new System.Windows.Forms.Padding(32);
            this.popupControlPermissions.Size = new System.Drawing.Size(333, 590);
            this.popupControlPermissions.TabIndex = 24;
            this.popupControlPermissions.Visible = false;
            // 
            // tableLayoutPanelPopupMain
            // 
            this.tableLayoutPanelPopupMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPopupMain.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.tableLayoutPanelPopupMain.ColumnCount = 1;
            this.tableLayoutPanelPopupMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgTop, 0, 0);
            this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgBottom, 0, 1);
            this.tableLayoutPanelPopupMain.Location = new System.Drawing.Point(0, 193);
            this.tableLayoutPanelPopupMain.Name = "tableLayoutPanelPopupMain";
            this.tableLayoutPanelPopupMain.RowCount = 2;
            this.tableLayoutPanelPopupMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelPopupMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMain.Size = new System.Drawing.Size(333, 397);
            this.tableLayoutPanelPopupMain.TabIndex = 22;
            // 
            // panelPopupMainBgTop
            // 
            this.panelPopupMainBgTop.BackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.panelPopupMainBgTop.Controls.Add(this.tableLayoutPanelPopupPermissions);
            this.panelPopupMainBgTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPopupMainBgTop.Location = new System.Drawing.Point(0, 1);
            this.panelPopupMainBgTop.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.panelPopupMainBgTop.Name = "panelPopupMainBgTop";
            this.panelPopupMainBgTop.Padding = new System.Windows.Forms.Padding(32, 0, 32, 0);
            this.panelPopupMainBgTop.Size = new System.Drawing.Size(333, 248);
            this.panelPopupMainBgTop.TabIndex = 0;
            // 
            // tableLayoutPanelPopupPermissions
            // 
            this.tableLayoutPanelPopupPermissions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPopupPermissions.ColumnCount = 5;
            this.tableLayoutPanelPopupPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelPopupPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelPopupPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelPopupPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl12, 0, 0);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.panelWarning, 0, 10);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl6, 2, 0);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyPermissions, 4, 9);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl13, 4, 0);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowPermissions, 2, 9);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControlAuditor, 0, 1);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl1, 0, 9);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowAudit, 2, 1);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyAdministor, 4, 7);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyAudit, 4, 1);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowAdministor, 2, 7);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyConfigureMonitoring, 4, 5);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl2, 0, 3);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl4, 0, 7);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxDenyConfigureAudit, 4, 3);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowConfigureMonitoring, 2, 5);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.metroCheckBoxAllowConfigureAudit, 2, 3);
            this.tableLayoutPanelPopupPermissions.Controls.Add(this.labelControl3, 0, 5);
            this.tableLayoutPanelPopupPermissions.Location = new System.Drawing.Point(32, 32);
            this.tableLayoutPanelPopupPermissions.Name = "tableLayoutPanelPopupPermissions";
            this.tableLayoutPanelPopupPermissions.RowCount = 11;
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupPermissions.Size = new System.Drawing.Size(269, 341);
            this.tableLayoutPanelPopupPermissions.TabIndex = 72;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(3, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(55, 13);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "Permissions";
            // 
            // panelWarning
            // 
            this.panelWarning.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPopupPermissions.SetColumnSpan(this.panelWarning, 5);
            this.panelWarning.Controls.Add(this.tableLayoutWarning);
            this.panelWarning.Controls.Add(this.pictureWarning);
            this.panelWarning.Location = new System.Drawing.Point(3, 283);
            this.panelWarning.Name = "panelWarning";
            this.panelWarning.Size = new System.Drawing.Size(263, 46);
            this.panelWarning.TabIndex = 71;
            // 
            // tableLayoutWarning
            // 
            this.tableLayoutWarning.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutWarning.ColumnCount = 1;
            this.tableLayoutWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutWarning.Controls.Add(this.labelWarningRestart, 0, 0);
            this.tableLayoutWarning.Location = new System.Drawing.Point(21, 0);
            this.tableLayoutWarning.Name = "tableLayoutWarning";
            this.tableLayoutWarning.RowCount = 1;
            this.tableLayoutWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutWarning.Size = new System.Drawing.Size(240, 44);
            this.tableLayoutWarning.TabIndex = 72;
            // 
            // labelWarningRestart
            // 
            this.labelWarningRestart.AllowHtmlString = true;
            this.labelWarningRestart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelWarningRestart.Appearance.Options.UseTextOptions = true;
            this.labelWarningRestart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelWarningRestart.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWarningRestart.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWarningRestart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelWarningRestart.Location = new System.Drawing.Point(3, 3);
            this.labelWarningRestart.Name = "labelWarningRestart";
            this.labelWarningRestart.Size = new System.Drawing.Size(234, 38);
            this.labelWarningRestart.TabIndex = 67;
            this.labelWarningRestart.Text = "<b><color=221,127,43><size=8>You must have at least one account with the \"Configure permission\" set on.</size>\r\n</color></b>";
            // 
            // pictureWarning
            // 
            this.pictureWarning.EditValue = Properties.Resources.WarningIcon;
            this.pictureWarning.Location = new System.Drawing.Point(0, 6);
            this.pictureWarning.Margin = new System.Windows.Forms.Padding(0);
            this.pictureWarning.Name = "pictureWarning";
            this.pictureWarning.Properties.AllowFocused = false;
            this.pictureWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureWarning.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureWarning.Size = new System.Drawing.Size(18, 18);
            this.pictureWarning.TabIndex = 66;
            this.pictureWarning.ToolTip = "\r\nSMTP paramaters not configured. Click here to configure them.";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(166, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(25, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Allow";
            // 
            // metroCheckBoxDenyPermissions
            // 
            this.metroCheckBoxDenyPermissions.Checked = false;
            this.metroCheckBoxDenyPermissions.Disabled = false;
            this.metroCheckBoxDenyPermissions.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxDenyPermissions.Location = new System.Drawing.Point(227, 247);
            this.metroCheckBoxDenyPermissions.Name = "metroCheckBoxDenyPermissions";
            this.metroCheckBoxDenyPermissions.ShowText = false;
            this.metroCheckBoxDenyPermissions.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxDenyPermissions.TabIndex = 17;
            this.metroCheckBoxDenyPermissions.ToolTipText = "";
            this.metroCheckBoxDenyPermissions.TrackBarPosition = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(227, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(25, 13);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "Deny";
            // 
            // metroCheckBoxAllowPermissions
            // 
            this.metroCheckBoxAllowPermissions.Checked = false;
            this.metroCheckBoxAllowPermissions.Disabled = false;
            this.metroCheckBoxAllowPermissions.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxAllowPermissions.Location = new System.Drawing.Point(166, 247);
            this.metroCheckBoxAllowPermissions.Name = "metroCheckBoxAllowPermissions";
            this.metroCheckBoxAllowPermissions.ShowText = false;
            this.metroCheckBoxAllowPermissions.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxAllowPermissions.TabIndex = 17;
            this.metroCheckBoxAllowPermissions.ToolTipText = "";
            this.metroCheckBoxAllowPermissions.TrackBarPosition = 0;
            // 
            // labelControlAuditor
            // 
            this.labelControlAuditor.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelControlAuditor.Appearance.Options.UseForeColor = true;
            this.labelControlAuditor.Location = new System.Drawing.Point(3, 39);
            this.labelControlAuditor.Name = "labelControlAuditor";
            this.labelControlAuditor.Size = new System.Drawing.Size(25, 13);
            this.labelControlAuditor.TabIndex = 0;
            this.labelControlAuditor.Text = "Audit";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 247);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(105, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Configure permissions";
            // 
            // metroCheckBoxAllowAudit
            // 
            this.metroCheckBoxAllowAudit.Checked = false;
            this.metroCheckBoxAllowAudit.Disabled = false;
            this.metroCheckBoxAllowAudit.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxAllowAudit.Location = new System.Drawing.Point(166, 39);
            this.metroCheckBoxAllowAudit.Name = "metroCheckBoxAllowAudit";
            this.metroCheckBoxAllowAudit.ShowText = false;
            this.metroCheckBoxAllowAudit.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxAllowAudit.TabIndex = 17;
            this.metroCheckBoxAllowAudit.ToolTipText = "";
            this.metroCheckBoxAllowAudit.TrackBarPosition = 0;
            // 
            // metroCheckBoxDenyAdministor
            // 
            this.metroCheckBoxDenyAdministor.Checked = false;
            this.metroCheckBoxDenyAdministor.Disabled = false;
            this.metroCheckBoxDenyAdministor.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxDenyAdministor.Location = new System.Drawing.Point(227, 195);
            this.metroCheckBoxDenyAdministor.Name = "metroCheckBoxDenyAdministor";
            this.metroCheckBoxDenyAdministor.ShowText = false;
            this.metroCheckBoxDenyAdministor.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxDenyAdministor.TabIndex = 17;
            this.metroCheckBoxDenyAdministor.ToolTipText = "";
            this.metroCheckBoxDenyAdministor.TrackBarPosition = 0;
            // 
            // metroCheckBoxDenyAudit
            // 
            this.metroCheckBoxDenyAudit.Checked = false;
            this.metroCheckBoxDenyAudit.Disabled = false;
            this.metroCheckBoxDenyAudit.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxDenyAudit.Location = new System.Drawing.Point(227, 39);
            this.metroCheckBoxDenyAudit.Name = "metroCheckBoxDenyAudit";
            this.metroCheckBoxDenyAudit.ShowText = false;
            this.metroCheckBoxDenyAudit.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxDenyAudit.TabIndex = 17;
            this.metroCheckBoxDenyAudit.ToolTipText = "";
            this.metroCheckBoxDenyAudit.TrackBarPosition = 0;
            // 
            // metroCheckBoxAllowAdministor
            // 
            this.metroCheckBoxAllowAdministor.Checked = false;
            this.metroCheckBoxAllowAdministor.Disabled = false;
            this.metroCheckBoxAllowAdministor.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxAllowAdministor.Location = new System.Drawing.Point(166, 195);
            this.metroCheckBoxAllowAdministor.Name = "metroCheckBoxAllowAdministor";
            this.metroCheckBoxAllowAdministor.ShowText = false;
            this.metroCheckBoxAllowAdministor.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxAllowAdministor.TabIndex = 17;
            this.metroCheckBoxAllowAdministor.ToolTipText = "";
            this.metroCheckBoxAllowAdministor.TrackBarPosition = 0;
            // 
            // metroCheckBoxDenyConfigureMonitoring
            // 
            this.metroCheckBoxDenyConfigureMonitoring.Checked = false;
            this.metroCheckBoxDenyConfigureMonitoring.Disabled = false;
            this.metroCheckBoxDenyConfigureMonitoring.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxDenyConfigureMonitoring.Location = new System.Drawing.Point(227, 143);
            this.metroCheckBoxDenyConfigureMonitoring.Name = "metroCheckBoxDenyConfigureMonitoring";
            this.metroCheckBoxDenyConfigureMonitoring.ShowText = false;
            this.metroCheckBoxDenyConfigureMonitoring.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxDenyConfigureMonitoring.TabIndex = 17;
            this.metroCheckBoxDenyConfigureMonitoring.ToolTipText = "";
            this.metroCheckBoxDenyConfigureMonitoring.TrackBarPosition = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(3, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Configure audit";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(3, 195);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Configure settings";
            // 
            // metroCheckBoxDenyConfigureAudit
            // 
            this.metroCheckBoxDenyConfigureAudit.Checked = false;
            this.metroCheckBoxDenyConfigureAudit.Disabled = false;
            this.metroCheckBoxDenyConfigureAudit.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxDenyConfigureAudit.Location = new System.Drawing.Point(227, 91);
            this.metroCheckBoxDenyConfigureAudit.Name = "metroCheckBoxDenyConfigureAudit";
            this.metroCheckBoxDenyConfigureAudit.ShowText = false;
            this.metroCheckBoxDenyConfigureAudit.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxDenyConfigureAudit.TabIndex = 17;
            this.metroCheckBoxDenyConfigureAudit.ToolTipText = "";
            this.metroCheckBoxDenyConfigureAudit.TrackBarPosition = 0;
            // 
            // metroCheckBoxAllowConfigureMonitoring
            // 
            this.metroCheckBoxAllowConfigureMonitoring.Checked = false;
            this.metroCheckBoxAllowConfigureMonitoring.Disabled = false;
            this.metroCheckBoxAllowConfigureMonitoring.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxAllowConfigureMonitoring.Location = new System.Drawing.Point(166, 143);
            this.metroCheckBoxAllowConfigureMonitoring.Name = "metroCheckBoxAllowConfigureMonitoring";
            this.metroCheckBoxAllowConfigureMonitoring.ShowText = false;
            this.metroCheckBoxAllowConfigureMonitoring.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxAllowConfigureMonitoring.TabIndex = 17;
            this.metroCheckBoxAllowConfigureMonitoring.ToolTipText = "";
            this.metroCheckBoxAllowConfigureMonitoring.TrackBarPosition = 0;
            // 
            // metroCheckBoxAllowConfigureAudit
            // 
            this.metroCheckBoxAllowConfigureAudit.Checked = false;
            this.metroCheckBoxAllowConfigureAudit.Disabled = false;
            this.metroCheckBoxAllowConfigureAudit.DisabledBackgroundColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.metroCheckBoxAllowConfigureAudit.Location = new System.Drawing.Point(166, 91);
            this.metroCheckBoxAllowConfigureAudit.Name = "metroCheckBoxAllowConfigureAudit";
            this.metroCheckBoxAllowConfigureAudit.ShowText = false;
            this.metroCheckBoxAllowConfigureAudit.Size = new System.Drawing.Size(39, 30);
            this.metroCheckBoxAllowConfigureAudit.TabIndex = 17;
            this.metroCheckBoxAllowConfigureAudit.ToolTipText = "";
            this.metroCheckBoxAllowConfigureAudit.TrackBarPosition = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(3, 143);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(154, 26);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Configure alerts && scheduled reports";
            // 
            // panelPopupMainBgBottom
            // 
            this.panelPopupMainBgBottom.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.panelPopupMainBgBottom.Controls.Add(this.tableLayoutPanelPopupMainButtons);
            this.panelPopupMainBgBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPopupMainBgBottom.Location = new System.Drawing.Point(0, 250);
            this.panelPopupMainBgBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelPopupMainBgBottom.Name = "panelPopupMainBgBottom";
            this.panelPopupMainBgBottom.Padding = new System.Windows.Forms.Padding(32);
            this.panelPopupMainBgBottom.Size = new System.Drawing.Size(333, 147);
            this.panelPopupMainBgBottom.TabIndex = 1;
            // 
            // tableLayoutPanelPopupMainButtons
            // 
            this.tableLayoutPanelPopupMainButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPopupMainButtons.ColumnCount = 3;
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonCancel, 0, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonValidate, 2, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.tableLayoutPanelButtonDelete, 0, 2);
            this.tableLayoutPanelPopupMainButtons.Location = new System.Drawing.Point(32, 32);
            this.tableLayoutPanelPopupMainButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
            this.tableLayoutPanelPopupMainButtons.RowCount = 3;
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelPopupMainButtons.Size = new System.Drawing.Size(269, 84);
            this.tableLayoutPanelPopupMainButtons.TabIndex = 0;
            // 
            // metroButtonCancel
            // 
            this.metroButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.metroButtonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.metroButtonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonCancel.Appearance.Options.UseBackColor = true;
            this.metroButtonCancel.Appearance.Options.UseBorderColor = true;
            this.metroButtonCancel.Appearance.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.metroButtonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.metroButtonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.metroButtonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.metroButtonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(70, 77, 105);
            this.metroButtonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonCancel.IsActive = false;
            this.metroButtonCancel.IsBackgroundDark = true;
            this.metroButtonCancel.Location = new System.Drawing.Point(0, 0);
            this.metroButtonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.Size = new System.Drawing.Size(130, 30);
            this.metroButtonCancel.TabIndex = 0;
            this.metroButtonCancel.Text = "Cancel";
            this.metroButtonCancel.WithBorder = true;
            // 
            // metroButtonValidate
            // 
            this.metroButtonValidate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.metroButtonValidate.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroButtonValidate.Appearance.BorderColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroButtonValidate.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.Appearance.Options.UseBackColor = true;
            this.metroButtonValidate.Appearance.Options.UseBorderColor = true;
            this.metroButtonValidate.Appearance.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(78, 67, 139);
            this.metroButtonValidate.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(123, 115, 181);
            this.metroButtonValidate.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(149, 142, 185);
            this.metroButtonValidate.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonValidate.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroButtonValidate.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonValidate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonValidate.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroButtonValidate.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroButtonValidate.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroButtonValidate.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonValidate.IsActive = true;
            this.metroButtonValidate.IsBackgroundDark = true;
            this.metroButtonValidate.Location = new System.Drawing.Point(138, 0);
            this.metroButtonValidate.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonValidate.Name = "metroButtonValidate";
            this.metroButtonValidate.Size = new System.Drawing.Size(131, 30);
            this.metroButtonValidate.TabIndex = 0;
            this.metroButtonValidate.Text = "Validate";
            this.metroButtonValidate.WithBorder = true;
            // 
            // tableLayoutPanelButtonDelete
            // 
            this.tableLayoutPanelButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelButtonDelete.ColumnCount = 3;
            this.tableLayoutPanelPopupMainButtons.SetColumnSpan(this.tableLayoutPanelButtonDelete, 3);
            this.tableLayoutPanelButtonDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtonDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelButtonDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtonDelete.Controls.Add(this.metroButtonDelete, 1, 0);
            this.tableLayoutPanelButtonDelete.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanelButtonDelete.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtonDelete.Name = "tableLayoutPanelButtonDelete";
            this.tableLayoutPanelButtonDelete.RowCount = 1;
            this.tableLayoutPanelButtonDelete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtonDelete.Size = new System.Drawing.Size(269, 45);
            this.tableLayoutPanelButtonDelete.TabIndex = 1;
            // 
            // metroButtonDelete
            // 
            this.metroButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonDelete.AutoSize = true;
            this.metroButtonDelete.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.metroButtonDelete.ButtonText = "";
            this.metroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorNormal = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonDelete.ImageDisabled = Properties.Resources.Buttons_TrashDisabled_Dark;
            this.metroButtonDelete.ImageHover = Properties.Resources.Buttons_TrashHover_Dark;
            this.metroButtonDelete.ImageNormal = Properties.Resources.Buttons_TrashNormal_Dark;
            this.metroButtonDelete.ImagePressed = Properties.Resources.Buttons_TrashPressed_Dark;
            this.metroButtonDelete.Location = new System.Drawing.Point(113, 1);
            this.metroButtonDelete.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonDelete.Name = "metroButtonDelete";
            this.metroButtonDelete.ShowText = false;
            this.metroButtonDelete.ShowToolTip = false;
            this.metroButtonDelete.Size = new System.Drawing.Size(43, 43);
            this.metroButtonDelete.TabIndex = 3;
            this.metroButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonDelete.ToolTipText = null;
            // 
            // labelControlNewName
            // 
            this.labelControlNewName.AllowHtmlString = true;
            this.labelControlNewName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlNewName.Appearance.Options.UseForeColor = true;
            this.labelControlNewName.Location = new System.Drawing.Point(32, 160);
            this.labelControlNewName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControlNewName.Name = "labelControlNewName";
            this.labelControlNewName.Size = new System.Drawing.Size(51, 13);
            this.labelControlNewName.StyleController = this.styleControllerTitle;
            this.labelControlNewName.TabIndex = 21;
            this.labelControlNewName.Text = "New Name";
            // 
            // popupPictureEdit
            // 
            this.popupPictureEdit.EditValue = Properties.Resources.EdgeUserAccount;
            this.popupPictureEdit.Location = new System.Drawing.Point(32, 32);
            this.popupPictureEdit.Margin = new System.Windows.Forms.Padding(0);
            this.popupPictureEdit.Name = "popupPictureEdit";
            this.popupPictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.popupPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.popupPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupPictureEdit.Properties.ReadOnly = true;
            this.popupPictureEdit.Size = new System.Drawing.Size(66, 66);
            this.popupPictureEdit.TabIndex = 7;
            // 
            // labelName
            // 
            this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelName.Appearance.Options.UseForeColor = true;
            this.labelName.Appearance.Options.UseTextOptions = true;
            this.labelName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelName.Location = new System.Drawing.Point(32, 125);
            this.labelName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(263, 13);
            this.labelName.StyleController = this.styleControllerSection;
            this.labelName.TabIndex = 7;
            this.labelName.Text = "Add a user";
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Appearance.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.popupControlContainer1.Appearance.Options.UseBackColor = true;
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.Controls.Add(this.tableLayoutPanel1);
            this.popupControlContainer1.Controls.Add(this.pictureEdit1);
            this.popupControlContainer1.Controls.Add(this.labelControl5);
            this.popupControlContainer1.Location = new System.Drawing.Point(386, 36);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Padding = new System.Windows.Forms.Padding(32);
            this.popupControlContainer1.Size = new System.Drawing.Size(333, 590);
            this.popupControlContainer1.TabIndex = 31;
            this.popupControlContainer1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 160);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(333, 430);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.panel1.Controls.Add(this.tableLayoutPanelPopupVersion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(32, 0, 32, 0);
            this.panel1.Size = new System.Drawing.Size(333, 223);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanelPopupVersion
            // 
            this.tableLayoutPanelPopupVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPopupVersion.ColumnCount = 3;
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPopupVersion.Controls.Add(this.labelNewVersionText, 0, 2);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.tableLayoutPanelLinks, 0, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.labelCurrentVersionText, 0, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.labelCurrentVersion, 2, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.labelNewVersion, 2, 2);
            this.tableLayoutPanelPopupVersion.Location = new System.Drawing.Point(32, 33);
            this.tableLayoutPanelPopupVersion.Name = "tableLayoutPanelPopupVersion";
            this.tableLayoutPanelPopupVersion.RowCount = 6;
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupVersion.Size = new System.Drawing.Size(269, 161);
            this.tableLayoutPanelPopupVersion.TabIndex = 72;
            // 
            // labelNewVersionText
            // 
            this.labelNewVersionText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelNewVersionText.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelNewVersionText.Appearance.Options.UseForeColor = true;
            this.labelNewVersionText.Appearance.Options.UseTextOptions = true;
            this.labelNewVersionText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelNewVersionText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelNewVersionText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelNewVersionText.Location = new System.Drawing.Point(3, 55);
            this.labelNewVersionText.Name = "labelNewVersionText";
            this.labelNewVersionText.Size = new System.Drawing.Size(154, 30);
            this.labelNewVersionText.TabIndex = 1;
            this.labelNewVersionText.Text = "New version available";
            // 
            // tableLayoutPanelLinks
            // 
            this.tableLayoutPanelLinks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelLinks.ColumnCount = 2;
            this.tableLayoutPanelPopupVersion.SetColumnSpan(this.tableLayoutPanelLinks, 3);
            this.tableLayoutPanelLinks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLinks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLinks.Controls.Add(this.hyperLinkEditInfo, 0, 0);
            this.tableLayoutPanelLinks.Controls.Add(this.hyperLinkEditProcedure, 1, 0);
            this.tableLayoutPanelLinks.Location = new System.Drawing.Point(0, 124);
            this.tableLayoutPanelLinks.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLinks.Name = "tableLayoutPanelLinks";
            this.tableLayoutPanelLinks.RowCount = 1;
            this.tableLayoutPanelLinks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLinks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelLinks.Size = new System.Drawing.Size(269, 36);
            this.tableLayoutPanelLinks.TabIndex = 23;
            // 
            // hyperLinkEditInfo
            // 
            this.hyperLinkEditInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hyperLinkEditInfo.EditValue = "Changelog";
            this.hyperLinkEditInfo.Location = new System.Drawing.Point(3, 3);
            this.hyperLinkEditInfo.Name = "hyperLinkEditInfo";
            this.hyperLinkEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditInfo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 231, 231);
            this.hyperLinkEditInfo.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditInfo.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.hyperLinkEditInfo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hyperLinkEditInfo.Properties.AutoHeight = false;
            this.hyperLinkEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditInfo.Size = new System.Drawing.Size(128, 30);
            this.hyperLinkEditInfo.TabIndex = 29;
            // 
            // hyperLinkEditProcedure
            // 
            this.hyperLinkEditProcedure.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hyperLinkEditProcedure.EditValue = "Upgrade procedure";
            this.hyperLinkEditProcedure.Location = new System.Drawing.Point(134, 0);
            this.hyperLinkEditProcedure.Margin = new System.Windows.Forms.Padding(0);
            this.hyperLinkEditProcedure.Name = "hyperLinkEditProcedure";
            this.hyperLinkEditProcedure.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditProcedure.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 231, 231);
            this.hyperLinkEditProcedure.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditProcedure.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditProcedure.Properties.Appearance.Options.UseTextOptions = true;
            this.hyperLinkEditProcedure.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hyperLinkEditProcedure.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hyperLinkEditProcedure.Properties.AutoHeight = false;
            this.hyperLinkEditProcedure.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditProcedure.Size = new System.Drawing.Size(135, 36);
            this.hyperLinkEditProcedure.TabIndex = 28;
            // 
            // labelCurrentVersionText
            // 
            this.labelCurrentVersionText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelCurrentVersionText.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelCurrentVersionText.Appearance.Options.UseForeColor = true;
            this.labelCurrentVersionText.Appearance.Options.UseTextOptions = true;
            this.labelCurrentVersionText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelCurrentVersionText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCurrentVersionText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCurrentVersionText.Location = new System.Drawing.Point(3, 3);
            this.labelCurrentVersionText.Name = "labelCurrentVersionText";
            this.labelCurrentVersionText.Size = new System.Drawing.Size(154, 30);
            this.labelCurrentVersionText.TabIndex = 1;
            this.labelCurrentVersionText.Text = "Your currrent version";
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelCurrentVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 16.25F);
            this.labelCurrentVersion.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelCurrentVersion.Appearance.Options.UseFont = true;
            this.labelCurrentVersion.Appearance.Options.UseForeColor = true;
            this.labelCurrentVersion.Appearance.Options.UseTextOptions = true;
            this.labelCurrentVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelCurrentVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCurrentVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCurrentVersion.Location = new System.Drawing.Point(172, 3);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(94, 30);
            this.labelCurrentVersion.TabIndex = 2;
            this.labelCurrentVersion.Text = "4.5.0.0";
            // 
            // labelNewVersion
            // 
            this.labelNewVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelNewVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 16.25F);
            this.labelNewVersion.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelNewVersion.Appearance.Options.UseFont = true;
            this.labelNewVersion.Appearance.Options.UseForeColor = true;
            this.labelNewVersion.Appearance.Options.UseTextOptions = true;
            this.labelNewVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelNewVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelNewVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelNewVersion.Location = new System.Drawing.Point(172, 55);
            this.labelNewVersion.Name = "labelNewVersion";
            this.labelNewVersion.Size = new System.Drawing.Size(94, 30);
            this.labelNewVersion.TabIndex = 2;
            this.labelNewVersion.Text = "5.0.0.0";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 225);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(32);
            this.panel2.Size = new System.Drawing.Size(333, 205);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.metroNoBorderButton1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(32, 32);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(269, 142);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.metroButton1, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 97);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(269, 45);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // metroButton1
            // 
            this.metroButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButton1.AutoSize = true;
            this.metroButton1.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.metroButton1.ButtonText = "";
            this.metroButton1.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButton1.ColorHover = System.Drawing.Color.Empty;
            this.metroButton1.ColorNormal = System.Drawing.Color.Empty;
            this.metroButton1.ColorPressed = System.Drawing.Color.Empty;
            this.metroButton1.ImageDisabled = Properties.Resources.Buttons_CancelDisabled_Dark;
            this.metroButton1.ImageHover = Properties.Resources.Buttons_CancelHover_Dark;
            this.metroButton1.ImageNormal = Properties.Resources.Buttons_CancelNormal_Dark;
            this.metroButton1.ImagePressed = Properties.Resources.Buttons_CancelPressed_Dark;
            this.metroButton1.Location = new System.Drawing.Point(113, 1);
            this.metroButton1.Margin = new System.Windows.Forms.Padding(0);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.ShowText = false;
            this.metroButton1.ShowToolTip = false;
            this.metroButton1.Size = new System.Drawing.Size(43, 43);
            this.metroButton1.TabIndex = 3;
            this.metroButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButton1.ToolTipText = null;
            // 
            // metroNoBorderButton1
            // 
            this.metroNoBorderButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.metroNoBorderButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroNoBorderButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroNoBorderButton1.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroNoBorderButton1.Appearance.Options.UseBackColor = true;
            this.metroNoBorderButton1.Appearance.Options.UseBorderColor = true;
            this.metroNoBorderButton1.Appearance.Options.UseForeColor = true;
            this.metroNoBorderButton1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(78, 67, 139);
            this.metroNoBorderButton1.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(123, 115, 181);
            this.metroNoBorderButton1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(149, 142, 185);
            this.metroNoBorderButton1.AppearanceDisabled.Options.UseBackColor = true;
            this.metroNoBorderButton1.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroNoBorderButton1.AppearanceDisabled.Options.UseForeColor = true;
            this.metroNoBorderButton1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButton1.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroNoBorderButton1.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroNoBorderButton1.AppearanceHovered.Options.UseBackColor = true;
            this.metroNoBorderButton1.AppearanceHovered.Options.UseBorderColor = true;
            this.metroNoBorderButton1.AppearanceHovered.Options.UseForeColor = true;
            this.metroNoBorderButton1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButton1.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroNoBorderButton1.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroNoBorderButton1.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroNoBorderButton1.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroNoBorderButton1.AppearancePressed.Options.UseBackColor = true;
            this.metroNoBorderButton1.AppearancePressed.Options.UseBorderColor = true;
            this.metroNoBorderButton1.AppearancePressed.Options.UseForeColor = true;
            this.tableLayoutPanel2.SetColumnSpan(this.metroNoBorderButton1, 3);
            this.metroNoBorderButton1.IsActive = true;
            this.metroNoBorderButton1.IsBackgroundDark = true;
            this.metroNoBorderButton1.Location = new System.Drawing.Point(0, 0);
            this.metroNoBorderButton1.Margin = new System.Windows.Forms.Padding(0);
            this.metroNoBorderButton1.Name = "metroNoBorderButton1";
            this.metroNoBorderButton1.Size = new System.Drawing.Size(269, 30);
            this.metroNoBorderButton1.TabIndex = 0;
            this.metroNoBorderButton1.Text = "Download the new version";
            this.metroNoBorderButton1.WithBorder = true;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = Properties.Resources.EdgeUserAccount;
            this.pictureEdit1.Location = new System.Drawing.Point(32, 32);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Size = new System.Drawing.Size(66, 66);
            this.pictureEdit1.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(32, 125);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(263, 13);
            this.labelControl5.StyleController = this.styleControllerSection;
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Add a user";
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.popupControlContainer1);
            this.Controls.Add(this.popupControlPermissions);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(1104, 662);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlPermissions)).EndInit();
            this.popupControlPermissions.ResumeLayout(false);
            this.popupControlPermissions.PerformLayout();
            this.tableLayoutPanelPopupMain.ResumeLayout(false);
            this.panelPopupMainBgTop.ResumeLayout(false);
            this.tableLayoutPanelPopupPermissions.ResumeLayout(false);
            this.tableLayoutPanelPopupPermissions.PerformLayout();
            this.panelWarning.ResumeLayout(false);
            this.tableLayoutWarning.ResumeLayout(false);
            this.tableLayoutWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarning.Properties)).EndInit();
            this.panelPopupMainBgBottom.ResumeLayout(false);
            this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
            this.tableLayoutPanelButtonDelete.ResumeLayout(false);
            this.tableLayoutPanelButtonDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanelPopupVersion.ResumeLayout(false);
            this.tableLayoutPanelPopupVersion.PerformLayout();
            this.tableLayoutPanelLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditProcedure.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
