using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Wizard
{
    partial class ConfigPathWizardForm
    {

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigPathWizardForm));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage0_Welcome = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout0_Bg = new TableLayoutPanel();
            this.tableLayout0 = new TableLayoutPanel();
            this.labelPage0Title = new DevExpress.XtraEditors.LabelControl();
            this.pictureScheduled = new System.Windows.Forms.PictureBox();
            this.textEditLocalPath = new DevExpress.XtraEditors.LabelControl();
            this.labelPath = new DevExpress.XtraEditors.LabelControl();
            this.textEditServer = new DevExpress.XtraEditors.LabelControl();
            this.pictureObjectAccess = new System.Windows.Forms.PictureBox();
            this.pictureInherited = new System.Windows.Forms.PictureBox();
            this.textEditPath = new DevExpress.XtraEditors.LabelControl();
            this.labelServer = new DevExpress.XtraEditors.LabelControl();
            this.pictureLicense = new System.Windows.Forms.PictureBox();
            this.pictureNtfs = new System.Windows.Forms.PictureBox();
            this.labelLocalPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlItems = new DevExpress.XtraEditors.LabelControl();
            this.labelObjectAccess = new DevExpress.XtraEditors.LabelControl();
            this.labelNtfs = new DevExpress.XtraEditors.LabelControl();
            this.labelInherited = new DevExpress.XtraEditors.LabelControl();
            this.labelLicense = new DevExpress.XtraEditors.LabelControl();
            this.labelScheduled = new DevExpress.XtraEditors.LabelControl();
            this.tabPage1_AccessAudit = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout1_Bg = new TableLayoutPanel();
            this.tableLayout1 = new TableLayoutPanel();
            this.labelPage1Title = new DevExpress.XtraEditors.LabelControl();
            this.tileControlPage1 = new DevExpress.XtraEditors.TileControl();
            this.tabPage2_ConfigNtfs = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout2_Bg = new TableLayoutPanel();
            this.tableLayout2 = new TableLayoutPanel();
            this.labelPage2Title = new DevExpress.XtraEditors.LabelControl();
            this.tileControlPage2 = new DevExpress.XtraEditors.TileControl();
            this.tabPage3_ReplaceNtfs = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout3_Bg = new TableLayoutPanel();
            this.tableLayout3 = new TableLayoutPanel();
            this.labelPage3Title = new DevExpress.XtraEditors.LabelControl();
            this.tileControlPage3 = new DevExpress.XtraEditors.TileControl();
            this.tabPage4_InheritanceNtfs = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout4_Bg = new TableLayoutPanel();
            this.tableLayout4 = new TableLayoutPanel();
            this.labelPage4Title = new DevExpress.XtraEditors.LabelControl();
            this.tileControlPage4 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tabPage5_License = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout5_Bg = new TableLayoutPanel();
            this.tableLayout5 = new TableLayoutPanel();
            this.labelPage5Title = new DevExpress.XtraEditors.LabelControl();
            this.tileControlPage5 = new DevExpress.XtraEditors.TileControl();
            this.tableLayoutUnusedLicenses = new TableLayoutPanel();
            this.labelUnusedLicenses = new DevExpress.XtraEditors.LabelControl();
            this.textEditRemainingLicenses = new DevExpress.XtraEditors.LabelControl();
            this.tabPage6_Scheduled = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout6_Bg = new TableLayoutPanel();
            this.tableLayout6 = new TableLayoutPanel();
            this.labelPage6Title = new DevExpress.XtraEditors.LabelControl();
            this.tileControlPage6 = new DevExpress.XtraEditors.TileControl();
            this.tabPage7_MonitorPath = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout7_Bg = new TableLayoutPanel();
            this.tableLayout7 = new TableLayoutPanel();
            this.labelPage7Title = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupMonitorSetupSelection = new DevExpress.XtraEditors.RadioGroup();
            this.tabPage8_MonitorRule = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout8_Bg = new TableLayoutPanel();
            this.tableLayout8 = new TableLayoutPanel();
            this.listBoxControlMonitorRules = new ConfigurationItems.ListBoxControlConfig();
            this.labelPage8Title = new DevExpress.XtraEditors.LabelControl();
            this.tabPage9_CreateMonitorRule = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout9_Bg = new TableLayoutPanel();
            this.tableLayout9 = new TableLayoutPanel();
            this.labelPage9Title = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutMonitorCreate = new TableLayoutPanel();
            this.labelControlMonitorRuleName = new DevExpress.XtraEditors.LabelControl();
            this.textEditMonitorRuleName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlConfigRecipients = new ConfigurationItems.ListBoxControlConfig();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboAccessType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboAccess = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.simpleButtonEditRecipient = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.simpleButtonAddRecipient = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.simpleButtonDeleteRecipient = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tabPage10_Completed = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayout10_Bg = new TableLayoutPanel();
            this.tableLayout10 = new TableLayoutPanel();
            this.labelControlCompletedAction = new DevExpress.XtraEditors.LabelControl();
            this.imageListBoxControlActions = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageCollectionActions = new DevExpress.Utils.ImageCollection(this.components);
            this.labelPage10Title = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.tableLayoutPanelMainButtons = new TableLayoutPanel();
            this.metroNoBorderButtonNext = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroNoBorderButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroNoBorderButtonFinish = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.tabPage0_Welcome.SuspendLayout();
            this.tableLayout0_Bg.SuspendLayout();
            this.tableLayout0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureScheduled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureObjectAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInherited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNtfs)).BeginInit();
            this.tabPage1_AccessAudit.SuspendLayout();
            this.tableLayout1_Bg.SuspendLayout();
            this.tableLayout1.SuspendLayout();
            this.tabPage2_ConfigNtfs.SuspendLayout();
            this.tableLayout2_Bg.SuspendLayout();
            this.tableLayout2.SuspendLayout();
            this.tabPage3_ReplaceNtfs.SuspendLayout();
            this.tableLayout3_Bg.SuspendLayout();
            this.tableLayout3.SuspendLayout();
            this.tabPage4_InheritanceNtfs.SuspendLayout();
            this.tableLayout4_Bg.SuspendLayout();
            this.tableLayout4.SuspendLayout();
            this.tabPage5_License.SuspendLayout();
            this.tableLayout5_Bg.SuspendLayout();
            this.tableLayout5.SuspendLayout();
            this.tableLayoutUnusedLicenses.SuspendLayout();
            this.tabPage6_Scheduled.SuspendLayout();
            this.tableLayout6_Bg.SuspendLayout();
            this.tableLayout6.SuspendLayout();
            this.tabPage7_MonitorPath.SuspendLayout();
            this.tableLayout7_Bg.SuspendLayout();
            this.tableLayout7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMonitorSetupSelection.Properties)).BeginInit();
            this.tabPage8_MonitorRule.SuspendLayout();
            this.tableLayout8_Bg.SuspendLayout();
            this.tableLayout8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlMonitorRules)).BeginInit();
            this.tabPage9_CreateMonitorRule.SuspendLayout();
            this.tableLayout9_Bg.SuspendLayout();
            this.tableLayout9.SuspendLayout();
            this.tableLayoutMonitorCreate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMonitorRuleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfigRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccess.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage10_Completed.SuspendLayout();
            this.tableLayout10_Bg.SuspendLayout();
            this.tableLayout10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelMainButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Location = new System.Drawing.Point(16, 8);
            this.xtraTabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.PaintStyleName = "Standard";
            this.xtraTabControlMain.SelectedTabPage = this.tabPage0_Welcome;
            this.xtraTabControlMain.Size = new System.Drawing.Size(702, 569);
            this.xtraTabControlMain.TabIndex = 0;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage0_Welcome,
            this.tabPage1_AccessAudit,
            this.tabPage2_ConfigNtfs,
            this.tabPage3_ReplaceNtfs,
            this.tabPage4_InheritanceNtfs,
            this.tabPage5_License,
            this.tabPage6_Scheduled,
            this.tabPage7_MonitorPath,
            this.tabPage8_MonitorRule,
            this.tabPage9_CreateMonitorRule,
            this.tabPage10_Completed});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tc_ConfigurePath_SelectedPageChanged);
            // 
            // tabPage0_Welcome
            // 
            this.tabPage0_Welcome.Controls.Add(this.tableLayout0_Bg);
            this.tabPage0_Welcome.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage0_Welcome.Name = "tabPage0_Welcome";
            this.tabPage0_Welcome.Size = new System.Drawing.Size(702, 549);
            this.tabPage0_Welcome.Text = "0 - Welcome";
            // 
            // tableLayout0_Bg
            // 
            this.tableLayout0_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout0_Bg.ColumnCount = 1;
            this.tableLayout0_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout0_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout0_Bg.Controls.Add(this.tableLayout0, 0, 0);
            this.tableLayout0_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout0_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout0_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout0_Bg.Name = "tableLayout0_Bg";
            this.tableLayout0_Bg.RowCount = 1;
            this.tableLayout0_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout0_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout0_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout0_Bg.TabIndex = 1;
            // 
            // tableLayout0
            // 
            this.tableLayout0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout0.BackColor = System.Drawing.Color.White;
            this.tableLayout0.ColumnCount = 6;
            this.tableLayout0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayout0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout0.Controls.Add(this.labelPage0Title, 1, 1);
            this.tableLayout0.Controls.Add(this.pictureScheduled, 1, 19);
            this.tableLayout0.Controls.Add(this.textEditLocalPath, 4, 7);
            this.tableLayout0.Controls.Add(this.labelPath, 1, 3);
            this.tableLayout0.Controls.Add(this.textEditServer, 4, 5);
            this.tableLayout0.Controls.Add(this.pictureObjectAccess, 1, 11);
            this.tableLayout0.Controls.Add(this.pictureInherited, 1, 15);
            this.tableLayout0.Controls.Add(this.textEditPath, 4, 3);
            this.tableLayout0.Controls.Add(this.labelServer, 1, 5);
            this.tableLayout0.Controls.Add(this.pictureLicense, 1, 17);
            this.tableLayout0.Controls.Add(this.pictureNtfs, 1, 13);
            this.tableLayout0.Controls.Add(this.labelLocalPath, 1, 7);
            this.tableLayout0.Controls.Add(this.labelControlItems, 1, 9);
            this.tableLayout0.Controls.Add(this.labelObjectAccess, 3, 11);
            this.tableLayout0.Controls.Add(this.labelNtfs, 3, 13);
            this.tableLayout0.Controls.Add(this.labelInherited, 3, 15);
            this.tableLayout0.Controls.Add(this.labelLicense, 3, 17);
            this.tableLayout0.Controls.Add(this.labelScheduled, 3, 19);
            this.tableLayout0.Location = new System.Drawing.Point(1, 1);
            this.tableLayout0.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout0.Name = "tableLayout0";
            this.tableLayout0.RowCount = 21;
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayout0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout0.Size = new System.Drawing.Size(700, 547);
            this.tableLayout0.TabIndex = 0;
            // 
            // labelPage0Title
            // 
            this.labelPage0Title.AllowHtmlString = true;
            this.labelPage0Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage0Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage0Title.Appearance.Options.UseForeColor = true;
            this.labelPage0Title.Appearance.Options.UseTextOptions = true;
            this.labelPage0Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage0Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage0Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelPage0Title, 4);
            this.labelPage0Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage0Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage0Title.Name = "labelPage0Title";
            this.labelPage0Title.Size = new System.Drawing.Size(652, 67);
            this.labelPage0Title.TabIndex = 5;
            this.labelPage0Title.Text = "Welcome to the file/folder audit configuration wizard";
            // 
            // pictureScheduled
            // 
            this.pictureScheduled.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureScheduled.Image = ((System.Drawing.Image)(resources.GetObject("pictureScheduled.Image")));
            this.pictureScheduled.Location = new System.Drawing.Point(24, 467);
            this.pictureScheduled.Margin = new System.Windows.Forms.Padding(0);
            this.pictureScheduled.Name = "pictureScheduled";
            this.pictureScheduled.Size = new System.Drawing.Size(48, 48);
            this.pictureScheduled.TabIndex = 15;
            this.pictureScheduled.TabStop = false;
            // 
            // textEditLocalPath
            // 
            this.textEditLocalPath.AllowHtmlString = true;
            this.textEditLocalPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditLocalPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.textEditLocalPath.Appearance.Options.UseForeColor = true;
            this.textEditLocalPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.textEditLocalPath.Location = new System.Drawing.Point(136, 143);
            this.textEditLocalPath.Margin = new System.Windows.Forms.Padding(0);
            this.textEditLocalPath.Name = "textEditLocalPath";
            this.textEditLocalPath.Size = new System.Drawing.Size(540, 18);
            this.textEditLocalPath.TabIndex = 14;
            this.textEditLocalPath.Text = "textEditLocalPath";
            // 
            // labelPath
            // 
            this.labelPath.AllowHtmlString = true;
            this.labelPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelPath.Appearance.Options.UseForeColor = true;
            this.labelPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelPath, 3);
            this.labelPath.Location = new System.Drawing.Point(24, 99);
            this.labelPath.Margin = new System.Windows.Forms.Padding(0);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(112, 18);
            this.labelPath.TabIndex = 5;
            this.labelPath.Text = "Path to audit";
            // 
            // textEditServer
            // 
            this.textEditServer.AllowHtmlString = true;
            this.textEditServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditServer.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.textEditServer.Appearance.Options.UseForeColor = true;
            this.textEditServer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.textEditServer.Location = new System.Drawing.Point(136, 121);
            this.textEditServer.Margin = new System.Windows.Forms.Padding(0);
            this.textEditServer.Name = "textEditServer";
            this.textEditServer.Size = new System.Drawing.Size(540, 18);
            this.textEditServer.TabIndex = 13;
            this.textEditServer.Text = "textEditServer";
            // 
            // pictureObjectAccess
            // 
            this.pictureObjectAccess.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureObjectAccess.Image = ((System.Drawing.Image)(resources.GetObject("pictureObjectAccess.Image")));
            this.pictureObjectAccess.Location = new System.Drawing.Point(24, 243);
            this.pictureObjectAccess.Margin = new System.Windows.Forms.Padding(0);
            this.pictureObjectAccess.Name = "pictureObjectAccess";
            this.pictureObjectAccess.Size = new System.Drawing.Size(48, 48);
            this.pictureObjectAccess.TabIndex = 15;
            this.pictureObjectAccess.TabStop = false;
            // 
            // pictureInherited
            // 
            this.pictureInherited.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureInherited.Image = ((System.Drawing.Image)(resources.GetObject("pictureInherited.Image")));
            this.pictureInherited.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureInherited.Location = new System.Drawing.Point(24, 355);
            this.pictureInherited.Margin = new System.Windows.Forms.Padding(0);
            this.pictureInherited.Name = "pictureInherited";
            this.pictureInherited.Size = new System.Drawing.Size(48, 48);
            this.pictureInherited.TabIndex = 17;
            this.pictureInherited.TabStop = false;
            // 
            // textEditPath
            // 
            this.textEditPath.AllowHtmlString = true;
            this.textEditPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.textEditPath.Appearance.Options.UseForeColor = true;
            this.textEditPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.textEditPath.Location = new System.Drawing.Point(136, 99);
            this.textEditPath.Margin = new System.Windows.Forms.Padding(0);
            this.textEditPath.Name = "textEditPath";
            this.textEditPath.Size = new System.Drawing.Size(540, 18);
            this.textEditPath.TabIndex = 12;
            this.textEditPath.Text = "textEditPath";
            // 
            // labelServer
            // 
            this.labelServer.AllowHtmlString = true;
            this.labelServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelServer.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelServer.Appearance.Options.UseForeColor = true;
            this.labelServer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelServer, 3);
            this.labelServer.Location = new System.Drawing.Point(24, 121);
            this.labelServer.Margin = new System.Windows.Forms.Padding(0);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(112, 18);
            this.labelServer.TabIndex = 6;
            this.labelServer.Text = "Server";
            // 
            // pictureLicense
            // 
            this.pictureLicense.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureLicense.Image = ((System.Drawing.Image)(resources.GetObject("pictureLicense.Image")));
            this.pictureLicense.Location = new System.Drawing.Point(24, 411);
            this.pictureLicense.Margin = new System.Windows.Forms.Padding(0);
            this.pictureLicense.Name = "pictureLicense";
            this.pictureLicense.Size = new System.Drawing.Size(48, 48);
            this.pictureLicense.TabIndex = 15;
            this.pictureLicense.TabStop = false;
            // 
            // pictureNtfs
            // 
            this.pictureNtfs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureNtfs.Image = ((System.Drawing.Image)(resources.GetObject("pictureNtfs.Image")));
            this.pictureNtfs.Location = new System.Drawing.Point(24, 299);
            this.pictureNtfs.Margin = new System.Windows.Forms.Padding(0);
            this.pictureNtfs.Name = "pictureNtfs";
            this.pictureNtfs.Size = new System.Drawing.Size(48, 48);
            this.pictureNtfs.TabIndex = 15;
            this.pictureNtfs.TabStop = false;
            // 
            // labelLocalPath
            // 
            this.labelLocalPath.AllowHtmlString = true;
            this.labelLocalPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelLocalPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelLocalPath.Appearance.Options.UseForeColor = true;
            this.labelLocalPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelLocalPath, 3);
            this.labelLocalPath.Location = new System.Drawing.Point(24, 143);
            this.labelLocalPath.Margin = new System.Windows.Forms.Padding(0);
            this.labelLocalPath.Name = "labelLocalPath";
            this.labelLocalPath.Size = new System.Drawing.Size(112, 18);
            this.labelLocalPath.TabIndex = 8;
            this.labelLocalPath.Text = "Local path";
            // 
            // labelControlItems
            // 
            this.labelControlItems.AllowHtmlString = true;
            this.labelControlItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlItems.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelControlItems.Appearance.Options.UseForeColor = true;
            this.labelControlItems.Appearance.Options.UseTextOptions = true;
            this.labelControlItems.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlItems.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlItems.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelControlItems, 4);
            this.labelControlItems.Location = new System.Drawing.Point(24, 193);
            this.labelControlItems.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlItems.Name = "labelControlItems";
            this.labelControlItems.Size = new System.Drawing.Size(652, 18);
            this.labelControlItems.TabIndex = 11;
            this.labelControlItems.Text = "Some items";
            // 
            // labelObjectAccess
            // 
            this.labelObjectAccess.AllowHtmlString = true;
            this.labelObjectAccess.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelObjectAccess.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelObjectAccess.Appearance.Options.UseForeColor = true;
            this.labelObjectAccess.Appearance.Options.UseTextOptions = true;
            this.labelObjectAccess.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelObjectAccess.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelObjectAccess.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelObjectAccess, 2);
            this.labelObjectAccess.Location = new System.Drawing.Point(88, 243);
            this.labelObjectAccess.Margin = new System.Windows.Forms.Padding(0);
            this.labelObjectAccess.Name = "labelObjectAccess";
            this.labelObjectAccess.Size = new System.Drawing.Size(588, 48);
            this.labelObjectAccess.TabIndex = 16;
            this.labelObjectAccess.Text = "labelObjectAccess";
            // 
            // labelNtfs
            // 
            this.labelNtfs.AllowHtmlString = true;
            this.labelNtfs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelNtfs.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelNtfs.Appearance.Options.UseForeColor = true;
            this.labelNtfs.Appearance.Options.UseTextOptions = true;
            this.labelNtfs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelNtfs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelNtfs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelNtfs, 2);
            this.labelNtfs.Location = new System.Drawing.Point(88, 299);
            this.labelNtfs.Margin = new System.Windows.Forms.Padding(0);
            this.labelNtfs.Name = "labelNtfs";
            this.labelNtfs.Size = new System.Drawing.Size(588, 48);
            this.labelNtfs.TabIndex = 16;
            this.labelNtfs.Text = "labelNtfs";
            // 
            // labelInherited
            // 
            this.labelInherited.AllowHtmlString = true;
            this.labelInherited.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelInherited.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelInherited.Appearance.Options.UseForeColor = true;
            this.labelInherited.Appearance.Options.UseTextOptions = true;
            this.labelInherited.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelInherited.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInherited.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelInherited, 2);
            this.labelInherited.Location = new System.Drawing.Point(88, 355);
            this.labelInherited.Margin = new System.Windows.Forms.Padding(0);
            this.labelInherited.Name = "labelInherited";
            this.labelInherited.Size = new System.Drawing.Size(588, 48);
            this.labelInherited.TabIndex = 18;
            this.labelInherited.Text = "labelInherited";
            // 
            // labelLicense
            // 
            this.labelLicense.AllowHtmlString = true;
            this.labelLicense.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelLicense.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelLicense.Appearance.Options.UseForeColor = true;
            this.labelLicense.Appearance.Options.UseTextOptions = true;
            this.labelLicense.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLicense.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelLicense.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelLicense, 2);
            this.labelLicense.Location = new System.Drawing.Point(88, 411);
            this.labelLicense.Margin = new System.Windows.Forms.Padding(0);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new System.Drawing.Size(588, 48);
            this.labelLicense.TabIndex = 16;
            this.labelLicense.Text = "labelLicense";
            // 
            // labelScheduled
            // 
            this.labelScheduled.AllowHtmlString = true;
            this.labelScheduled.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelScheduled.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelScheduled.Appearance.Options.UseForeColor = true;
            this.labelScheduled.Appearance.Options.UseTextOptions = true;
            this.labelScheduled.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelScheduled.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelScheduled.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayout0.SetColumnSpan(this.labelScheduled, 2);
            this.labelScheduled.Location = new System.Drawing.Point(88, 467);
            this.labelScheduled.Margin = new System.Windows.Forms.Padding(0);
            this.labelScheduled.Name = "labelScheduled";
            this.labelScheduled.Size = new System.Drawing.Size(588, 48);
            this.labelScheduled.TabIndex = 16;
            this.labelScheduled.Text = "labelScheduled fhdoj nruez fjrieogjierohzgg forepgjierpgji ";
            // 
            // tabPage1_AccessAudit
            // 
            this.tabPage1_AccessAudit.Controls.Add(this.tableLayout1_Bg);
            this.tabPage1_AccessAudit.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1_AccessAudit.Name = "tabPage1_AccessAudit";
            this.tabPage1_AccessAudit.Size = new System.Drawing.Size(702, 549);
            this.tabPage1_AccessAudit.Text = "1 - Object access audit";
            // 
            // tableLayout1_Bg
            // 
            this.tableLayout1_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout1_Bg.ColumnCount = 1;
            this.tableLayout1_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout1_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout1_Bg.Controls.Add(this.tableLayout1, 0, 0);
            this.tableLayout1_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout1_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout1_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout1_Bg.Name = "tableLayout1_Bg";
            this.tableLayout1_Bg.RowCount = 1;
            this.tableLayout1_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout1_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout1_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout1_Bg.TabIndex = 0;
            // 
            // tableLayout1
            // 
            this.tableLayout1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout1.BackColor = System.Drawing.Color.White;
            this.tableLayout1.ColumnCount = 3;
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout1.Controls.Add(this.labelPage1Title, 1, 1);
            this.tableLayout1.Controls.Add(this.tileControlPage1, 1, 3);
            this.tableLayout1.Location = new System.Drawing.Point(1, 1);
            this.tableLayout1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout1.Name = "tableLayout1";
            this.tableLayout1.RowCount = 4;
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout1.Size = new System.Drawing.Size(700, 547);
            this.tableLayout1.TabIndex = 1;
            // 
            // labelPage1Title
            // 
            this.labelPage1Title.AllowHtmlString = true;
            this.labelPage1Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage1Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage1Title.Appearance.Options.UseForeColor = true;
            this.labelPage1Title.Appearance.Options.UseTextOptions = true;
            this.labelPage1Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage1Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage1Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage1Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage1Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage1Title.Name = "labelPage1Title";
            this.labelPage1Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage1Title.TabIndex = 5;
            this.labelPage1Title.Text = "Enable the object access audit";
            // 
            // tileControlPage1
            // 
            this.tileControlPage1.AllowDrag = false;
            this.tileControlPage1.AllowDragTilesBetweenGroups = false;
            this.tileControlPage1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControlPage1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlPage1.IndentBetweenItems = 16;
            this.tileControlPage1.ItemPadding = new System.Windows.Forms.Padding(16);
            this.tileControlPage1.ItemSize = 130;
            this.tileControlPage1.Location = new System.Drawing.Point(24, 128);
            this.tileControlPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlPage1.Name = "tileControlPage1";
            this.tileControlPage1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlPage1.Size = new System.Drawing.Size(652, 419);
            this.tileControlPage1.TabIndex = 6;
            this.tileControlPage1.Text = "tileControl1";
            this.tileControlPage1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tabPage2_ConfigNtfs
            // 
            this.tabPage2_ConfigNtfs.Controls.Add(this.tableLayout2_Bg);
            this.tabPage2_ConfigNtfs.Name = "tabPage2_ConfigNtfs";
            this.tabPage2_ConfigNtfs.Size = new System.Drawing.Size(702, 549);
            this.tabPage2_ConfigNtfs.Text = "2 - Config NTFS";
            // 
            // tableLayout2_Bg
            // 
            this.tableLayout2_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout2_Bg.ColumnCount = 1;
            this.tableLayout2_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout2_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout2_Bg.Controls.Add(this.tableLayout2, 0, 0);
            this.tableLayout2_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout2_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout2_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout2_Bg.Name = "tableLayout2_Bg";
            this.tableLayout2_Bg.RowCount = 1;
            this.tableLayout2_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout2_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout2_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout2_Bg.TabIndex = 1;
            // 
            // tableLayout2
            // 
            this.tableLayout2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout2.BackColor = System.Drawing.Color.White;
            this.tableLayout2.ColumnCount = 3;
            this.tableLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout2.Controls.Add(this.labelPage2Title, 1, 1);
            this.tableLayout2.Controls.Add(this.tileControlPage2, 1, 3);
            this.tableLayout2.Location = new System.Drawing.Point(1, 1);
            this.tableLayout2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout2.Name = "tableLayout2";
            this.tableLayout2.RowCount = 4;
            this.tableLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout2.Size = new System.Drawing.Size(700, 547);
            this.tableLayout2.TabIndex = 1;
            // 
            // labelPage2Title
            // 
            this.labelPage2Title.AllowHtmlString = true;
            this.labelPage2Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage2Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage2Title.Appearance.Options.UseForeColor = true;
            this.labelPage2Title.Appearance.Options.UseTextOptions = true;
            this.labelPage2Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage2Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage2Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage2Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage2Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage2Title.Name = "labelPage2Title";
            this.labelPage2Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage2Title.TabIndex = 5;
            this.labelPage2Title.Text = "Configure the NTFS audit on the file/folder";
            // 
            // tileControlPage2
            // 
            this.tileControlPage2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControlPage2.Location = new System.Drawing.Point(24, 128);
            this.tileControlPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlPage2.Name = "tileControlPage2";
            this.tileControlPage2.Size = new System.Drawing.Size(652, 419);
            this.tileControlPage2.TabIndex = 6;
            this.tileControlPage2.Text = "tileControl1";
            // 
            // tabPage3_ReplaceNtfs
            // 
            this.tabPage3_ReplaceNtfs.Controls.Add(this.tableLayout3_Bg);
            this.tabPage3_ReplaceNtfs.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3_ReplaceNtfs.Name = "tabPage3_ReplaceNtfs";
            this.tabPage3_ReplaceNtfs.Size = new System.Drawing.Size(702, 549);
            this.tabPage3_ReplaceNtfs.Text = "3 - Replace NTFS";
            // 
            // tableLayout3_Bg
            // 
            this.tableLayout3_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout3_Bg.ColumnCount = 1;
            this.tableLayout3_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout3_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout3_Bg.Controls.Add(this.tableLayout3, 0, 0);
            this.tableLayout3_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout3_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout3_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout3_Bg.Name = "tableLayout3_Bg";
            this.tableLayout3_Bg.RowCount = 1;
            this.tableLayout3_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout3_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout3_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout3_Bg.TabIndex = 2;
            // 
            // tableLayout3
            // 
            this.tableLayout3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout3.BackColor = System.Drawing.Color.White;
            this.tableLayout3.ColumnCount = 3;
            this.tableLayout3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout3.Controls.Add(this.labelPage3Title, 1, 1);
            this.tableLayout3.Controls.Add(this.tileControlPage3, 1, 3);
            this.tableLayout3.Location = new System.Drawing.Point(1, 1);
            this.tableLayout3.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout3.Name = "tableLayout3";
            this.tableLayout3.RowCount = 4;
            this.tableLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout3.Size = new System.Drawing.Size(700, 547);
            this.tableLayout3.TabIndex = 1;
            // 
            // labelPage3Title
            // 
            this.labelPage3Title.AllowHtmlString = true;
            this.labelPage3Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage3Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage3Title.Appearance.Options.UseForeColor = true;
            this.labelPage3Title.Appearance.Options.UseTextOptions = true;
            this.labelPage3Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage3Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage3Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage3Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage3Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage3Title.Name = "labelPage3Title";
            this.labelPage3Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage3Title.TabIndex = 5;
            this.labelPage3Title.Text = "Replace existing NTFS Audit settings on the file/folder";
            // 
            // tileControlPage3
            // 
            this.tileControlPage3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControlPage3.Location = new System.Drawing.Point(24, 128);
            this.tileControlPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlPage3.Name = "tileControlPage3";
            this.tileControlPage3.Size = new System.Drawing.Size(652, 419);
            this.tileControlPage3.TabIndex = 6;
            this.tileControlPage3.Text = "tileControl2";
            // 
            // tabPage4_InheritanceNtfs
            // 
            this.tabPage4_InheritanceNtfs.Controls.Add(this.tableLayout4_Bg);
            this.tabPage4_InheritanceNtfs.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage4_InheritanceNtfs.Name = "tabPage4_InheritanceNtfs";
            this.tabPage4_InheritanceNtfs.Size = new System.Drawing.Size(702, 549);
            this.tabPage4_InheritanceNtfs.Text = "4 - Inheritance NTFS";
            // 
            // tableLayout4_Bg
            // 
            this.tableLayout4_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout4_Bg.ColumnCount = 1;
            this.tableLayout4_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout4_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout4_Bg.Controls.Add(this.tableLayout4, 0, 0);
            this.tableLayout4_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout4_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout4_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout4_Bg.Name = "tableLayout4_Bg";
            this.tableLayout4_Bg.RowCount = 1;
            this.tableLayout4_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout4_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout4_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout4_Bg.TabIndex = 3;
            // 
            // tableLayout4
            // 
            this.tableLayout4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout4.BackColor = System.Drawing.Color.White;
            this.tableLayout4.ColumnCount = 3;
            this.tableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout4.Controls.Add(this.labelPage4Title, 1, 1);
            this.tableLayout4.Controls.Add(this.tileControlPage4, 1, 3);
            this.tableLayout4.Location = new System.Drawing.Point(1, 1);
            this.tableLayout4.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout4.Name = "tableLayout4";
            this.tableLayout4.RowCount = 4;
            this.tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout4.Size = new System.Drawing.Size(700, 547);
            this.tableLayout4.TabIndex = 1;
            // 
            // labelPage4Title
            // 
            this.labelPage4Title.AllowHtmlString = true;
            this.labelPage4Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage4Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage4Title.Appearance.Options.UseForeColor = true;
            this.labelPage4Title.Appearance.Options.UseTextOptions = true;
            this.labelPage4Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage4Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage4Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage4Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage4Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage4Title.Name = "labelPage4Title";
            this.labelPage4Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage4Title.TabIndex = 5;
            this.labelPage4Title.Text = "Enable the inheritance of the NTFS Audit settings";
            // 
            // tileControlPage4
            // 
            this.tileControlPage4.AllowDrag = false;
            this.tileControlPage4.AllowDragTilesBetweenGroups = false;
            this.tileControlPage4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControlPage4.Groups.Add(this.tileGroup1);
            this.tileControlPage4.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlPage4.IndentBetweenItems = 16;
            this.tileControlPage4.ItemPadding = new System.Windows.Forms.Padding(16);
            this.tileControlPage4.ItemSize = 150;
            this.tileControlPage4.Location = new System.Drawing.Point(24, 128);
            this.tileControlPage4.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlPage4.MaxId = 2;
            this.tileControlPage4.Name = "tileControlPage4";
            this.tileControlPage4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlPage4.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlPage4.Size = new System.Drawing.Size(652, 419);
            this.tileControlPage4.TabIndex = 6;
            this.tileControlPage4.Text = "tileControl2";
            this.tileControlPage4.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileItem1);
            this.tileGroup1.Items.Add(this.tileItem2);
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = "tileGroup1";
            // 
            // tileItem1
            // 
            tileItemElement1.Text = "tileItem1";
            this.tileItem1.Elements.Add(tileItemElement1);
            this.tileItem1.Id = 0;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileItem2
            // 
            tileItemElement2.Text = "tileItem2";
            this.tileItem2.Elements.Add(tileItemElement2);
            this.tileItem2.Id = 1;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            // 
            // tabPage5_License
            // 
            this.tabPage5_License.Controls.Add(this.tableLayout5_Bg);
            this.tabPage5_License.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage5_License.Name = "tabPage5_License";
            this.tabPage5_License.Size = new System.Drawing.Size(702, 549);
            this.tabPage5_License.Text = "5 - License";
            // 
            // tableLayout5_Bg
            // 
            this.tableLayout5_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout5_Bg.ColumnCount = 1;
            this.tableLayout5_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout5_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout5_Bg.Controls.Add(this.tableLayout5, 0, 0);
            this.tableLayout5_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout5_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout5_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout5_Bg.Name = "tableLayout5_Bg";
            this.tableLayout5_Bg.RowCount = 1;
            this.tableLayout5_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout5_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout5_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout5_Bg.TabIndex = 4;
            // 
            // tableLayout5
            // 
            this.tableLayout5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout5.BackColor = System.Drawing.Color.White;
            this.tableLayout5.ColumnCount = 3;
            this.tableLayout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout5.Controls.Add(this.labelPage5Title, 1, 1);
            this.tableLayout5.Controls.Add(this.tileControlPage5, 1, 3);
            this.tableLayout5.Controls.Add(this.tableLayoutUnusedLicenses, 1, 4);
            this.tableLayout5.Location = new System.Drawing.Point(1, 1);
            this.tableLayout5.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout5.Name = "tableLayout5";
            this.tableLayout5.RowCount = 5;
            this.tableLayout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayout5.Size = new System.Drawing.Size(700, 547);
            this.tableLayout5.TabIndex = 1;
            // 
            // labelPage5Title
            // 
            this.labelPage5Title.AllowHtmlString = true;
            this.labelPage5Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage5Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage5Title.Appearance.Options.UseForeColor = true;
            this.labelPage5Title.Appearance.Options.UseTextOptions = true;
            this.labelPage5Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage5Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage5Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage5Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage5Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage5Title.Name = "labelPage5Title";
            this.labelPage5Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage5Title.TabIndex = 5;
            this.labelPage5Title.Text = "FileAudit License";
            // 
            // tileControlPage5
            // 
            this.tileControlPage5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControlPage5.Location = new System.Drawing.Point(24, 128);
            this.tileControlPage5.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlPage5.Name = "tileControlPage5";
            this.tileControlPage5.Size = new System.Drawing.Size(652, 209);
            this.tileControlPage5.TabIndex = 6;
            this.tileControlPage5.Text = "tileControl2";
            // 
            // tableLayoutUnusedLicenses
            // 
            this.tableLayoutUnusedLicenses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutUnusedLicenses.ColumnCount = 2;
            this.tableLayoutUnusedLicenses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutUnusedLicenses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutUnusedLicenses.Controls.Add(this.labelUnusedLicenses, 0, 1);
            this.tableLayoutUnusedLicenses.Controls.Add(this.textEditRemainingLicenses, 1, 1);
            this.tableLayoutUnusedLicenses.Location = new System.Drawing.Point(27, 340);
            this.tableLayoutUnusedLicenses.Name = "tableLayoutUnusedLicenses";
            this.tableLayoutUnusedLicenses.RowCount = 3;
            this.tableLayoutUnusedLicenses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutUnusedLicenses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutUnusedLicenses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutUnusedLicenses.Size = new System.Drawing.Size(646, 204);
            this.tableLayoutUnusedLicenses.TabIndex = 7;
            // 
            // labelUnusedLicenses
            // 
            this.labelUnusedLicenses.AllowHtmlString = true;
            this.labelUnusedLicenses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelUnusedLicenses.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelUnusedLicenses.Appearance.Options.UseForeColor = true;
            this.labelUnusedLicenses.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUnusedLicenses.Location = new System.Drawing.Point(0, 24);
            this.labelUnusedLicenses.Margin = new System.Windows.Forms.Padding(0);
            this.labelUnusedLicenses.Name = "labelUnusedLicenses";
            this.labelUnusedLicenses.Size = new System.Drawing.Size(200, 32);
            this.labelUnusedLicenses.TabIndex = 1;
            this.labelUnusedLicenses.Text = "Unused FileAudit licenses";
            // 
            // textEditRemainingLicenses
            // 
            this.textEditRemainingLicenses.AllowHtmlString = true;
            this.textEditRemainingLicenses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditRemainingLicenses.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.textEditRemainingLicenses.Appearance.Options.UseForeColor = true;
            this.textEditRemainingLicenses.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.textEditRemainingLicenses.Location = new System.Drawing.Point(200, 24);
            this.textEditRemainingLicenses.Margin = new System.Windows.Forms.Padding(0);
            this.textEditRemainingLicenses.Name = "textEditRemainingLicenses";
            this.textEditRemainingLicenses.Size = new System.Drawing.Size(446, 32);
            this.textEditRemainingLicenses.TabIndex = 3;
            this.textEditRemainingLicenses.Text = "2";
            // 
            // tabPage6_Scheduled
            // 
            this.tabPage6_Scheduled.Controls.Add(this.tableLayout6_Bg);
            this.tabPage6_Scheduled.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage6_Scheduled.Name = "tabPage6_Scheduled";
            this.tabPage6_Scheduled.Size = new System.Drawing.Size(702, 549);
            this.tabPage6_Scheduled.Text = "6 - Scheduled";
            // 
            // tableLayout6_Bg
            // 
            this.tableLayout6_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout6_Bg.ColumnCount = 1;
            this.tableLayout6_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout6_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout6_Bg.Controls.Add(this.tableLayout6, 0, 0);
            this.tableLayout6_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout6_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout6_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout6_Bg.Name = "tableLayout6_Bg";
            this.tableLayout6_Bg.RowCount = 1;
            this.tableLayout6_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout6_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout6_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout6_Bg.TabIndex = 5;
            // 
            // tableLayout6
            // 
            this.tableLayout6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout6.BackColor = System.Drawing.Color.White;
            this.tableLayout6.ColumnCount = 3;
            this.tableLayout6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout6.Controls.Add(this.labelPage6Title, 1, 1);
            this.tableLayout6.Controls.Add(this.tileControlPage6, 1, 3);
            this.tableLayout6.Location = new System.Drawing.Point(1, 1);
            this.tableLayout6.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout6.Name = "tableLayout6";
            this.tableLayout6.RowCount = 4;
            this.tableLayout6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout6.Size = new System.Drawing.Size(700, 547);
            this.tableLayout6.TabIndex = 1;
            // 
            // labelPage6Title
            // 
            this.labelPage6Title.AllowHtmlString = true;
            this.labelPage6Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage6Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage6Title.Appearance.Options.UseForeColor = true;
            this.labelPage6Title.Appearance.Options.UseTextOptions = true;
            this.labelPage6Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage6Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage6Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage6Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage6Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage6Title.Name = "labelPage6Title";
            this.labelPage6Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage6Title.TabIndex = 5;
            this.labelPage6Title.Text = "Schedule FileAudit for this server";
            // 
            // tileControlPage6
            // 
            this.tileControlPage6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControlPage6.Location = new System.Drawing.Point(24, 128);
            this.tileControlPage6.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlPage6.Name = "tileControlPage6";
            this.tileControlPage6.Size = new System.Drawing.Size(652, 419);
            this.tileControlPage6.TabIndex = 6;
            this.tileControlPage6.Text = "tileControl2";
            // 
            // tabPage7_MonitorPath
            // 
            this.tabPage7_MonitorPath.Controls.Add(this.tableLayout7_Bg);
            this.tabPage7_MonitorPath.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage7_MonitorPath.Name = "tabPage7_MonitorPath";
            this.tabPage7_MonitorPath.Size = new System.Drawing.Size(702, 549);
            this.tabPage7_MonitorPath.Text = "7 - Monitor path";
            // 
            // tableLayout7_Bg
            // 
            this.tableLayout7_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout7_Bg.ColumnCount = 1;
            this.tableLayout7_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout7_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout7_Bg.Controls.Add(this.tableLayout7, 0, 0);
            this.tableLayout7_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout7_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout7_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout7_Bg.Name = "tableLayout7_Bg";
            this.tableLayout7_Bg.RowCount = 1;
            this.tableLayout7_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout7_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout7_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout7_Bg.TabIndex = 6;
            // 
            // tableLayout7
            // 
            this.tableLayout7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout7.BackColor = System.Drawing.Color.White;
            this.tableLayout7.ColumnCount = 3;
            this.tableLayout7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout7.Controls.Add(this.labelPage7Title, 1, 1);
            this.tableLayout7.Controls.Add(this.radioGroupMonitorSetupSelection, 1, 3);
            this.tableLayout7.Location = new System.Drawing.Point(1, 1);
            this.tableLayout7.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout7.Name = "tableLayout7";
            this.tableLayout7.RowCount = 4;
            this.tableLayout7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout7.Size = new System.Drawing.Size(700, 547);
            this.tableLayout7.TabIndex = 1;
            // 
            // labelPage7Title
            // 
            this.labelPage7Title.AllowHtmlString = true;
            this.labelPage7Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage7Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage7Title.Appearance.Options.UseForeColor = true;
            this.labelPage7Title.Appearance.Options.UseTextOptions = true;
            this.labelPage7Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage7Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage7Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage7Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage7Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage7Title.Name = "labelPage7Title";
            this.labelPage7Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage7Title.TabIndex = 5;
            this.labelPage7Title.Text = "Monitor the path";
            // 
            // radioGroupMonitorSetupSelection
            // 
            this.radioGroupMonitorSetupSelection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioGroupMonitorSetupSelection.EditValue = 0;
            this.radioGroupMonitorSetupSelection.Location = new System.Drawing.Point(24, 128);
            this.radioGroupMonitorSetupSelection.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupMonitorSetupSelection.Name = "radioGroupMonitorSetupSelection";
            this.radioGroupMonitorSetupSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupMonitorSetupSelection.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupMonitorSetupSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMonitorSetupSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Don\'t change the monitor settings of this path"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Add path to a new monitor rule"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Add path to an existing monitor rule"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Edit the monitor rule of this path"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Remove this path from a monitor rule"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Delete existing monitor rule")});
            this.radioGroupMonitorSetupSelection.Size = new System.Drawing.Size(652, 233);
            this.radioGroupMonitorSetupSelection.TabIndex = 6;
            // 
            // tabPage8_MonitorRule
            // 
            this.tabPage8_MonitorRule.Controls.Add(this.tableLayout8_Bg);
            this.tabPage8_MonitorRule.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage8_MonitorRule.Name = "tabPage8_MonitorRule";
            this.tabPage8_MonitorRule.Size = new System.Drawing.Size(702, 549);
            this.tabPage8_MonitorRule.Text = "8 - Monitor rule";
            // 
            // tableLayout8_Bg
            // 
            this.tableLayout8_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout8_Bg.ColumnCount = 1;
            this.tableLayout8_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout8_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout8_Bg.Controls.Add(this.tableLayout8, 0, 0);
            this.tableLayout8_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout8_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout8_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout8_Bg.Name = "tableLayout8_Bg";
            this.tableLayout8_Bg.RowCount = 1;
            this.tableLayout8_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout8_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout8_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout8_Bg.TabIndex = 7;
            // 
            // tableLayout8
            // 
            this.tableLayout8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout8.BackColor = System.Drawing.Color.White;
            this.tableLayout8.ColumnCount = 3;
            this.tableLayout8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout8.Controls.Add(this.listBoxControlMonitorRules, 1, 3);
            this.tableLayout8.Controls.Add(this.labelPage8Title, 1, 1);
            this.tableLayout8.Location = new System.Drawing.Point(1, 1);
            this.tableLayout8.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout8.Name = "tableLayout8";
            this.tableLayout8.RowCount = 4;
            this.tableLayout8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout8.Size = new System.Drawing.Size(700, 547);
            this.tableLayout8.TabIndex = 1;
            // 
            // listBoxControlMonitorRules
            // 
            this.listBoxControlMonitorRules.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listBoxControlMonitorRules.Grayed = false;
            this.listBoxControlMonitorRules.Location = new System.Drawing.Point(24, 128);
            this.listBoxControlMonitorRules.Margin = new System.Windows.Forms.Padding(0);
            this.listBoxControlMonitorRules.Name = "listBoxControlMonitorRules";
            this.listBoxControlMonitorRules.ParentDisplayName = null;
            this.listBoxControlMonitorRules.ReceiveNotifications = false;
            this.listBoxControlMonitorRules.SendChangeNotification = null;
            this.listBoxControlMonitorRules.SendNotifications = false;
            this.listBoxControlMonitorRules.Size = new System.Drawing.Size(652, 263);
            this.listBoxControlMonitorRules.TabIndex = 0;
            this.listBoxControlMonitorRules.SelectedIndexChanged += new System.EventHandler(this.lb_ruleSelect_SelectedIndexChanged);
            // 
            // labelPage8Title
            // 
            this.labelPage8Title.AllowHtmlString = true;
            this.labelPage8Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage8Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage8Title.Appearance.Options.UseForeColor = true;
            this.labelPage8Title.Appearance.Options.UseTextOptions = true;
            this.labelPage8Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage8Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage8Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage8Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage8Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage8Title.Name = "labelPage8Title";
            this.labelPage8Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage8Title.TabIndex = 5;
            this.labelPage8Title.Text = "Choose a monitor rule";
            // 
            // tabPage9_CreateMonitorRule
            // 
            this.tabPage9_CreateMonitorRule.Controls.Add(this.tableLayout9_Bg);
            this.tabPage9_CreateMonitorRule.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage9_CreateMonitorRule.Name = "tabPage9_CreateMonitorRule";
            this.tabPage9_CreateMonitorRule.Size = new System.Drawing.Size(702, 549);
            this.tabPage9_CreateMonitorRule.Text = "9 - Create monitor rule";
            // 
            // tableLayout9_Bg
            // 
            this.tableLayout9_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout9_Bg.ColumnCount = 1;
            this.tableLayout9_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout9_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout9_Bg.Controls.Add(this.tableLayout9, 0, 0);
            this.tableLayout9_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout9_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout9_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout9_Bg.Name = "tableLayout9_Bg";
            this.tableLayout9_Bg.RowCount = 1;
            this.tableLayout9_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout9_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout9_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout9_Bg.TabIndex = 8;
            // 
            // tableLayout9
            // 
            this.tableLayout9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout9.BackColor = System.Drawing.Color.White;
            this.tableLayout9.ColumnCount = 3;
            this.tableLayout9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout9.Controls.Add(this.labelPage9Title, 1, 1);
            this.tableLayout9.Controls.Add(this.tableLayoutMonitorCreate, 1, 3);
            this.tableLayout9.Location = new System.Drawing.Point(1, 1);
            this.tableLayout9.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout9.Name = "tableLayout9";
            this.tableLayout9.RowCount = 4;
            this.tableLayout9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout9.Size = new System.Drawing.Size(700, 547);
            this.tableLayout9.TabIndex = 1;
            // 
            // labelPage9Title
            // 
            this.labelPage9Title.AllowHtmlString = true;
            this.labelPage9Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage9Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage9Title.Appearance.Options.UseForeColor = true;
            this.labelPage9Title.Appearance.Options.UseTextOptions = true;
            this.labelPage9Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage9Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage9Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage9Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage9Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage9Title.Name = "labelPage9Title";
            this.labelPage9Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage9Title.TabIndex = 5;
            this.labelPage9Title.Text = "Create new monitor rule";
            // 
            // tableLayoutMonitorCreate
            // 
            this.tableLayoutMonitorCreate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutMonitorCreate.ColumnCount = 6;
            this.tableLayoutMonitorCreate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutMonitorCreate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutMonitorCreate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutMonitorCreate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutMonitorCreate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutMonitorCreate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66667F));
            this.tableLayoutMonitorCreate.Controls.Add(this.labelControlMonitorRuleName, 0, 0);
            this.tableLayoutMonitorCreate.Controls.Add(this.textEditMonitorRuleName, 3, 0);
            this.tableLayoutMonitorCreate.Controls.Add(this.labelControl7, 5, 2);
            this.tableLayoutMonitorCreate.Controls.Add(this.listBoxControlConfigRecipients, 5, 4);
            this.tableLayoutMonitorCreate.Controls.Add(this.labelControl6, 0, 4);
            this.tableLayoutMonitorCreate.Controls.Add(this.checkedComboAccessType, 3, 6);
            this.tableLayoutMonitorCreate.Controls.Add(this.labelControl5, 0, 6);
            this.tableLayoutMonitorCreate.Controls.Add(this.comboUser, 3, 8);
            this.tableLayoutMonitorCreate.Controls.Add(this.checkedComboAccess, 3, 4);
            this.tableLayoutMonitorCreate.Controls.Add(this.labelControl4, 0, 8);
            this.tableLayoutMonitorCreate.Controls.Add(this.tableLayoutPanel1, 5, 10);
            this.tableLayoutMonitorCreate.Location = new System.Drawing.Point(24, 128);
            this.tableLayoutMonitorCreate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutMonitorCreate.Name = "tableLayoutMonitorCreate";
            this.tableLayoutMonitorCreate.RowCount = 12;
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMonitorCreate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMonitorCreate.Size = new System.Drawing.Size(652, 419);
            this.tableLayoutMonitorCreate.TabIndex = 6;
            // 
            // labelControlMonitorRuleName
            // 
            this.labelControlMonitorRuleName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlMonitorRuleName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutMonitorCreate.SetColumnSpan(this.labelControlMonitorRuleName, 2);
            this.labelControlMonitorRuleName.Location = new System.Drawing.Point(0, 0);
            this.labelControlMonitorRuleName.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlMonitorRuleName.Name = "labelControlMonitorRuleName";
            this.labelControlMonitorRuleName.Size = new System.Drawing.Size(150, 30);
            this.labelControlMonitorRuleName.TabIndex = 0;
            this.labelControlMonitorRuleName.Text = "Name of the monitor rule";
            // 
            // textEditMonitorRuleName
            // 
            this.textEditMonitorRuleName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutMonitorCreate.SetColumnSpan(this.textEditMonitorRuleName, 3);
            this.textEditMonitorRuleName.Location = new System.Drawing.Point(158, 0);
            this.textEditMonitorRuleName.Margin = new System.Windows.Forms.Padding(0);
            this.textEditMonitorRuleName.Name = "textEditMonitorRuleName";
            this.textEditMonitorRuleName.Properties.AutoHeight = false;
            this.textEditMonitorRuleName.Size = new System.Drawing.Size(494, 30);
            this.textEditMonitorRuleName.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(341, 81);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(308, 12);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "Send the notification email to";
            // 
            // listBoxControlConfigRecipients
            // 
            this.listBoxControlConfigRecipients.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listBoxControlConfigRecipients.Grayed = false;
            this.listBoxControlConfigRecipients.Location = new System.Drawing.Point(338, 104);
            this.listBoxControlConfigRecipients.Margin = new System.Windows.Forms.Padding(0);
            this.listBoxControlConfigRecipients.Name = "listBoxControlConfigRecipients";
            this.listBoxControlConfigRecipients.ParentDisplayName = null;
            this.listBoxControlConfigRecipients.ReceiveNotifications = false;
            this.tableLayoutMonitorCreate.SetRowSpan(this.listBoxControlConfigRecipients, 5);
            this.listBoxControlConfigRecipients.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxControlConfigRecipients.SendChangeNotification = null;
            this.listBoxControlConfigRecipients.SendNotifications = false;
            this.listBoxControlConfigRecipients.Size = new System.Drawing.Size(314, 114);
            this.listBoxControlConfigRecipients.TabIndex = 51;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(0, 104);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 30);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "Status";
            // 
            // checkedComboAccessType
            // 
            this.checkedComboAccessType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedComboAccessType.EditValue = "0";
            this.checkedComboAccessType.Location = new System.Drawing.Point(158, 146);
            this.checkedComboAccessType.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboAccessType.Name = "checkedComboAccessType";
            this.checkedComboAccessType.Properties.AutoHeight = false;
            this.checkedComboAccessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboAccessType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Delete", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Ownership"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Permissions"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Write", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Execute", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Read", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "System", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "Other", System.Windows.Forms.CheckState.Unchecked)});
            this.checkedComboAccessType.Size = new System.Drawing.Size(156, 30);
            this.checkedComboAccessType.TabIndex = 46;
            this.checkedComboAccessType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.pg_accessevents_CustomDisplayText);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(0, 146);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 30);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "Access type";
            // 
            // comboUser
            // 
            this.comboUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboUser.EditValue = "All";
            this.comboUser.Location = new System.Drawing.Point(158, 188);
            this.comboUser.Margin = new System.Windows.Forms.Padding(0);
            this.comboUser.Name = "comboUser";
            this.comboUser.Properties.AutoHeight = false;
            this.comboUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUser.Properties.Items.AddRange(new object[] {
            "All"});
            this.comboUser.Size = new System.Drawing.Size(156, 30);
            this.comboUser.TabIndex = 44;
            // 
            // checkedComboAccess
            // 
            this.checkedComboAccess.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedComboAccess.EditValue = "True, False";
            this.checkedComboAccess.Location = new System.Drawing.Point(158, 104);
            this.checkedComboAccess.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboAccess.Name = "checkedComboAccess";
            this.checkedComboAccess.Properties.AutoHeight = false;
            this.checkedComboAccess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboAccess.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Granted", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Denied", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboAccess.Size = new System.Drawing.Size(156, 30);
            this.checkedComboAccess.TabIndex = 45;
            this.checkedComboAccess.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemComboBox1_CustomDisplayText);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 188);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 30);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "User";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonEditRecipient, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonAddRecipient, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonDeleteRecipient, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(338, 242);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(314, 30);
            this.tableLayoutPanel1.TabIndex = 52;
            // 
            // simpleButtonEditRecipient
            // 
            this.simpleButtonEditRecipient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonEditRecipient.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonEditRecipient.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonEditRecipient.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonEditRecipient.Appearance.Options.UseBackColor = true;
            this.simpleButtonEditRecipient.Appearance.Options.UseBorderColor = true;
            this.simpleButtonEditRecipient.Appearance.Options.UseForeColor = true;
            this.simpleButtonEditRecipient.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonEditRecipient.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.simpleButtonEditRecipient.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.simpleButtonEditRecipient.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonEditRecipient.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonEditRecipient.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonEditRecipient.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonEditRecipient.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonEditRecipient.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonEditRecipient.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonEditRecipient.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonEditRecipient.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonEditRecipient.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonEditRecipient.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonEditRecipient.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonEditRecipient.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonEditRecipient.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonEditRecipient.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonEditRecipient.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonEditRecipient.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonEditRecipient.IsActive = false;
            this.simpleButtonEditRecipient.IsBackgroundDark = false;
            this.simpleButtonEditRecipient.Location = new System.Drawing.Point(107, 0);
            this.simpleButtonEditRecipient.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonEditRecipient.Name = "simpleButtonEditRecipient";
            this.simpleButtonEditRecipient.Size = new System.Drawing.Size(99, 30);
            this.simpleButtonEditRecipient.TabIndex = 54;
            this.simpleButtonEditRecipient.Text = "Edit";
            this.simpleButtonEditRecipient.WithBorder = true;
            this.simpleButtonEditRecipient.Click += new System.EventHandler(this.btn_modifyRecipient_Click);
            // 
            // simpleButtonAddRecipient
            // 
            this.simpleButtonAddRecipient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonAddRecipient.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.simpleButtonAddRecipient.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonAddRecipient.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonAddRecipient.Appearance.Options.UseBackColor = true;
            this.simpleButtonAddRecipient.Appearance.Options.UseBorderColor = true;
            this.simpleButtonAddRecipient.Appearance.Options.UseForeColor = true;
            this.simpleButtonAddRecipient.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.simpleButtonAddRecipient.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.simpleButtonAddRecipient.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.simpleButtonAddRecipient.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonAddRecipient.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonAddRecipient.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonAddRecipient.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonAddRecipient.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.simpleButtonAddRecipient.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.simpleButtonAddRecipient.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonAddRecipient.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonAddRecipient.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonAddRecipient.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonAddRecipient.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.simpleButtonAddRecipient.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.simpleButtonAddRecipient.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.simpleButtonAddRecipient.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonAddRecipient.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonAddRecipient.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonAddRecipient.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonAddRecipient.IsActive = true;
            this.simpleButtonAddRecipient.IsBackgroundDark = false;
            this.simpleButtonAddRecipient.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonAddRecipient.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonAddRecipient.Name = "simpleButtonAddRecipient";
            this.simpleButtonAddRecipient.Size = new System.Drawing.Size(99, 30);
            this.simpleButtonAddRecipient.TabIndex = 52;
            this.simpleButtonAddRecipient.Text = "Add";
            this.simpleButtonAddRecipient.WithBorder = true;
            this.simpleButtonAddRecipient.Click += new System.EventHandler(this.btn_addRecipient_Click);
            // 
            // simpleButtonDeleteRecipient
            // 
            this.simpleButtonDeleteRecipient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonDeleteRecipient.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonDeleteRecipient.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonDeleteRecipient.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonDeleteRecipient.Appearance.Options.UseBackColor = true;
            this.simpleButtonDeleteRecipient.Appearance.Options.UseBorderColor = true;
            this.simpleButtonDeleteRecipient.Appearance.Options.UseForeColor = true;
            this.simpleButtonDeleteRecipient.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonDeleteRecipient.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.simpleButtonDeleteRecipient.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.simpleButtonDeleteRecipient.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonDeleteRecipient.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonDeleteRecipient.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonDeleteRecipient.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonDeleteRecipient.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonDeleteRecipient.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonDeleteRecipient.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonDeleteRecipient.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonDeleteRecipient.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonDeleteRecipient.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonDeleteRecipient.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonDeleteRecipient.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonDeleteRecipient.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonDeleteRecipient.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonDeleteRecipient.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonDeleteRecipient.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonDeleteRecipient.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonDeleteRecipient.IsActive = false;
            this.simpleButtonDeleteRecipient.IsBackgroundDark = false;
            this.simpleButtonDeleteRecipient.Location = new System.Drawing.Point(214, 0);
            this.simpleButtonDeleteRecipient.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonDeleteRecipient.Name = "simpleButtonDeleteRecipient";
            this.simpleButtonDeleteRecipient.Size = new System.Drawing.Size(100, 30);
            this.simpleButtonDeleteRecipient.TabIndex = 53;
            this.simpleButtonDeleteRecipient.Text = "Delete";
            this.simpleButtonDeleteRecipient.WithBorder = true;
            this.simpleButtonDeleteRecipient.Click += new System.EventHandler(this.btn_removeRecipient_Click);
            // 
            // tabPage10_Completed
            // 
            this.tabPage10_Completed.Controls.Add(this.tableLayout10_Bg);
            this.tabPage10_Completed.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage10_Completed.Name = "tabPage10_Completed";
            this.tabPage10_Completed.Size = new System.Drawing.Size(702, 549);
            this.tabPage10_Completed.Text = "10 - Completed";
            // 
            // tableLayout10_Bg
            // 
            this.tableLayout10_Bg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.tableLayout10_Bg.ColumnCount = 1;
            this.tableLayout10_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout10_Bg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout10_Bg.Controls.Add(this.tableLayout10, 0, 0);
            this.tableLayout10_Bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout10_Bg.Location = new System.Drawing.Point(0, 0);
            this.tableLayout10_Bg.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout10_Bg.Name = "tableLayout10_Bg";
            this.tableLayout10_Bg.RowCount = 1;
            this.tableLayout10_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout10_Bg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout10_Bg.Size = new System.Drawing.Size(702, 549);
            this.tableLayout10_Bg.TabIndex = 9;
            // 
            // tableLayout10
            // 
            this.tableLayout10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayout10.BackColor = System.Drawing.Color.White;
            this.tableLayout10.ColumnCount = 3;
            this.tableLayout10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout10.Controls.Add(this.labelControlCompletedAction, 1, 3);
            this.tableLayout10.Controls.Add(this.imageListBoxControlActions, 1, 5);
            this.tableLayout10.Controls.Add(this.labelPage10Title, 1, 1);
            this.tableLayout10.Location = new System.Drawing.Point(1, 1);
            this.tableLayout10.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayout10.Name = "tableLayout10";
            this.tableLayout10.RowCount = 6;
            this.tableLayout10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayout10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayout10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayout10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout10.Size = new System.Drawing.Size(700, 547);
            this.tableLayout10.TabIndex = 1;
            // 
            // labelControlCompletedAction
            // 
            this.labelControlCompletedAction.AllowHtmlString = true;
            this.labelControlCompletedAction.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelControlCompletedAction.Appearance.Options.UseForeColor = true;
            this.labelControlCompletedAction.Location = new System.Drawing.Point(27, 131);
            this.labelControlCompletedAction.Name = "labelControlCompletedAction";
            this.labelControlCompletedAction.Size = new System.Drawing.Size(35, 13);
            this.labelControlCompletedAction.TabIndex = 3;
            this.labelControlCompletedAction.Text = "Actions";
            // 
            // imageListBoxControlActions
            // 
            this.imageListBoxControlActions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.imageListBoxControlActions.Appearance.BackColor = System.Drawing.Color.White;
            this.imageListBoxControlActions.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.imageListBoxControlActions.Appearance.Options.UseBackColor = true;
            this.imageListBoxControlActions.Appearance.Options.UseForeColor = true;
            this.imageListBoxControlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageListBoxControlActions.ImageList = this.imageCollectionActions;
            this.imageListBoxControlActions.ItemAutoHeight = true;
            this.imageListBoxControlActions.Location = new System.Drawing.Point(24, 178);
            this.imageListBoxControlActions.Margin = new System.Windows.Forms.Padding(0);
            this.imageListBoxControlActions.Name = "imageListBoxControlActions";
            this.imageListBoxControlActions.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.imageListBoxControlActions.ShowFocusRect = false;
            this.imageListBoxControlActions.Size = new System.Drawing.Size(652, 369);
            this.imageListBoxControlActions.TabIndex = 2;
            // 
            // imageCollectionActions
            // 
            this.imageCollectionActions.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollectionActions.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionActions.ImageStream")));
            this.imageCollectionActions.InsertImage(global::ObtaTia.FileAuditLibrary.Properties.Resources.IconErrorFill, "IconErrorFill", typeof(ObtaTia.FileAuditLibrary.Properties.Resources), 0);
            this.imageCollectionActions.Images.SetKeyName(0, "IconErrorFill");
            this.imageCollectionActions.InsertImage(global::ObtaTia.FileAuditLibrary.Properties.Resources.IconSuccessFill, "IconSuccessFill", typeof(ObtaTia.FileAuditLibrary.Properties.Resources), 1);
            this.imageCollectionActions.Images.SetKeyName(1, "IconSuccessFill");
            this.imageCollectionActions.InsertImage(global::ObtaTia.FileAuditLibrary.Properties.Resources.IconWarningFill, "IconWarningFill", typeof(ObtaTia.FileAuditLibrary.Properties.Resources), 2);
            this.imageCollectionActions.Images.SetKeyName(2, "IconWarningFill");
            // 
            // labelPage10Title
            // 
            this.labelPage10Title.AllowHtmlString = true;
            this.labelPage10Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelPage10Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPage10Title.Appearance.Options.UseForeColor = true;
            this.labelPage10Title.Appearance.Options.UseTextOptions = true;
            this.labelPage10Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPage10Title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPage10Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPage10Title.Location = new System.Drawing.Point(24, 32);
            this.labelPage10Title.Margin = new System.Windows.Forms.Padding(0);
            this.labelPage10Title.Name = "labelPage10Title";
            this.labelPage10Title.Size = new System.Drawing.Size(652, 64);
            this.labelPage10Title.TabIndex = 5;
            this.labelPage10Title.Text = "Wizard completed";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(37, 37);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "wizard-error.png");
            this.imageCollection1.Images.SetKeyName(1, "wizard-info.png");
            this.imageCollection1.Images.SetKeyName(2, "wizard-alert.png");
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelMainButtons, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.xtraTabControlMain, 1, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(734, 641);
            this.tableLayoutPanelMain.TabIndex = 1;
            // 
            // tableLayoutPanelMainButtons
            // 
            this.tableLayoutPanelMainButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelMainButtons.ColumnCount = 7;
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMainButtons.Controls.Add(this.metroNoBorderButtonNext, 5, 1);
            this.tableLayoutPanelMainButtons.Controls.Add(this.metroNoBorderButtonCancel, 3, 1);
            this.tableLayoutPanelMainButtons.Controls.Add(this.metroNoBorderButtonFinish, 6, 1);
            this.tableLayoutPanelMainButtons.Location = new System.Drawing.Point(16, 577);
            this.tableLayoutPanelMainButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainButtons.Name = "tableLayoutPanelMainButtons";
            this.tableLayoutPanelMainButtons.RowCount = 3;
            this.tableLayoutPanelMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelMainButtons.Size = new System.Drawing.Size(702, 64);
            this.tableLayoutPanelMainButtons.TabIndex = 0;
            // 
            // metroNoBorderButtonNext
            // 
            this.metroNoBorderButtonNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.metroNoBorderButtonNext.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroNoBorderButtonNext.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButtonNext.Appearance.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonNext.Appearance.Options.UseBackColor = true;
            this.metroNoBorderButtonNext.Appearance.Options.UseBorderColor = true;
            this.metroNoBorderButtonNext.Appearance.Options.UseForeColor = true;
            this.metroNoBorderButtonNext.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroNoBorderButtonNext.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.metroNoBorderButtonNext.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonNext.AppearanceDisabled.Options.UseBackColor = true;
            this.metroNoBorderButtonNext.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroNoBorderButtonNext.AppearanceDisabled.Options.UseForeColor = true;
            this.metroNoBorderButtonNext.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButtonNext.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroNoBorderButtonNext.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonNext.AppearanceHovered.Options.UseBackColor = true;
            this.metroNoBorderButtonNext.AppearanceHovered.Options.UseBorderColor = true;
            this.metroNoBorderButtonNext.AppearanceHovered.Options.UseForeColor = true;
            this.metroNoBorderButtonNext.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButtonNext.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroNoBorderButtonNext.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroNoBorderButtonNext.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonNext.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroNoBorderButtonNext.AppearancePressed.Options.UseBackColor = true;
            this.metroNoBorderButtonNext.AppearancePressed.Options.UseBorderColor = true;
            this.metroNoBorderButtonNext.AppearancePressed.Options.UseForeColor = true;
            this.metroNoBorderButtonNext.IsActive = true;
            this.metroNoBorderButtonNext.IsBackgroundDark = false;
            this.metroNoBorderButtonNext.Location = new System.Drawing.Point(502, 24);
            this.metroNoBorderButtonNext.Margin = new System.Windows.Forms.Padding(0);
            this.metroNoBorderButtonNext.Name = "metroNoBorderButtonNext";
            this.metroNoBorderButtonNext.Size = new System.Drawing.Size(100, 30);
            this.metroNoBorderButtonNext.TabIndex = 0;
            this.metroNoBorderButtonNext.Text = "Next";
            this.metroNoBorderButtonNext.WithBorder = true;
            this.metroNoBorderButtonNext.Click += new System.EventHandler(this.wc_ConfigurePath_NextClick);
            // 
            // metroNoBorderButtonCancel
            // 
            this.metroNoBorderButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.metroNoBorderButtonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.metroNoBorderButtonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.metroNoBorderButtonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.metroNoBorderButtonCancel.Appearance.Options.UseBackColor = true;
            this.metroNoBorderButtonCancel.Appearance.Options.UseBorderColor = true;
            this.metroNoBorderButtonCancel.Appearance.Options.UseForeColor = true;
            this.metroNoBorderButtonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.metroNoBorderButtonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.metroNoBorderButtonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroNoBorderButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.metroNoBorderButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroNoBorderButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.metroNoBorderButtonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.metroNoBorderButtonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.metroNoBorderButtonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.metroNoBorderButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.metroNoBorderButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.metroNoBorderButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.metroNoBorderButtonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.metroNoBorderButtonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.metroNoBorderButtonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.metroNoBorderButtonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.metroNoBorderButtonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroNoBorderButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.metroNoBorderButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.metroNoBorderButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.metroNoBorderButtonCancel.IsActive = false;
            this.metroNoBorderButtonCancel.IsBackgroundDark = false;
            this.metroNoBorderButtonCancel.Location = new System.Drawing.Point(394, 24);
            this.metroNoBorderButtonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.metroNoBorderButtonCancel.Name = "metroNoBorderButtonCancel";
            this.metroNoBorderButtonCancel.Size = new System.Drawing.Size(100, 30);
            this.metroNoBorderButtonCancel.TabIndex = 0;
            this.metroNoBorderButtonCancel.Text = "Cancel";
            this.metroNoBorderButtonCancel.WithBorder = true;
            this.metroNoBorderButtonCancel.Click += new System.EventHandler(this.xtraWizard1_CancelClick);
            // 
            // metroNoBorderButtonFinish
            // 
            this.metroNoBorderButtonFinish.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.metroNoBorderButtonFinish.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroNoBorderButtonFinish.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButtonFinish.Appearance.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonFinish.Appearance.Options.UseBackColor = true;
            this.metroNoBorderButtonFinish.Appearance.Options.UseBorderColor = true;
            this.metroNoBorderButtonFinish.Appearance.Options.UseForeColor = true;
            this.metroNoBorderButtonFinish.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroNoBorderButtonFinish.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.metroNoBorderButtonFinish.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonFinish.AppearanceDisabled.Options.UseBackColor = true;
            this.metroNoBorderButtonFinish.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroNoBorderButtonFinish.AppearanceDisabled.Options.UseForeColor = true;
            this.metroNoBorderButtonFinish.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButtonFinish.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroNoBorderButtonFinish.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonFinish.AppearanceHovered.Options.UseBackColor = true;
            this.metroNoBorderButtonFinish.AppearanceHovered.Options.UseBorderColor = true;
            this.metroNoBorderButtonFinish.AppearanceHovered.Options.UseForeColor = true;
            this.metroNoBorderButtonFinish.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroNoBorderButtonFinish.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroNoBorderButtonFinish.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroNoBorderButtonFinish.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.metroNoBorderButtonFinish.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroNoBorderButtonFinish.AppearancePressed.Options.UseBackColor = true;
            this.metroNoBorderButtonFinish.AppearancePressed.Options.UseBorderColor = true;
            this.metroNoBorderButtonFinish.AppearancePressed.Options.UseForeColor = true;
            this.metroNoBorderButtonFinish.IsActive = true;
            this.metroNoBorderButtonFinish.IsBackgroundDark = false;
            this.metroNoBorderButtonFinish.Location = new System.Drawing.Point(602, 24);
            this.metroNoBorderButtonFinish.Margin = new System.Windows.Forms.Padding(0);
            this.metroNoBorderButtonFinish.Name = "metroNoBorderButtonFinish";
            this.metroNoBorderButtonFinish.Size = new System.Drawing.Size(100, 30);
            this.metroNoBorderButtonFinish.TabIndex = 0;
            this.metroNoBorderButtonFinish.Text = "Finish";
            this.metroNoBorderButtonFinish.WithBorder = true;
            this.metroNoBorderButtonFinish.Click += new System.EventHandler(this.xtraWizard1_Finished);
            // 
            // ConfigPathWizardForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(734, 641);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConfigPathWizardForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConfigPathWizardForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigPathWizardForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.tabPage0_Welcome.ResumeLayout(false);
            this.tableLayout0_Bg.ResumeLayout(false);
            this.tableLayout0.ResumeLayout(false);
            this.tableLayout0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureScheduled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureObjectAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInherited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNtfs)).EndInit();
            this.tabPage1_AccessAudit.ResumeLayout(false);
            this.tableLayout1_Bg.ResumeLayout(false);
            this.tableLayout1.ResumeLayout(false);
            this.tableLayout1.PerformLayout();
            this.tabPage2_ConfigNtfs.ResumeLayout(false);
            this.tableLayout2_Bg.ResumeLayout(false);
            this.tableLayout2.ResumeLayout(false);
            this.tableLayout2.PerformLayout();
            this.tabPage3_ReplaceNtfs.ResumeLayout(false);
            this.tableLayout3_Bg.ResumeLayout(false);
            this.tableLayout3.ResumeLayout(false);
            this.tableLayout3.PerformLayout();
            this.tabPage4_InheritanceNtfs.ResumeLayout(false);
            this.tableLayout4_Bg.ResumeLayout(false);
            this.tableLayout4.ResumeLayout(false);
            this.tableLayout4.PerformLayout();
            this.tabPage5_License.ResumeLayout(false);
            this.tableLayout5_Bg.ResumeLayout(false);
            this.tableLayout5.ResumeLayout(false);
            this.tableLayout5.PerformLayout();
            this.tableLayoutUnusedLicenses.ResumeLayout(false);
            this.tableLayoutUnusedLicenses.PerformLayout();
            this.tabPage6_Scheduled.ResumeLayout(false);
            this.tableLayout6_Bg.ResumeLayout(false);
            this.tableLayout6.ResumeLayout(false);
            this.tableLayout6.PerformLayout();
            this.tabPage7_MonitorPath.ResumeLayout(false);
            this.tableLayout7_Bg.ResumeLayout(false);
            this.tableLayout7.ResumeLayout(false);
            this.tableLayout7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMonitorSetupSelection.Properties)).EndInit();
            this.tabPage8_MonitorRule.ResumeLayout(false);
            this.tableLayout8_Bg.ResumeLayout(false);
            this.tableLayout8.ResumeLayout(false);
            this.tableLayout8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlMonitorRules)).EndInit();
            this.tabPage9_CreateMonitorRule.ResumeLayout(false);
            this.tableLayout9_Bg.ResumeLayout(false);
            this.tableLayout9.ResumeLayout(false);
            this.tableLayout9.PerformLayout();
            this.tableLayoutMonitorCreate.ResumeLayout(false);
            this.tableLayoutMonitorCreate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMonitorRuleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfigRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccess.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPage10_Completed.ResumeLayout(false);
            this.tableLayout10_Bg.ResumeLayout(false);
            this.tableLayout10.ResumeLayout(false);
            this.tableLayout10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMainButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;

        private DevExpress.XtraTab.XtraTabPage tabPage0_Welcome;
        private TableLayoutPanel tableLayout0;
        private DevExpress.XtraEditors.LabelControl labelPage0Title;
        private DevExpress.XtraTab.XtraTabPage tabPage1_AccessAudit;
        private DevExpress.XtraTab.XtraTabPage tabPage2_ConfigNtfs;
        private DevExpress.XtraTab.XtraTabPage tabPage3_ReplaceNtfs;
        private DevExpress.XtraTab.XtraTabPage tabPage4_InheritanceNtfs;
        private DevExpress.XtraTab.XtraTabPage tabPage5_License;
        private DevExpress.XtraTab.XtraTabPage tabPage7_MonitorPath;
        private DevExpress.XtraTab.XtraTabPage tabPage6_Scheduled;
        private DevExpress.XtraTab.XtraTabPage tabPage8_MonitorRule;
        private DevExpress.XtraTab.XtraTabPage tabPage9_CreateMonitorRule;
        private PictureBox pictureScheduled;
        private DevExpress.XtraEditors.LabelControl textEditLocalPath;
        private DevExpress.XtraEditors.LabelControl labelPath;
        private DevExpress.XtraEditors.LabelControl textEditServer;
        private PictureBox pictureObjectAccess;
        private PictureBox pictureInherited;
        private PictureBox pictureLicense;
        private DevExpress.XtraEditors.LabelControl textEditPath;
        private DevExpress.XtraEditors.LabelControl labelServer;
        private PictureBox pictureNtfs;
        private DevExpress.XtraEditors.LabelControl labelScheduled;
        private DevExpress.XtraEditors.LabelControl labelLicense;
        private DevExpress.XtraEditors.LabelControl labelInherited;
        private DevExpress.XtraEditors.LabelControl labelControlItems;
        private DevExpress.XtraEditors.LabelControl labelObjectAccess;
        private DevExpress.XtraEditors.LabelControl labelNtfs;
        private DevExpress.XtraEditors.LabelControl labelLocalPath;
        private TableLayoutPanel tableLayout1_Bg;
        private TableLayoutPanel tableLayout1;
        private DevExpress.XtraEditors.LabelControl labelPage1Title;
        private DevExpress.XtraEditors.TileControl tileControlPage1;
        private TableLayoutPanel tableLayout2_Bg;
        private TableLayoutPanel tableLayout2;
        private DevExpress.XtraEditors.LabelControl labelPage2Title;
        private DevExpress.XtraEditors.TileControl tileControlPage2;
        private TableLayoutPanel tableLayout3_Bg;
        private TableLayoutPanel tableLayout3;
        private DevExpress.XtraEditors.LabelControl labelPage3Title;
        private DevExpress.XtraEditors.TileControl tileControlPage3;
        private TableLayoutPanel tableLayout4_Bg;
        private TableLayoutPanel tableLayout4;
        private DevExpress.XtraEditors.LabelControl labelPage4Title;
        private DevExpress.XtraEditors.TileControl tileControlPage4;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private TableLayoutPanel tableLayout5_Bg;
        private TableLayoutPanel tableLayout5;
        private DevExpress.XtraEditors.LabelControl labelPage5Title;
        private DevExpress.XtraEditors.TileControl tileControlPage5;
        private TableLayoutPanel tableLayoutUnusedLicenses;
        private DevExpress.XtraEditors.LabelControl labelUnusedLicenses;
        private DevExpress.XtraEditors.LabelControl textEditRemainingLicenses;
        private TableLayoutPanel tableLayout6_Bg;
        private TableLayoutPanel tableLayout6;
        private DevExpress.XtraEditors.LabelControl labelPage6Title;
        private DevExpress.XtraEditors.TileControl tileControlPage6;
        private TableLayoutPanel tableLayout7_Bg;
        private TableLayoutPanel tableLayout7;
        private DevExpress.XtraEditors.LabelControl labelPage7Title;
        private DevExpress.XtraEditors.RadioGroup radioGroupMonitorSetupSelection;
        private TableLayoutPanel tableLayout8_Bg;
        private TableLayoutPanel tableLayout8;
        private ConfigurationItems.ListBoxControlConfig listBoxControlMonitorRules;
        private DevExpress.XtraEditors.LabelControl labelPage8Title;
        private TableLayoutPanel tableLayout9_Bg;
        private TableLayoutPanel tableLayout9;
        private DevExpress.XtraEditors.LabelControl labelPage9Title;
        private TableLayoutPanel tableLayoutMonitorCreate;
        private DevExpress.XtraEditors.LabelControl labelControlMonitorRuleName;
        private DevExpress.XtraEditors.TextEdit textEditMonitorRuleName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private ConfigurationItems.ListBoxControlConfig listBoxControlConfigRecipients;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboUser;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccess;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TableLayoutPanel tableLayoutPanel1;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton simpleButtonEditRecipient;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton simpleButtonAddRecipient;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton simpleButtonDeleteRecipient;
        private DevExpress.XtraTab.XtraTabPage tabPage10_Completed;
        private TableLayoutPanel tableLayout10_Bg;
        private TableLayoutPanel tableLayout10;
        private DevExpress.XtraEditors.LabelControl labelControlCompletedAction;
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlActions;
        private DevExpress.Utils.ImageCollection imageCollectionActions;
        private DevExpress.XtraEditors.LabelControl labelPage10Title;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private TableLayoutPanel tableLayout0_Bg;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelMainButtons;
        private DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButtonNext;
        private DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButtonCancel;
        private DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButtonFinish;
    }
}
