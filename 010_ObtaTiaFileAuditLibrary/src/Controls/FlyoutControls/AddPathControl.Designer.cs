namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    partial class AddPathControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.LabelControl labelPath;
        private DevExpress.XtraEditors.LabelControl labelServer;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditServer;
        public DevExpress.Utils.ImageCollection imageCollectionServer;
        private DevExpress.Utils.ImageCollection imageCollectionActions;
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlActions;
        private DevExpress.XtraEditors.LabelControl labelServerResult;
        private DevExpress.XtraEditors.LabelControl labelPathResult;
        private DevExpress.XtraEditors.LabelControl labelActions;
        private DevExpress.XtraEditors.LabelControl labelTitleResult;
        private DevExpress.XtraEditors.LabelControl labelServerResultText;
        private DevExpress.XtraEditors.LabelControl labelPathResultText;
        private DevExpress.XtraEditors.TextEdit textEditLocalPath;
        private DevExpress.Utils.ImageCollection imageCollectionSmallActions;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabPageAddPath;
        private DevExpress.XtraTab.XtraTabPage tabPageResult;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAddPath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonBrowse;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonAddAlert;
        private DevExpress.XtraEditors.LabelControl labelWarningPath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMainButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonCancel;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonContinue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonClose;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonAddNewPath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlert;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPathControl));
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.textEditLocalPath = new DevExpress.XtraEditors.TextEdit();
            this.imageComboBoxEditServer = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollectionServer = new DevExpress.Utils.ImageCollection(this.components);
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelServer = new DevExpress.XtraEditors.LabelControl();
            this.labelPath = new DevExpress.XtraEditors.LabelControl();
            this.imageCollectionActions = new DevExpress.Utils.ImageCollection(this.components);
            this.imageListBoxControlActions = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageCollectionSmallActions = new DevExpress.Utils.ImageCollection(this.components);
            this.labelServerResultText = new DevExpress.XtraEditors.LabelControl();
            this.labelPathResultText = new DevExpress.XtraEditors.LabelControl();
            this.labelActions = new DevExpress.XtraEditors.LabelControl();
            this.labelPathResult = new DevExpress.XtraEditors.LabelControl();
            this.labelServerResult = new DevExpress.XtraEditors.LabelControl();
            this.labelTitleResult = new DevExpress.XtraEditors.LabelControl();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageAddPath = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAddPath = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonContinue = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelWarningPath = new DevExpress.XtraEditors.LabelControl();
            this.dropDownButtonBrowse = new DevExpress.XtraEditors.DropDownButton();
            this.tabPageResult = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClose = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonAddNewPath = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanelAlert = new System.Windows.Forms.TableLayoutPanel();
            this.dropDownButtonAddAlert = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSmallActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageAddPath.SuspendLayout();
            this.tableLayoutPanelAddPath.SuspendLayout();
            this.tableLayoutPanelPopupMainButtons.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelAlert.SuspendLayout();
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
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 24.25F);
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelAddPath.SetColumnSpan(this.labelTitle, 5);
            this.labelTitle.Location = new System.Drawing.Point(0, 48);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(627, 37);
            this.labelTitle.TabIndex = 10;
            this.labelTitle.Text = "Title";
            // 
            // textEditLocalPath
            // 
            this.textEditLocalPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLocalPath.Location = new System.Drawing.Point(256, 158);
            this.textEditLocalPath.Margin = new System.Windows.Forms.Padding(0);
            this.textEditLocalPath.Name = "textEditLocalPath";
            this.textEditLocalPath.Properties.AutoHeight = false;
            this.textEditLocalPath.Size = new System.Drawing.Size(371, 30);
            this.textEditLocalPath.TabIndex = 63;
            this.textEditLocalPath.EditValueChanged += new System.EventHandler(this.TextEditLocalPathTextChanged);
            this.textEditLocalPath.TextChanged += new System.EventHandler(this.TextEditLocalPath_TextChanged);
            // 
            // imageComboBoxEditServer
            // 
            this.imageComboBoxEditServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.imageComboBoxEditServer.Location = new System.Drawing.Point(0, 158);
            this.imageComboBoxEditServer.Margin = new System.Windows.Forms.Padding(0);
            this.imageComboBoxEditServer.Name = "imageComboBoxEditServer";
            this.imageComboBoxEditServer.Properties.AutoHeight = false;
            this.imageComboBoxEditServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditServer.Properties.SmallImages = this.imageCollectionServer;
            this.imageComboBoxEditServer.Size = new System.Drawing.Size(154, 30);
            this.imageComboBoxEditServer.TabIndex = 22;
            this.imageComboBoxEditServer.SelectedIndexChanged += new System.EventHandler(this.ImageComboBoxEditDevType_EditValueChanged);
            // 
            // imageCollectionServer
            // 
            this.imageCollectionServer.ImageSize = new System.Drawing.Size(20, 20);
            this.imageCollectionServer.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionServer.ImageStream")));
            this.imageCollectionServer.Images.SetKeyName(0, "Windows_20x20.png");
            this.imageCollectionServer.Images.SetKeyName(1, "Cloud_20x20.png");
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 152, 148);
            this.labelDescription.Appearance.Options.UseForeColor = true;
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelAddPath.SetColumnSpan(this.labelDescription, 5);
            this.labelDescription.Location = new System.Drawing.Point(0, 91);
            this.labelDescription.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(627, 37);
            this.labelDescription.TabIndex = 12;
            this.labelDescription.Text = "Description";
            // 
            // labelServer
            // 
            this.labelServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelServer.Location = new System.Drawing.Point(0, 128);
            this.labelServer.Margin = new System.Windows.Forms.Padding(0);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(154, 30);
            this.labelServer.TabIndex = 20;
            this.labelServer.Text = "Server";
            // 
            // labelPath
            // 
            this.labelPath.AllowHtmlString = true;
            this.labelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPath.Location = new System.Drawing.Point(256, 128);
            this.labelPath.Margin = new System.Windows.Forms.Padding(0);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(371, 30);
            this.labelPath.TabIndex = 14;
            this.labelPath.Text = "Path";
            // 
            // imageCollectionActions
            // 
            this.imageCollectionActions.ImageSize = new System.Drawing.Size(37, 37);
            this.imageCollectionActions.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionActions.ImageStream")));
            this.imageCollectionActions.Images.SetKeyName(0, "wizard-error.png");
            this.imageCollectionActions.Images.SetKeyName(1, "wizard-info.png");
            this.imageCollectionActions.Images.SetKeyName(2, "wizard-alert.png");
            // 
            // imageListBoxControlActions
            // 
            this.imageListBoxControlActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.imageListBoxControlActions.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.imageListBoxControlActions.Appearance.Options.UseBackColor = true;
            this.imageListBoxControlActions.Appearance.Options.UseTextOptions = true;
            this.imageListBoxControlActions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.imageListBoxControlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.imageListBoxControlActions, 2);
            this.imageListBoxControlActions.ImageList = this.imageCollectionSmallActions;
            this.imageListBoxControlActions.ItemAutoHeight = true;
            this.imageListBoxControlActions.Location = new System.Drawing.Point(100, 164);
            this.imageListBoxControlActions.Margin = new System.Windows.Forms.Padding(0);
            this.imageListBoxControlActions.MultiColumn = true;
            this.imageListBoxControlActions.Name = "imageListBoxControlActions";
            this.imageListBoxControlActions.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.imageListBoxControlActions.Size = new System.Drawing.Size(524, 100);
            this.imageListBoxControlActions.TabIndex = 2;
            // 
            // imageCollectionSmallActions
            // 
            this.imageCollectionSmallActions.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollectionSmallActions.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSmallActions.ImageStream")));
            this.imageCollectionSmallActions.Images.SetKeyName(0, "FiledResultBad.png");
            this.imageCollectionSmallActions.Images.SetKeyName(1, "FiledResultOk.png");
            this.imageCollectionSmallActions.Images.SetKeyName(2, "WarningIcon.png");
            // 
            // labelServerResultText
            // 
            this.labelServerResultText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerResultText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelServerResultText.Appearance.Options.UseForeColor = true;
            this.labelServerResultText.Appearance.Options.UseTextOptions = true;
            this.labelServerResultText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelServerResultText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tableLayoutPanel1.SetColumnSpan(this.labelServerResultText, 2);
            this.labelServerResultText.Location = new System.Drawing.Point(103, 107);
            this.labelServerResultText.Name = "labelServerResultText";
            this.labelServerResultText.Size = new System.Drawing.Size(53, 13);
            this.labelServerResultText.TabIndex = 26;
            this.labelServerResultText.Text = "Description";
            // 
            // labelPathResultText
            // 
            this.labelPathResultText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPathResultText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPathResultText.Appearance.Options.UseForeColor = true;
            this.labelPathResultText.Appearance.Options.UseTextOptions = true;
            this.labelPathResultText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelPathResultText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tableLayoutPanel1.SetColumnSpan(this.labelPathResultText, 2);
            this.labelPathResultText.Location = new System.Drawing.Point(103, 137);
            this.labelPathResultText.Name = "labelPathResultText";
            this.labelPathResultText.Size = new System.Drawing.Size(53, 13);
            this.labelPathResultText.TabIndex = 26;
            this.labelPathResultText.Text = "Description";
            // 
            // labelActions
            // 
            this.labelActions.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelActions.Appearance.Options.UseForeColor = true;
            this.labelActions.Location = new System.Drawing.Point(3, 167);
            this.labelActions.Name = "labelActions";
            this.labelActions.Size = new System.Drawing.Size(35, 13);
            this.labelActions.TabIndex = 19;
            this.labelActions.Text = "Actions";
            // 
            // labelPathResult
            // 
            this.labelPathResult.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelPathResult.Appearance.Options.UseForeColor = true;
            this.labelPathResult.Location = new System.Drawing.Point(3, 137);
            this.labelPathResult.Name = "labelPathResult";
            this.labelPathResult.Size = new System.Drawing.Size(22, 13);
            this.labelPathResult.TabIndex = 19;
            this.labelPathResult.Text = "Path";
            // 
            // labelServerResult
            // 
            this.labelServerResult.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelServerResult.Appearance.Options.UseForeColor = true;
            this.labelServerResult.Location = new System.Drawing.Point(3, 107);
            this.labelServerResult.Name = "labelServerResult";
            this.labelServerResult.Size = new System.Drawing.Size(32, 13);
            this.labelServerResult.TabIndex = 18;
            this.labelServerResult.Text = "Server";
            // 
            // labelTitleResult
            // 
            this.labelTitleResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitleResult.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 24.25F);
            this.labelTitleResult.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelTitleResult.Appearance.Options.UseFont = true;
            this.labelTitleResult.Appearance.Options.UseForeColor = true;
            this.labelTitleResult.Appearance.Options.UseTextOptions = true;
            this.labelTitleResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelTitleResult.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelTitleResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel1.SetColumnSpan(this.labelTitleResult, 2);
            this.labelTitleResult.Location = new System.Drawing.Point(0, 20);
            this.labelTitleResult.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitleResult.Name = "labelTitleResult";
            this.labelTitleResult.Size = new System.Drawing.Size(454, 48);
            this.labelTitleResult.TabIndex = 20;
            this.labelTitleResult.Text = "Title";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.tabControlMain.Appearance.Options.UseBackColor = true;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabPageAddPath;
            this.tabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlMain.Size = new System.Drawing.Size(639, 371);
            this.tabControlMain.TabIndex = 64;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAddPath,
            this.tabPageResult});
            // 
            // tabPageAddPath
            // 
            this.tabPageAddPath.Controls.Add(this.tableLayoutPanelAddPath);
            this.tabPageAddPath.Name = "tabPageAddPath";
            this.tabPageAddPath.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.tabPageAddPath.Size = new System.Drawing.Size(633, 365);
            // 
            // tableLayoutPanelAddPath
            // 
            this.tableLayoutPanelAddPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAddPath.ColumnCount = 5;
            this.tableLayoutPanelAddPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.41176F));
            this.tableLayoutPanelAddPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelAddPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelAddPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelAddPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.58824F));
            this.tableLayoutPanelAddPath.Controls.Add(this.tableLayoutPanelPopupMainButtons, 0, 7);
            this.tableLayoutPanelAddPath.Controls.Add(this.labelWarningPath, 4, 6);
            this.tableLayoutPanelAddPath.Controls.Add(this.imageComboBoxEditServer, 0, 4);
            this.tableLayoutPanelAddPath.Controls.Add(this.labelTitle, 0, 1);
            this.tableLayoutPanelAddPath.Controls.Add(this.labelDescription, 0, 2);
            this.tableLayoutPanelAddPath.Controls.Add(this.labelServer, 0, 3);
            this.tableLayoutPanelAddPath.Controls.Add(this.textEditLocalPath, 4, 4);
            this.tableLayoutPanelAddPath.Controls.Add(this.labelPath, 4, 3);
            this.tableLayoutPanelAddPath.Controls.Add(this.dropDownButtonBrowse, 2, 4);
            this.tableLayoutPanelAddPath.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAddPath.Name = "tableLayoutPanelAddPath";
            this.tableLayoutPanelAddPath.RowCount = 8;
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanelAddPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAddPath.Size = new System.Drawing.Size(627, 359);
            this.tableLayoutPanelAddPath.TabIndex = 65;
            // 
            // tableLayoutPanelPopupMainButtons
            // 
            this.tableLayoutPanelPopupMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPopupMainButtons.ColumnCount = 5;
            this.tableLayoutPanelAddPath.SetColumnSpan(this.tableLayoutPanelPopupMainButtons, 5);
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.buttonContinue, 3, 0);
            this.tableLayoutPanelPopupMainButtons.Location = new System.Drawing.Point(0, 244);
            this.tableLayoutPanelPopupMainButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
            this.tableLayoutPanelPopupMainButtons.RowCount = 2;
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPopupMainButtons.Size = new System.Drawing.Size(627, 115);
            this.tableLayoutPanelPopupMainButtons.TabIndex = 66;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonCancel.Appearance.Options.UseBackColor = true;
            this.buttonCancel.Appearance.Options.UseBorderColor = true;
            this.buttonCancel.Appearance.Options.UseForeColor = true;
            this.buttonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
            this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
            this.buttonCancel.IsActive = false;
            this.buttonCancel.IsBackgroundDark = false;
            this.buttonCancel.Location = new System.Drawing.Point(179, 0);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(130, 30);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.AddPathControl_BackBtnClicked);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonContinue.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonContinue.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonContinue.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonContinue.Appearance.Options.UseBackColor = true;
            this.buttonContinue.Appearance.Options.UseBorderColor = true;
            this.buttonContinue.Appearance.Options.UseForeColor = true;
            this.buttonContinue.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonContinue.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonContinue.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonContinue.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonContinue.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonContinue.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonContinue.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonContinue.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonContinue.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonContinue.AppearanceHovered.Options.UseBackColor = true;
            this.buttonContinue.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonContinue.AppearanceHovered.Options.UseForeColor = true;
            this.buttonContinue.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonContinue.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonContinue.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonContinue.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonContinue.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonContinue.AppearancePressed.Options.UseBackColor = true;
            this.buttonContinue.AppearancePressed.Options.UseBorderColor = true;
            this.buttonContinue.AppearancePressed.Options.UseForeColor = true;
            this.buttonContinue.IsActive = true;
            this.buttonContinue.IsBackgroundDark = false;
            this.buttonContinue.Location = new System.Drawing.Point(317, 0);
            this.buttonContinue.Margin = new System.Windows.Forms.Padding(0);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(130, 30);
            this.buttonContinue.TabIndex = 0;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.WithBorder = true;
            this.buttonContinue.Click += new System.EventHandler(this.AddPathControl_ForwardBtnClicked);
            // 
            // labelWarningPath
            // 
            this.labelWarningPath.AllowHtmlString = true;
            this.labelWarningPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWarningPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(123, 171, 19);
            this.labelWarningPath.Appearance.Options.UseForeColor = true;
            this.labelWarningPath.Appearance.Options.UseTextOptions = true;
            this.labelWarningPath.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWarningPath.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelWarningPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelWarningPath.Location = new System.Drawing.Point(256, 196);
            this.labelWarningPath.Margin = new System.Windows.Forms.Padding(0);
            this.labelWarningPath.Name = "labelWarningPath";
            this.labelWarningPath.Size = new System.Drawing.Size(371, 48);
            this.labelWarningPath.TabIndex = 93;
            this.labelWarningPath.Text = "<size=-1><color=#dd7f2b><i>The path doesn't support ‘*’ (any string) and ‘?’ (any character) wild characters.</i></color></size>";
            // 
            // dropDownButtonBrowse
            // 
            this.dropDownButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButtonBrowse.Location = new System.Drawing.Point(155, 158);
            this.dropDownButtonBrowse.Margin = new System.Windows.Forms.Padding(0);
            this.dropDownButtonBrowse.Name = "dropDownButtonBrowse";
            this.dropDownButtonBrowse.Size = new System.Drawing.Size(100, 30);
            this.dropDownButtonBrowse.TabIndex = 64;
            this.dropDownButtonBrowse.Text = "Browse...";
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.tableLayoutPanel1);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Size = new System.Drawing.Size(633, 365);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelButtons, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleResult, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelServerResult, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelActions, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelServerResultText, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelPathResult, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelPathResultText, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.imageListBoxControlActions, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelAlert, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(624, 358);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtons.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelButtons, 5);
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonClose, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonAddNewPath, 3, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 282);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 2;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(624, 76);
            this.tableLayoutPanelButtons.TabIndex = 67;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonClose.Appearance.Options.UseBackColor = true;
            this.buttonClose.Appearance.Options.UseBorderColor = true;
            this.buttonClose.Appearance.Options.UseForeColor = true;
            this.buttonClose.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonClose.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonClose.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonClose.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonClose.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonClose.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonClose.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonClose.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonClose.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonClose.AppearanceHovered.Options.UseBackColor = true;
            this.buttonClose.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonClose.AppearanceHovered.Options.UseForeColor = true;
            this.buttonClose.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonClose.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonClose.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonClose.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonClose.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonClose.AppearancePressed.Options.UseBackColor = true;
            this.buttonClose.AppearancePressed.Options.UseBorderColor = true;
            this.buttonClose.AppearancePressed.Options.UseForeColor = true;
            this.buttonClose.IsActive = false;
            this.buttonClose.IsBackgroundDark = false;
            this.buttonClose.Location = new System.Drawing.Point(346, 0);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 30);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.WithBorder = true;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // buttonAddNewPath
            // 
            this.buttonAddNewPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddNewPath.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonAddNewPath.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonAddNewPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddNewPath.Appearance.Options.UseBackColor = true;
            this.buttonAddNewPath.Appearance.Options.UseBorderColor = true;
            this.buttonAddNewPath.Appearance.Options.UseForeColor = true;
            this.buttonAddNewPath.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonAddNewPath.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonAddNewPath.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddNewPath.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonAddNewPath.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonAddNewPath.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonAddNewPath.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonAddNewPath.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonAddNewPath.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddNewPath.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddNewPath.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonAddNewPath.AppearanceHovered.Options.UseForeColor = true;
            this.buttonAddNewPath.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonAddNewPath.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonAddNewPath.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonAddNewPath.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddNewPath.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonAddNewPath.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddNewPath.AppearancePressed.Options.UseBorderColor = true;
            this.buttonAddNewPath.AppearancePressed.Options.UseForeColor = true;
            this.buttonAddNewPath.IsActive = true;
            this.buttonAddNewPath.IsBackgroundDark = false;
            this.buttonAddNewPath.Location = new System.Drawing.Point(454, 0);
            this.buttonAddNewPath.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddNewPath.Name = "buttonAddNewPath";
            this.buttonAddNewPath.Size = new System.Drawing.Size(170, 30);
            this.buttonAddNewPath.TabIndex = 0;
            this.buttonAddNewPath.Text = "Add a new path";
            this.buttonAddNewPath.WithBorder = true;
            this.buttonAddNewPath.Click += new System.EventHandler(this.AddNewPathEvent);
            // 
            // tableLayoutPanelAlert
            // 
            this.tableLayoutPanelAlert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAlert.ColumnCount = 1;
            this.tableLayoutPanelAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAlert.Controls.Add(this.dropDownButtonAddAlert, 0, 1);
            this.tableLayoutPanelAlert.Location = new System.Drawing.Point(454, 20);
            this.tableLayoutPanelAlert.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAlert.Name = "tableLayoutPanelAlert";
            this.tableLayoutPanelAlert.RowCount = 3;
            this.tableLayoutPanelAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAlert.Size = new System.Drawing.Size(170, 48);
            this.tableLayoutPanelAlert.TabIndex = 68;
            // 
            // dropDownButtonAddAlert
            // 
            this.dropDownButtonAddAlert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButtonAddAlert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButtonAddAlert.ImageOptions.Image")));
            this.dropDownButtonAddAlert.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.dropDownButtonAddAlert.ImageOptions.ImageToTextIndent = 8;
            this.dropDownButtonAddAlert.Location = new System.Drawing.Point(0, 9);
            this.dropDownButtonAddAlert.Margin = new System.Windows.Forms.Padding(0);
            this.dropDownButtonAddAlert.Name = "dropDownButtonAddAlert";
            this.dropDownButtonAddAlert.Size = new System.Drawing.Size(170, 30);
            this.dropDownButtonAddAlert.TabIndex = 65;
            this.dropDownButtonAddAlert.Text = "Add an alert...";
            // 
            // AddPathControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControlMain);
            this.Name = "AddPathControl";
            this.Size = new System.Drawing.Size(640, 374);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSmallActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageAddPath.ResumeLayout(false);
            this.tableLayoutPanelAddPath.ResumeLayout(false);
            this.tableLayoutPanelAddPath.PerformLayout();
            this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
            this.tabPageResult.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelAlert.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
