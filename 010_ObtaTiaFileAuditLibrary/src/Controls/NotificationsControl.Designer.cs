namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class NotificationsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationsControl));
            this.customGridControlConfig = new ObtaTia.DocumentLibrary.Controls.CustomGridControl();
            this.customGridViewConfig = new ObtaTia.DocumentLibrary.Controls.CustomGridView();
            this.gridColumnRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEventTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEventNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelButton = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlNbEvents = new DevExpress.XtraEditors.LabelControl();
            this.labelEvents = new DevExpress.XtraEditors.LabelControl();
            this.metroButtonRemove = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroButtonRefresh = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.panelEmailNotif = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelSlack = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelSlack = new System.Windows.Forms.TableLayoutPanel();
            this.labelSlackText = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditSlack = new DevExpress.XtraEditors.PictureEdit();
            this.labelSlackLink = new DevExpress.XtraEditors.LabelControl();
            this.metroFlyoutPanelSaved = new ObtaTia.ConfigurationItems.MetroFlyoutPanel();
            this.flyoutPanelControlSaved = new DevExpress.Utils.FlyoutPanelControl();
            this.pictureEditSaved = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollectionGridView = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.tableLayoutPanelButton.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSlack)).BeginInit();
            this.panelSlack.SuspendLayout();
            this.tableLayoutPanelSlack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroFlyoutPanelSaved)).BeginInit();
            this.metroFlyoutPanelSaved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlSaved)).BeginInit();
            this.flyoutPanelControlSaved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSaved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridView)).BeginInit();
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
            // customGridControlConfig
            // 
            this.customGridControlConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customGridControlConfig.Location = new System.Drawing.Point(0, 20);
            this.customGridControlConfig.MainView = this.customGridViewConfig;
            this.customGridControlConfig.Margin = new System.Windows.Forms.Padding(0);
            this.customGridControlConfig.Name = "customGridControlConfig";
            this.customGridControlConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.customGridControlConfig.Size = new System.Drawing.Size(450, 373);
            this.customGridControlConfig.TabIndex = 10;
            this.customGridControlConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridViewConfig});
            // 
            // customGridViewConfig
            // 
            this.customGridViewConfig.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridViewConfig.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.customGridViewConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.customGridViewConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRemove,
            this.gridColumnLevel,
            this.gridColumnEventTime,
            this.gridColumnId,
            this.gridColumnMessage,
            this.gridColumnEventNumber});
            this.customGridViewConfig.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridViewConfig.GridControl = this.customGridControlConfig;
            this.customGridViewConfig.Name = "customGridViewConfig";
            this.customGridViewConfig.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewConfig.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewConfig.OptionsBehavior.AutoExpandAllGroups = true;
            this.customGridViewConfig.OptionsBehavior.Editable = false;
            this.customGridViewConfig.OptionsCustomization.AllowColumnMoving = false;
            this.customGridViewConfig.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridViewConfig.OptionsSelection.MultiSelect = true;
            this.customGridViewConfig.OptionsSelection.UseIndicatorForSelection = false;
            this.customGridViewConfig.OptionsView.ColumnAutoWidth = false;
            this.customGridViewConfig.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.customGridViewConfig.OptionsView.ShowGroupPanel = false;
            this.customGridViewConfig.OptionsView.ShowIndicator = false;
            this.customGridViewConfig.RowHeight = 24;
            this.customGridViewConfig.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.customGridViewConfig_RowCellClick);
            this.customGridViewConfig.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.customGridViewConfig_CustomDrawCell);
            this.customGridViewConfig.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.customGridViewConfig_SelectionChanged);
            this.customGridViewConfig.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.customGridViewConfig_CustomUnboundColumnData);
            this.customGridViewConfig.MouseMove += new System.Windows.Forms.MouseEventHandler(this.customGridViewConfig_MouseMove);
            // 
            // gridColumnRemove
            // 
            this.gridColumnRemove.Caption = "gridColumnRemove";
            this.gridColumnRemove.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnRemove.FieldName = "gridColumnRemove";
            this.gridColumnRemove.Name = "gridColumnRemove";
            this.gridColumnRemove.OptionsColumn.AllowShowHide = false;
            this.gridColumnRemove.OptionsColumn.FixedWidth = true;
            this.gridColumnRemove.OptionsColumn.ShowCaption = false;
            this.gridColumnRemove.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnRemove.Visible = true;
            this.gridColumnRemove.VisibleIndex = 0;
            this.gridColumnRemove.Width = 30;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnLevel
            // 
            this.gridColumnLevel.Caption = "Type";
            this.gridColumnLevel.FieldName = "Level";
            this.gridColumnLevel.Name = "gridColumnLevel";
            this.gridColumnLevel.Visible = true;
            this.gridColumnLevel.VisibleIndex = 1;
            this.gridColumnLevel.Width = 100;
            // 
            // gridColumnEventTime
            // 
            this.gridColumnEventTime.Caption = "Date and time";
            this.gridColumnEventTime.FieldName = "EventTime";
            this.gridColumnEventTime.Name = "gridColumnEventTime";
            this.gridColumnEventTime.Visible = true;
            this.gridColumnEventTime.VisibleIndex = 2;
            this.gridColumnEventTime.Width = 150;
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "Source";
            this.gridColumnId.FieldName = "Id";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.Visible = true;
            this.gridColumnId.VisibleIndex = 3;
            this.gridColumnId.Width = 200;
            // 
            // gridColumnMessage
            // 
            this.gridColumnMessage.Caption = "Message";
            this.gridColumnMessage.FieldName = "Message";
            this.gridColumnMessage.Name = "gridColumnMessage";
            this.gridColumnMessage.Visible = true;
            this.gridColumnMessage.VisibleIndex = 4;
            this.gridColumnMessage.Width = 500;
            // 
            // gridColumnEventNumber
            // 
            this.gridColumnEventNumber.Caption = "Event Number";
            this.gridColumnEventNumber.FieldName = "EventNumber";
            this.gridColumnEventNumber.Name = "gridColumnEventNumber";
            // 
            // tableLayoutPanelButton
            // 
            this.tableLayoutPanelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButton.ColumnCount = 5;
            this.tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelButton.Controls.Add(this.labelControlNbEvents, 0, 0);
            this.tableLayoutPanelButton.Controls.Add(this.labelEvents, 1, 0);
            this.tableLayoutPanelButton.Controls.Add(this.metroButtonRemove, 2, 0);
            this.tableLayoutPanelButton.Controls.Add(this.metroButtonRefresh, 4, 0);
            this.tableLayoutPanelButton.Location = new System.Drawing.Point(0, 393);
            this.tableLayoutPanelButton.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButton.Name = "tableLayoutPanelButton";
            this.tableLayoutPanelButton.RowCount = 1;
            this.tableLayoutPanelButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButton.Size = new System.Drawing.Size(450, 50);
            this.tableLayoutPanelButton.TabIndex = 19;
            // 
            // labelControlNbEvents
            // 
            this.labelControlNbEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlNbEvents.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.labelControlNbEvents.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelControlNbEvents.Appearance.Options.UseFont = true;
            this.labelControlNbEvents.Appearance.Options.UseForeColor = true;
            this.labelControlNbEvents.Location = new System.Drawing.Point(3, 20);
            this.labelControlNbEvents.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelControlNbEvents.Name = "labelControlNbEvents";
            this.labelControlNbEvents.Size = new System.Drawing.Size(11, 30);
            this.labelControlNbEvents.TabIndex = 7;
            this.labelControlNbEvents.Text = "0";
            // 
            // labelEvents
            // 
            this.labelEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelEvents.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelEvents.Appearance.Options.UseForeColor = true;
            this.labelEvents.Appearance.Options.UseTextOptions = true;
            this.labelEvents.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelEvents.Location = new System.Drawing.Point(20, 35);
            this.labelEvents.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.labelEvents.Name = "labelEvents";
            this.labelEvents.Size = new System.Drawing.Size(41, 13);
            this.labelEvents.TabIndex = 6;
            this.labelEvents.Text = "event(s)";
            // 
            // metroButtonRemove
            // 
            this.metroButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonRemove.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.metroButtonRemove.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.metroButtonRemove.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.metroButtonRemove.Appearance.Options.UseBackColor = true;
            this.metroButtonRemove.Appearance.Options.UseBorderColor = true;
            this.metroButtonRemove.Appearance.Options.UseForeColor = true;
            this.metroButtonRemove.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.metroButtonRemove.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.metroButtonRemove.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonRemove.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonRemove.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonRemove.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonRemove.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.metroButtonRemove.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.metroButtonRemove.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.metroButtonRemove.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonRemove.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonRemove.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonRemove.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.metroButtonRemove.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.metroButtonRemove.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.metroButtonRemove.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.metroButtonRemove.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroButtonRemove.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonRemove.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonRemove.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonRemove.IsActive = false;
            this.metroButtonRemove.IsBackgroundDark = false;
            this.metroButtonRemove.Location = new System.Drawing.Point(282, 25);
            this.metroButtonRemove.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonRemove.Name = "metroButtonRemove";
            this.metroButtonRemove.Size = new System.Drawing.Size(80, 25);
            this.metroButtonRemove.TabIndex = 9;
            this.metroButtonRemove.Text = "Remove";
            this.metroButtonRemove.WithBorder = true;
            this.metroButtonRemove.Click += new System.EventHandler(this.metroButtonRemove_Click);
            // 
            // metroButtonRefresh
            // 
            this.metroButtonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroButtonRefresh.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonRefresh.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonRefresh.Appearance.Options.UseBackColor = true;
            this.metroButtonRefresh.Appearance.Options.UseBorderColor = true;
            this.metroButtonRefresh.Appearance.Options.UseForeColor = true;
            this.metroButtonRefresh.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroButtonRefresh.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.metroButtonRefresh.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonRefresh.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonRefresh.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonRefresh.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonRefresh.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonRefresh.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroButtonRefresh.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonRefresh.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonRefresh.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonRefresh.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonRefresh.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonRefresh.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroButtonRefresh.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroButtonRefresh.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonRefresh.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroButtonRefresh.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonRefresh.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonRefresh.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonRefresh.IsActive = true;
            this.metroButtonRefresh.IsBackgroundDark = false;
            this.metroButtonRefresh.Location = new System.Drawing.Point(370, 25);
            this.metroButtonRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonRefresh.Name = "metroButtonRefresh";
            this.metroButtonRefresh.Size = new System.Drawing.Size(80, 25);
            this.metroButtonRefresh.TabIndex = 10;
            this.metroButtonRefresh.Text = "Refresh";
            this.metroButtonRefresh.WithBorder = true;
            this.metroButtonRefresh.Click += new System.EventHandler(this.metroButtonRefresh_Click);
            // 
            // panelEmailNotif
            // 
            this.panelEmailNotif.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEmailNotif.Location = new System.Drawing.Point(490, 20);
            this.panelEmailNotif.Margin = new System.Windows.Forms.Padding(0);
            this.panelEmailNotif.Name = "panelEmailNotif";
            this.panelEmailNotif.Size = new System.Drawing.Size(280, 373);
            this.panelEmailNotif.TabIndex = 20;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Controls.Add(this.panelSlack, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButton, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.panelEmailNotif, 2, 1);
            this.tableLayoutPanelMain.Controls.Add(this.customGridControlConfig, 0, 1);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(21, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(770, 443);
            this.tableLayoutPanelMain.TabIndex = 21;
            // 
            // panelSlack
            // 
            this.panelSlack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSlack.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.panelSlack.Appearance.BackColor2 = System.Drawing.Color.FromArgb(68, 76, 231);
            this.panelSlack.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.panelSlack.Appearance.Options.UseBackColor = true;
            this.panelSlack.Appearance.Options.UseBorderColor = true;
            this.panelSlack.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelSlack.Controls.Add(this.tableLayoutPanelSlack);
            this.panelSlack.Location = new System.Drawing.Point(490, 393);
            this.panelSlack.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelSlack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelSlack.Margin = new System.Windows.Forms.Padding(0);
            this.panelSlack.Name = "panelSlack";
            this.panelSlack.Size = new System.Drawing.Size(280, 50);
            this.panelSlack.TabIndex = 60;
            this.panelSlack.Click += new System.EventHandler(this.pictureEditSlack_Click);
            // 
            // tableLayoutPanelSlack
            // 
            this.tableLayoutPanelSlack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelSlack.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSlack.ColumnCount = 2;
            this.tableLayoutPanelSlack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSlack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelSlack.Controls.Add(this.labelSlackText, 1, 0);
            this.tableLayoutPanelSlack.Controls.Add(this.pictureEditSlack, 0, 0);
            this.tableLayoutPanelSlack.Controls.Add(this.labelSlackLink, 1, 1);
            this.tableLayoutPanelSlack.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSlack.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSlack.Name = "tableLayoutPanelSlack";
            this.tableLayoutPanelSlack.RowCount = 2;
            this.tableLayoutPanelSlack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSlack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSlack.Size = new System.Drawing.Size(280, 50);
            this.tableLayoutPanelSlack.TabIndex = 58;
            this.tableLayoutPanelSlack.Click += new System.EventHandler(this.pictureEditSlack_Click);
            // 
            // labelSlackText
            // 
            this.labelSlackText.AllowHtmlString = true;
            this.labelSlackText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSlackText.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSlackText.Appearance.Options.UseForeColor = true;
            this.labelSlackText.Appearance.Options.UseTextOptions = true;
            this.labelSlackText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelSlackText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelSlackText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelSlackText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSlackText.Location = new System.Drawing.Point(59, 0);
            this.labelSlackText.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelSlackText.Name = "labelSlackText";
            this.labelSlackText.Size = new System.Drawing.Size(221, 25);
            this.labelSlackText.TabIndex = 59;
            this.labelSlackText.Text = "<b>Recevez les avertissements sur Slack</b>";
            this.labelSlackText.Click += new System.EventHandler(this.pictureEditSlack_Click);
            // 
            // pictureEditSlack
            // 
            this.pictureEditSlack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEditSlack.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.SlackLogo;
            this.pictureEditSlack.Location = new System.Drawing.Point(0, 0);
            this.pictureEditSlack.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditSlack.Name = "pictureEditSlack";
            this.pictureEditSlack.Properties.AllowFocused = false;
            this.pictureEditSlack.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditSlack.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditSlack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditSlack.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tableLayoutPanelSlack.SetRowSpan(this.pictureEditSlack, 2);
            this.pictureEditSlack.Size = new System.Drawing.Size(56, 50);
            this.pictureEditSlack.TabIndex = 60;
            this.pictureEditSlack.Click += new System.EventHandler(this.pictureEditSlack_Click);
            // 
            // labelSlackLink
            // 
            this.labelSlackLink.AllowHtmlString = true;
            this.labelSlackLink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSlackLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(218, 219, 250);
            this.labelSlackLink.Appearance.Options.UseForeColor = true;
            this.labelSlackLink.Appearance.Options.UseTextOptions = true;
            this.labelSlackLink.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelSlackLink.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelSlackLink.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelSlackLink.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSlackLink.Location = new System.Drawing.Point(59, 25);
            this.labelSlackLink.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelSlackLink.Name = "labelSlackLink";
            this.labelSlackLink.Size = new System.Drawing.Size(221, 25);
            this.labelSlackLink.TabIndex = 59;
            this.labelSlackLink.Text = "Cliquez ici pour savoir comment faire";
            this.labelSlackLink.Click += new System.EventHandler(this.pictureEditSlack_Click);
            // 
            // metroFlyoutPanelSaved
            // 
            this.metroFlyoutPanelSaved.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroFlyoutPanelSaved.Appearance.Options.UseBackColor = true;
            this.metroFlyoutPanelSaved.Controls.Add(this.flyoutPanelControlSaved);
            this.metroFlyoutPanelSaved.Location = new System.Drawing.Point(3, 3);
            this.metroFlyoutPanelSaved.Name = "metroFlyoutPanelSaved";
            this.metroFlyoutPanelSaved.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.metroFlyoutPanelSaved.Options.CloseOnOuterClick = true;
            this.metroFlyoutPanelSaved.Options.VertIndent = 50;
            this.metroFlyoutPanelSaved.OptionsBeakPanel.BackColor = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroFlyoutPanelSaved.OptionsBeakPanel.BorderColor = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroFlyoutPanelSaved.OwnerControl = this;
            this.metroFlyoutPanelSaved.Size = new System.Drawing.Size(191, 50);
            this.metroFlyoutPanelSaved.TabIndex = 22;
            // 
            // flyoutPanelControlSaved
            // 
            this.flyoutPanelControlSaved.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 171, 19);
            this.flyoutPanelControlSaved.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControlSaved.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.flyoutPanelControlSaved.Controls.Add(this.pictureEditSaved);
            this.flyoutPanelControlSaved.Controls.Add(this.labelControl1);
            this.flyoutPanelControlSaved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlSaved.FlyoutPanel = this.metroFlyoutPanelSaved;
            this.flyoutPanelControlSaved.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlSaved.Name = "flyoutPanelControlSaved";
            this.flyoutPanelControlSaved.Size = new System.Drawing.Size(191, 50);
            this.flyoutPanelControlSaved.TabIndex = 0;
            // 
            // pictureEditSaved
            // 
            this.pictureEditSaved.EditValue = resources.GetObject("pictureEditSaved.EditValue");
            this.pictureEditSaved.Location = new System.Drawing.Point(14, -2);
            this.pictureEditSaved.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditSaved.Name = "pictureEditSaved";
            this.pictureEditSaved.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditSaved.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditSaved.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditSaved.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditSaved.Size = new System.Drawing.Size(50, 50);
            this.pictureEditSaved.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(75, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Change saved!";
            // 
            // imageCollectionGridView
            // 
            this.imageCollectionGridView.ImageSize = new System.Drawing.Size(20, 20);
            this.imageCollectionGridView.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGridView.ImageStream")));
            this.imageCollectionGridView.Images.SetKeyName(0, "Buttons_Mini_Delete_Normal.png");
            // 
            // NotificationsControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.metroFlyoutPanelSaved);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(650, 350);
            this.Name = "NotificationsControl";
            this.Size = new System.Drawing.Size(791, 445);
            this.Load += new System.EventHandler(this.panel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.tableLayoutPanelButton.ResumeLayout(false);
            this.tableLayoutPanelButton.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSlack)).EndInit();
            this.panelSlack.ResumeLayout(false);
            this.tableLayoutPanelSlack.ResumeLayout(false);
            this.tableLayoutPanelSlack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroFlyoutPanelSaved)).EndInit();
            this.metroFlyoutPanelSaved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlSaved)).EndInit();
            this.flyoutPanelControlSaved.ResumeLayout(false);
            this.flyoutPanelControlSaved.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSaved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private ObtaTia.DocumentLibrary.Controls.CustomGridControl customGridControlConfig;
        private ObtaTia.DocumentLibrary.Controls.CustomGridView customGridViewConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButton;
        private DevExpress.XtraEditors.LabelControl labelEvents;
        private DevExpress.XtraEditors.LabelControl labelControlNbEvents;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEventTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMessage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEventNumber;
        private System.Windows.Forms.Panel panelEmailNotif;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private ObtaTia.ConfigurationItems.MetroFlyoutPanel metroFlyoutPanelSaved;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlSaved;
        private DevExpress.XtraEditors.PictureEdit pictureEditSaved;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelSlack;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSlack;
        private DevExpress.XtraEditors.LabelControl labelSlackText;
        private DevExpress.XtraEditors.LabelControl labelSlackLink;
        private DevExpress.XtraEditors.PictureEdit pictureEditSlack;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        public DevExpress.Utils.ImageCollection imageCollectionGridView;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonRemove;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonRefresh;
    }
}
