namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class StatisticsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsControl));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroCalendarStats = new ObtaTia.ConfigurationItems.MetroCalendarControl();
            this.labelAccessEvolution = new DevExpress.XtraEditors.LabelControl();
            this.accessEvolutionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitContainerStats = new System.Windows.Forms.SplitContainer();
            this.tableLayoutStats = new System.Windows.Forms.TableLayoutPanel();
            this.labelAccessType3 = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType2 = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType3Text = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedDeletion = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType2Text = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedDeletionText = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType1 = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessesCountText = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType1Text = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessesCount = new DevExpress.XtraEditors.LabelControl();
            this.labelAuditedPathsCountText = new DevExpress.XtraEditors.LabelControl();
            this.labelAuditedPathsCount = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessTypeBreakdownText = new DevExpress.XtraEditors.LabelControl();
            this.labelUsersCountText = new DevExpress.XtraEditors.LabelControl();
            this.labelUsersCount = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedAttemptsText = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalFailedText = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalFailed = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedWriting = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedReading = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedWritingText = new DevExpress.XtraEditors.LabelControl();
            this.labelFailedReadingText = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalFailedPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType1Percent = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType2Percent = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType3Percent = new DevExpress.XtraEditors.LabelControl();
            this.rightSplitContainer = new System.Windows.Forms.SplitContainer();
            this.chartControlEvolutionOfAccess = new DevExpress.XtraCharts.ChartControl();
            this.topFiveTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutSources = new System.Windows.Forms.TableLayoutPanel();
            this.topSourcesLabel = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutUsers = new System.Windows.Forms.TableLayoutPanel();
            this.topUsersLabel = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutAccessFiles = new System.Windows.Forms.TableLayoutPanel();
            this.topAccessFilesLabel = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            this.tableLayoutHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accessEvolutionCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerStats)).BeginInit();
            this.splitContainerStats.Panel1.SuspendLayout();
            this.splitContainerStats.Panel2.SuspendLayout();
            this.splitContainerStats.SuspendLayout();
            this.tableLayoutStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer)).BeginInit();
            this.rightSplitContainer.Panel1.SuspendLayout();
            this.rightSplitContainer.Panel2.SuspendLayout();
            this.rightSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlEvolutionOfAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            this.topFiveTableLayout.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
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
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.Horizontal = false;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.tableLayoutHeader);
            resources.ApplyResources(this.splitContainerMain.Panel1, "splitContainerMain.Panel1");
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerStats);
            resources.ApplyResources(this.splitContainerMain.Panel2, "splitContainerMain.Panel2");
            this.splitContainerMain.SplitterPosition = 30;
            // 
            // tableLayoutHeader
            // 
            resources.ApplyResources(this.tableLayoutHeader, "tableLayoutHeader");
            this.tableLayoutHeader.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutHeader.Controls.Add(this.metroCalendarStats, 0, 0);
            this.tableLayoutHeader.Controls.Add(this.labelAccessEvolution, 3, 0);
            this.tableLayoutHeader.Controls.Add(this.accessEvolutionCombo, 5, 0);
            this.tableLayoutHeader.Name = "tableLayoutHeader";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.Appearance.BackColor")));
            this.buttonRefresh.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.Appearance.BorderColor")));
            this.buttonRefresh.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.Appearance.ForeColor")));
            this.buttonRefresh.Appearance.Options.UseBackColor = true;
            this.buttonRefresh.Appearance.Options.UseBorderColor = true;
            this.buttonRefresh.Appearance.Options.UseForeColor = true;
            this.buttonRefresh.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearanceDisabled.BackColor")));
            this.buttonRefresh.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearanceDisabled.BorderColor")));
            this.buttonRefresh.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearanceDisabled.ForeColor")));
            this.buttonRefresh.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonRefresh.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonRefresh.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonRefresh.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearanceHovered.BackColor")));
            this.buttonRefresh.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearanceHovered.BorderColor")));
            this.buttonRefresh.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearanceHovered.ForeColor")));
            this.buttonRefresh.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRefresh.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonRefresh.AppearanceHovered.Options.UseForeColor = true;
            this.buttonRefresh.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearancePressed.BackColor")));
            this.buttonRefresh.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearancePressed.BackColor2")));
            this.buttonRefresh.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearancePressed.BorderColor")));
            this.buttonRefresh.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonRefresh.AppearancePressed.ForeColor")));
            this.buttonRefresh.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonRefresh.AppearancePressed.GradientMode")));
            this.buttonRefresh.AppearancePressed.Options.UseBackColor = true;
            this.buttonRefresh.AppearancePressed.Options.UseBorderColor = true;
            this.buttonRefresh.AppearancePressed.Options.UseForeColor = true;
            this.buttonRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.ImageOptions.Image")));
            this.buttonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonRefresh.IsActive = true;
            this.buttonRefresh.IsBackgroundDark = false;
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.WithBorder = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // metroCalendarStats
            // 
            resources.ApplyResources(this.metroCalendarStats, "metroCalendarStats");
            this.metroCalendarStats.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroCalendarStats.Appearance.ForeColor")));
            this.metroCalendarStats.Appearance.Options.UseForeColor = true;
            this.metroCalendarStats.BeginDateTime = new System.DateTime(2025, 11, 12, 0, 0, 0, 0);
            this.metroCalendarStats.BeginModeSelected = false;
            this.metroCalendarStats.BeginRelativeDate = 30;
            this.metroCalendarStats.DisplayPeriodText = true;
            this.metroCalendarStats.EndDateTime = new System.DateTime(2025, 12, 12, 8, 27, 44, 249);
            this.metroCalendarStats.EndModeSelected = true;
            this.metroCalendarStats.EndRelativeDate = 0;
            this.metroCalendarStats.Name = "metroCalendarStats";
            this.metroCalendarStats.SelectedPredefinedPeriod = ObtaTia.ConfigurationItems.MetroCalendarControl.PredefinedPeriod.Last30Days;
            this.metroCalendarStats.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.metroCalendarStats_QueryCloseUp);
            // 
            // labelAccessEvolution
            // 
            this.labelAccessEvolution.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessEvolution.Appearance.ForeColor")));
            this.labelAccessEvolution.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessEvolution, "labelAccessEvolution");
            this.labelAccessEvolution.Name = "labelAccessEvolution";
            this.labelAccessEvolution.StyleController = this.styleControllerTitle;
            // 
            // accessEvolutionCombo
            // 
            resources.ApplyResources(this.accessEvolutionCombo, "accessEvolutionCombo");
            this.accessEvolutionCombo.Name = "accessEvolutionCombo";
            this.accessEvolutionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("accessEvolutionCombo.Properties.Buttons"))))});
            this.accessEvolutionCombo.Properties.Items.AddRange(new object[] {
            resources.GetString("accessEvolutionCombo.Properties.Items"),
            resources.GetString("accessEvolutionCombo.Properties.Items1"),
            resources.GetString("accessEvolutionCombo.Properties.Items2")});
            this.accessEvolutionCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.accessEvolutionCombo.SelectedIndexChanged += new System.EventHandler(this.accessEvolutionCombo_SelectedIndexChanged);
            // 
            // splitContainerStats
            // 
            resources.ApplyResources(this.splitContainerStats, "splitContainerStats");
            this.splitContainerStats.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerStats.Name = "splitContainerStats";
            this.splitContainerStats.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerStats.Panel1.Controls.Add(this.tableLayoutStats);
            this.splitContainerStats.Panel2.Controls.Add(this.rightSplitContainer);
            this.splitContainerStats.TabStop = false;
            // 
            // tableLayoutStats
            // 
            resources.ApplyResources(this.tableLayoutStats, "tableLayoutStats");
            this.tableLayoutStats.Controls.Add(this.labelAccessType3, 1, 11);
            this.tableLayoutStats.Controls.Add(this.labelAccessType2, 1, 10);
            this.tableLayoutStats.Controls.Add(this.labelAccessType3Text, 0, 11);
            this.tableLayoutStats.Controls.Add(this.labelFailedDeletion, 1, 7);
            this.tableLayoutStats.Controls.Add(this.labelAccessType2Text, 0, 10);
            this.tableLayoutStats.Controls.Add(this.labelFailedDeletionText, 0, 7);
            this.tableLayoutStats.Controls.Add(this.labelAccessType1, 1, 9);
            this.tableLayoutStats.Controls.Add(this.labelAccessesCountText, 0, 0);
            this.tableLayoutStats.Controls.Add(this.labelAccessType1Text, 0, 9);
            this.tableLayoutStats.Controls.Add(this.labelAccessesCount, 1, 0);
            this.tableLayoutStats.Controls.Add(this.labelAuditedPathsCountText, 0, 1);
            this.tableLayoutStats.Controls.Add(this.labelAuditedPathsCount, 1, 1);
            this.tableLayoutStats.Controls.Add(this.labelAccessTypeBreakdownText, 0, 8);
            this.tableLayoutStats.Controls.Add(this.labelUsersCountText, 0, 2);
            this.tableLayoutStats.Controls.Add(this.labelUsersCount, 1, 2);
            this.tableLayoutStats.Controls.Add(this.labelFailedAttemptsText, 0, 3);
            this.tableLayoutStats.Controls.Add(this.labelTotalFailedText, 0, 4);
            this.tableLayoutStats.Controls.Add(this.labelTotalFailed, 1, 4);
            this.tableLayoutStats.Controls.Add(this.labelFailedWriting, 1, 6);
            this.tableLayoutStats.Controls.Add(this.labelFailedReading, 1, 5);
            this.tableLayoutStats.Controls.Add(this.labelFailedWritingText, 0, 6);
            this.tableLayoutStats.Controls.Add(this.labelFailedReadingText, 0, 5);
            this.tableLayoutStats.Controls.Add(this.labelTotalFailedPercent, 2, 4);
            this.tableLayoutStats.Controls.Add(this.labelAccessType1Percent, 2, 9);
            this.tableLayoutStats.Controls.Add(this.labelAccessType2Percent, 2, 10);
            this.tableLayoutStats.Controls.Add(this.labelAccessType3Percent, 2, 11);
            this.tableLayoutStats.Name = "tableLayoutStats";
            // 
            // labelAccessType3
            // 
            this.labelAccessType3.AllowHtmlString = true;
            this.labelAccessType3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType3.Appearance.ForeColor")));
            this.labelAccessType3.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType3, "labelAccessType3");
            this.labelAccessType3.Name = "labelAccessType3";
            this.labelAccessType3.StyleController = this.styleControllerBig;
            // 
            // labelAccessType2
            // 
            this.labelAccessType2.AllowHtmlString = true;
            this.labelAccessType2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType2.Appearance.ForeColor")));
            this.labelAccessType2.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType2, "labelAccessType2");
            this.labelAccessType2.Name = "labelAccessType2";
            this.labelAccessType2.StyleController = this.styleControllerBig;
            // 
            // labelAccessType3Text
            // 
            this.labelAccessType3Text.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType3Text.Appearance.ForeColor")));
            this.labelAccessType3Text.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType3Text, "labelAccessType3Text");
            this.labelAccessType3Text.Name = "labelAccessType3Text";
            // 
            // labelFailedDeletion
            // 
            this.labelFailedDeletion.AllowHtmlString = true;
            this.labelFailedDeletion.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedDeletion.Appearance.ForeColor")));
            this.labelFailedDeletion.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelFailedDeletion, 2);
            resources.ApplyResources(this.labelFailedDeletion, "labelFailedDeletion");
            this.labelFailedDeletion.Name = "labelFailedDeletion";
            this.labelFailedDeletion.StyleController = this.styleControllerBig;
            // 
            // labelAccessType2Text
            // 
            this.labelAccessType2Text.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType2Text.Appearance.ForeColor")));
            this.labelAccessType2Text.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType2Text, "labelAccessType2Text");
            this.labelAccessType2Text.Name = "labelAccessType2Text";
            // 
            // labelFailedDeletionText
            // 
            this.labelFailedDeletionText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedDeletionText.Appearance.ForeColor")));
            this.labelFailedDeletionText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFailedDeletionText, "labelFailedDeletionText");
            this.labelFailedDeletionText.Name = "labelFailedDeletionText";
            // 
            // labelAccessType1
            // 
            this.labelAccessType1.AllowHtmlString = true;
            this.labelAccessType1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType1.Appearance.ForeColor")));
            this.labelAccessType1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType1, "labelAccessType1");
            this.labelAccessType1.Name = "labelAccessType1";
            this.labelAccessType1.StyleController = this.styleControllerBig;
            // 
            // labelAccessesCountText
            // 
            this.labelAccessesCountText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessesCountText.Appearance.ForeColor")));
            this.labelAccessesCountText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessesCountText, "labelAccessesCountText");
            this.labelAccessesCountText.Name = "labelAccessesCountText";
            // 
            // labelAccessType1Text
            // 
            this.labelAccessType1Text.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType1Text.Appearance.ForeColor")));
            this.labelAccessType1Text.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType1Text, "labelAccessType1Text");
            this.labelAccessType1Text.Name = "labelAccessType1Text";
            // 
            // labelAccessesCount
            // 
            this.labelAccessesCount.AllowHtmlString = true;
            this.labelAccessesCount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessesCount.Appearance.ForeColor")));
            this.labelAccessesCount.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelAccessesCount, 2);
            resources.ApplyResources(this.labelAccessesCount, "labelAccessesCount");
            this.labelAccessesCount.Name = "labelAccessesCount";
            this.labelAccessesCount.StyleController = this.styleControllerBig;
            // 
            // labelAuditedPathsCountText
            // 
            this.labelAuditedPathsCountText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAuditedPathsCountText.Appearance.ForeColor")));
            this.labelAuditedPathsCountText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAuditedPathsCountText, "labelAuditedPathsCountText");
            this.labelAuditedPathsCountText.Name = "labelAuditedPathsCountText";
            // 
            // labelAuditedPathsCount
            // 
            this.labelAuditedPathsCount.AllowHtmlString = true;
            this.labelAuditedPathsCount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAuditedPathsCount.Appearance.ForeColor")));
            this.labelAuditedPathsCount.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelAuditedPathsCount, 2);
            resources.ApplyResources(this.labelAuditedPathsCount, "labelAuditedPathsCount");
            this.labelAuditedPathsCount.Name = "labelAuditedPathsCount";
            this.labelAuditedPathsCount.StyleController = this.styleControllerBig;
            // 
            // labelAccessTypeBreakdownText
            // 
            resources.ApplyResources(this.labelAccessTypeBreakdownText, "labelAccessTypeBreakdownText");
            this.labelAccessTypeBreakdownText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessTypeBreakdownText.Appearance.ForeColor")));
            this.labelAccessTypeBreakdownText.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelAccessTypeBreakdownText, 2);
            this.labelAccessTypeBreakdownText.Name = "labelAccessTypeBreakdownText";
            this.labelAccessTypeBreakdownText.StyleController = this.styleControllerTitle;
            // 
            // labelUsersCountText
            // 
            this.labelUsersCountText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelUsersCountText.Appearance.ForeColor")));
            this.labelUsersCountText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelUsersCountText, "labelUsersCountText");
            this.labelUsersCountText.Name = "labelUsersCountText";
            // 
            // labelUsersCount
            // 
            this.labelUsersCount.AllowHtmlString = true;
            this.labelUsersCount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelUsersCount.Appearance.ForeColor")));
            this.labelUsersCount.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelUsersCount, 2);
            resources.ApplyResources(this.labelUsersCount, "labelUsersCount");
            this.labelUsersCount.Name = "labelUsersCount";
            this.labelUsersCount.StyleController = this.styleControllerBig;
            // 
            // labelFailedAttemptsText
            // 
            resources.ApplyResources(this.labelFailedAttemptsText, "labelFailedAttemptsText");
            this.labelFailedAttemptsText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedAttemptsText.Appearance.ForeColor")));
            this.labelFailedAttemptsText.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelFailedAttemptsText, 2);
            this.labelFailedAttemptsText.Name = "labelFailedAttemptsText";
            this.labelFailedAttemptsText.StyleController = this.styleControllerTitle;
            // 
            // labelTotalFailedText
            // 
            this.labelTotalFailedText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTotalFailedText.Appearance.ForeColor")));
            this.labelTotalFailedText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTotalFailedText, "labelTotalFailedText");
            this.labelTotalFailedText.Name = "labelTotalFailedText";
            // 
            // labelTotalFailed
            // 
            this.labelTotalFailed.AllowHtmlString = true;
            this.labelTotalFailed.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTotalFailed.Appearance.ForeColor")));
            this.labelTotalFailed.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTotalFailed, "labelTotalFailed");
            this.labelTotalFailed.Name = "labelTotalFailed";
            this.labelTotalFailed.StyleController = this.styleControllerBig;
            // 
            // labelFailedWriting
            // 
            this.labelFailedWriting.AllowHtmlString = true;
            this.labelFailedWriting.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedWriting.Appearance.ForeColor")));
            this.labelFailedWriting.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelFailedWriting, 2);
            resources.ApplyResources(this.labelFailedWriting, "labelFailedWriting");
            this.labelFailedWriting.Name = "labelFailedWriting";
            this.labelFailedWriting.StyleController = this.styleControllerBig;
            // 
            // labelFailedReading
            // 
            this.labelFailedReading.AllowHtmlString = true;
            this.labelFailedReading.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedReading.Appearance.ForeColor")));
            this.labelFailedReading.Appearance.Options.UseForeColor = true;
            this.tableLayoutStats.SetColumnSpan(this.labelFailedReading, 2);
            resources.ApplyResources(this.labelFailedReading, "labelFailedReading");
            this.labelFailedReading.Name = "labelFailedReading";
            this.labelFailedReading.StyleController = this.styleControllerBig;
            // 
            // labelFailedWritingText
            // 
            this.labelFailedWritingText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedWritingText.Appearance.ForeColor")));
            this.labelFailedWritingText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFailedWritingText, "labelFailedWritingText");
            this.labelFailedWritingText.Name = "labelFailedWritingText";
            // 
            // labelFailedReadingText
            // 
            this.labelFailedReadingText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFailedReadingText.Appearance.ForeColor")));
            this.labelFailedReadingText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFailedReadingText, "labelFailedReadingText");
            this.labelFailedReadingText.Name = "labelFailedReadingText";
            // 
            // labelTotalFailedPercent
            // 
            this.labelTotalFailedPercent.AllowHtmlString = true;
            this.labelTotalFailedPercent.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTotalFailedPercent.Appearance.ForeColor")));
            this.labelTotalFailedPercent.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTotalFailedPercent, "labelTotalFailedPercent");
            this.labelTotalFailedPercent.Name = "labelTotalFailedPercent";
            // 
            // labelAccessType1Percent
            // 
            this.labelAccessType1Percent.AllowHtmlString = true;
            this.labelAccessType1Percent.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType1Percent.Appearance.ForeColor")));
            this.labelAccessType1Percent.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType1Percent, "labelAccessType1Percent");
            this.labelAccessType1Percent.Name = "labelAccessType1Percent";
            // 
            // labelAccessType2Percent
            // 
            this.labelAccessType2Percent.AllowHtmlString = true;
            this.labelAccessType2Percent.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType2Percent.Appearance.ForeColor")));
            this.labelAccessType2Percent.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType2Percent, "labelAccessType2Percent");
            this.labelAccessType2Percent.Name = "labelAccessType2Percent";
            // 
            // labelAccessType3Percent
            // 
            this.labelAccessType3Percent.AllowHtmlString = true;
            this.labelAccessType3Percent.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType3Percent.Appearance.ForeColor")));
            this.labelAccessType3Percent.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAccessType3Percent, "labelAccessType3Percent");
            this.labelAccessType3Percent.Name = "labelAccessType3Percent";
            // 
            // rightSplitContainer
            // 
            resources.ApplyResources(this.rightSplitContainer, "rightSplitContainer");
            this.rightSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.rightSplitContainer.Name = "rightSplitContainer";
            this.rightSplitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.rightSplitContainer.Panel1.Controls.Add(this.chartControlEvolutionOfAccess);
            this.rightSplitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.rightSplitContainer.Panel2.Controls.Add(this.topFiveTableLayout);
            // 
            // chartControlEvolutionOfAccess
            // 
            this.chartControlEvolutionOfAccess.BackColor = System.Drawing.Color.White;
            this.chartControlEvolutionOfAccess.BorderOptions.Color = System.Drawing.Color.FromArgb(208, 211, 229);
            this.chartControlEvolutionOfAccess.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.Color = System.Drawing.Color.FromArgb(216, 218, 211);
            xyDiagram1.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Day;
            xyDiagram1.AxisX.DateTimeScaleOptions.GridOffset = 1D;
            xyDiagram1.AxisX.Label.Angle = ((int)(resources.GetObject("resource.Angle")));
            xyDiagram1.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            xyDiagram1.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(174, 178, 163);
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Color = System.Drawing.Color.FromArgb(227, 228, 226);
            xyDiagram1.AxisY.GridLines.Color = System.Drawing.Color.FromArgb(216, 218, 211);
            xyDiagram1.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            xyDiagram1.AxisY.Label.TextColor = System.Drawing.Color.FromArgb(174, 178, 163);
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Tickmarks.Visible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.Transparent;
            xyDiagram1.DefaultPane.BorderVisible = false;
            this.chartControlEvolutionOfAccess.Diagram = xyDiagram1;
            resources.ApplyResources(this.chartControlEvolutionOfAccess, "chartControl2");
            this.chartControlEvolutionOfAccess.Legend.Name = "Default Legend";
            this.chartControlEvolutionOfAccess.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlEvolutionOfAccess.Name = "chartControl2";
            this.chartControlEvolutionOfAccess.PaletteBaseColorNumber = 1;
            this.chartControlEvolutionOfAccess.PaletteName = "Palette 1";
            this.chartControlEvolutionOfAccess.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Extrapolate, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(46, 144, 250), System.Drawing.Color.FromArgb(46, 144, 250))}));
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            sideBySideBarSeriesLabel1.TextPattern = "{A}";
            series1.Label = sideBySideBarSeriesLabel1;
            resources.ApplyResources(series1, "series1");
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            series1.ShowInLegend = false;
            sideBySideBarSeriesView1.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.None;
            series1.View = sideBySideBarSeriesView1;
            this.chartControlEvolutionOfAccess.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series1};
            // 
            // topFiveTableLayout
            // 
            resources.ApplyResources(this.topFiveTableLayout, "topFiveTableLayout");
            this.topFiveTableLayout.BackColor = System.Drawing.Color.Transparent;
            this.topFiveTableLayout.Controls.Add(this.panel3, 2, 0);
            this.topFiveTableLayout.Controls.Add(this.panel2, 1, 0);
            this.topFiveTableLayout.Controls.Add(this.panel1, 0, 0);
            this.topFiveTableLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.topFiveTableLayout.Name = "topFiveTableLayout";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.tableLayoutSources);
            this.panel3.Controls.Add(this.topSourcesLabel);
            this.panel3.Name = "panel3";
            // 
            // tableLayoutSources
            // 
            resources.ApplyResources(this.tableLayoutSources, "tableLayoutSources");
            this.tableLayoutSources.Name = "tableLayoutSources";
            // 
            // topSourcesLabel
            // 
            this.topSourcesLabel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("topSourcesLabel.Appearance.ForeColor")));
            this.topSourcesLabel.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.topSourcesLabel, "topSourcesLabel");
            this.topSourcesLabel.Name = "topSourcesLabel";
            this.topSourcesLabel.StyleController = this.styleControllerTitle;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tableLayoutUsers);
            this.panel2.Controls.Add(this.topUsersLabel);
            this.panel2.Name = "panel2";
            // 
            // tableLayoutUsers
            // 
            resources.ApplyResources(this.tableLayoutUsers, "tableLayoutUsers");
            this.tableLayoutUsers.Name = "tableLayoutUsers";
            // 
            // topUsersLabel
            // 
            this.topUsersLabel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("topUsersLabel.Appearance.ForeColor")));
            this.topUsersLabel.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.topUsersLabel, "topUsersLabel");
            this.topUsersLabel.Name = "topUsersLabel";
            this.topUsersLabel.StyleController = this.styleControllerTitle;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutAccessFiles);
            this.panel1.Controls.Add(this.topAccessFilesLabel);
            this.panel1.Name = "panel1";
            // 
            // tableLayoutAccessFiles
            // 
            resources.ApplyResources(this.tableLayoutAccessFiles, "tableLayoutAccessFiles");
            this.tableLayoutAccessFiles.Name = "tableLayoutAccessFiles";
            // 
            // topAccessFilesLabel
            // 
            this.topAccessFilesLabel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("topAccessFilesLabel.Appearance.ForeColor")));
            this.topAccessFilesLabel.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.topAccessFilesLabel, "topAccessFilesLabel");
            this.topAccessFilesLabel.Name = "topAccessFilesLabel";
            this.topAccessFilesLabel.StyleController = this.styleControllerTitle;
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.ShowBeak = true;
            // 
            // StatisticsControl
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("StatisticsControl.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitContainerMain);
            this.Name = "StatisticsControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.control_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.tableLayoutHeader.ResumeLayout(false);
            this.tableLayoutHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accessEvolutionCombo.Properties)).EndInit();
            this.splitContainerStats.Panel1.ResumeLayout(false);
            this.splitContainerStats.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerStats)).EndInit();
            this.splitContainerStats.ResumeLayout(false);
            this.tableLayoutStats.ResumeLayout(false);
            this.tableLayoutStats.PerformLayout();
            this.rightSplitContainer.Panel1.ResumeLayout(false);
            this.rightSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer)).EndInit();
            this.rightSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlEvolutionOfAccess)).EndInit();
            this.topFiveTableLayout.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelFailedAttemptsText;
        private DevExpress.XtraEditors.LabelControl labelAccessesCountText;
        private DevExpress.XtraEditors.LabelControl labelAccessesCount;
        private DevExpress.XtraEditors.LabelControl labelAuditedPathsCountText;
        private DevExpress.XtraEditors.LabelControl labelUsersCountText;
        private DevExpress.XtraEditors.LabelControl labelAuditedPathsCount;
        private DevExpress.XtraEditors.LabelControl labelUsersCount;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.SplitContainer splitContainerStats;
        private System.Windows.Forms.SplitContainer rightSplitContainer;
        private ObtaTia.ConfigurationItems.MetroCalendarControl metroCalendarStats;
        private DevExpress.XtraEditors.LabelControl labelFailedDeletionText;
        private DevExpress.XtraEditors.LabelControl labelFailedDeletion;
        private DevExpress.XtraEditors.LabelControl labelAccessType3Text;
        private DevExpress.XtraEditors.LabelControl labelAccessType2Text;
        private DevExpress.XtraEditors.LabelControl labelAccessType1;
        private DevExpress.XtraEditors.LabelControl labelAccessType1Text;
        private DevExpress.XtraEditors.LabelControl labelAccessType2;
        private DevExpress.XtraEditors.LabelControl labelAccessType3;
        private DevExpress.XtraEditors.LabelControl labelAccessTypeBreakdownText;
        private DevExpress.XtraEditors.LabelControl labelFailedWritingText;
        private DevExpress.XtraEditors.LabelControl labelFailedReadingText;
        private DevExpress.XtraEditors.LabelControl labelTotalFailed;
        private DevExpress.XtraEditors.LabelControl labelTotalFailedText;
        private DevExpress.XtraEditors.LabelControl labelFailedReading;
        private DevExpress.XtraEditors.LabelControl labelFailedWriting;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl topSourcesLabel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl topAccessFilesLabel;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl topUsersLabel;
        private DevExpress.XtraEditors.LabelControl labelAccessEvolution;
        private DevExpress.XtraEditors.ComboBoxEdit accessEvolutionCombo;
        private System.Windows.Forms.TableLayoutPanel topFiveTableLayout;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutStats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAccessFiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutUsers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSources;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonRefresh;
        private DevExpress.XtraCharts.ChartControl chartControlEvolutionOfAccess;
        private DevExpress.XtraEditors.LabelControl labelTotalFailedPercent;
        private DevExpress.XtraEditors.LabelControl labelAccessType1Percent;
        private DevExpress.XtraEditors.LabelControl labelAccessType2Percent;
        private DevExpress.XtraEditors.LabelControl labelAccessType3Percent;
    }
}
