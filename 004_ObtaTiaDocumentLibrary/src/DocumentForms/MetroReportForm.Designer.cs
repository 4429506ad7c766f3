namespace ObtaTia.DocumentLibrary.DocumentForms
{
	partial class MetroReportForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroReportForm));
			this.metroButtonPrint = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonExport = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.comboBoxEditZoom = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEditCurrentPage = new DevExpress.XtraEditors.TextEdit();
			this.metroButtonFind = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonZoomIn = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonZoomOut = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonLastPage = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonPreviousPage = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonFirstPage = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonNextPage = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
			this.popupControlExport = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanelPopupVersion = new System.Windows.Forms.TableLayoutPanel();
			this.metroButtonPDF = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonRAW = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonXLSX = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonMHT = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonCSV = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonXLS = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonHTML = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonTXT = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.metroButtonRTF = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.metroButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.labelExport = new DevExpress.XtraEditors.LabelControl();
			this.metroButtonRegistryFont = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
			this.splitContainerControlDoc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZoom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrentPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
			this.panelControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlExport)).BeginInit();
			this.popupControlExport.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanelPopupVersion.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.tableLayoutPanelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			this.tableLayoutPanelMain.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerControlDoc
			// 
			this.splitContainerControlDoc.Location = new System.Drawing.Point(21, 0);
			this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainerControlDoc.Panel1.Controls.Add(this.tableLayoutPanelMain);
			this.splitContainerControlDoc.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
			this.splitContainerControlDoc.Size = new System.Drawing.Size(817, 581);
			this.splitContainerControlDoc.SplitterPosition = 296;
			// 
			// metroButtonPrint
			// 
			this.metroButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonPrint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonPrint.Appearance.Options.UseFont = true;
			this.metroButtonPrint.AutoSize = true;
			this.metroButtonPrint.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonPrint.ButtonText = "Print";
			this.metroButtonPrint.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonPrint.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
			this.metroButtonPrint.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonPrint.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonPrint.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Print_Disabled;
			this.metroButtonPrint.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Print_Hover;
			this.metroButtonPrint.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Print_Normal;
			this.metroButtonPrint.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Print_Pressed;
			this.metroButtonPrint.Location = new System.Drawing.Point(146, 0);
			this.metroButtonPrint.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonPrint.Name = "metroButtonPrint";
			this.metroButtonPrint.ShowText = false;
			this.metroButtonPrint.ShowToolTip = false;
			this.metroButtonPrint.Size = new System.Drawing.Size(34, 34);
			this.metroButtonPrint.TabIndex = 0;
			this.metroButtonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonPrint.ToolTipText = null;
			this.metroButtonPrint.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonExport
			// 
			this.metroButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonExport.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonExport.Appearance.Options.UseFont = true;
			this.metroButtonExport.AutoSize = true;
			this.metroButtonExport.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonExport.ButtonText = "Export";
			this.metroButtonExport.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonExport.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
			this.metroButtonExport.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonExport.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonExport.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Export_Disabled;
			this.metroButtonExport.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Export_Hover;
			this.metroButtonExport.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Export_Normal;
			this.metroButtonExport.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Small_Export_Pressed;
			this.metroButtonExport.Location = new System.Drawing.Point(106, 0);
			this.metroButtonExport.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonExport.Name = "metroButtonExport";
			this.metroButtonExport.ShowText = false;
			this.metroButtonExport.ShowToolTip = false;
			this.metroButtonExport.Size = new System.Drawing.Size(34, 34);
			this.metroButtonExport.TabIndex = 1;
			this.metroButtonExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonExport.ToolTipText = null;
			this.metroButtonExport.MetroButtonClick += new System.EventHandler(this.metroButtonExport_Click);
			// 
			// comboBoxEditZoom
			// 
			this.comboBoxEditZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxEditZoom.EditValue = "100 %";
			this.comboBoxEditZoom.Location = new System.Drawing.Point(384, 0);
			this.comboBoxEditZoom.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditZoom.Name = "comboBoxEditZoom";
			this.comboBoxEditZoom.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
			this.comboBoxEditZoom.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditZoom.Properties.AutoHeight = false;
			this.comboBoxEditZoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditZoom.Properties.Items.AddRange(new object[] {
            "25 %",
            "50 %",
            "75 %",
            "100 %",
            "150 %",
            "200 %",
            "300 %",
            "400 %"});
			this.comboBoxEditZoom.Size = new System.Drawing.Size(80, 30);
			this.comboBoxEditZoom.TabIndex = 8;
			this.comboBoxEditZoom.EditValueChanged += new System.EventHandler(this.comboBoxEditZoom_EditValueChanged);
			// 
			// textEditCurrentPage
			// 
			this.textEditCurrentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textEditCurrentPage.EditValue = "... / ...";
			this.textEditCurrentPage.Location = new System.Drawing.Point(148, 0);
			this.textEditCurrentPage.Margin = new System.Windows.Forms.Padding(0);
			this.textEditCurrentPage.Name = "textEditCurrentPage";
			this.textEditCurrentPage.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditCurrentPage.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
			this.textEditCurrentPage.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCurrentPage.Properties.Appearance.Options.UseForeColor = true;
			this.textEditCurrentPage.Properties.AutoHeight = false;
			this.textEditCurrentPage.Properties.ReadOnly = true;
			this.textEditCurrentPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textEditCurrentPage.Size = new System.Drawing.Size(80, 30);
			this.textEditCurrentPage.TabIndex = 2;
			// 
			// metroButtonFind
			// 
			this.metroButtonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonFind.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonFind.Appearance.Options.UseFont = true;
			this.metroButtonFind.AutoSize = true;
			this.metroButtonFind.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonFind.ButtonText = "Find a word or an expression";
			this.metroButtonFind.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonFind.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonFind.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonFind.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonFind.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SearchDisabled;
			this.metroButtonFind.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SearchHover;
			this.metroButtonFind.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SearchNormal;
			this.metroButtonFind.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SearchPressed;
			this.metroButtonFind.Location = new System.Drawing.Point(0, 5);
			this.metroButtonFind.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonFind.Name = "metroButtonFind";
			this.metroButtonFind.ShowText = false;
			this.metroButtonFind.ShowToolTip = false;
			this.metroButtonFind.Size = new System.Drawing.Size(24, 25);
			this.metroButtonFind.TabIndex = 2;
			this.metroButtonFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonFind.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonFind.ToolTipText = null;
			this.metroButtonFind.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonZoomIn
			// 
			this.metroButtonZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonZoomIn.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonZoomIn.Appearance.Options.UseFont = true;
			this.metroButtonZoomIn.AutoSize = true;
			this.metroButtonZoomIn.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonZoomIn.ButtonText = "+";
			this.metroButtonZoomIn.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonZoomIn.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonZoomIn.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonZoomIn.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonZoomIn.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PlusDisabled;
			this.metroButtonZoomIn.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PlusHover;
			this.metroButtonZoomIn.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PlusNormal;
			this.metroButtonZoomIn.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PlusPressed;
			this.metroButtonZoomIn.Location = new System.Drawing.Point(472, 5);
			this.metroButtonZoomIn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonZoomIn.Name = "metroButtonZoomIn";
			this.metroButtonZoomIn.ShowText = false;
			this.metroButtonZoomIn.ShowToolTip = false;
			this.metroButtonZoomIn.Size = new System.Drawing.Size(24, 25);
			this.metroButtonZoomIn.TabIndex = 9;
			this.metroButtonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonZoomIn.ToolTipText = null;
			this.metroButtonZoomIn.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonZoomOut
			// 
			this.metroButtonZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonZoomOut.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonZoomOut.Appearance.Options.UseFont = true;
			this.metroButtonZoomOut.AutoSize = true;
			this.metroButtonZoomOut.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonZoomOut.ButtonText = "-";
			this.metroButtonZoomOut.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonZoomOut.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonZoomOut.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonZoomOut.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonZoomOut.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_MinusDisabled;
			this.metroButtonZoomOut.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_MinusHover;
			this.metroButtonZoomOut.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_MinusNormal;
			this.metroButtonZoomOut.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_MinusPressed;
			this.metroButtonZoomOut.Location = new System.Drawing.Point(352, 5);
			this.metroButtonZoomOut.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonZoomOut.Name = "metroButtonZoomOut";
			this.metroButtonZoomOut.ShowText = false;
			this.metroButtonZoomOut.ShowToolTip = false;
			this.metroButtonZoomOut.Size = new System.Drawing.Size(24, 25);
			this.metroButtonZoomOut.TabIndex = 7;
			this.metroButtonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonZoomOut.ToolTipText = null;
			this.metroButtonZoomOut.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonLastPage
			// 
			this.metroButtonLastPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonLastPage.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonLastPage.Appearance.Options.UseFont = true;
			this.metroButtonLastPage.AutoSize = true;
			this.metroButtonLastPage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonLastPage.ButtonText = ">>";
			this.metroButtonLastPage.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonLastPage.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonLastPage.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonLastPage.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonLastPage.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SkipDisabled;
			this.metroButtonLastPage.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SkipHover;
			this.metroButtonLastPage.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SkipNormal;
			this.metroButtonLastPage.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_SkipPressed;
			this.metroButtonLastPage.Location = new System.Drawing.Point(264, 5);
			this.metroButtonLastPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonLastPage.Name = "metroButtonLastPage";
			this.metroButtonLastPage.ShowText = false;
			this.metroButtonLastPage.ShowToolTip = false;
			this.metroButtonLastPage.Size = new System.Drawing.Size(24, 25);
			this.metroButtonLastPage.TabIndex = 6;
			this.metroButtonLastPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonLastPage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonLastPage.ToolTipText = null;
			this.metroButtonLastPage.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonPreviousPage
			// 
			this.metroButtonPreviousPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonPreviousPage.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonPreviousPage.Appearance.Options.UseFont = true;
			this.metroButtonPreviousPage.AutoSize = true;
			this.metroButtonPreviousPage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonPreviousPage.ButtonText = "<";
			this.metroButtonPreviousPage.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonPreviousPage.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonPreviousPage.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonPreviousPage.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonPreviousPage.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PreviousDisabled;
			this.metroButtonPreviousPage.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PreviouxHover;
			this.metroButtonPreviousPage.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PreviousNormal;
			this.metroButtonPreviousPage.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_PreviousPressed;
			this.metroButtonPreviousPage.Location = new System.Drawing.Point(116, 5);
			this.metroButtonPreviousPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonPreviousPage.Name = "metroButtonPreviousPage";
			this.metroButtonPreviousPage.ShowText = false;
			this.metroButtonPreviousPage.ShowToolTip = false;
			this.metroButtonPreviousPage.Size = new System.Drawing.Size(24, 25);
			this.metroButtonPreviousPage.TabIndex = 4;
			this.metroButtonPreviousPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonPreviousPage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonPreviousPage.ToolTipText = null;
			this.metroButtonPreviousPage.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonFirstPage
			// 
			this.metroButtonFirstPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonFirstPage.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonFirstPage.Appearance.Options.UseFont = true;
			this.metroButtonFirstPage.AutoSize = true;
			this.metroButtonFirstPage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonFirstPage.ButtonText = "<<";
			this.metroButtonFirstPage.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonFirstPage.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonFirstPage.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonFirstPage.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonFirstPage.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_BackDisabled;
			this.metroButtonFirstPage.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_BackHover;
			this.metroButtonFirstPage.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_BackNormal;
			this.metroButtonFirstPage.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_BackPressed;
			this.metroButtonFirstPage.Location = new System.Drawing.Point(88, 5);
			this.metroButtonFirstPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonFirstPage.Name = "metroButtonFirstPage";
			this.metroButtonFirstPage.ShowText = false;
			this.metroButtonFirstPage.ShowToolTip = false;
			this.metroButtonFirstPage.Size = new System.Drawing.Size(24, 25);
			this.metroButtonFirstPage.TabIndex = 3;
			this.metroButtonFirstPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonFirstPage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonFirstPage.ToolTipText = null;
			this.metroButtonFirstPage.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// metroButtonNextPage
			// 
			this.metroButtonNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonNextPage.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonNextPage.Appearance.Options.UseFont = true;
			this.metroButtonNextPage.AutoSize = true;
			this.metroButtonNextPage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonNextPage.ButtonText = ">";
			this.metroButtonNextPage.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonNextPage.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonNextPage.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonNextPage.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonNextPage.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_NextDisabled;
			this.metroButtonNextPage.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_NextHover;
			this.metroButtonNextPage.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_NextNormal;
			this.metroButtonNextPage.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_NextPressed;
			this.metroButtonNextPage.Location = new System.Drawing.Point(236, 5);
			this.metroButtonNextPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.metroButtonNextPage.Name = "metroButtonNextPage";
			this.metroButtonNextPage.ShowText = false;
			this.metroButtonNextPage.ShowToolTip = false;
			this.metroButtonNextPage.Size = new System.Drawing.Size(24, 25);
			this.metroButtonNextPage.TabIndex = 5;
			this.metroButtonNextPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonNextPage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonNextPage.ToolTipText = null;
			this.metroButtonNextPage.MetroButtonClick += new System.EventHandler(this.metroButton_Click);
			// 
			// panelControlMain
			// 
			this.panelControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tableLayoutPanelMain.SetColumnSpan(this.panelControlMain, 3);
			this.panelControlMain.Controls.Add(this.popupControlExport);
			this.panelControlMain.Location = new System.Drawing.Point(0, 40);
			this.panelControlMain.Margin = new System.Windows.Forms.Padding(0);
			this.panelControlMain.Name = "panelControlMain";
			this.panelControlMain.Size = new System.Drawing.Size(817, 541);
			this.panelControlMain.TabIndex = 13;
			// 
			// popupControlExport
			// 
			this.popupControlExport.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
			this.popupControlExport.Appearance.Options.UseBackColor = true;
			this.popupControlExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlExport.Controls.Add(this.tableLayoutPanel2);
			this.popupControlExport.Controls.Add(this.pictureEdit1);
			this.popupControlExport.Controls.Add(this.labelExport);
			this.popupControlExport.Location = new System.Drawing.Point(303, 20);
			this.popupControlExport.Name = "popupControlExport";
			this.popupControlExport.Padding = new System.Windows.Forms.Padding(32);
			this.popupControlExport.Size = new System.Drawing.Size(232, 500);
			this.popupControlExport.TabIndex = 91;
			this.popupControlExport.Visible = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(105)))));
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 160);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 232F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(232, 340);
			this.tableLayoutPanel2.TabIndex = 22;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.panel1.Controls.Add(this.tableLayoutPanelPopupVersion);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 1);
			this.panel1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(32, 0, 32, 0);
			this.panel1.Size = new System.Drawing.Size(232, 230);
			this.panel1.TabIndex = 0;
			// 
			// tableLayoutPanelPopupVersion
			// 
			this.tableLayoutPanelPopupVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelPopupVersion.ColumnCount = 5;
			this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonPDF, 0, 0);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonRAW, 4, 4);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonXLSX, 2, 0);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonMHT, 4, 2);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonCSV, 4, 0);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonXLS, 2, 4);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonHTML, 2, 2);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonTXT, 0, 4);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonRTF, 0, 2);
			this.tableLayoutPanelPopupVersion.Location = new System.Drawing.Point(32, 33);
			this.tableLayoutPanelPopupVersion.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelPopupVersion.Name = "tableLayoutPanelPopupVersion";
			this.tableLayoutPanelPopupVersion.RowCount = 6;
			this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
			this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPopupVersion.Size = new System.Drawing.Size(168, 168);
			this.tableLayoutPanelPopupVersion.TabIndex = 72;
			// 
			// metroButtonPDF
			// 
			this.metroButtonPDF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonPDF.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonPDF.Appearance.Options.UseFont = true;
			this.metroButtonPDF.AutoSize = true;
			this.metroButtonPDF.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonPDF.ButtonText = "PDF";
			this.metroButtonPDF.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonPDF.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonPDF.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonPDF.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonPDF.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_PDF_Disabled;
			this.metroButtonPDF.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_PDF_Hover;
			this.metroButtonPDF.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_PDF_Normal;
			this.metroButtonPDF.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_PDF_Pressed;
			this.metroButtonPDF.Location = new System.Drawing.Point(0, 0);
			this.metroButtonPDF.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonPDF.Name = "metroButtonPDF";
			this.metroButtonPDF.ShowText = false;
			this.metroButtonPDF.ShowToolTip = false;
			this.metroButtonPDF.Size = new System.Drawing.Size(42, 42);
			this.metroButtonPDF.TabIndex = 1;
			this.metroButtonPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonPDF.ToolTipText = null;
			this.metroButtonPDF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonRAW
			// 
			this.metroButtonRAW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonRAW.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonRAW.Appearance.Options.UseFont = true;
			this.metroButtonRAW.AutoSize = true;
			this.metroButtonRAW.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonRAW.ButtonText = "RAW DATA";
			this.metroButtonRAW.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonRAW.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonRAW.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonRAW.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonRAW.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RawData_Disabled;
			this.metroButtonRAW.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RawData_Hover;
			this.metroButtonRAW.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RawData_Normal;
			this.metroButtonRAW.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RawData_Pressed;
			this.metroButtonRAW.Location = new System.Drawing.Point(126, 126);
			this.metroButtonRAW.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonRAW.Name = "metroButtonRAW";
			this.metroButtonRAW.ShowText = false;
			this.metroButtonRAW.ShowToolTip = false;
			this.metroButtonRAW.Size = new System.Drawing.Size(42, 42);
			this.metroButtonRAW.TabIndex = 9;
			this.metroButtonRAW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonRAW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonRAW.ToolTipText = null;
			this.metroButtonRAW.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonXLSX
			// 
			this.metroButtonXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonXLSX.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonXLSX.Appearance.Options.UseFont = true;
			this.metroButtonXLSX.AutoSize = true;
			this.metroButtonXLSX.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonXLSX.ButtonText = "XLSX";
			this.metroButtonXLSX.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonXLSX.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonXLSX.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonXLSX.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonXLSX.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLSX_Disabled;
			this.metroButtonXLSX.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLSX_Hover;
			this.metroButtonXLSX.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLSX_Normal;
			this.metroButtonXLSX.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLSX_Pressed;
			this.metroButtonXLSX.Location = new System.Drawing.Point(63, 0);
			this.metroButtonXLSX.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonXLSX.Name = "metroButtonXLSX";
			this.metroButtonXLSX.ShowText = false;
			this.metroButtonXLSX.ShowToolTip = false;
			this.metroButtonXLSX.Size = new System.Drawing.Size(42, 42);
			this.metroButtonXLSX.TabIndex = 10;
			this.metroButtonXLSX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonXLSX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonXLSX.ToolTipText = null;
			this.metroButtonXLSX.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonMHT
			// 
			this.metroButtonMHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonMHT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonMHT.Appearance.Options.UseFont = true;
			this.metroButtonMHT.AutoSize = true;
			this.metroButtonMHT.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonMHT.ButtonText = "MHT";
			this.metroButtonMHT.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonMHT.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonMHT.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonMHT.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonMHT.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_MHT_Disabled;
			this.metroButtonMHT.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_MHT_Hover;
			this.metroButtonMHT.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_MHT_Normal;
			this.metroButtonMHT.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_MHT_Pressed;
			this.metroButtonMHT.Location = new System.Drawing.Point(126, 63);
			this.metroButtonMHT.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonMHT.Name = "metroButtonMHT";
			this.metroButtonMHT.ShowText = false;
			this.metroButtonMHT.ShowToolTip = false;
			this.metroButtonMHT.Size = new System.Drawing.Size(42, 42);
			this.metroButtonMHT.TabIndex = 6;
			this.metroButtonMHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonMHT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonMHT.ToolTipText = null;
			this.metroButtonMHT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonCSV
			// 
			this.metroButtonCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonCSV.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonCSV.Appearance.Options.UseFont = true;
			this.metroButtonCSV.AutoSize = true;
			this.metroButtonCSV.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonCSV.ButtonText = "CSV";
			this.metroButtonCSV.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonCSV.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonCSV.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonCSV.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonCSV.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_CSV_Disabled;
			this.metroButtonCSV.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_CSV_Hover;
			this.metroButtonCSV.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_CSV_Normal;
			this.metroButtonCSV.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_CSV_Pressed;
			this.metroButtonCSV.Location = new System.Drawing.Point(126, 0);
			this.metroButtonCSV.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonCSV.Name = "metroButtonCSV";
			this.metroButtonCSV.ShowText = false;
			this.metroButtonCSV.ShowToolTip = false;
			this.metroButtonCSV.Size = new System.Drawing.Size(42, 42);
			this.metroButtonCSV.TabIndex = 4;
			this.metroButtonCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonCSV.ToolTipText = null;
			this.metroButtonCSV.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonXLS
			// 
			this.metroButtonXLS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonXLS.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonXLS.Appearance.Options.UseFont = true;
			this.metroButtonXLS.AutoSize = true;
			this.metroButtonXLS.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonXLS.ButtonText = "XLS";
			this.metroButtonXLS.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonXLS.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonXLS.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonXLS.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonXLS.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLS_Disabled;
			this.metroButtonXLS.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLS_Hover;
			this.metroButtonXLS.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLS_Normal;
			this.metroButtonXLS.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_XLS_Pressed;
			this.metroButtonXLS.Location = new System.Drawing.Point(63, 126);
			this.metroButtonXLS.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonXLS.Name = "metroButtonXLS";
			this.metroButtonXLS.ShowText = false;
			this.metroButtonXLS.ShowToolTip = false;
			this.metroButtonXLS.Size = new System.Drawing.Size(42, 42);
			this.metroButtonXLS.TabIndex = 2;
			this.metroButtonXLS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonXLS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonXLS.ToolTipText = null;
			this.metroButtonXLS.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonHTML
			// 
			this.metroButtonHTML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonHTML.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonHTML.Appearance.Options.UseFont = true;
			this.metroButtonHTML.AutoSize = true;
			this.metroButtonHTML.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonHTML.ButtonText = "HTML";
			this.metroButtonHTML.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonHTML.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonHTML.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonHTML.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonHTML.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_HTML_Disabled;
			this.metroButtonHTML.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_HTML_Hover;
			this.metroButtonHTML.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_HTML_Normal;
			this.metroButtonHTML.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_HTML_Pressed;
			this.metroButtonHTML.Location = new System.Drawing.Point(63, 63);
			this.metroButtonHTML.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonHTML.Name = "metroButtonHTML";
			this.metroButtonHTML.ShowText = false;
			this.metroButtonHTML.ShowToolTip = false;
			this.metroButtonHTML.Size = new System.Drawing.Size(42, 42);
			this.metroButtonHTML.TabIndex = 5;
			this.metroButtonHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonHTML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonHTML.ToolTipText = null;
			this.metroButtonHTML.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonTXT
			// 
			this.metroButtonTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonTXT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonTXT.Appearance.Options.UseFont = true;
			this.metroButtonTXT.AutoSize = true;
			this.metroButtonTXT.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonTXT.ButtonText = "TXT";
			this.metroButtonTXT.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonTXT.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonTXT.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonTXT.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonTXT.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_TXT_Disabled;
			this.metroButtonTXT.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_TXT_Hover;
			this.metroButtonTXT.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_TXT_Normal;
			this.metroButtonTXT.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_TXT_Pressed;
			this.metroButtonTXT.Location = new System.Drawing.Point(0, 126);
			this.metroButtonTXT.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonTXT.Name = "metroButtonTXT";
			this.metroButtonTXT.ShowText = false;
			this.metroButtonTXT.ShowToolTip = false;
			this.metroButtonTXT.Size = new System.Drawing.Size(42, 42);
			this.metroButtonTXT.TabIndex = 3;
			this.metroButtonTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonTXT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonTXT.ToolTipText = null;
			this.metroButtonTXT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// metroButtonRTF
			// 
			this.metroButtonRTF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonRTF.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonRTF.Appearance.Options.UseFont = true;
			this.metroButtonRTF.AutoSize = true;
			this.metroButtonRTF.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.metroButtonRTF.ButtonText = "RTF";
			this.metroButtonRTF.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonRTF.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonRTF.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonRTF.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonRTF.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RTF_Disabled;
			this.metroButtonRTF.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RTF_Hover;
			this.metroButtonRTF.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RTF_Normal;
			this.metroButtonRTF.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_Export_RTF_Pressed;
			this.metroButtonRTF.Location = new System.Drawing.Point(0, 63);
			this.metroButtonRTF.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonRTF.Name = "metroButtonRTF";
			this.metroButtonRTF.ShowText = false;
			this.metroButtonRTF.ShowToolTip = false;
			this.metroButtonRTF.Size = new System.Drawing.Size(42, 42);
			this.metroButtonRTF.TabIndex = 7;
			this.metroButtonRTF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonRTF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonRTF.ToolTipText = null;
			this.metroButtonRTF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonStateWithControl);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
			this.panel2.Controls.Add(this.tableLayoutPanel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 232);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(32);
			this.panel2.Size = new System.Drawing.Size(232, 108);
			this.panel2.TabIndex = 1;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(32, 32);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(168, 45);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 3);
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.metroButtonCancel, 1, 0);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(168, 45);
			this.tableLayoutPanel4.TabIndex = 1;
			// 
			// metroButtonCancel
			// 
			this.metroButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.metroButtonCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonCancel.Appearance.Options.UseFont = true;
			this.metroButtonCancel.AutoSize = true;
			this.metroButtonCancel.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
			this.metroButtonCancel.ButtonText = resources.GetString("metroButtonCancel.Text");
			this.metroButtonCancel.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonCancel.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonCancel.ColorNormal = System.Drawing.Color.Empty;
			this.metroButtonCancel.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonCancel.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_CancelDisabled_Dark;
			this.metroButtonCancel.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_CancelHover_Dark;
			this.metroButtonCancel.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_CancelNormal_Dark;
			this.metroButtonCancel.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_CancelPressed_Dark;
			this.metroButtonCancel.Location = new System.Drawing.Point(62, 1);
			this.metroButtonCancel.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonCancel.Name = "metroButtonCancel";
			this.metroButtonCancel.ShowText = false;
			this.metroButtonCancel.ShowToolTip = false;
			this.metroButtonCancel.Size = new System.Drawing.Size(43, 43);
			this.metroButtonCancel.TabIndex = 3;
			this.metroButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroButtonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.metroButtonCancel.ToolTipText = null;
			this.metroButtonCancel.MetroButtonClick += new System.EventHandler(this.metroButtonState);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = global::ObtaTia.DocumentLibrary.Properties.Resources.Export1;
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
			// labelExport
			// 
			this.labelExport.AllowHtmlString = true;
			this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
			this.labelExport.Appearance.Options.UseForeColor = true;
			this.labelExport.Appearance.Options.UseTextOptions = true;
			this.labelExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelExport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelExport.Location = new System.Drawing.Point(32, 120);
			this.labelExport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.labelExport.Name = "labelExport";
			this.labelExport.Size = new System.Drawing.Size(32, 13);
			this.labelExport.TabIndex = 7;
			this.labelExport.Text = "Export";
			// 
			// metroButtonRegistryFont
			// 
			this.metroButtonRegistryFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.metroButtonRegistryFont.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.metroButtonRegistryFont.Appearance.Options.UseFont = true;
			this.metroButtonRegistryFont.AutoSize = true;
			this.metroButtonRegistryFont.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonRegistryFont.ButtonText = "A registry key exists with a custom font";
			this.metroButtonRegistryFont.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonRegistryFont.ColorHover = System.Drawing.Color.Empty;
			this.metroButtonRegistryFont.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonRegistryFont.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonRegistryFont.ImageDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_TranslateDisabled;
			this.metroButtonRegistryFont.ImageHover = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_TranslateHover;
			this.metroButtonRegistryFont.ImageNormal = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_TranslateNormal;
			this.metroButtonRegistryFont.ImagePressed = global::ObtaTia.DocumentLibrary.Properties.Resources.Buttons_TranslatePressed;
			this.metroButtonRegistryFont.Location = new System.Drawing.Point(66, 0);
			this.metroButtonRegistryFont.Margin = new System.Windows.Forms.Padding(0);
			this.metroButtonRegistryFont.Name = "metroButtonRegistryFont";
			this.metroButtonRegistryFont.ShowText = false;
			this.metroButtonRegistryFont.ShowToolTip = false;
			this.metroButtonRegistryFont.Size = new System.Drawing.Size(34, 34);
			this.metroButtonRegistryFont.TabIndex = 15;
			this.metroButtonRegistryFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonRegistryFont.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.metroButtonRegistryFont.ToolTipText = "A registry key exists with a custom font.";
			this.metroButtonRegistryFont.MetroButtonClick += new System.EventHandler(this.metroButtonRegistryFont_Click);
			// 
			// tableLayoutPanelButtons
			// 
			this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelButtons.ColumnCount = 18;
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelButtons.Controls.Add(this.textEditCurrentPage, 6, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.comboBoxEditZoom, 14, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonZoomOut, 12, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonZoomIn, 16, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonLastPage, 10, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonFirstPage, 2, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonNextPage, 8, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonPreviousPage, 4, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.metroButtonFind, 0, 0);
			this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 5);
			this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			this.tableLayoutPanelButtons.RowCount = 1;
			this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtons.Size = new System.Drawing.Size(537, 30);
			this.tableLayoutPanelButtons.TabIndex = 13;
			// 
			// checkEdit1
			// 
			this.checkEdit1.Location = new System.Drawing.Point(540, 8);
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.Caption = "checkEdit1";
			this.checkEdit1.Size = new System.Drawing.Size(75, 17);
			this.checkEdit1.TabIndex = 14;
			this.checkEdit1.Visible = false;
			this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkedit1_CheckedChanged);
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 3;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel1, 2, 0);
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 1);
			this.tableLayoutPanelMain.Controls.Add(this.panelControlMain, 0, 3);
			this.tableLayoutPanelMain.Controls.Add(this.checkEdit1, 1, 1);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 4;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(817, 581);
			this.tableLayoutPanelMain.TabIndex = 18;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.metroButtonRegistryFont, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.metroButtonExport, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.metroButtonPrint, 5, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(637, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanelMain.SetRowSpan(this.tableLayoutPanel1, 3);
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(180, 40);
			this.tableLayoutPanel1.TabIndex = 84;
			// 
			// MetroReportForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(838, 581);
			this.Name = "MetroReportForm";
			this.Padding = new System.Windows.Forms.Padding(21, 0, 0, 0);
			this.SplitterPosition = 296;
			this.SplitterPositionBackup = 319;
			this.Text = "MetroReportForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MetroReportForm_FormClosed);
			this.Load += new System.EventHandler(this.MetroReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
			this.splitContainerControlDoc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZoom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrentPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
			this.panelControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupControlExport)).EndInit();
			this.popupControlExport.ResumeLayout(false);
			this.popupControlExport.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanelPopupVersion.ResumeLayout(false);
			this.tableLayoutPanelPopupVersion.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.tableLayoutPanelButtons.ResumeLayout(false);
			this.tableLayoutPanelButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPrint;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonExport;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonNextPage;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonLastPage;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonFirstPage;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPreviousPage;
		private DevExpress.XtraEditors.TextEdit textEditCurrentPage;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonZoomIn;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonZoomOut;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditZoom;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonFind;
		private DevExpress.XtraEditors.PanelControl panelControlMain;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRegistryFont;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraBars.PopupControlContainer popupControlExport;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupVersion;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPDF;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRAW;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonXLSX;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonMHT;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonCSV;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonXLS;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonHTML;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonTXT;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRTF;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonCancel;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelExport;
	}
}
