namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class DatabaseCleanerControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseCleanerControl));
            ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings1 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
            this.checkComboConfig1 = new ObtaTia.ConfigurationItems.CheckComboConfig();
            this.labelTitleDbInformation = new DevExpress.XtraEditors.LabelControl();
            this.labelTitleScheduling = new DevExpress.XtraEditors.LabelControl();
            this.FirstEventAge = new DevExpress.XtraEditors.LabelControl();
            this.RecordCount = new DevExpress.XtraEditors.LabelControl();
            this.labelBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.labelEndDate = new DevExpress.XtraEditors.LabelControl();
            this.LastEventAge = new DevExpress.XtraEditors.LabelControl();
            this.labelDays = new DevExpress.XtraEditors.LabelControl();
            this.textEditScheduleDays = new DevExpress.XtraEditors.TextEdit();
            this.panelControlScheduleSection = new DevExpress.XtraEditors.PanelControl();
            this.labelEstimatedDataSize = new DevExpress.XtraEditors.LabelControl();
            this.EstimatedDataSize = new DevExpress.XtraEditors.LabelControl();
            this.labelDatabaseSize = new DevExpress.XtraEditors.LabelControl();
            this.labelDatabaseSizeValue = new DevExpress.XtraEditors.LabelControl();
            this.buttonArchiving = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelRecordCount = new DevExpress.XtraEditors.LabelControl();
            this.buttonCleaning = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutConnection = new System.Windows.Forms.TableLayoutPanel();
            this.textConnectionString = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelScheduleDatabse = new DevExpress.XtraEditors.LabelControl();
            this.labelOperationDetail = new DevExpress.XtraEditors.LabelControl();
            this.labelCnxString = new DevExpress.XtraEditors.LabelControl();
            this.labelTitleConnection = new DevExpress.XtraEditors.LabelControl();
            this.labelProvider = new DevExpress.XtraEditors.LabelControl();
            this.buttonTransfer = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.DatabaseProvider = new DevExpress.XtraEditors.LabelControl();
            this.ConnectionString = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkComboConfig1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditScheduleDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScheduleSection)).BeginInit();
            this.tableLayoutConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textConnectionString.Properties)).BeginInit();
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
            // checkComboConfig1
            // 
            resources.ApplyResources(this.checkComboConfig1, "OperationScheduleDetail");
            this.checkComboConfig1.CheckBox = false;
            this.checkComboConfig1.Checked = true;
            this.checkComboConfig1.ComboBox = true;
            this.checkComboConfig1.ComboBoxItems.AddRange(new object[] {
            resources.GetString("OperationScheduleDetail.ComboBoxItems"),
            resources.GetString("OperationScheduleDetail.ComboBoxItems1"),
            resources.GetString("OperationScheduleDetail.ComboBoxItems2")});
            this.checkComboConfig1.ComboBoxItemsSorted = false;
            this.checkComboConfig1.ComboBoxSubstringChar = "\\";
            this.checkComboConfig1.ComboBoxSubstringItems = false;
            this.checkComboConfig1.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            databaseConnectionSettings1.DisplayName = "";
            this.checkComboConfig1.DatabaseConfiguration = databaseConnectionSettings1;
            this.checkComboConfig1.DisplayMember = null;
            this.checkComboConfig1.IdValue = null;
            this.checkComboConfig1.Name = "OperationScheduleDetail";
            this.checkComboConfig1.ParentDisplayName = null;
            this.checkComboConfig1.Query = null;
            this.checkComboConfig1.ReceiveNotifications = false;
            this.checkComboConfig1.SelectedIndex = 0;
            this.checkComboConfig1.SelectedText = "No defined operation";
            this.checkComboConfig1.SendChangeNotification = null;
            this.checkComboConfig1.SendNotifications = true;
            this.checkComboConfig1.SizeAboveControl = 24;
            this.checkComboConfig1.TextAboveControl = false;
            this.checkComboConfig1.TextEditDisabled = true;
            this.checkComboConfig1.UseBackColorWithoutSkin = false;
            this.checkComboConfig1.UseInternalValue = false;
            this.checkComboConfig1.OnChanged += new System.EventHandler(this.checkComboConfig1_OnChanged);
            // 
            // labelTitleDbInformation
            // 
            this.labelTitleDbInformation.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTitleDbInformation.Appearance.ForeColor")));
            this.labelTitleDbInformation.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTitleDbInformation, "labelTitleDbInformation");
            this.labelTitleDbInformation.Name = "labelTitleDbInformation";
            this.labelTitleDbInformation.StyleController = this.styleControllerTitle;
            // 
            // labelTitleScheduling
            // 
            this.labelTitleScheduling.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTitleScheduling.Appearance.ForeColor")));
            this.labelTitleScheduling.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTitleScheduling, "labelTitleScheduling");
            this.labelTitleScheduling.Name = "labelTitleScheduling";
            this.labelTitleScheduling.StyleController = this.styleControllerTitle;
            // 
            // FirstEventAge
            // 
            this.FirstEventAge.AllowHtmlString = true;
            resources.ApplyResources(this.FirstEventAge, "labelBeginDateValue");
            this.FirstEventAge.Appearance.Options.UseTextOptions = true;
            this.FirstEventAge.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FirstEventAge.Name = "labelBeginDateValue";
            // 
            // RecordCount
            // 
            this.RecordCount.AllowHtmlString = true;
            resources.ApplyResources(this.RecordCount, "labelRecordCountValue");
            this.RecordCount.Appearance.Options.UseTextOptions = true;
            this.RecordCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RecordCount.Name = "labelRecordCountValue";
            this.RecordCount.StyleController = this.styleControllerBold;
            // 
            // labelBeginDate
            // 
            resources.ApplyResources(this.labelBeginDate, "labelBeginDate");
            this.labelBeginDate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelBeginDate.Appearance.ForeColor")));
            this.labelBeginDate.Appearance.Options.UseForeColor = true;
            this.labelBeginDate.Appearance.Options.UseTextOptions = true;
            this.labelBeginDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelBeginDate.Name = "labelBeginDate";
            // 
            // labelEndDate
            // 
            resources.ApplyResources(this.labelEndDate, "labelEndDate");
            this.labelEndDate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelEndDate.Appearance.ForeColor")));
            this.labelEndDate.Appearance.Options.UseForeColor = true;
            this.labelEndDate.Appearance.Options.UseTextOptions = true;
            this.labelEndDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelEndDate.Name = "labelEndDate";
            // 
            // LastEventAge
            // 
            this.LastEventAge.AllowHtmlString = true;
            resources.ApplyResources(this.LastEventAge, "labelEndDateValue");
            this.LastEventAge.Appearance.Options.UseTextOptions = true;
            this.LastEventAge.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LastEventAge.Name = "labelEndDateValue";
            // 
            // labelDays
            // 
            resources.ApplyResources(this.labelDays, "labelDays");
            this.labelDays.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDays.Appearance.ForeColor")));
            this.labelDays.Appearance.Options.UseForeColor = true;
            this.labelDays.Appearance.Options.UseTextOptions = true;
            this.labelDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDays.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDays.Name = "labelDays";
            // 
            // textEditScheduleDays
            // 
            resources.ApplyResources(this.textEditScheduleDays, "textEditScheduleDays");
            this.textEditScheduleDays.Name = "textEditScheduleDays";
            this.textEditScheduleDays.Properties.AutoHeight = ((bool)(resources.GetObject("textEditScheduleDays.Properties.AutoHeight")));
            this.textEditScheduleDays.Properties.Mask.EditMask = resources.GetString("textEditScheduleDays.Properties.Mask.EditMask");
            this.textEditScheduleDays.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditScheduleDays.Properties.Mask.MaskType")));
            this.textEditScheduleDays.TextChanged += new System.EventHandler(this.textEditScheduleDays_TextChanged);
            // 
            // panelControlScheduleSection
            // 
            resources.ApplyResources(this.panelControlScheduleSection, "panelControlScheduleSection");
            this.panelControlScheduleSection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutConnection.SetColumnSpan(this.panelControlScheduleSection, 4);
            this.panelControlScheduleSection.Name = "panelControlScheduleSection";
            this.tableLayoutConnection.SetRowSpan(this.panelControlScheduleSection, 8);
            // 
            // labelEstimatedDataSize
            // 
            resources.ApplyResources(this.labelEstimatedDataSize, "labelEstimatedDataSize");
            this.labelEstimatedDataSize.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelEstimatedDataSize.Appearance.ForeColor")));
            this.labelEstimatedDataSize.Appearance.Options.UseForeColor = true;
            this.labelEstimatedDataSize.Appearance.Options.UseTextOptions = true;
            this.labelEstimatedDataSize.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelEstimatedDataSize.Name = "labelEstimatedDataSize";
            // 
            // EstimatedDataSize
            // 
            this.EstimatedDataSize.AllowHtmlString = true;
            resources.ApplyResources(this.EstimatedDataSize, "labelEstimatedDataSizeValue");
            this.EstimatedDataSize.Appearance.Options.UseTextOptions = true;
            this.EstimatedDataSize.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.EstimatedDataSize.Name = "labelEstimatedDataSizeValue";
            this.EstimatedDataSize.StyleController = this.styleControllerBold;
            // 
            // labelDatabaseSize
            // 
            resources.ApplyResources(this.labelDatabaseSize, "labelDatabaseSize");
            this.labelDatabaseSize.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDatabaseSize.Appearance.ForeColor")));
            this.labelDatabaseSize.Appearance.Options.UseForeColor = true;
            this.labelDatabaseSize.Appearance.Options.UseTextOptions = true;
            this.labelDatabaseSize.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDatabaseSize.Name = "labelDatabaseSize";
            // 
            // labelDatabaseSizeValue
            // 
            this.labelDatabaseSizeValue.AllowHtmlString = true;
            resources.ApplyResources(this.labelDatabaseSizeValue, "labelDatabaseSizeValue");
            this.labelDatabaseSizeValue.Appearance.Options.UseTextOptions = true;
            this.labelDatabaseSizeValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDatabaseSizeValue.Name = "labelDatabaseSizeValue";
            this.labelDatabaseSizeValue.StyleController = this.styleControllerBold;
            // 
            // buttonArchiving
            // 
            this.buttonArchiving.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.Appearance.BackColor")));
            this.buttonArchiving.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.Appearance.BorderColor")));
            this.buttonArchiving.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.Appearance.ForeColor")));
            this.buttonArchiving.Appearance.Options.UseBackColor = true;
            this.buttonArchiving.Appearance.Options.UseBorderColor = true;
            this.buttonArchiving.Appearance.Options.UseForeColor = true;
            this.buttonArchiving.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearanceDisabled.BackColor")));
            this.buttonArchiving.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearanceDisabled.BorderColor")));
            this.buttonArchiving.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearanceDisabled.ForeColor")));
            this.buttonArchiving.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonArchiving.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonArchiving.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonArchiving.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearanceHovered.BackColor")));
            this.buttonArchiving.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearanceHovered.BorderColor")));
            this.buttonArchiving.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearanceHovered.ForeColor")));
            this.buttonArchiving.AppearanceHovered.Options.UseBackColor = true;
            this.buttonArchiving.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonArchiving.AppearanceHovered.Options.UseForeColor = true;
            this.buttonArchiving.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearancePressed.BackColor")));
            this.buttonArchiving.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearancePressed.BackColor2")));
            this.buttonArchiving.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearancePressed.BorderColor")));
            this.buttonArchiving.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonArchiving.AppearancePressed.ForeColor")));
            this.buttonArchiving.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonArchiving.AppearancePressed.GradientMode")));
            this.buttonArchiving.AppearancePressed.Options.UseBackColor = true;
            this.buttonArchiving.AppearancePressed.Options.UseBorderColor = true;
            this.buttonArchiving.AppearancePressed.Options.UseForeColor = true;
            this.buttonArchiving.IsActive = false;
            this.buttonArchiving.IsBackgroundDark = false;
            resources.ApplyResources(this.buttonArchiving, "buttonArchiving");
            this.buttonArchiving.Name = "buttonArchiving";
            this.buttonArchiving.WithBorder = true;
            this.buttonArchiving.Click += new System.EventHandler(this.buttonArchiving_Click);
            // 
            // labelRecordCount
            // 
            resources.ApplyResources(this.labelRecordCount, "labelRecordCount");
            this.labelRecordCount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelRecordCount.Appearance.ForeColor")));
            this.labelRecordCount.Appearance.Options.UseForeColor = true;
            this.labelRecordCount.Appearance.Options.UseTextOptions = true;
            this.labelRecordCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelRecordCount.Name = "labelRecordCount";
            // 
            // buttonCleaning
            // 
            this.buttonCleaning.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.Appearance.BackColor")));
            this.buttonCleaning.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.Appearance.BorderColor")));
            this.buttonCleaning.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.Appearance.ForeColor")));
            this.buttonCleaning.Appearance.Options.UseBackColor = true;
            this.buttonCleaning.Appearance.Options.UseBorderColor = true;
            this.buttonCleaning.Appearance.Options.UseForeColor = true;
            this.buttonCleaning.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearanceDisabled.BackColor")));
            this.buttonCleaning.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearanceDisabled.BorderColor")));
            this.buttonCleaning.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearanceDisabled.ForeColor")));
            this.buttonCleaning.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCleaning.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCleaning.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCleaning.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearanceHovered.BackColor")));
            this.buttonCleaning.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearanceHovered.BorderColor")));
            this.buttonCleaning.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearanceHovered.ForeColor")));
            this.buttonCleaning.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCleaning.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCleaning.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCleaning.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearancePressed.BackColor")));
            this.buttonCleaning.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearancePressed.BackColor2")));
            this.buttonCleaning.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearancePressed.BorderColor")));
            this.buttonCleaning.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCleaning.AppearancePressed.ForeColor")));
            this.buttonCleaning.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonCleaning.AppearancePressed.GradientMode")));
            this.buttonCleaning.AppearancePressed.Options.UseBackColor = true;
            this.buttonCleaning.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCleaning.AppearancePressed.Options.UseForeColor = true;
            this.buttonCleaning.IsActive = false;
            this.buttonCleaning.IsBackgroundDark = false;
            resources.ApplyResources(this.buttonCleaning, "buttonCleaning");
            this.buttonCleaning.Name = "buttonCleaning";
            this.buttonCleaning.WithBorder = true;
            this.buttonCleaning.Click += new System.EventHandler(this.buttonCleaning_Click);
            // 
            // tableLayoutConnection
            // 
            resources.ApplyResources(this.tableLayoutConnection, "tableLayoutConnection");
            this.tableLayoutConnection.Controls.Add(this.buttonCleaning, 1, 17);
            this.tableLayoutConnection.Controls.Add(this.panelControlScheduleSection, 3, 11);
            this.tableLayoutConnection.Controls.Add(this.labelDays, 6, 7);
            this.tableLayoutConnection.Controls.Add(this.textEditScheduleDays, 5, 7);
            this.tableLayoutConnection.Controls.Add(this.checkComboConfig1, 4, 7);
            this.tableLayoutConnection.Controls.Add(this.buttonArchiving, 0, 17);
            this.tableLayoutConnection.Controls.Add(this.textConnectionString, 4, 9);
            this.tableLayoutConnection.Controls.Add(this.buttonEdit, 0, 4);
            this.tableLayoutConnection.Controls.Add(this.labelDatabaseSizeValue, 1, 15);
            this.tableLayoutConnection.Controls.Add(this.labelScheduleDatabse, 3, 9);
            this.tableLayoutConnection.Controls.Add(this.labelBeginDate, 0, 9);
            this.tableLayoutConnection.Controls.Add(this.RecordCount, 1, 7);
            this.tableLayoutConnection.Controls.Add(this.labelOperationDetail, 3, 7);
            this.tableLayoutConnection.Controls.Add(this.labelDatabaseSize, 0, 15);
            this.tableLayoutConnection.Controls.Add(this.labelCnxString, 0, 2);
            this.tableLayoutConnection.Controls.Add(this.EstimatedDataSize, 1, 13);
            this.tableLayoutConnection.Controls.Add(this.labelEndDate, 0, 11);
            this.tableLayoutConnection.Controls.Add(this.labelEstimatedDataSize, 0, 13);
            this.tableLayoutConnection.Controls.Add(this.FirstEventAge, 1, 9);
            this.tableLayoutConnection.Controls.Add(this.LastEventAge, 1, 11);
            this.tableLayoutConnection.Controls.Add(this.labelRecordCount, 0, 7);
            this.tableLayoutConnection.Controls.Add(this.labelTitleConnection, 0, 0);
            this.tableLayoutConnection.Controls.Add(this.labelProvider, 0, 1);
            this.tableLayoutConnection.Controls.Add(this.buttonTransfer, 1, 4);
            this.tableLayoutConnection.Controls.Add(this.DatabaseProvider, 1, 1);
            this.tableLayoutConnection.Controls.Add(this.ConnectionString, 1, 2);
            this.tableLayoutConnection.Controls.Add(this.labelTitleDbInformation, 0, 6);
            this.tableLayoutConnection.Controls.Add(this.labelTitleScheduling, 3, 6);
            this.tableLayoutConnection.Name = "tableLayoutConnection";
            // 
            // textConnectionString
            // 
            resources.ApplyResources(this.textConnectionString, "textConnectionString");
            this.textConnectionString.Name = "textConnectionString";
            this.textConnectionString.Properties.AutoHeight = ((bool)(resources.GetObject("textConnectionString.Properties.AutoHeight")));
            this.textConnectionString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textConnectionString.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textConnectionString_ButtonPressed);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.Appearance.BackColor")));
            this.buttonEdit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.Appearance.BorderColor")));
            this.buttonEdit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.Appearance.ForeColor")));
            this.buttonEdit.Appearance.Options.UseBackColor = true;
            this.buttonEdit.Appearance.Options.UseBorderColor = true;
            this.buttonEdit.Appearance.Options.UseForeColor = true;
            this.buttonEdit.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearanceDisabled.BackColor")));
            this.buttonEdit.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearanceDisabled.BorderColor")));
            this.buttonEdit.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearanceDisabled.ForeColor")));
            this.buttonEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonEdit.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonEdit.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearanceHovered.BackColor")));
            this.buttonEdit.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearanceHovered.BorderColor")));
            this.buttonEdit.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearanceHovered.ForeColor")));
            this.buttonEdit.AppearanceHovered.Options.UseBackColor = true;
            this.buttonEdit.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonEdit.AppearanceHovered.Options.UseForeColor = true;
            this.buttonEdit.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearancePressed.BackColor")));
            this.buttonEdit.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearancePressed.BackColor2")));
            this.buttonEdit.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearancePressed.BorderColor")));
            this.buttonEdit.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEdit.AppearancePressed.ForeColor")));
            this.buttonEdit.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonEdit.AppearancePressed.GradientMode")));
            this.buttonEdit.AppearancePressed.Options.UseBackColor = true;
            this.buttonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.buttonEdit.AppearancePressed.Options.UseForeColor = true;
            this.buttonEdit.IsActive = true;
            this.buttonEdit.IsBackgroundDark = false;
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.WithBorder = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // labelScheduleDatabse
            // 
            resources.ApplyResources(this.labelScheduleDatabse, "labelScheduleDatabse");
            this.labelScheduleDatabse.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelScheduleDatabse.Appearance.ForeColor")));
            this.labelScheduleDatabse.Appearance.Options.UseForeColor = true;
            this.labelScheduleDatabse.Appearance.Options.UseTextOptions = true;
            this.labelScheduleDatabse.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelScheduleDatabse.Name = "labelScheduleDatabse";
            // 
            // labelOperationDetail
            // 
            resources.ApplyResources(this.labelOperationDetail, "labelOperationDetail");
            this.labelOperationDetail.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelOperationDetail.Appearance.ForeColor")));
            this.labelOperationDetail.Appearance.Options.UseForeColor = true;
            this.labelOperationDetail.Appearance.Options.UseTextOptions = true;
            this.labelOperationDetail.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelOperationDetail.Name = "labelOperationDetail";
            // 
            // labelCnxString
            // 
            resources.ApplyResources(this.labelCnxString, "labelCnxString");
            this.labelCnxString.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCnxString.Appearance.ForeColor")));
            this.labelCnxString.Appearance.Options.UseForeColor = true;
            this.labelCnxString.Appearance.Options.UseTextOptions = true;
            this.labelCnxString.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCnxString.Name = "labelCnxString";
            // 
            // labelTitleConnection
            // 
            this.labelTitleConnection.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTitleConnection.Appearance.ForeColor")));
            this.labelTitleConnection.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTitleConnection, "labelTitleConnection");
            this.labelTitleConnection.Name = "labelTitleConnection";
            this.labelTitleConnection.StyleController = this.styleControllerTitle;
            // 
            // labelProvider
            // 
            resources.ApplyResources(this.labelProvider, "labelProvider");
            this.labelProvider.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelProvider.Appearance.ForeColor")));
            this.labelProvider.Appearance.Options.UseForeColor = true;
            this.labelProvider.Appearance.Options.UseTextOptions = true;
            this.labelProvider.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelProvider.Name = "labelProvider";
            // 
            // buttonTransfer
            // 
            this.buttonTransfer.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.Appearance.BackColor")));
            this.buttonTransfer.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.Appearance.BorderColor")));
            this.buttonTransfer.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.Appearance.ForeColor")));
            this.buttonTransfer.Appearance.Options.UseBackColor = true;
            this.buttonTransfer.Appearance.Options.UseBorderColor = true;
            this.buttonTransfer.Appearance.Options.UseForeColor = true;
            this.buttonTransfer.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearanceDisabled.BackColor")));
            this.buttonTransfer.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearanceDisabled.BorderColor")));
            this.buttonTransfer.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearanceDisabled.ForeColor")));
            this.buttonTransfer.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonTransfer.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonTransfer.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonTransfer.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearanceHovered.BackColor")));
            this.buttonTransfer.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearanceHovered.BorderColor")));
            this.buttonTransfer.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearanceHovered.ForeColor")));
            this.buttonTransfer.AppearanceHovered.Options.UseBackColor = true;
            this.buttonTransfer.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonTransfer.AppearanceHovered.Options.UseForeColor = true;
            this.buttonTransfer.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearancePressed.BackColor")));
            this.buttonTransfer.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearancePressed.BackColor2")));
            this.buttonTransfer.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearancePressed.BorderColor")));
            this.buttonTransfer.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTransfer.AppearancePressed.ForeColor")));
            this.buttonTransfer.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonTransfer.AppearancePressed.GradientMode")));
            this.buttonTransfer.AppearancePressed.Options.UseBackColor = true;
            this.buttonTransfer.AppearancePressed.Options.UseBorderColor = true;
            this.buttonTransfer.AppearancePressed.Options.UseForeColor = true;
            this.buttonTransfer.IsActive = false;
            this.buttonTransfer.IsBackgroundDark = false;
            resources.ApplyResources(this.buttonTransfer, "buttonTransfer");
            this.buttonTransfer.Name = "buttonTransfer";
            this.buttonTransfer.WithBorder = true;
            this.buttonTransfer.Click += new System.EventHandler(this.buttonTransfer_Click);
            // 
            // DatabaseProvider
            // 
            resources.ApplyResources(this.DatabaseProvider, "labelProviderValue");
            this.DatabaseProvider.Appearance.Options.UseTextOptions = true;
            this.DatabaseProvider.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tableLayoutConnection.SetColumnSpan(this.DatabaseProvider, 4);
            this.DatabaseProvider.Name = "labelProviderValue";
            this.DatabaseProvider.StyleController = this.styleControllerBold;
            // 
            // ConnectionString
            // 
            resources.ApplyResources(this.ConnectionString, "labelCnxStringValue");
            this.ConnectionString.Appearance.Options.UseTextOptions = true;
            this.ConnectionString.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tableLayoutConnection.SetColumnSpan(this.ConnectionString, 4);
            this.ConnectionString.Name = "labelCnxStringValue";
            this.ConnectionString.StyleController = this.styleControllerBold;
            // 
            // DatabaseCleanerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutConnection);
            this.Name = "DatabaseCleanerControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.DatabaseCleanerControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkComboConfig1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditScheduleDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScheduleSection)).EndInit();
            this.tableLayoutConnection.ResumeLayout(false);
            this.tableLayoutConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textConnectionString.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObtaTia.ConfigurationItems.CheckComboConfig checkComboConfig1;
        private DevExpress.XtraEditors.LabelControl labelTitleDbInformation;
        private DevExpress.XtraEditors.LabelControl labelTitleScheduling;
        private DevExpress.XtraEditors.LabelControl FirstEventAge;
        private DevExpress.XtraEditors.LabelControl labelBeginDate;
        private DevExpress.XtraEditors.LabelControl labelEndDate;
        private DevExpress.XtraEditors.LabelControl RecordCount;
        private DevExpress.XtraEditors.LabelControl LastEventAge;
        private DevExpress.XtraEditors.PanelControl panelControlScheduleSection;
        private DevExpress.XtraEditors.TextEdit textEditScheduleDays;
        private DevExpress.XtraEditors.LabelControl labelEstimatedDataSize;
        private DevExpress.XtraEditors.LabelControl EstimatedDataSize;
        private DevExpress.XtraEditors.LabelControl labelDatabaseSize;
        private DevExpress.XtraEditors.LabelControl labelDatabaseSizeValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutConnection;
        private DevExpress.XtraEditors.LabelControl labelTitleConnection;
        private DevExpress.XtraEditors.LabelControl DatabaseProvider;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonEdit;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonTransfer;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonArchiving;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonCleaning;
        private DevExpress.XtraEditors.LabelControl ConnectionString;
        private DevExpress.XtraEditors.LabelControl labelRecordCount;
        private DevExpress.XtraEditors.LabelControl labelCnxString;
        private DevExpress.XtraEditors.LabelControl labelProvider;
        private DevExpress.XtraEditors.LabelControl labelDays;
        private DevExpress.XtraEditors.LabelControl labelOperationDetail;
        private DevExpress.XtraEditors.LabelControl labelScheduleDatabse;
        private DevExpress.XtraEditors.ButtonEdit textConnectionString;
    }
}
