namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
    partial class ScheduledReportScheduleSection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduledReportScheduleSection));
            this.tableLayoutScheduledSnapshot = new System.Windows.Forms.TableLayoutPanel();
            this.customGridControlScheduledSnapshots = new ObtaTia.DocumentLibrary.Controls.CustomGridControl();
            this.customGridViewScheduledSnapshots = new ObtaTia.DocumentLibrary.Controls.CustomGridView();
            this.gridColumnIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlanification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScanObjects = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScanPermissions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScheduledScan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.buttonAddScheduledSnapshot = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutScheduledSnapshot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlScheduledSnapshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewScheduledSnapshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutScheduledSnapshot
            // 
            this.tableLayoutScheduledSnapshot.ColumnCount = 2;
            this.tableLayoutScheduledSnapshot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutScheduledSnapshot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutScheduledSnapshot.Controls.Add(this.customGridControlScheduledSnapshots, 0, 1);
            this.tableLayoutScheduledSnapshot.Controls.Add(this.labelDescription, 0, 0);
            this.tableLayoutScheduledSnapshot.Controls.Add(this.buttonAddScheduledSnapshot, 0, 3);
            this.tableLayoutScheduledSnapshot.Location = new System.Drawing.Point(277, 30);
            this.tableLayoutScheduledSnapshot.Name = "tableLayoutScheduledSnapshot";
            this.tableLayoutScheduledSnapshot.RowCount = 4;
            this.tableLayoutScheduledSnapshot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutScheduledSnapshot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutScheduledSnapshot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutScheduledSnapshot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutScheduledSnapshot.Size = new System.Drawing.Size(487, 360);
            this.tableLayoutScheduledSnapshot.TabIndex = 21;
            // 
            // customGridControlScheduledSnapshots
            // 
            this.customGridControlScheduledSnapshots.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutScheduledSnapshot.SetColumnSpan(this.customGridControlScheduledSnapshots, 2);
            this.customGridControlScheduledSnapshots.Location = new System.Drawing.Point(0, 80);
            this.customGridControlScheduledSnapshots.MainView = this.customGridViewScheduledSnapshots;
            this.customGridControlScheduledSnapshots.Margin = new System.Windows.Forms.Padding(0);
            this.customGridControlScheduledSnapshots.Name = "customGridControlScheduledSnapshots";
            this.customGridControlScheduledSnapshots.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemCheckEdit1});
            this.customGridControlScheduledSnapshots.Size = new System.Drawing.Size(487, 210);
            this.customGridControlScheduledSnapshots.TabIndex = 97;
            this.customGridControlScheduledSnapshots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridViewScheduledSnapshots});
            // 
            // customGridViewScheduledSnapshots
            // 
            this.customGridViewScheduledSnapshots.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridViewScheduledSnapshots.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.customGridViewScheduledSnapshots.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customGridViewScheduledSnapshots.ColumnPanelRowHeight = 40;
            this.customGridViewScheduledSnapshots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIsSelected,
            this.gridColumnPlanification,
            this.gridColumnScanObjects,
            this.gridColumnScanPermissions,
            this.gridColumnScheduledScan});
            this.customGridViewScheduledSnapshots.GridControl = this.customGridControlScheduledSnapshots;
            this.customGridViewScheduledSnapshots.Name = "customGridViewScheduledSnapshots";
            this.customGridViewScheduledSnapshots.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewScheduledSnapshots.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewScheduledSnapshots.OptionsCustomization.AllowColumnMoving = false;
            this.customGridViewScheduledSnapshots.OptionsCustomization.AllowGroup = false;
            this.customGridViewScheduledSnapshots.OptionsEditForm.BindingMode = DevExpress.XtraGrid.Views.Grid.EditFormBindingMode.Direct;
            this.customGridViewScheduledSnapshots.OptionsMenu.EnableGroupPanelMenu = false;
            this.customGridViewScheduledSnapshots.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridViewScheduledSnapshots.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.customGridViewScheduledSnapshots.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.customGridViewScheduledSnapshots.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.customGridViewScheduledSnapshots.OptionsView.ShowGroupPanel = false;
            this.customGridViewScheduledSnapshots.OptionsView.ShowIndicator = false;
            this.customGridViewScheduledSnapshots.RowHeight = 24;
            // 
            // gridColumnIsSelected
            // 
            this.gridColumnIsSelected.FieldName = "IsSelected";
            this.gridColumnIsSelected.MaxWidth = 25;
            this.gridColumnIsSelected.MinWidth = 25;
            this.gridColumnIsSelected.Name = "gridColumnIsSelected";
            this.gridColumnIsSelected.OptionsColumn.AllowMove = false;
            this.gridColumnIsSelected.OptionsColumn.AllowShowHide = false;
            this.gridColumnIsSelected.OptionsColumn.AllowSize = false;
            this.gridColumnIsSelected.OptionsColumn.FixedWidth = true;
            this.gridColumnIsSelected.OptionsColumn.ShowCaption = false;
            this.gridColumnIsSelected.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnIsSelected.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnIsSelected.Visible = true;
            this.gridColumnIsSelected.VisibleIndex = 0;
            this.gridColumnIsSelected.Width = 25;
            // 
            // gridColumnPlanification
            // 
            this.gridColumnPlanification.Caption = "gridColumnPlanification";
            this.gridColumnPlanification.FieldName = "Planification";
            this.gridColumnPlanification.Name = "gridColumnPlanification";
            this.gridColumnPlanification.OptionsColumn.AllowEdit = false;
            this.gridColumnPlanification.OptionsColumn.ReadOnly = true;
            this.gridColumnPlanification.Visible = true;
            this.gridColumnPlanification.VisibleIndex = 1;
            this.gridColumnPlanification.Width = 152;
            // 
            // gridColumnScanObjects
            // 
            this.gridColumnScanObjects.Caption = "gridColumnScanObjects";
            this.gridColumnScanObjects.FieldName = "ScanObjects";
            this.gridColumnScanObjects.Name = "gridColumnScanObjects";
            this.gridColumnScanObjects.OptionsColumn.AllowEdit = false;
            this.gridColumnScanObjects.OptionsColumn.ReadOnly = true;
            this.gridColumnScanObjects.Visible = true;
            this.gridColumnScanObjects.VisibleIndex = 2;
            this.gridColumnScanObjects.Width = 152;
            // 
            // gridColumnScanPermissions
            // 
            this.gridColumnScanPermissions.Caption = "gridColumnScanPermissions";
            this.gridColumnScanPermissions.FieldName = "ScanPermissions";
            this.gridColumnScanPermissions.Name = "gridColumnScanPermissions";
            this.gridColumnScanPermissions.OptionsColumn.AllowEdit = false;
            this.gridColumnScanPermissions.OptionsColumn.ReadOnly = true;
            this.gridColumnScanPermissions.Visible = true;
            this.gridColumnScanPermissions.VisibleIndex = 3;
            this.gridColumnScanPermissions.Width = 158;
            // 
            // gridColumnScheduledScan
            // 
            this.gridColumnScheduledScan.Caption = "gridColumnScheduledScan";
            this.gridColumnScheduledScan.FieldName = "ScheduledScan";
            this.gridColumnScheduledScan.Name = "gridColumnScheduledScan";
            this.gridColumnScheduledScan.OptionsColumn.AllowEdit = false;
            this.gridColumnScheduledScan.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // labelDescription
            // 
            this.labelDescription.AllowHtmlString = true;
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelDescription.Appearance.Options.UseForeColor = true;
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutScheduledSnapshot.SetColumnSpan(this.labelDescription, 2);
            this.labelDescription.Location = new System.Drawing.Point(0, 0);
            this.labelDescription.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(487, 80);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = resources.GetString("labelDescription.Text");
            // 
            // buttonAddScheduledSnapshot
            // 
            this.buttonAddScheduledSnapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddScheduledSnapshot.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonAddScheduledSnapshot.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonAddScheduledSnapshot.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonAddScheduledSnapshot.Appearance.Options.UseBackColor = true;
            this.buttonAddScheduledSnapshot.Appearance.Options.UseBorderColor = true;
            this.buttonAddScheduledSnapshot.Appearance.Options.UseForeColor = true;
            this.buttonAddScheduledSnapshot.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonAddScheduledSnapshot.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonAddScheduledSnapshot.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonAddScheduledSnapshot.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonAddScheduledSnapshot.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonAddScheduledSnapshot.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonAddScheduledSnapshot.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonAddScheduledSnapshot.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonAddScheduledSnapshot.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonAddScheduledSnapshot.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddScheduledSnapshot.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonAddScheduledSnapshot.AppearanceHovered.Options.UseForeColor = true;
            this.buttonAddScheduledSnapshot.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonAddScheduledSnapshot.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonAddScheduledSnapshot.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonAddScheduledSnapshot.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonAddScheduledSnapshot.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonAddScheduledSnapshot.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddScheduledSnapshot.AppearancePressed.Options.UseBorderColor = true;
            this.buttonAddScheduledSnapshot.AppearancePressed.Options.UseForeColor = true;
            this.buttonAddScheduledSnapshot.IsActive = false;
            this.buttonAddScheduledSnapshot.IsBackgroundDark = false;
            this.buttonAddScheduledSnapshot.Location = new System.Drawing.Point(0, 330);
            this.buttonAddScheduledSnapshot.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddScheduledSnapshot.Name = "buttonAddScheduledSnapshot";
            this.buttonAddScheduledSnapshot.Size = new System.Drawing.Size(200, 30);
            this.buttonAddScheduledSnapshot.TabIndex = 96;
            this.buttonAddScheduledSnapshot.Text = "Add a scheduled snapshot";
            this.buttonAddScheduledSnapshot.WithBorder = true;
            this.buttonAddScheduledSnapshot.Click += new System.EventHandler(this.LabelClickSnapshot_Click);
            // 
            // ScheduledReportScheduleSection
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutScheduledSnapshot);
            this.Name = "ScheduledReportScheduleSection";
            this.ScheduleType = ObtaTia.Base.TaskScheduler.TriggerType.Automatic;
            this.Size = new System.Drawing.Size(685, 419);
            this.Controls.SetChildIndex(this.tableLayoutScheduledSnapshot, 0);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutScheduledSnapshot.ResumeLayout(false);
            this.tableLayoutScheduledSnapshot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlScheduledSnapshots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewScheduledSnapshots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutScheduledSnapshot;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonAddScheduledSnapshot;
        private ObtaTia.DocumentLibrary.Controls.CustomGridControl customGridControlScheduledSnapshots;
        private ObtaTia.DocumentLibrary.Controls.CustomGridView customGridViewScheduledSnapshots;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlanification;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScanObjects;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScheduledScan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScanPermissions;
    }
}
