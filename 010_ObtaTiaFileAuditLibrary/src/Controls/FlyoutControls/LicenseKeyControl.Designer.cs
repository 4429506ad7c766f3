namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    partial class LicenseKeyControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseKeyControl));
            this.labelKeyMessage = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditError = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOK = new DevExpress.XtraEditors.PictureEdit();
            this.buttonOK = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelCopyPasteKey = new DevExpress.XtraEditors.LabelControl();
            this.labelLicenseKey = new DevExpress.XtraEditors.LabelControl();
            this.LicenseKey = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.buttonPaste = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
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
            // labelKeyMessage
            // 
            this.labelKeyMessage.AllowHtmlString = true;
            this.labelKeyMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelKeyMessage.Appearance.Options.UseTextOptions = true;
            this.labelKeyMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelKeyMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelKeyMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelKeyMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelKeyMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelKeyMessage.Location = new System.Drawing.Point(93, 0);
            this.labelKeyMessage.Margin = new System.Windows.Forms.Padding(0);
            this.labelKeyMessage.Name = "labelKeyMessage";
            this.labelKeyMessage.Size = new System.Drawing.Size(521, 57);
            this.labelKeyMessage.TabIndex = 67;
            this.labelKeyMessage.Text = "<color=#cb1e1e><size=8>The key is invalid.</size></color>";
            // 
            // pictureEditError
            // 
            this.pictureEditError.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconErrorFill;
            this.pictureEditError.Location = new System.Drawing.Point(601, 108);
            this.pictureEditError.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditError.Name = "pictureEditError";
            this.pictureEditError.Properties.AllowFocused = false;
            this.pictureEditError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditError.Properties.ReadOnly = true;
            this.pictureEditError.Size = new System.Drawing.Size(24, 24);
            this.pictureEditError.TabIndex = 73;
            // 
            // pictureEditOK
            // 
            this.pictureEditOK.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconSuccessFill;
            this.pictureEditOK.Location = new System.Drawing.Point(615, 149);
            this.pictureEditOK.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditOK.Name = "pictureEditOK";
            this.pictureEditOK.Properties.AllowFocused = false;
            this.pictureEditOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditOK.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditOK.Properties.ReadOnly = true;
            this.pictureEditOK.Size = new System.Drawing.Size(24, 24);
            this.pictureEditOK.TabIndex = 74;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonOK.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOK.Appearance.Options.UseBackColor = true;
            this.buttonOK.Appearance.Options.UseBorderColor = true;
            this.buttonOK.Appearance.Options.UseForeColor = true;
            this.buttonOK.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonOK.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonOK.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOK.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonOK.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonOK.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonOK.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonOK.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonOK.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOK.AppearanceHovered.Options.UseBackColor = true;
            this.buttonOK.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonOK.AppearanceHovered.Options.UseForeColor = true;
            this.buttonOK.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonOK.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonOK.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonOK.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOK.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonOK.AppearancePressed.Options.UseBackColor = true;
            this.buttonOK.AppearancePressed.Options.UseBorderColor = true;
            this.buttonOK.AppearancePressed.Options.UseForeColor = true;
            this.buttonOK.IsActive = true;
            this.buttonOK.IsBackgroundDark = false;
            this.buttonOK.Location = new System.Drawing.Point(297, 0);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 84;
            this.buttonOK.Text = "OK";
            this.buttonOK.WithBorder = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.buttonCancel.Location = new System.Drawing.Point(189, 0);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 84;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // labelCopyPasteKey
            // 
            this.labelCopyPasteKey.AllowHtmlString = true;
            this.labelCopyPasteKey.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 152, 148);
            this.labelCopyPasteKey.Appearance.Options.UseForeColor = true;
            this.labelCopyPasteKey.Appearance.Options.UseTextOptions = true;
            this.labelCopyPasteKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelCopyPasteKey.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelCopyPasteKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCopyPasteKey.Location = new System.Drawing.Point(0, 87);
            this.labelCopyPasteKey.Name = "labelCopyPasteKey";
            this.labelCopyPasteKey.Size = new System.Drawing.Size(641, 18);
            this.labelCopyPasteKey.TabIndex = 83;
            this.labelCopyPasteKey.Text = "To avoid any error, you are only allowd to copy/paste your key.";
            // 
            // labelLicenseKey
            // 
            this.labelLicenseKey.AllowHtmlString = true;
            this.labelLicenseKey.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelLicenseKey.Appearance.Options.UseForeColor = true;
            this.labelLicenseKey.Appearance.Options.UseTextOptions = true;
            this.labelLicenseKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelLicenseKey.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelLicenseKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLicenseKey.Location = new System.Drawing.Point(-1, 44);
            this.labelLicenseKey.Name = "labelLicenseKey";
            this.labelLicenseKey.Size = new System.Drawing.Size(642, 37);
            this.labelLicenseKey.TabIndex = 82;
            this.labelLicenseKey.Text = "License key";
            // 
            // LicenseKey
            // 
            this.LicenseKey.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.LicenseKey.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.LicenseKey.Appearance.Options.UseBackColor = true;
            this.LicenseKey.Appearance.Options.UseForeColor = true;
            this.LicenseKey.Appearance.Options.UseTextOptions = true;
            this.LicenseKey.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LicenseKey.BorderColorError = false;
            this.LicenseKey.BrowseButton = false;
            this.LicenseKey.CheckBox = false;
            this.LicenseKey.CheckBoxText = "";
            this.LicenseKey.Checked = true;
            this.LicenseKey.CheckTip = "";
            this.LicenseKey.ComboBox = true;
            this.LicenseKey.ComboBoxPosition = 0;
            this.LicenseKey.EditValueChangedDelay = 0;
            this.LicenseKey.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.LicenseKey.Loading = false;
            this.LicenseKey.Location = new System.Drawing.Point(93, 141);
            this.LicenseKey.MaximumSize = new System.Drawing.Size(0, 200);
            this.LicenseKey.MultiLine = false;
            this.LicenseKey.Name = "LicenseKey";
            this.LicenseKey.ParentDisplayName = null;
            this.LicenseKey.PasteButton = false;
            this.LicenseKey.ReceiveNotifications = false;
            this.LicenseKey.SendChangeNotification = null;
            this.LicenseKey.SendNotifications = false;
            this.LicenseKey.Size = new System.Drawing.Size(532, 36);
            this.LicenseKey.TabIndex = 77;
            this.LicenseKey.TextAboveControl = true;
            this.LicenseKey.TextBoxHeight = 30;
            this.LicenseKey.TextBoxWidth = 520;
            this.LicenseKey.TextValue = "";
            this.LicenseKey.ToolTipText = "";
            this.LicenseKey.TransparentTextBox = false;
            this.LicenseKey.UseBackColorWithoutSkin = false;
            this.LicenseKey.UseInternalValue = false;
            this.LicenseKey.ValueTip = "";
            this.LicenseKey.ValueType = System.TypeCode.String;
            this.LicenseKey.OnTextKeyDown += new System.Windows.Forms.KeyEventHandler(this.LicenseKey_OnTextKeyDown);
            this.LicenseKey.OnTextMouseUp += new System.Windows.Forms.MouseEventHandler(this.LicenseKey_OnTextMouseUp);
            this.LicenseKey.OnChanged += new System.EventHandler(this.LicenseKey_OnChanged);
            // 
            // buttonPaste
            // 
            this.buttonPaste.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonPaste.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonPaste.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonPaste.Appearance.Options.UseBackColor = true;
            this.buttonPaste.Appearance.Options.UseBorderColor = true;
            this.buttonPaste.Appearance.Options.UseForeColor = true;
            this.buttonPaste.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonPaste.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonPaste.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonPaste.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonPaste.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonPaste.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonPaste.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonPaste.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonPaste.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonPaste.AppearanceHovered.Options.UseBackColor = true;
            this.buttonPaste.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonPaste.AppearanceHovered.Options.UseForeColor = true;
            this.buttonPaste.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonPaste.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonPaste.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonPaste.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonPaste.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonPaste.AppearancePressed.Options.UseBackColor = true;
            this.buttonPaste.AppearancePressed.Options.UseBorderColor = true;
            this.buttonPaste.AppearancePressed.Options.UseForeColor = true;
            this.buttonPaste.IsActive = false;
            this.buttonPaste.IsBackgroundDark = false;
            this.buttonPaste.Location = new System.Drawing.Point(28, 145);
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Size = new System.Drawing.Size(64, 30);
            this.buttonPaste.TabIndex = 78;
            this.buttonPaste.Text = "PASTE";
            this.buttonPaste.WithBorder = true;
            this.buttonPaste.Click += new System.EventHandler(this.ButtonPaste_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelButtons, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelKeyMessage, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 180);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(642, 143);
            this.tableLayoutPanel1.TabIndex = 85;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtons.ColumnCount = 5;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelButtons, 2);
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 3, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(28, 65);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanelButtons, 2);
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(586, 78);
            this.tableLayoutPanelButtons.TabIndex = 86;
            // 
            // LicenseKeyControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pictureEditError);
            this.Controls.Add(this.pictureEditOK);
            this.Controls.Add(this.labelCopyPasteKey);
            this.Controls.Add(this.labelLicenseKey);
            this.Controls.Add(this.LicenseKey);
            this.Controls.Add(this.buttonPaste);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LicenseKeyControl";
            this.Size = new System.Drawing.Size(642, 323);
            this.Load += new System.EventHandler(this.LicenseKeyControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObtaTia.ConfigurationItems.CheckValueConfig LicenseKey;
        private DevExpress.XtraEditors.LabelControl labelKeyMessage;
        private DevExpress.XtraEditors.PictureEdit pictureEditError;
        private DevExpress.XtraEditors.PictureEdit pictureEditOK;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonPaste;
        private DevExpress.XtraEditors.LabelControl labelLicenseKey;
        private DevExpress.XtraEditors.LabelControl labelCopyPasteKey;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonCancel;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
    }
}
