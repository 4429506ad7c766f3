using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ObtaTia.DocumentLibrary.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
  public partial class AddSnapshotControl
  {
      #region [DECLARATION]
      private System.ComponentModel.IContainer components;

      private XtraTabControl scheduleSnapshotTitle;
      private XtraTabPage tabPageAddSnapshot;
      private TableLayoutPanel tableLayoutPanelScan;
      private LabelControl newSnapshotTitle;
      private XtraTabPage tabPageScheduler;
      private Panel ScheduleSectionPanel;
      private TableLayoutPanel tableLayoutPanelSave;
      private MetroNoBorderButton buttonSave;
      private LabelControl WhichObjectsLabel;
      private LabelControl WhichInformationLabel;
      private LabelControl PropertiesOnlyLabel;
      private LabelControl PropertiesOnlyDetailLabel;
      private LabelControl PropertiesPermissionsLabel;
      private LabelControl PropertiesPermissionsDetailsLabel;
      private TableLayoutPanel tableLayoutPanelGenerate;
      private MetroNoBorderButton buttonGenerate;
      private MetroNoBorderButton buttonSnapshotCancel;
      private MetroNoBorderButton buttonSchedule;
      private LabelControl SchedulingSnapshotTitle;
      private MetroNoBorderButton buttonBack;
      private MetroNoBorderButton buttonCancel2;
      private XtraTabPage tabPageAddReport;
      private TableLayoutPanel tableLayoutPanel4;
      private TableLayoutPanel tableLayoutPanel1;
      private MetroNoBorderButton buttonNo;
      private MetroNoBorderButton buttonYes;
      private LabelControl labelQuestion;
      private LabelControl labelQuestionDescription;
      private LabelControl labelTitleAddReport;
      private MetroToggleSwitch FoldersSwitch;
      private MetroToggleSwitch FilesSwitch;
      private MetroToggleSwitch PropertiesSwitch;
      private MetroToggleSwitch PermissionsSwitch;
      private TableLayoutPanel tableLayoutPanel3;
      private TableLayoutPanel tableLayoutPanel2;
      #endregion

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddSnapshotControl));
          this.scheduleSnapshotTitle = new DevExpress.XtraTab.XtraTabControl();
          this.tabPageAddSnapshot = new DevExpress.XtraTab.XtraTabPage();
          this.tableLayoutPanelScan = new System.Windows.Forms.TableLayoutPanel();
          this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
          this.PropertiesPermissionsLabel = new DevExpress.XtraEditors.LabelControl();
          this.PropertiesPermissionsDetailsLabel = new DevExpress.XtraEditors.LabelControl();
          this.FoldersSwitch = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
          this.WhichObjectsLabel = new DevExpress.XtraEditors.LabelControl();
          this.FilesSwitch = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
          this.PropertiesSwitch = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
          this.PermissionsSwitch = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
          this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
          this.PropertiesOnlyLabel = new DevExpress.XtraEditors.LabelControl();
          this.PropertiesOnlyDetailLabel = new DevExpress.XtraEditors.LabelControl();
          this.WhichInformationLabel = new DevExpress.XtraEditors.LabelControl();
          this.tableLayoutPanelGenerate = new System.Windows.Forms.TableLayoutPanel();
          this.buttonGenerate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.buttonSnapshotCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.buttonSchedule = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.newSnapshotTitle = new DevExpress.XtraEditors.LabelControl();
          this.tabPageScheduler = new DevExpress.XtraTab.XtraTabPage();
          this.ScheduleSectionPanel = new System.Windows.Forms.Panel();
          this.tableLayoutPanelSave = new System.Windows.Forms.TableLayoutPanel();
          this.buttonSave = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.buttonBack = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.buttonCancel2 = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.SchedulingSnapshotTitle = new DevExpress.XtraEditors.LabelControl();
          this.tabPageAddReport = new DevExpress.XtraTab.XtraTabPage();
          this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
          this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
          this.buttonNo = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.buttonYes = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
          this.labelQuestion = new DevExpress.XtraEditors.LabelControl();
          this.labelQuestionDescription = new DevExpress.XtraEditors.LabelControl();
          this.labelTitleAddReport = new DevExpress.XtraEditors.LabelControl();
          ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.scheduleSnapshotTitle)).BeginInit();
          this.scheduleSnapshotTitle.SuspendLayout();
          this.tabPageAddSnapshot.SuspendLayout();
          this.tableLayoutPanelScan.SuspendLayout();
          this.tableLayoutPanel3.SuspendLayout();
          this.tableLayoutPanel2.SuspendLayout();
          this.tableLayoutPanelGenerate.SuspendLayout();
          this.tabPageScheduler.SuspendLayout();
          this.tableLayoutPanelSave.SuspendLayout();
          this.tabPageAddReport.SuspendLayout();
          this.tableLayoutPanel4.SuspendLayout();
          this.tableLayoutPanel1.SuspendLayout();
          this.SuspendLayout();
          // 
          // imageCollection40
          // 
          this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
          this.imageCollection40.Images.SetKeyName(0, "Validate.png");
          this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
          this.imageCollection40.Images.SetKeyName(2, "Remove.png");
          this.imageCollection40.Images.SetKeyName(3, "Check2.png");
          this.imageCollection40.Images.SetKeyName(4, "Add.png");
          this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
          this.imageCollection40.Images.SetKeyName(6, "Save2.png");
          // 
          // scheduleSnapshotTitle
          // 
          this.scheduleSnapshotTitle.Location = new System.Drawing.Point(1, 2);
          this.scheduleSnapshotTitle.Name = "scheduleSnapshotTitle";
          this.scheduleSnapshotTitle.SelectedTabPage = this.tabPageAddSnapshot;
          this.scheduleSnapshotTitle.Size = new System.Drawing.Size(763, 539);
          this.scheduleSnapshotTitle.TabIndex = 65;
          this.scheduleSnapshotTitle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAddSnapshot,
            this.tabPageScheduler,
            this.tabPageAddReport});
          // 
          // tabPageAddSnapshot
          // 
          this.tabPageAddSnapshot.Controls.Add(this.tableLayoutPanelScan);
          this.tabPageAddSnapshot.Controls.Add(this.newSnapshotTitle);
          this.tabPageAddSnapshot.Name = "tabPageAddSnapshot";
          this.tabPageAddSnapshot.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
          this.tabPageAddSnapshot.Size = new System.Drawing.Size(757, 520);
          // 
          // tableLayoutPanelScan
          // 
          this.tableLayoutPanelScan.ColumnCount = 5;
          this.tableLayoutPanelScan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
          this.tableLayoutPanelScan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
          this.tableLayoutPanelScan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
          this.tableLayoutPanelScan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
          this.tableLayoutPanelScan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanelScan.Controls.Add(this.tableLayoutPanel3, 0, 9);
          this.tableLayoutPanelScan.Controls.Add(this.FoldersSwitch, 0, 1);
          this.tableLayoutPanelScan.Controls.Add(this.WhichObjectsLabel, 0, 0);
          this.tableLayoutPanelScan.Controls.Add(this.FilesSwitch, 0, 3);
          this.tableLayoutPanelScan.Controls.Add(this.PropertiesSwitch, 3, 6);
          this.tableLayoutPanelScan.Controls.Add(this.PermissionsSwitch, 3, 9);
          this.tableLayoutPanelScan.Controls.Add(this.tableLayoutPanel2, 0, 6);
          this.tableLayoutPanelScan.Controls.Add(this.WhichInformationLabel, 0, 5);
          this.tableLayoutPanelScan.Controls.Add(this.tableLayoutPanelGenerate, 0, 12);
          this.tableLayoutPanelScan.Location = new System.Drawing.Point(60, 104);
          this.tableLayoutPanelScan.Margin = new System.Windows.Forms.Padding(0);
          this.tableLayoutPanelScan.Name = "tableLayoutPanelScan";
          this.tableLayoutPanelScan.RowCount = 13;
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
          this.tableLayoutPanelScan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanelScan.Size = new System.Drawing.Size(497, 399);
          this.tableLayoutPanelScan.TabIndex = 102;
          // 
          // tableLayoutPanel3
          // 
          this.tableLayoutPanel3.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.tableLayoutPanel3.ColumnCount = 1;
          this.tableLayoutPanelScan.SetColumnSpan(this.tableLayoutPanel3, 2);
          this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel3.Controls.Add(this.PropertiesPermissionsLabel, 0, 0);
          this.tableLayoutPanel3.Controls.Add(this.PropertiesPermissionsDetailsLabel, 0, 1);
          this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 246);
          this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
          this.tableLayoutPanel3.Name = "tableLayoutPanel3";
          this.tableLayoutPanel3.RowCount = 2;
          this.tableLayoutPanelScan.SetRowSpan(this.tableLayoutPanel3, 2);
          this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
          this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel3.Size = new System.Drawing.Size(260, 65);
          this.tableLayoutPanel3.TabIndex = 103;
          // 
          // PropertiesPermissionsLabel
          // 
          this.PropertiesPermissionsLabel.AllowHtmlString = true;
          this.PropertiesPermissionsLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.PropertiesPermissionsLabel.Appearance.Options.UseForeColor = true;
          this.PropertiesPermissionsLabel.Appearance.Options.UseTextOptions = true;
          this.PropertiesPermissionsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.PropertiesPermissionsLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
          this.PropertiesPermissionsLabel.Location = new System.Drawing.Point(0, 0);
          this.PropertiesPermissionsLabel.Margin = new System.Windows.Forms.Padding(0);
          this.PropertiesPermissionsLabel.Name = "PropertiesPermissionsLabel";
          this.PropertiesPermissionsLabel.Size = new System.Drawing.Size(155, 13);
          this.PropertiesPermissionsLabel.TabIndex = 98;
          this.PropertiesPermissionsLabel.Text = "Les propriétés et les permissions";
          // 
          // PropertiesPermissionsDetailsLabel
          // 
          this.PropertiesPermissionsDetailsLabel.AllowHtmlString = true;
          this.PropertiesPermissionsDetailsLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.PropertiesPermissionsDetailsLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.PropertiesPermissionsDetailsLabel.Appearance.Options.UseForeColor = true;
          this.PropertiesPermissionsDetailsLabel.Appearance.Options.UseTextOptions = true;
          this.PropertiesPermissionsDetailsLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
          this.PropertiesPermissionsDetailsLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.PropertiesPermissionsDetailsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.PropertiesPermissionsDetailsLabel.Location = new System.Drawing.Point(0, 22);
          this.PropertiesPermissionsDetailsLabel.Margin = new System.Windows.Forms.Padding(0);
          this.PropertiesPermissionsDetailsLabel.Name = "PropertiesPermissionsDetailsLabel";
          this.PropertiesPermissionsDetailsLabel.Size = new System.Drawing.Size(260, 36);
          this.PropertiesPermissionsDetailsLabel.TabIndex = 101;
          this.PropertiesPermissionsDetailsLabel.Text = "Le temps d’exécution du scan sera plus long.";
          // 
          // FoldersSwitch
          // 
          this.FoldersSwitch.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.FoldersSwitch.Location = new System.Drawing.Point(0, 40);
          this.FoldersSwitch.Margin = new System.Windows.Forms.Padding(0);
          this.FoldersSwitch.MaximumSize = new System.Drawing.Size(600, 30);
          this.FoldersSwitch.Name = "FoldersSwitch";
          this.FoldersSwitch.OffText = "Les dossiers";
          this.FoldersSwitch.OnText = "Les dossiers";
          this.FoldersSwitch.Size = new System.Drawing.Size(180, 30);
          this.FoldersSwitch.TabIndex = 103;
          this.FoldersSwitch.ToolTipText = "";
          this.FoldersSwitch.MetroToggledClick += new System.EventHandler(this.FilesSwitch_MetroToggledClick);
          // 
          // WhichObjectsLabel
          // 
          this.WhichObjectsLabel.Appearance.FontSizeDelta = 4;
          this.WhichObjectsLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.WhichObjectsLabel.Appearance.Options.UseFont = true;
          this.WhichObjectsLabel.Appearance.Options.UseForeColor = true;
          this.tableLayoutPanelScan.SetColumnSpan(this.WhichObjectsLabel, 5);
          this.WhichObjectsLabel.Location = new System.Drawing.Point(0, 0);
          this.WhichObjectsLabel.Margin = new System.Windows.Forms.Padding(0);
          this.WhichObjectsLabel.Name = "WhichObjectsLabel";
          this.WhichObjectsLabel.Size = new System.Drawing.Size(270, 19);
          this.WhichObjectsLabel.TabIndex = 67;
          this.WhichObjectsLabel.Text = "Quels objets souhaitez-vous scanner ?";
          // 
          // FilesSwitch
          // 
          this.FilesSwitch.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.FilesSwitch.Location = new System.Drawing.Point(0, 83);
          this.FilesSwitch.Margin = new System.Windows.Forms.Padding(0);
          this.FilesSwitch.MaximumSize = new System.Drawing.Size(600, 30);
          this.FilesSwitch.Name = "FilesSwitch";
          this.FilesSwitch.OffText = "Les fichiers";
          this.FilesSwitch.OnText = "Les fichiers";
          this.FilesSwitch.Size = new System.Drawing.Size(180, 30);
          this.FilesSwitch.TabIndex = 103;
          this.FilesSwitch.ToolTipText = "";
          this.FilesSwitch.MetroToggledClick += new System.EventHandler(this.FilesSwitch_MetroToggledClick);
          // 
          // PropertiesSwitch
          // 
          this.PropertiesSwitch.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.PropertiesSwitch.IsOn = true;
          this.PropertiesSwitch.Location = new System.Drawing.Point(276, 173);
          this.PropertiesSwitch.Margin = new System.Windows.Forms.Padding(0);
          this.PropertiesSwitch.MaximumSize = new System.Drawing.Size(600, 30);
          this.PropertiesSwitch.Name = "PropertiesSwitch";
          this.PropertiesSwitch.OffText = "Les dossiers";
          this.PropertiesSwitch.OnText = "Les dossiers";
          this.PropertiesSwitch.ShowText = false;
          this.PropertiesSwitch.Size = new System.Drawing.Size(45, 30);
          this.PropertiesSwitch.TabIndex = 103;
          this.PropertiesSwitch.ToolTipText = "";
          this.PropertiesSwitch.MetroToggledClick += new System.EventHandler(this.PropertiesSwitch_MetroToggledClick);
          // 
          // PermissionsSwitch
          // 
          this.PermissionsSwitch.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.PermissionsSwitch.Location = new System.Drawing.Point(276, 246);
          this.PermissionsSwitch.Margin = new System.Windows.Forms.Padding(0);
          this.PermissionsSwitch.MaximumSize = new System.Drawing.Size(600, 30);
          this.PermissionsSwitch.Name = "PermissionsSwitch";
          this.PermissionsSwitch.OffText = "Les dossiers";
          this.PermissionsSwitch.OnText = "Les dossiers";
          this.PermissionsSwitch.ShowText = false;
          this.PermissionsSwitch.Size = new System.Drawing.Size(45, 30);
          this.PermissionsSwitch.TabIndex = 103;
          this.PermissionsSwitch.ToolTipText = "";
          this.PermissionsSwitch.MetroToggledClick += new System.EventHandler(this.PermissionsSwitch_MetroToggledClick);
          // 
          // tableLayoutPanel2
          // 
          this.tableLayoutPanel2.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.tableLayoutPanel2.ColumnCount = 1;
          this.tableLayoutPanelScan.SetColumnSpan(this.tableLayoutPanel2, 2);
          this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel2.Controls.Add(this.PropertiesOnlyLabel, 0, 0);
          this.tableLayoutPanel2.Controls.Add(this.PropertiesOnlyDetailLabel, 0, 1);
          this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 173);
          this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
          this.tableLayoutPanel2.Name = "tableLayoutPanel2";
          this.tableLayoutPanel2.RowCount = 2;
          this.tableLayoutPanelScan.SetRowSpan(this.tableLayoutPanel2, 2);
          this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
          this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel2.Size = new System.Drawing.Size(260, 65);
          this.tableLayoutPanel2.TabIndex = 103;
          // 
          // PropertiesOnlyLabel
          // 
          this.PropertiesOnlyLabel.AllowHtmlString = true;
          this.PropertiesOnlyLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.PropertiesOnlyLabel.Appearance.Options.UseForeColor = true;
          this.PropertiesOnlyLabel.Appearance.Options.UseTextOptions = true;
          this.PropertiesOnlyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.PropertiesOnlyLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
          this.PropertiesOnlyLabel.Location = new System.Drawing.Point(0, 0);
          this.PropertiesOnlyLabel.Margin = new System.Windows.Forms.Padding(0);
          this.PropertiesOnlyLabel.Name = "PropertiesOnlyLabel";
          this.PropertiesOnlyLabel.Size = new System.Drawing.Size(127, 13);
          this.PropertiesOnlyLabel.TabIndex = 96;
          this.PropertiesOnlyLabel.Text = "Les propriétés uniquement";
          // 
          // PropertiesOnlyDetailLabel
          // 
          this.PropertiesOnlyDetailLabel.AllowHtmlString = true;
          this.PropertiesOnlyDetailLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.PropertiesOnlyDetailLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.PropertiesOnlyDetailLabel.Appearance.Options.UseForeColor = true;
          this.PropertiesOnlyDetailLabel.Appearance.Options.UseTextOptions = true;
          this.PropertiesOnlyDetailLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
          this.PropertiesOnlyDetailLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.PropertiesOnlyDetailLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.PropertiesOnlyDetailLabel.Location = new System.Drawing.Point(0, 22);
          this.PropertiesOnlyDetailLabel.Margin = new System.Windows.Forms.Padding(0);
          this.PropertiesOnlyDetailLabel.Name = "PropertiesOnlyDetailLabel";
          this.PropertiesOnlyDetailLabel.Size = new System.Drawing.Size(260, 43);
          this.PropertiesOnlyDetailLabel.TabIndex = 100;
          this.PropertiesOnlyDetailLabel.Text = "(Taille, attributs, date de création, de modification et dernier accès)";
          // 
          // WhichInformationLabel
          // 
          this.WhichInformationLabel.Appearance.FontSizeDelta = 4;
          this.WhichInformationLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.WhichInformationLabel.Appearance.Options.UseFont = true;
          this.WhichInformationLabel.Appearance.Options.UseForeColor = true;
          this.tableLayoutPanelScan.SetColumnSpan(this.WhichInformationLabel, 5);
          this.WhichInformationLabel.Location = new System.Drawing.Point(0, 133);
          this.WhichInformationLabel.Margin = new System.Windows.Forms.Padding(0);
          this.WhichInformationLabel.Name = "WhichInformationLabel";
          this.WhichInformationLabel.Size = new System.Drawing.Size(341, 19);
          this.WhichInformationLabel.TabIndex = 94;
          this.WhichInformationLabel.Text = "Quelles informations souhaitez-vous récupérer ?";
          // 
          // tableLayoutPanelGenerate
          // 
          this.tableLayoutPanelGenerate.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.tableLayoutPanelGenerate.ColumnCount = 6;
          this.tableLayoutPanelScan.SetColumnSpan(this.tableLayoutPanelGenerate, 5);
          this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanelGenerate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanelGenerate.Controls.Add(this.buttonGenerate, 0, 0);
          this.tableLayoutPanelGenerate.Controls.Add(this.buttonSnapshotCancel, 4, 0);
          this.tableLayoutPanelGenerate.Controls.Add(this.buttonSchedule, 2, 0);
          this.tableLayoutPanelGenerate.Location = new System.Drawing.Point(0, 336);
          this.tableLayoutPanelGenerate.Margin = new System.Windows.Forms.Padding(0);
          this.tableLayoutPanelGenerate.Name = "tableLayoutPanelGenerate";
          this.tableLayoutPanelGenerate.RowCount = 1;
          this.tableLayoutPanelGenerate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanelGenerate.Size = new System.Drawing.Size(497, 63);
          this.tableLayoutPanelGenerate.TabIndex = 65;
          // 
          // buttonGenerate
          // 
          this.buttonGenerate.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonGenerate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
          this.buttonGenerate.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonGenerate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonGenerate.Appearance.Options.UseBackColor = true;
          this.buttonGenerate.Appearance.Options.UseBorderColor = true;
          this.buttonGenerate.Appearance.Options.UseForeColor = true;
          this.buttonGenerate.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(188)))), ((int)(((byte)(246)))));
          this.buttonGenerate.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(149)))), ((int)(((byte)(240)))));
          this.buttonGenerate.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonGenerate.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonGenerate.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonGenerate.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonGenerate.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonGenerate.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
          this.buttonGenerate.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonGenerate.AppearanceHovered.Options.UseBackColor = true;
          this.buttonGenerate.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonGenerate.AppearanceHovered.Options.UseForeColor = true;
          this.buttonGenerate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonGenerate.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
          this.buttonGenerate.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
          this.buttonGenerate.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonGenerate.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonGenerate.AppearancePressed.Options.UseBackColor = true;
          this.buttonGenerate.AppearancePressed.Options.UseBorderColor = true;
          this.buttonGenerate.AppearancePressed.Options.UseForeColor = true;
          this.buttonGenerate.IsActive = true;
          this.buttonGenerate.IsBackgroundDark = false;
          this.buttonGenerate.Location = new System.Drawing.Point(0, 0);
          this.buttonGenerate.Margin = new System.Windows.Forms.Padding(0);
          this.buttonGenerate.Name = "buttonGenerate";
          this.buttonGenerate.Size = new System.Drawing.Size(130, 30);
          this.buttonGenerate.TabIndex = 102;
          this.buttonGenerate.Text = "Générer";
          this.buttonGenerate.WithBorder = true;
          this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
          // 
          // buttonSnapshotCancel
          // 
          this.buttonSnapshotCancel.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonSnapshotCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonSnapshotCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonSnapshotCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonSnapshotCancel.Appearance.Options.UseBackColor = true;
          this.buttonSnapshotCancel.Appearance.Options.UseBorderColor = true;
          this.buttonSnapshotCancel.Appearance.Options.UseForeColor = true;
          this.buttonSnapshotCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonSnapshotCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
          this.buttonSnapshotCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.buttonSnapshotCancel.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonSnapshotCancel.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonSnapshotCancel.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonSnapshotCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonSnapshotCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonSnapshotCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonSnapshotCancel.AppearanceHovered.Options.UseBackColor = true;
          this.buttonSnapshotCancel.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonSnapshotCancel.AppearanceHovered.Options.UseForeColor = true;
          this.buttonSnapshotCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonSnapshotCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonSnapshotCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonSnapshotCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonSnapshotCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonSnapshotCancel.AppearancePressed.Options.UseBackColor = true;
          this.buttonSnapshotCancel.AppearancePressed.Options.UseBorderColor = true;
          this.buttonSnapshotCancel.AppearancePressed.Options.UseForeColor = true;
          this.buttonSnapshotCancel.IsActive = false;
          this.buttonSnapshotCancel.IsBackgroundDark = false;
          this.buttonSnapshotCancel.Location = new System.Drawing.Point(276, 0);
          this.buttonSnapshotCancel.Margin = new System.Windows.Forms.Padding(0);
          this.buttonSnapshotCancel.Name = "buttonSnapshotCancel";
          this.buttonSnapshotCancel.Size = new System.Drawing.Size(130, 30);
          this.buttonSnapshotCancel.TabIndex = 104;
          this.buttonSnapshotCancel.Text = "Cancel";
          this.buttonSnapshotCancel.WithBorder = true;
          this.buttonSnapshotCancel.Click += new System.EventHandler(this.buttonCancel_Click);
          // 
          // buttonSchedule
          // 
          this.buttonSchedule.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonSchedule.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonSchedule.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonSchedule.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonSchedule.Appearance.Options.UseBackColor = true;
          this.buttonSchedule.Appearance.Options.UseBorderColor = true;
          this.buttonSchedule.Appearance.Options.UseForeColor = true;
          this.buttonSchedule.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonSchedule.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
          this.buttonSchedule.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.buttonSchedule.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonSchedule.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonSchedule.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonSchedule.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonSchedule.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonSchedule.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonSchedule.AppearanceHovered.Options.UseBackColor = true;
          this.buttonSchedule.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonSchedule.AppearanceHovered.Options.UseForeColor = true;
          this.buttonSchedule.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonSchedule.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonSchedule.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonSchedule.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonSchedule.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonSchedule.AppearancePressed.Options.UseBackColor = true;
          this.buttonSchedule.AppearancePressed.Options.UseBorderColor = true;
          this.buttonSchedule.AppearancePressed.Options.UseForeColor = true;
          this.buttonSchedule.IsActive = false;
          this.buttonSchedule.IsBackgroundDark = false;
          this.buttonSchedule.Location = new System.Drawing.Point(138, 0);
          this.buttonSchedule.Margin = new System.Windows.Forms.Padding(0);
          this.buttonSchedule.Name = "buttonSchedule";
          this.buttonSchedule.Size = new System.Drawing.Size(130, 30);
          this.buttonSchedule.TabIndex = 103;
          this.buttonSchedule.Text = "Schedule";
          this.buttonSchedule.WithBorder = true;
          this.buttonSchedule.Click += new System.EventHandler(this.buttonSchedule_Click);
          // 
          // newSnapshotTitle
          // 
          this.newSnapshotTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.newSnapshotTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
          this.newSnapshotTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.newSnapshotTitle.Appearance.Options.UseFont = true;
          this.newSnapshotTitle.Appearance.Options.UseForeColor = true;
          this.newSnapshotTitle.Appearance.Options.UseTextOptions = true;
          this.newSnapshotTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
          this.newSnapshotTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
          this.newSnapshotTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.newSnapshotTitle.Location = new System.Drawing.Point(60, 28);
          this.newSnapshotTitle.Margin = new System.Windows.Forms.Padding(0);
          this.newSnapshotTitle.Name = "newSnapshotTitle";
          this.newSnapshotTitle.Size = new System.Drawing.Size(697, 37);
          this.newSnapshotTitle.TabIndex = 10;
          this.newSnapshotTitle.Text = "Nouveau snapshot";
          // 
          // tabPageScheduler
          // 
          this.tabPageScheduler.Controls.Add(this.ScheduleSectionPanel);
          this.tabPageScheduler.Controls.Add(this.tableLayoutPanelSave);
          this.tabPageScheduler.Controls.Add(this.SchedulingSnapshotTitle);
          this.tabPageScheduler.Name = "tabPageScheduler";
          this.tabPageScheduler.Size = new System.Drawing.Size(757, 520);
          // 
          // ScheduleSectionPanel
          // 
          this.ScheduleSectionPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.ScheduleSectionPanel.Location = new System.Drawing.Point(60, 104);
          this.ScheduleSectionPanel.Name = "ScheduleSectionPanel";
          this.ScheduleSectionPanel.Size = new System.Drawing.Size(604, 308);
          this.ScheduleSectionPanel.TabIndex = 69;
          // 
          // tableLayoutPanelSave
          // 
          this.tableLayoutPanelSave.ColumnCount = 6;
          this.tableLayoutPanelSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanelSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanelSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanelSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanelSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanelSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanelSave.Controls.Add(this.buttonSave, 0, 0);
          this.tableLayoutPanelSave.Controls.Add(this.buttonBack, 2, 0);
          this.tableLayoutPanelSave.Controls.Add(this.buttonCancel2, 4, 0);
          this.tableLayoutPanelSave.Location = new System.Drawing.Point(60, 454);
          this.tableLayoutPanelSave.Name = "tableLayoutPanelSave";
          this.tableLayoutPanelSave.RowCount = 1;
          this.tableLayoutPanelSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanelSave.Size = new System.Drawing.Size(604, 38);
          this.tableLayoutPanelSave.TabIndex = 68;
          // 
          // buttonSave
          // 
          this.buttonSave.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
          this.buttonSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonSave.Appearance.Options.UseBackColor = true;
          this.buttonSave.Appearance.Options.UseBorderColor = true;
          this.buttonSave.Appearance.Options.UseForeColor = true;
          this.buttonSave.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(188)))), ((int)(((byte)(246)))));
          this.buttonSave.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(149)))), ((int)(((byte)(240)))));
          this.buttonSave.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonSave.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonSave.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonSave.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonSave.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonSave.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
          this.buttonSave.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonSave.AppearanceHovered.Options.UseBackColor = true;
          this.buttonSave.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonSave.AppearanceHovered.Options.UseForeColor = true;
          this.buttonSave.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonSave.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
          this.buttonSave.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
          this.buttonSave.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonSave.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonSave.AppearancePressed.Options.UseBackColor = true;
          this.buttonSave.AppearancePressed.Options.UseBorderColor = true;
          this.buttonSave.AppearancePressed.Options.UseForeColor = true;
          this.buttonSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.buttonSave.IsActive = true;
          this.buttonSave.IsBackgroundDark = false;
          this.buttonSave.Location = new System.Drawing.Point(0, 0);
          this.buttonSave.Margin = new System.Windows.Forms.Padding(0);
          this.buttonSave.Name = "buttonSave";
          this.buttonSave.Size = new System.Drawing.Size(130, 30);
          this.buttonSave.TabIndex = 102;
          this.buttonSave.Text = "Save";
          this.buttonSave.WithBorder = true;
          this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
          // 
          // buttonBack
          // 
          this.buttonBack.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonBack.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonBack.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonBack.Appearance.Options.UseBackColor = true;
          this.buttonBack.Appearance.Options.UseBorderColor = true;
          this.buttonBack.Appearance.Options.UseForeColor = true;
          this.buttonBack.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonBack.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
          this.buttonBack.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.buttonBack.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonBack.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonBack.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonBack.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonBack.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonBack.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonBack.AppearanceHovered.Options.UseBackColor = true;
          this.buttonBack.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonBack.AppearanceHovered.Options.UseForeColor = true;
          this.buttonBack.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonBack.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonBack.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonBack.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonBack.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonBack.AppearancePressed.Options.UseBackColor = true;
          this.buttonBack.AppearancePressed.Options.UseBorderColor = true;
          this.buttonBack.AppearancePressed.Options.UseForeColor = true;
          this.buttonBack.IsActive = false;
          this.buttonBack.IsBackgroundDark = false;
          this.buttonBack.Location = new System.Drawing.Point(138, 0);
          this.buttonBack.Margin = new System.Windows.Forms.Padding(0);
          this.buttonBack.Name = "buttonBack";
          this.buttonBack.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
          this.buttonBack.Size = new System.Drawing.Size(130, 30);
          this.buttonBack.TabIndex = 70;
          this.buttonBack.Text = "Retour";
          this.buttonBack.WithBorder = true;
          this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
          // 
          // buttonCancel2
          // 
          this.buttonCancel2.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonCancel2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonCancel2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonCancel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonCancel2.Appearance.Options.UseBackColor = true;
          this.buttonCancel2.Appearance.Options.UseBorderColor = true;
          this.buttonCancel2.Appearance.Options.UseForeColor = true;
          this.buttonCancel2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonCancel2.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
          this.buttonCancel2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.buttonCancel2.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonCancel2.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonCancel2.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonCancel2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonCancel2.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonCancel2.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonCancel2.AppearanceHovered.Options.UseBackColor = true;
          this.buttonCancel2.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonCancel2.AppearanceHovered.Options.UseForeColor = true;
          this.buttonCancel2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonCancel2.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonCancel2.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonCancel2.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonCancel2.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonCancel2.AppearancePressed.Options.UseBackColor = true;
          this.buttonCancel2.AppearancePressed.Options.UseBorderColor = true;
          this.buttonCancel2.AppearancePressed.Options.UseForeColor = true;
          this.buttonCancel2.IsActive = false;
          this.buttonCancel2.IsBackgroundDark = false;
          this.buttonCancel2.Location = new System.Drawing.Point(276, 0);
          this.buttonCancel2.Margin = new System.Windows.Forms.Padding(0);
          this.buttonCancel2.Name = "buttonCancel2";
          this.buttonCancel2.Size = new System.Drawing.Size(130, 30);
          this.buttonCancel2.TabIndex = 71;
          this.buttonCancel2.Text = "Cancel";
          this.buttonCancel2.WithBorder = true;
          this.buttonCancel2.Click += new System.EventHandler(this.buttonCancel_Click);
          // 
          // SchedulingSnapshotTitle
          // 
          this.SchedulingSnapshotTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.SchedulingSnapshotTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
          this.SchedulingSnapshotTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.SchedulingSnapshotTitle.Appearance.Options.UseFont = true;
          this.SchedulingSnapshotTitle.Appearance.Options.UseForeColor = true;
          this.SchedulingSnapshotTitle.Appearance.Options.UseTextOptions = true;
          this.SchedulingSnapshotTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
          this.SchedulingSnapshotTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
          this.SchedulingSnapshotTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.SchedulingSnapshotTitle.Location = new System.Drawing.Point(60, 28);
          this.SchedulingSnapshotTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
          this.SchedulingSnapshotTitle.Name = "SchedulingSnapshotTitle";
          this.SchedulingSnapshotTitle.Size = new System.Drawing.Size(697, 37);
          this.SchedulingSnapshotTitle.TabIndex = 11;
          this.SchedulingSnapshotTitle.Text = "Planification du snapshot";
          // 
          // tabPageAddReport
          // 
          this.tabPageAddReport.Controls.Add(this.tableLayoutPanel4);
          this.tabPageAddReport.Name = "tabPageAddReport";
          this.tabPageAddReport.Size = new System.Drawing.Size(757, 520);
          // 
          // tableLayoutPanel4
          // 
          this.tableLayoutPanel4.ColumnCount = 1;
          this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 4);
          this.tableLayoutPanel4.Controls.Add(this.labelQuestion, 0, 1);
          this.tableLayoutPanel4.Controls.Add(this.labelQuestionDescription, 0, 2);
          this.tableLayoutPanel4.Controls.Add(this.labelTitleAddReport, 0, 0);
          this.tableLayoutPanel4.Location = new System.Drawing.Point(60, 151);
          this.tableLayoutPanel4.Name = "tableLayoutPanel4";
          this.tableLayoutPanel4.RowCount = 5;
          this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
          this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
          this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
          this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel4.Size = new System.Drawing.Size(634, 249);
          this.tableLayoutPanel4.TabIndex = 14;
          // 
          // tableLayoutPanel1
          // 
          this.tableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.tableLayoutPanel1.ColumnCount = 4;
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
          this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.tableLayoutPanel1.Controls.Add(this.buttonNo, 2, 0);
          this.tableLayoutPanel1.Controls.Add(this.buttonYes, 0, 0);
          this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 190);
          this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
          this.tableLayoutPanel1.Name = "tableLayoutPanel1";
          this.tableLayoutPanel1.RowCount = 1;
          this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
          this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 59);
          this.tableLayoutPanel1.TabIndex = 69;
          // 
          // buttonNo
          // 
          this.buttonNo.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonNo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonNo.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonNo.Appearance.Options.UseBackColor = true;
          this.buttonNo.Appearance.Options.UseBorderColor = true;
          this.buttonNo.Appearance.Options.UseForeColor = true;
          this.buttonNo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonNo.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
          this.buttonNo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.buttonNo.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonNo.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonNo.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonNo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonNo.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonNo.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonNo.AppearanceHovered.Options.UseBackColor = true;
          this.buttonNo.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonNo.AppearanceHovered.Options.UseForeColor = true;
          this.buttonNo.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
          this.buttonNo.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
          this.buttonNo.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
          this.buttonNo.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.buttonNo.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonNo.AppearancePressed.Options.UseBackColor = true;
          this.buttonNo.AppearancePressed.Options.UseBorderColor = true;
          this.buttonNo.AppearancePressed.Options.UseForeColor = true;
          this.buttonNo.IsActive = false;
          this.buttonNo.IsBackgroundDark = false;
          this.buttonNo.Location = new System.Drawing.Point(138, 0);
          this.buttonNo.Margin = new System.Windows.Forms.Padding(0);
          this.buttonNo.Name = "buttonNo";
          this.buttonNo.Size = new System.Drawing.Size(130, 30);
          this.buttonNo.TabIndex = 104;
          this.buttonNo.Text = "No";
          this.buttonNo.WithBorder = true;
          this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
          // 
          // buttonYes
          // 
          this.buttonYes.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.buttonYes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
          this.buttonYes.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonYes.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonYes.Appearance.Options.UseBackColor = true;
          this.buttonYes.Appearance.Options.UseBorderColor = true;
          this.buttonYes.Appearance.Options.UseForeColor = true;
          this.buttonYes.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(188)))), ((int)(((byte)(246)))));
          this.buttonYes.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(149)))), ((int)(((byte)(240)))));
          this.buttonYes.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonYes.AppearanceDisabled.Options.UseBackColor = true;
          this.buttonYes.AppearanceDisabled.Options.UseBorderColor = true;
          this.buttonYes.AppearanceDisabled.Options.UseForeColor = true;
          this.buttonYes.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonYes.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
          this.buttonYes.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonYes.AppearanceHovered.Options.UseBackColor = true;
          this.buttonYes.AppearanceHovered.Options.UseBorderColor = true;
          this.buttonYes.AppearanceHovered.Options.UseForeColor = true;
          this.buttonYes.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
          this.buttonYes.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
          this.buttonYes.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
          this.buttonYes.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
          this.buttonYes.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          this.buttonYes.AppearancePressed.Options.UseBackColor = true;
          this.buttonYes.AppearancePressed.Options.UseBorderColor = true;
          this.buttonYes.AppearancePressed.Options.UseForeColor = true;
          this.buttonYes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.buttonYes.IsActive = true;
          this.buttonYes.IsBackgroundDark = false;
          this.buttonYes.Location = new System.Drawing.Point(0, 0);
          this.buttonYes.Margin = new System.Windows.Forms.Padding(0);
          this.buttonYes.Name = "metroNoBorderButtonYes";
          this.buttonYes.Size = new System.Drawing.Size(130, 30);
          this.buttonYes.TabIndex = 102;
          this.buttonYes.Text = "Yes";
          this.buttonYes.WithBorder = true;
          this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
          // 
          // labelQuestion
          // 
          this.labelQuestion.AllowHtmlString = true;
          this.labelQuestion.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.labelQuestion.Appearance.Options.UseForeColor = true;
          this.labelQuestion.Location = new System.Drawing.Point(0, 75);
          this.labelQuestion.Margin = new System.Windows.Forms.Padding(0);
          this.labelQuestion.Name = "labelQuestion";
          this.labelQuestion.Size = new System.Drawing.Size(197, 13);
          this.labelQuestion.TabIndex = 103;
          this.labelQuestion.Text = "Would you like to schedule a report now?";
          // 
          // labelQuestionDescription
          // 
          this.labelQuestionDescription.AllowHtmlString = true;
          this.labelQuestionDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.labelQuestionDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
          this.labelQuestionDescription.Appearance.Options.UseForeColor = true;
          this.labelQuestionDescription.Appearance.Options.UseTextOptions = true;
          this.labelQuestionDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
          this.labelQuestionDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.labelQuestionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.labelQuestionDescription.Location = new System.Drawing.Point(0, 105);
          this.labelQuestionDescription.Margin = new System.Windows.Forms.Padding(0);
          this.labelQuestionDescription.Name = "labelQuestionDescription";
          this.labelQuestionDescription.Size = new System.Drawing.Size(634, 30);
          this.labelQuestionDescription.TabIndex = 101;
          this.labelQuestionDescription.Text = "FileAudit can automatically generate a new report each time this schedule is run." +
              "";
          // 
          // labelTitleAddReport
          // 
          this.labelTitleAddReport.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right) 
            | AnchorStyles.Top)));
          this.labelTitleAddReport.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
          this.labelTitleAddReport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
          this.labelTitleAddReport.Appearance.Options.UseFont = true;
          this.labelTitleAddReport.Appearance.Options.UseForeColor = true;
          this.labelTitleAddReport.Appearance.Options.UseTextOptions = true;
          this.labelTitleAddReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
          this.labelTitleAddReport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
          this.labelTitleAddReport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.labelTitleAddReport.Location = new System.Drawing.Point(0, 0);
          this.labelTitleAddReport.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
          this.labelTitleAddReport.Name = "labelTitleAddReport";
          this.labelTitleAddReport.Size = new System.Drawing.Size(634, 37);
          this.labelTitleAddReport.TabIndex = 12;
          this.labelTitleAddReport.Text = "Schedule saved";
          // 
          // AddSnapshotControl
          // 
          this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
          this.Appearance.Options.UseBackColor = true;
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
          this.Controls.Add(this.scheduleSnapshotTitle);
          this.Name = "AddSnapshotControl";
          this.Size = new System.Drawing.Size(764, 541);
          ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.scheduleSnapshotTitle)).EndInit();
          this.scheduleSnapshotTitle.ResumeLayout(false);
          this.tabPageAddSnapshot.ResumeLayout(false);
          this.tableLayoutPanelScan.ResumeLayout(false);
          this.tableLayoutPanelScan.PerformLayout();
          this.tableLayoutPanel3.ResumeLayout(false);
          this.tableLayoutPanel3.PerformLayout();
          this.tableLayoutPanel2.ResumeLayout(false);
          this.tableLayoutPanel2.PerformLayout();
          this.tableLayoutPanelGenerate.ResumeLayout(false);
          this.tabPageScheduler.ResumeLayout(false);
          this.tableLayoutPanelSave.ResumeLayout(false);
          this.tabPageAddReport.ResumeLayout(false);
          this.tableLayoutPanel4.ResumeLayout(false);
          this.tableLayoutPanel4.PerformLayout();
          this.tableLayoutPanel1.ResumeLayout(false);
          this.ResumeLayout(false);

      }

      #endregion
  }
}
