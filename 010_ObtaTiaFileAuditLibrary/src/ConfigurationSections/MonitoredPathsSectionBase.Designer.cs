namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    partial class MonitoredPathsSectionBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoredPathsSectionBase));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMonitiredPaths = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNbPaths = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.customGridControlConfig = new ObtaTia.DocumentLibrary.Controls.CustomGridControl();
            this.customGridViewConfig = new ObtaTia.DocumentLibrary.Controls.CustomGridView();
            this.gridColumnServerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionServerType = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnServerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocalPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPathType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnEdit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRemove2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.metroButtonAddPathWindows = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.metroButtonAddPathCloud = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.imageCollection40 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionGridView = new DevExpress.Utils.ImageCollection(this.components);
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonDeletePath = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionServerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridView)).BeginInit();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelMonitiredPaths, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlNbPaths, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelMonitiredPaths
            // 
            resources.ApplyResources(this.labelMonitiredPaths, "labelMonitiredPaths");
            this.labelMonitiredPaths.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelMonitiredPaths.Appearance.ForeColor")));
            this.labelMonitiredPaths.Appearance.Options.UseForeColor = true;
            this.labelMonitiredPaths.Name = "labelMonitiredPaths";
            // 
            // labelControlNbPaths
            // 
            resources.ApplyResources(this.labelControlNbPaths, "labelControlNbPaths");
            this.labelControlNbPaths.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNbPaths.Appearance.Font")));
            this.labelControlNbPaths.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlNbPaths.Appearance.ForeColor")));
            this.labelControlNbPaths.Appearance.Options.UseFont = true;
            this.labelControlNbPaths.Appearance.Options.UseForeColor = true;
            this.labelControlNbPaths.Name = "labelControlNbPaths";
            // 
            // customGridControlConfig
            // 
            resources.ApplyResources(this.customGridControlConfig, "customGridControlConfig");
            this.customGridControlConfig.MainView = this.customGridViewConfig;
            this.customGridControlConfig.Name = "customGridControlConfig";
            this.customGridControlConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemPictureEdit2});
            this.customGridControlConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridViewConfig});
            // 
            // customGridViewConfig
            // 
            this.customGridViewConfig.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridViewConfig.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.customGridViewConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customGridViewConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnServerType,
            this.gridColumnServerName,
            this.gridColumnLocalPath,
            this.gridColumnPathType,
            this.gridColumnEdit2,
            this.gridColumnRemove2});
            this.customGridViewConfig.GridControl = this.customGridControlConfig;
            this.customGridViewConfig.Name = "customGridViewConfig";
            this.customGridViewConfig.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewConfig.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewConfig.OptionsBehavior.Editable = false;
            this.customGridViewConfig.OptionsCustomization.AllowColumnMoving = false;
            this.customGridViewConfig.OptionsCustomization.AllowGroup = false;
            this.customGridViewConfig.OptionsMenu.EnableGroupPanelMenu = false;
            this.customGridViewConfig.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridViewConfig.OptionsSelection.MultiSelect = true;
            this.customGridViewConfig.OptionsView.ShowGroupPanel = false;
            this.customGridViewConfig.OptionsView.ShowIndicator = false;
            this.customGridViewConfig.RowHeight = 24;
            this.customGridViewConfig.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.customGridViewConfig_RowCellClick);
            this.customGridViewConfig.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.customGridViewConfig_SelectionChanged);
            this.customGridViewConfig.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.customGridViewConfig_CustomUnboundColumnData);
            this.customGridViewConfig.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.customGridViewConfig_CustomColumnDisplayText);
            this.customGridViewConfig.MouseMove += new System.Windows.Forms.MouseEventHandler(this.customGridViewConfig_MouseMove);
            this.customGridViewConfig.RowCountChanged += new System.EventHandler(this.customGridViewConfig_RowCountChanged);
            // 
            // gridColumnServerType
            // 
            this.gridColumnServerType.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnServerType.FieldName = "IsCloud";
            this.gridColumnServerType.Name = "gridColumnServerType";
            this.gridColumnServerType.OptionsColumn.AllowShowHide = false;
            this.gridColumnServerType.OptionsColumn.FixedWidth = true;
            this.gridColumnServerType.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.gridColumnServerType, "gridColumnServerType");
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollectionServerType;
            // 
            // imageCollectionServerType
            // 
            resources.ApplyResources(this.imageCollectionServerType, "imageCollectionServerType");
            this.imageCollectionServerType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionServerType.ImageStream")));
            this.imageCollectionServerType.Images.SetKeyName(0, "Windows_20x20.png");
            this.imageCollectionServerType.Images.SetKeyName(1, "Cloud_20x20.png");
            // 
            // gridColumnServerName
            // 
            resources.ApplyResources(this.gridColumnServerName, "gridColumnServerName");
            this.gridColumnServerName.FieldName = "Server.DisplayName";
            this.gridColumnServerName.Name = "gridColumnServerName";
            this.gridColumnServerName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnServerName.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnLocalPath
            // 
            resources.ApplyResources(this.gridColumnLocalPath, "gridColumnLocalPath");
            this.gridColumnLocalPath.FieldName = "LocalPath";
            this.gridColumnLocalPath.Name = "gridColumnLocalPath";
            this.gridColumnLocalPath.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnPathType
            // 
            resources.ApplyResources(this.gridColumnPathType, "gridColumnPathType");
            this.gridColumnPathType.FieldName = "PathType";
            this.gridColumnPathType.Name = "gridColumnPathType";
            this.gridColumnPathType.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnEdit2
            // 
            this.gridColumnEdit2.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnEdit2.FieldName = "gridColumnEdit";
            this.gridColumnEdit2.Name = "gridColumnEdit2";
            this.gridColumnEdit2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnEdit2.OptionsColumn.AllowMove = false;
            this.gridColumnEdit2.OptionsColumn.AllowShowHide = false;
            this.gridColumnEdit2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnEdit2.OptionsColumn.FixedWidth = true;
            this.gridColumnEdit2.OptionsColumn.ShowCaption = false;
            this.gridColumnEdit2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnEdit2, "gridColumnEdit2");
            // 
            // gridColumnRemove2
            // 
            this.gridColumnRemove2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnRemove2.FieldName = "gridColumnRemove";
            this.gridColumnRemove2.Name = "gridColumnRemove2";
            this.gridColumnRemove2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRemove2.OptionsColumn.AllowMove = false;
            this.gridColumnRemove2.OptionsColumn.AllowShowHide = false;
            this.gridColumnRemove2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRemove2.OptionsColumn.FixedWidth = true;
            this.gridColumnRemove2.OptionsColumn.ShowCaption = false;
            this.gridColumnRemove2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnRemove2, "gridColumnRemove2");
            // 
            // metroButtonAddPathWindows
            // 
            this.metroButtonAddPathWindows.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.Appearance.BackColor")));
            this.metroButtonAddPathWindows.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.Appearance.BorderColor")));
            this.metroButtonAddPathWindows.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.Appearance.ForeColor")));
            this.metroButtonAddPathWindows.Appearance.Options.UseBackColor = true;
            this.metroButtonAddPathWindows.Appearance.Options.UseBorderColor = true;
            this.metroButtonAddPathWindows.Appearance.Options.UseForeColor = true;
            this.metroButtonAddPathWindows.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearanceDisabled.BackColor")));
            this.metroButtonAddPathWindows.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearanceDisabled.BorderColor")));
            this.metroButtonAddPathWindows.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearanceDisabled.ForeColor")));
            this.metroButtonAddPathWindows.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonAddPathWindows.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonAddPathWindows.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonAddPathWindows.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearanceHovered.BackColor")));
            this.metroButtonAddPathWindows.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearanceHovered.BorderColor")));
            this.metroButtonAddPathWindows.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearanceHovered.ForeColor")));
            this.metroButtonAddPathWindows.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonAddPathWindows.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonAddPathWindows.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonAddPathWindows.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearancePressed.BackColor")));
            this.metroButtonAddPathWindows.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearancePressed.BackColor2")));
            this.metroButtonAddPathWindows.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearancePressed.BorderColor")));
            this.metroButtonAddPathWindows.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathWindows.AppearancePressed.ForeColor")));
            this.metroButtonAddPathWindows.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonAddPathWindows.AppearancePressed.GradientMode")));
            this.metroButtonAddPathWindows.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonAddPathWindows.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonAddPathWindows.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonAddPathWindows.ImageOptions.ImageIndex = ((int)(resources.GetObject("metroButtonAddPathWindows.ImageOptions.ImageIndex")));
            this.metroButtonAddPathWindows.ImageOptions.ImageList = this.svgImageCollection1;
            this.metroButtonAddPathWindows.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.metroButtonAddPathWindows.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.metroButtonAddPathWindows.IsActive = false;
            this.metroButtonAddPathWindows.IsBackgroundDark = false;
            resources.ApplyResources(this.metroButtonAddPathWindows, "metroButtonAddPathWindows");
            this.metroButtonAddPathWindows.Name = "metroButtonAddPathWindows";
            this.metroButtonAddPathWindows.WithBorder = true;
            this.metroButtonAddPathWindows.Click += new System.EventHandler(this.metroButtonAddPathWindows_Click);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("Windows_16x16", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.Windows_16x16"))));
            this.svgImageCollection1.Add("Cloud_16x16", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.Cloud_16x16"))));
            this.svgImageCollection1.Add("Trash_16x16", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.Trash_16x16"))));
            // 
            // metroButtonAddPathCloud
            // 
            this.metroButtonAddPathCloud.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.Appearance.BackColor")));
            this.metroButtonAddPathCloud.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.Appearance.BorderColor")));
            this.metroButtonAddPathCloud.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.Appearance.ForeColor")));
            this.metroButtonAddPathCloud.Appearance.Options.UseBackColor = true;
            this.metroButtonAddPathCloud.Appearance.Options.UseBorderColor = true;
            this.metroButtonAddPathCloud.Appearance.Options.UseForeColor = true;
            this.metroButtonAddPathCloud.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearanceDisabled.BackColor")));
            this.metroButtonAddPathCloud.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearanceDisabled.BorderColor")));
            this.metroButtonAddPathCloud.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearanceDisabled.ForeColor")));
            this.metroButtonAddPathCloud.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonAddPathCloud.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonAddPathCloud.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonAddPathCloud.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearanceHovered.BackColor")));
            this.metroButtonAddPathCloud.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearanceHovered.BorderColor")));
            this.metroButtonAddPathCloud.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearanceHovered.ForeColor")));
            this.metroButtonAddPathCloud.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonAddPathCloud.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonAddPathCloud.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonAddPathCloud.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearancePressed.BackColor")));
            this.metroButtonAddPathCloud.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearancePressed.BackColor2")));
            this.metroButtonAddPathCloud.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearancePressed.BorderColor")));
            this.metroButtonAddPathCloud.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPathCloud.AppearancePressed.ForeColor")));
            this.metroButtonAddPathCloud.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonAddPathCloud.AppearancePressed.GradientMode")));
            this.metroButtonAddPathCloud.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonAddPathCloud.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonAddPathCloud.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonAddPathCloud.ImageOptions.ImageIndex = ((int)(resources.GetObject("metroButtonAddPathCloud.ImageOptions.ImageIndex")));
            this.metroButtonAddPathCloud.ImageOptions.ImageList = this.svgImageCollection1;
            this.metroButtonAddPathCloud.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.metroButtonAddPathCloud.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.metroButtonAddPathCloud.IsActive = false;
            this.metroButtonAddPathCloud.IsBackgroundDark = false;
            resources.ApplyResources(this.metroButtonAddPathCloud, "metroButtonAddPathCloud");
            this.metroButtonAddPathCloud.Name = "metroButtonAddPathCloud";
            this.metroButtonAddPathCloud.WithBorder = true;
            this.metroButtonAddPathCloud.Click += new System.EventHandler(this.metroButtonAddPathCloud_Click);
            // 
            // imageCollection40
            // 
            resources.ApplyResources(this.imageCollection40, "imageCollection40");
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            // 
            // imageCollectionGridView
            // 
            resources.ApplyResources(this.imageCollectionGridView, "imageCollectionGridView");
            this.imageCollectionGridView.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGridView.ImageStream")));
            this.imageCollectionGridView.Images.SetKeyName(0, "Buttons_Mini_Edit_Normal.png");
            this.imageCollectionGridView.Images.SetKeyName(1, "Buttons_Mini_Delete_Normal.png");
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonAddPathCloud, 2, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonAddPathWindows, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonDeletePath, 4, 0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // metroButtonDeletePath
            // 
            this.metroButtonDeletePath.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.Appearance.BackColor")));
            this.metroButtonDeletePath.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.Appearance.BorderColor")));
            this.metroButtonDeletePath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.Appearance.ForeColor")));
            this.metroButtonDeletePath.Appearance.Options.UseBackColor = true;
            this.metroButtonDeletePath.Appearance.Options.UseBorderColor = true;
            this.metroButtonDeletePath.Appearance.Options.UseForeColor = true;
            this.metroButtonDeletePath.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceDisabled.BackColor")));
            this.metroButtonDeletePath.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceDisabled.BorderColor")));
            this.metroButtonDeletePath.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceDisabled.ForeColor")));
            this.metroButtonDeletePath.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonDeletePath.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonDeletePath.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonDeletePath.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceHovered.BackColor")));
            this.metroButtonDeletePath.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceHovered.BorderColor")));
            this.metroButtonDeletePath.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceHovered.ForeColor")));
            this.metroButtonDeletePath.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonDeletePath.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonDeletePath.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonDeletePath.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.BackColor")));
            this.metroButtonDeletePath.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.BackColor2")));
            this.metroButtonDeletePath.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.BorderColor")));
            this.metroButtonDeletePath.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.ForeColor")));
            this.metroButtonDeletePath.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonRemove.AppearancePressed.GradientMode")));
            this.metroButtonDeletePath.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonDeletePath.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonDeletePath.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonDeletePath.ImageOptions.ImageIndex = ((int)(resources.GetObject("metroButtonRemove.ImageOptions.ImageIndex")));
            this.metroButtonDeletePath.ImageOptions.ImageList = this.svgImageCollection1;
            this.metroButtonDeletePath.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.metroButtonDeletePath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.metroButtonDeletePath.IsActive = false;
            this.metroButtonDeletePath.IsBackgroundDark = false;
            resources.ApplyResources(this.metroButtonDeletePath, "metroButtonRemove");
            this.metroButtonDeletePath.Name = "metroButtonRemove";
            this.metroButtonDeletePath.WithBorder = true;
            this.metroButtonDeletePath.Click += new System.EventHandler(this.metroButtonDeletePath_Click);
            // 
            // MonitoredPathsSectionBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanelButtons);
            this.Controls.Add(this.customGridControlConfig);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MonitoredPathsSectionBase";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionServerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridView)).EndInit();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelMonitiredPaths;
        private DevExpress.XtraEditors.LabelControl labelControlNbPaths;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DocumentLibrary.Controls.CustomGridControl customGridControlConfig;
        private DocumentLibrary.Controls.CustomGridView customGridViewConfig;
        public DevExpress.Utils.ImageCollection imageCollection40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLocalPath;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPathType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServerType;
        public DevExpress.Utils.ImageCollection imageCollectionServerType;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        public DevExpress.Utils.ImageCollection imageCollectionGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DocumentLibrary.Controls.MetroNoBorderButton metroButtonAddPathWindows;
        private DocumentLibrary.Controls.MetroNoBorderButton metroButtonAddPathCloud;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private DocumentLibrary.Controls.MetroNoBorderButton metroButtonDeletePath;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRemove2;
    }
}
