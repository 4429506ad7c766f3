using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditLibrary.DocumentForms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    partial class FileAuditDatabaseSection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private MetroNoBorderButton buttonSave;
        private MetroNoBorderButton buttonCancel;
        private MetroNoBorderButton buttonEdit;
        private TableLayoutPanel tableLayoutProduction;
        private LabelControl labelCnxString;
        private LabelControl labelProviderValue;
        private LabelControl labelCnxStringValue;
        private LabelControl labelProvider;
        private CustomGridControl gridControlConfig;
        private CustomGridView gridViewConfig;
        private GridColumn gridColumnDisplayName;
        private RepositoryItemImageComboBox gridColumnImage;
        private GridColumn gridColumnDatabaseProvider;
        private GridColumn gridColumnRecordCount;
        private GridColumn gridColumnFirstEvent;
        private GridColumn gridColumnLastEvent;
        private GridColumn gridColumnRemove;
        private RepositoryItemPictureEdit RemoveRowButton;
        private GridColumn gridColumnEdit;
        private RepositoryItemPictureEdit EditRowButton;
        public ImageCollection imageCollectionGridView;
        private LabelControl labelArchives;
        private MetroNoBorderButton buttonRefresh;
        private MetroNoBorderButton buttonAddArchive;
        private LabelControl labelProduction;
        private TableLayoutPanel tableLayoutArchives;
        private PictureEdit pictureEditStatus;
        private GridColumn gridColumnExist;
        private ImageCollection imageCollectionValid;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileAuditDatabaseSection));
            this.buttonSave = new MetroNoBorderButton();
            this.buttonCancel = new MetroNoBorderButton();
            this.buttonEdit = new MetroNoBorderButton();
            this.tableLayoutProduction = new TableLayoutPanel();
            this.tableLayoutArchives = new TableLayoutPanel();
            this.labelArchives = new LabelControl();
            this.gridControlConfig = new CustomGridControl();
            this.gridViewConfig = new CustomGridView();
            this.gridColumnExist = new GridColumn();
            this.gridColumnImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionValid = new DevExpress.Utils.ImageCollection();
            this.gridColumnDisplayName = new GridColumn();
            this.gridColumnDatabaseProvider = new GridColumn();
            this.gridColumnRecordCount = new GridColumn();
            this.gridColumnFirstEvent = new GridColumn();
            this.gridColumnLastEvent = new GridColumn();
            this.gridColumnEdit = new GridColumn();
            this.EditRowButton = new RepositoryItemPictureEdit();
            this.gridColumnRemove = new GridColumn();
            this.RemoveRowButton = new RepositoryItemPictureEdit();
            this.buttonAddArchive = new MetroNoBorderButton();
            this.buttonRefresh = new MetroNoBorderButton();
            this.pictureEditStatus = new PictureEdit();
            this.labelProduction = new LabelControl();
            this.labelCnxString = new LabelControl();
            this.labelProviderValue = new LabelControl();
            this.labelCnxStringValue = new LabelControl();
            this.labelProvider = new LabelControl();
            this.labelCnxStatus = new LabelControl();
            this.imageCollectionGridView = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.successPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutProduction.SuspendLayout();
            this.tableLayoutArchives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumnImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveRowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // successPicture
            // 
            this.successPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.successPicture.Image = ((System.Drawing.Image)(ObtaTia.FileAuditLibrary.Properties.Resources.IconSuccessFill));
            this.successPicture.Location = new System.Drawing.Point(504, 219);
            this.successPicture.Size = new System.Drawing.Size(18, 18);
            // 
            // labelStatus
            // 
            this.labelStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(221, 177, 43);
            this.labelStatus.Appearance.Options.UseFont = true;
            this.labelStatus.Appearance.Options.UseForeColor = true;
            this.labelStatus.Appearance.Options.UseTextOptions = true;
            this.labelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelStatus.Location = new System.Drawing.Point(175, 184);
            this.labelStatus.Size = new System.Drawing.Size(293, 24);
            this.labelStatus.Visible = false;
            // 
            // DatabaseProvider
            // 
            this.DatabaseProvider.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.DatabaseProvider.Appearance.Options.UseForeColor = true;
            this.DatabaseProvider.Location = new System.Drawing.Point(240, 219);
            this.DatabaseProvider.Size = new System.Drawing.Size(134, 45);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 266);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(240, 270);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(504, 261);
            this.textBoxStatus.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.textBoxStatus.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStatus.Properties.Appearance.Options.UseBackColor = true;
            this.textBoxStatus.Properties.Appearance.Options.UseFont = true;
            // 
            // TextConnectionString
            // 
            this.TextConnectionString.Location = new System.Drawing.Point(114, 266);
            this.TextConnectionString.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.TextConnectionString.Properties.Appearance.Options.UseForeColor = true;
            this.TextConnectionString.Size = new System.Drawing.Size(277, 20);
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSave.Appearance.Options.UseBackColor = true;
            this.buttonSave.Appearance.Options.UseBorderColor = true;
            this.buttonSave.Appearance.Options.UseForeColor = true;
            this.buttonSave.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonSave.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonSave.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSave.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonSave.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonSave.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonSave.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonSave.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonSave.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSave.AppearanceHovered.Options.UseBackColor = true;
            this.buttonSave.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonSave.AppearanceHovered.Options.UseForeColor = true;
            this.buttonSave.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonSave.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonSave.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonSave.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSave.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonSave.AppearancePressed.Options.UseBackColor = true;
            this.buttonSave.AppearancePressed.Options.UseBorderColor = true;
            this.buttonSave.AppearancePressed.Options.UseForeColor = true;
            this.buttonSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonSave.IsActive = true;
            this.buttonSave.IsBackgroundDark = false;
            this.buttonSave.Location = new System.Drawing.Point(0, 230);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(108, 30);
            this.buttonSave.TabIndex = 26;
            this.buttonSave.Text = "Save";
            this.buttonSave.WithBorder = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonCancel.Appearance.Options.UseBackColor = true;
            this.buttonCancel.Appearance.Options.UseBorderColor = true;
            this.buttonCancel.Appearance.Options.UseForeColor = true;
            this.buttonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
            this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
            this.buttonCancel.IsActive = true;
            this.buttonCancel.IsBackgroundDark = false;
            this.buttonCancel.Location = new System.Drawing.Point(114, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(108, 30);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonEdit.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonEdit.Appearance.Options.UseBackColor = true;
            this.buttonEdit.Appearance.Options.UseBorderColor = true;
            this.buttonEdit.Appearance.Options.UseForeColor = true;
            this.buttonEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonEdit.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonEdit.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonEdit.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonEdit.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonEdit.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonEdit.AppearanceHovered.Options.UseBackColor = true;
            this.buttonEdit.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonEdit.AppearanceHovered.Options.UseForeColor = true;
            this.buttonEdit.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonEdit.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonEdit.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonEdit.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonEdit.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonEdit.AppearancePressed.Options.UseBackColor = true;
            this.buttonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.buttonEdit.AppearancePressed.Options.UseForeColor = true;
            this.buttonEdit.IsActive = false;
            this.buttonEdit.IsBackgroundDark = false;
            this.buttonEdit.Location = new System.Drawing.Point(575, 0);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 30);
            this.buttonEdit.TabIndex = 27;
            this.buttonEdit.Text = "Edit...";
            this.buttonEdit.WithBorder = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // tableLayoutProduction
            // 
            this.tableLayoutProduction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutProduction.ColumnCount = 4;
            this.tableLayoutProduction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutProduction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutProduction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutProduction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutProduction.Controls.Add(this.tableLayoutArchives, 0, 4);
            this.tableLayoutProduction.Controls.Add(this.pictureEditStatus, 1, 2);
            this.tableLayoutProduction.Controls.Add(this.labelProduction, 0, 0);
            this.tableLayoutProduction.Controls.Add(this.labelCnxString, 0, 2);
            this.tableLayoutProduction.Controls.Add(this.labelProviderValue, 1, 1);
            this.tableLayoutProduction.Controls.Add(this.labelCnxStringValue, 2, 2);
            this.tableLayoutProduction.Controls.Add(this.labelProvider, 0, 1);
            this.tableLayoutProduction.Controls.Add(this.buttonEdit, 3, 0);
            this.tableLayoutProduction.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutProduction.Name = "tableLayoutProduction";
            this.tableLayoutProduction.RowCount = 5;
            this.tableLayoutProduction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutProduction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutProduction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutProduction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutProduction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutProduction.Size = new System.Drawing.Size(650, 504);
            this.tableLayoutProduction.TabIndex = 33;
            // 
            // tableLayoutArchives
            // 
            this.tableLayoutArchives.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutArchives.ColumnCount = 5;
            this.tableLayoutProduction.SetColumnSpan(this.tableLayoutArchives, 4);
            this.tableLayoutArchives.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutArchives.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutArchives.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutArchives.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutArchives.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutArchives.Controls.Add(this.labelArchives, 0, 0);
            this.tableLayoutArchives.Controls.Add(this.gridControlConfig, 0, 1);
            this.tableLayoutArchives.Controls.Add(this.buttonAddArchive, 2, 0);
            this.tableLayoutArchives.Controls.Add(this.buttonRefresh, 4, 0);
            this.tableLayoutArchives.Location = new System.Drawing.Point(3, 163);
            this.tableLayoutArchives.Name = "tableLayoutArchives";
            this.tableLayoutArchives.RowCount = 2;
            this.tableLayoutArchives.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutArchives.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutArchives.Size = new System.Drawing.Size(644, 338);
            this.tableLayoutArchives.TabIndex = 87;
            // 
            // labelArchives
            // 
            this.labelArchives.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelArchives.Appearance.Options.UseForeColor = true;
            this.labelArchives.Location = new System.Drawing.Point(0, 0);
            this.labelArchives.Margin = new System.Windows.Forms.Padding(0);
            this.labelArchives.Name = "labelControl3";
            this.labelArchives.Size = new System.Drawing.Size(41, 13);
            this.labelArchives.StyleController = this.styleControllerSection;
            this.labelArchives.TabIndex = 35;
            this.labelArchives.Text = "Archives";
            // 
            // gridControlConfig
            // 
            this.gridControlConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutArchives.SetColumnSpan(this.gridControlConfig, 5);
            this.gridControlConfig.Location = new System.Drawing.Point(0, 40);
            this.gridControlConfig.MainView = this.gridViewConfig;
            this.gridControlConfig.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlConfig.Name = "customGridControlConfig";
            this.gridControlConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RemoveRowButton,
            this.gridColumnImage,
            this.EditRowButton});
            this.gridControlConfig.Size = new System.Drawing.Size(644, 298);
            this.gridControlConfig.TabIndex = 34;
            this.gridControlConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConfig});
            // 
            // gridViewConfig
            // 
            this.gridViewConfig.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewConfig.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewConfig.ColumnPanelRowHeight = 40;
            this.gridViewConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExist,
            this.gridColumnDisplayName,
            this.gridColumnDatabaseProvider,
            this.gridColumnRecordCount,
            this.gridColumnFirstEvent,
            this.gridColumnLastEvent,
            this.gridColumnRemove,
            this.gridColumnEdit});
            this.gridViewConfig.GridControl = this.gridControlConfig;
            this.gridViewConfig.Name = "customGridViewConfig";
            this.gridViewConfig.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewConfig.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewConfig.OptionsBehavior.Editable = false;
            this.gridViewConfig.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewConfig.OptionsCustomization.AllowGroup = false;
            this.gridViewConfig.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewConfig.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewConfig.OptionsSelection.MultiSelect = true;
            this.gridViewConfig.OptionsView.ShowGroupPanel = false;
            this.gridViewConfig.OptionsView.ShowIndicator = false;
            this.gridViewConfig.RowHeight = 24;
            this.gridViewConfig.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewConfig_RowCellClick);
            this.gridViewConfig.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewConfig_CustomUnboundColumnData);
            this.gridViewConfig.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewConfig_CustomColumnDisplayText);
            this.gridViewConfig.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewConfig_MouseMove);
            this.gridViewConfig.RowCountChanged += new System.EventHandler(this.customGridViewConfig_RowCountChanged);
            // 
            // gridColumnExist
            // 
            this.gridColumnExist.ColumnEdit = this.gridColumnImage;
            this.gridColumnExist.FieldName = "Exist";
            this.gridColumnExist.MinWidth = 30;
            this.gridColumnExist.Name = "gridColumnExist";
            this.gridColumnExist.OptionsColumn.AllowEdit = false;
            this.gridColumnExist.OptionsColumn.AllowMove = false;
            this.gridColumnExist.OptionsColumn.AllowShowHide = false;
            this.gridColumnExist.OptionsColumn.AllowSize = false;
            this.gridColumnExist.OptionsColumn.ShowCaption = false;
            this.gridColumnExist.Visible = true;
            this.gridColumnExist.VisibleIndex = 0;
            this.gridColumnExist.Width = 30;
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.AutoHeight = false;
            this.gridColumnImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridColumnImage.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnImage.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 1)});
            this.gridColumnImage.Name = "repositoryItemImageComboBox1";
            this.gridColumnImage.SmallImages = this.imageCollectionValid;
            // 
            // imageCollectionValid
            // 
            this.imageCollectionValid.ImageSize = new System.Drawing.Size(20, 20);
            this.imageCollectionValid.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionValid.ImageStream")));
            this.imageCollectionValid.Images.SetKeyName(0, "icon_error_16x16.png");
            this.imageCollectionValid.Images.SetKeyName(1, "icon_connected_16x16.png");
            // 
            // gridColumnDisplayName
            // 
            this.gridColumnDisplayName.Caption = "Name";
            this.gridColumnDisplayName.FieldName = "DisplayName";
            this.gridColumnDisplayName.Name = "gridColumnDisplayName";
            this.gridColumnDisplayName.OptionsColumn.AllowShowHide = false;
            this.gridColumnDisplayName.OptionsColumn.FixedWidth = true;
            this.gridColumnDisplayName.Visible = true;
            this.gridColumnDisplayName.VisibleIndex = 2;
            this.gridColumnDisplayName.Width = 150;
            // 
            // gridColumnDatabaseProvider
            // 
            this.gridColumnDatabaseProvider.Caption = "Provider";
            this.gridColumnDatabaseProvider.FieldName = "DatabaseProvider";
            this.gridColumnDatabaseProvider.Name = "gridColumnDatabaseProvider";
            this.gridColumnDatabaseProvider.OptionsColumn.AllowShowHide = false;
            this.gridColumnDatabaseProvider.Visible = true;
            this.gridColumnDatabaseProvider.VisibleIndex = 1;
            this.gridColumnDatabaseProvider.Width = 117;
            // 
            // gridColumnRecordCount
            // 
            this.gridColumnRecordCount.Caption = "Records";
            this.gridColumnRecordCount.FieldName = "RecordCount";
            this.gridColumnRecordCount.Name = "gridColumnRecordCount";
            this.gridColumnRecordCount.OptionsColumn.AllowShowHide = false;
            this.gridColumnRecordCount.Visible = true;
            this.gridColumnRecordCount.VisibleIndex = 3;
            this.gridColumnRecordCount.Width = 58;
            // 
            // gridColumnFirstEvent
            // 
            this.gridColumnFirstEvent.Caption = "First event";
            this.gridColumnFirstEvent.DisplayFormat.FormatString = "G";
            this.gridColumnFirstEvent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFirstEvent.FieldName = "FirstEvent";
            this.gridColumnFirstEvent.Name = "gridColumnFirstEvent";
            this.gridColumnFirstEvent.OptionsColumn.AllowShowHide = false;
            this.gridColumnFirstEvent.Visible = true;
            this.gridColumnFirstEvent.VisibleIndex = 4;
            this.gridColumnFirstEvent.Width = 117;
            // 
            // gridColumnLastEvent
            // 
            this.gridColumnLastEvent.Caption = "Last event";
            this.gridColumnLastEvent.DisplayFormat.FormatString = "G";
            this.gridColumnLastEvent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnLastEvent.FieldName = "LastEvent";
            this.gridColumnLastEvent.Name = "gridColumnLastEvent";
            this.gridColumnLastEvent.OptionsColumn.AllowShowHide = false;
            this.gridColumnLastEvent.Visible = true;
            this.gridColumnLastEvent.VisibleIndex = 5;
            this.gridColumnLastEvent.Width = 125;
            // 
            // gridColumnEdit
            // 
            this.gridColumnEdit.ColumnEdit = this.EditRowButton;
            this.gridColumnEdit.FieldName = "gridColumnEdit";
            this.gridColumnEdit.Name = "gridColumnEdit";
            this.gridColumnEdit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnEdit.OptionsColumn.AllowMove = false;
            this.gridColumnEdit.OptionsColumn.AllowShowHide = false;
            this.gridColumnEdit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnEdit.OptionsColumn.FixedWidth = true;
            this.gridColumnEdit.OptionsColumn.ShowCaption = false;
            this.gridColumnEdit.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnEdit.Visible = true;
            this.gridColumnEdit.VisibleIndex = 7;
            this.gridColumnEdit.Width = 30;
            // 
            // EditRowButton
            // 
            this.EditRowButton.Name = "repositoryItemPictureEdit2";
            // 
            // gridColumnRemove
            // 
            this.gridColumnRemove.ColumnEdit = this.RemoveRowButton;
            this.gridColumnRemove.FieldName = "gridColumnRemove";
            this.gridColumnRemove.Name = "gridColumnRemove";
            this.gridColumnRemove.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRemove.OptionsColumn.AllowMove = false;
            this.gridColumnRemove.OptionsColumn.AllowShowHide = false;
            this.gridColumnRemove.OptionsColumn.FixedWidth = true;
            this.gridColumnRemove.OptionsColumn.ShowCaption = false;
            this.gridColumnRemove.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnRemove.Visible = true;
            this.gridColumnRemove.VisibleIndex = 6;
            this.gridColumnRemove.Width = 30;
            // 
            // RemoveRowButton
            // 
            this.RemoveRowButton.Name = "repositoryItemPictureEdit1";
            // 
            // buttonAddArchive
            // 
            this.buttonAddArchive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddArchive.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonAddArchive.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonAddArchive.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonAddArchive.Appearance.Options.UseBackColor = true;
            this.buttonAddArchive.Appearance.Options.UseBorderColor = true;
            this.buttonAddArchive.Appearance.Options.UseForeColor = true;
            this.buttonAddArchive.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonAddArchive.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonAddArchive.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonAddArchive.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonAddArchive.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonAddArchive.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonAddArchive.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonAddArchive.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonAddArchive.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonAddArchive.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddArchive.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonAddArchive.AppearanceHovered.Options.UseForeColor = true;
            this.buttonAddArchive.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonAddArchive.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonAddArchive.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonAddArchive.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonAddArchive.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonAddArchive.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddArchive.AppearancePressed.Options.UseBorderColor = true;
            this.buttonAddArchive.AppearancePressed.Options.UseForeColor = true;
            this.buttonAddArchive.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonAddArchive.IsActive = false;
            this.buttonAddArchive.IsBackgroundDark = false;
            this.buttonAddArchive.Location = new System.Drawing.Point(465, 0);
            this.buttonAddArchive.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddArchive.Name = "buttonAddArchive";
            this.buttonAddArchive.Size = new System.Drawing.Size(78, 30);
            this.buttonAddArchive.TabIndex = 85;
            this.buttonAddArchive.Text = "Add archive";
            this.buttonAddArchive.WithBorder = true;
            this.buttonAddArchive.Click += new System.EventHandler(this.buttonAddArchive_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonRefresh.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonRefresh.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonRefresh.Appearance.Options.UseBackColor = true;
            this.buttonRefresh.Appearance.Options.UseBorderColor = true;
            this.buttonRefresh.Appearance.Options.UseForeColor = true;
            this.buttonRefresh.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonRefresh.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonRefresh.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonRefresh.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonRefresh.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonRefresh.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonRefresh.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonRefresh.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonRefresh.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonRefresh.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRefresh.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonRefresh.AppearanceHovered.Options.UseForeColor = true;
            this.buttonRefresh.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonRefresh.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonRefresh.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonRefresh.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonRefresh.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonRefresh.AppearancePressed.Options.UseBackColor = true;
            this.buttonRefresh.AppearancePressed.Options.UseBorderColor = true;
            this.buttonRefresh.AppearancePressed.Options.UseForeColor = true;
            this.buttonRefresh.IsActive = false;
            this.buttonRefresh.IsBackgroundDark = false;
            this.buttonRefresh.Location = new System.Drawing.Point(551, 0);
            this.buttonRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(93, 30);
            this.buttonRefresh.TabIndex = 86;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.WithBorder = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // pictureEditStatus
            // 
            this.pictureEditStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEditStatus.Location = new System.Drawing.Point(130, 75);
            this.pictureEditStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditStatus.Name = "pictureEditStatus";
            this.pictureEditStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditStatus.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pictureEditStatus.Properties.ReadOnly = true;
            this.pictureEditStatus.Size = new System.Drawing.Size(24, 35);
            this.pictureEditStatus.TabIndex = 88;
            // 
            // labelProduction
            // 
            this.labelProduction.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelProduction.Appearance.Options.UseForeColor = true;
            this.labelProduction.Location = new System.Drawing.Point(0, 0);
            this.labelProduction.Margin = new System.Windows.Forms.Padding(0);
            this.labelProduction.Name = "labelProduction";
            this.labelProduction.Size = new System.Drawing.Size(51, 13);
            this.labelProduction.StyleController = this.styleControllerSection;
            this.labelProduction.TabIndex = 35;
            this.labelProduction.Text = "Production";
            // 
            // labelCnxString
            // 
            this.labelCnxString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCnxString.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelCnxString.Appearance.Options.UseForeColor = true;
            this.labelCnxString.Appearance.Options.UseTextOptions = true;
            this.labelCnxString.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCnxString.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCnxString.Location = new System.Drawing.Point(3, 78);
            this.labelCnxString.Name = "labelCnxString";
            this.labelCnxString.Size = new System.Drawing.Size(124, 29);
            this.labelCnxString.TabIndex = 16;
            this.labelCnxString.Text = "Connection string";
            // 
            // labelProviderValue
            // 
            this.labelProviderValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProviderValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelProviderValue.Appearance.Options.UseForeColor = true;
            this.labelProviderValue.Appearance.Options.UseTextOptions = true;
            this.labelProviderValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelProviderValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutProduction.SetColumnSpan(this.labelProviderValue, 3);
            this.labelProviderValue.Location = new System.Drawing.Point(133, 43);
            this.labelProviderValue.Name = "labelProviderValue";
            this.labelProviderValue.Size = new System.Drawing.Size(514, 29);
            this.labelProviderValue.StyleController = this.styleControllerBold;
            this.labelProviderValue.TabIndex = 25;
            this.labelProviderValue.Text = "-";
            // 
            // labelCnxStringValue
            // 
            this.labelCnxStringValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCnxStringValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelCnxStringValue.Appearance.Options.UseForeColor = true;
            this.labelCnxStringValue.Appearance.Options.UseTextOptions = true;
            this.labelCnxStringValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCnxStringValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutProduction.SetColumnSpan(this.labelCnxStringValue, 2);
            this.labelCnxStringValue.Location = new System.Drawing.Point(157, 78);
            this.labelCnxStringValue.Name = "labelCnxStringValue";
            this.labelCnxStringValue.Size = new System.Drawing.Size(490, 29);
            this.labelCnxStringValue.StyleController = this.styleControllerBold;
            this.labelCnxStringValue.TabIndex = 60;
            this.labelCnxStringValue.Text = "-";
            // 
            // labelProvider
            // 
            this.labelProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProvider.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelProvider.Appearance.Options.UseForeColor = true;
            this.labelProvider.Appearance.Options.UseTextOptions = true;
            this.labelProvider.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelProvider.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProvider.Location = new System.Drawing.Point(3, 43);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(124, 29);
            this.labelProvider.TabIndex = 16;
            this.labelProvider.Text = "Provider";
            // 
            // labelCnxStatus
            // 
            this.labelCnxStatus.Appearance.Options.UseTextOptions = true;
            this.labelCnxStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCnxStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCnxStatus.Location = new System.Drawing.Point(114, 199);
            this.labelCnxStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelCnxStatus.Name = "labelCnxStatus";
            this.labelCnxStatus.Size = new System.Drawing.Size(72, 30);
            this.labelCnxStatus.TabIndex = 16;
            this.labelCnxStatus.Text = "Connection";
            this.labelCnxStatus.Visible = false;
            // 
            // imageCollectionGridView
            // 
            this.imageCollectionGridView.ImageSize = new System.Drawing.Size(20, 20);
            this.imageCollectionGridView.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGridView.ImageStream")));
            this.imageCollectionGridView.Images.SetKeyName(0, "Buttons_Mini_Delete_Normal.png");
            this.imageCollectionGridView.Images.SetKeyName(1, "Buttons_Mini_Edit_Normal.png");
            // 
            // FileAuditDatabaseSection
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutProduction);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelCnxStatus);
            this.Name = "FileAuditDatabaseSection";
            this.Size = new System.Drawing.Size(650, 504);
            this.Controls.SetChildIndex(this.successPicture, 0);
            this.Controls.SetChildIndex(this.labelStatus, 0);
            this.Controls.SetChildIndex(this.labelCnxStatus, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonSave, 0);
            this.Controls.SetChildIndex(this.TextConnectionString, 0);
            this.Controls.SetChildIndex(this.DatabaseProvider, 0);
            this.Controls.SetChildIndex(this.textBoxStatus, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.tableLayoutProduction, 0);
            ((System.ComponentModel.ISupportInitialize)(this.successPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutProduction.ResumeLayout(false);
            this.tableLayoutProduction.PerformLayout();
            this.tableLayoutArchives.ResumeLayout(false);
            this.tableLayoutArchives.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumnImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveRowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private LabelControl labelCnxStatus;


        public void Invoke(Action action)
        {
            base.Invoke(action);
        }
        private void SetRefreshingStats()
        {
            buttonEdit.Enabled = buttonAddArchive.Enabled = buttonRefresh.Enabled = false;
            gridViewConfig.ShowLoadingPanel();
        }
        private void UpdateRefreshingStats()
        {
            gridControlConfig.DataSource = _archiveDbCnx;
            buttonEdit.Enabled = buttonAddArchive.Enabled = buttonRefresh.Enabled = true;
            gridViewConfig.HideLoadingPanel();
        }
    }
}
