namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    partial class LicenseSection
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseSection));
            this.labelExpiration = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelLicenseTypeText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudAddon = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditLicenseKey = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelExpirationText = new DevExpress.XtraEditors.LabelControl();
            this.labelWindowsServersText = new DevExpress.XtraEditors.LabelControl();
            this.labelWindowsUsersText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudServersText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudUsersText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudAddonText = new DevExpress.XtraEditors.LabelControl();
            this.labelExpirationDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelWindowsServersDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelWindowsUsersDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudAddonDecription = new DevExpress.XtraEditors.LabelControl();
            this.labelLicenseType = new DevExpress.XtraEditors.LabelControl();
            this.labelWindowsServers = new DevExpress.XtraEditors.LabelControl();
            this.labelWindowsUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudServers = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelLicenseTypeDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudUsersDescription = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelExpiration
            // 
            this.labelExpiration.AllowHtmlString = true;
            resources.ApplyResources(this.labelExpiration, "labelExpiration");
            this.labelExpiration.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExpiration.Appearance.ForeColor")));
            this.labelExpiration.Appearance.Options.UseForeColor = true;
            this.labelExpiration.Appearance.Options.UseTextOptions = true;
            this.labelExpiration.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelExpiration.Name = "labelExpiration";
            this.labelExpiration.StyleController = this.styleControllerMedium;
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelMain.Controls.Add(this.labelLicenseTypeText, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudAddon, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.buttonEditLicenseKey, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelExpirationText, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelExpiration, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelWindowsServersText, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelWindowsUsersText, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudServersText, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudUsersText, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudAddonText, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.labelExpirationDescription, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelWindowsServersDescription, 2, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelWindowsUsersDescription, 2, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudAddonDecription, 2, 5);
            this.tableLayoutPanelMain.Controls.Add(this.labelLicenseType, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelWindowsServers, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelWindowsUsers, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudServers, 1, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudUsers, 1, 7);
            this.tableLayoutPanelMain.Controls.Add(this.labelLicenseTypeDescription, 2, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelCloudUsersDescription, 2, 7);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // labelLicenseTypeText
            // 
            this.labelLicenseTypeText.AllowHtmlString = true;
            resources.ApplyResources(this.labelLicenseTypeText, "labelLicenseTypeText");
            this.labelLicenseTypeText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLicenseTypeText.Appearance.ForeColor")));
            this.labelLicenseTypeText.Appearance.Options.UseForeColor = true;
            this.labelLicenseTypeText.Appearance.Options.UseTextOptions = true;
            this.labelLicenseTypeText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLicenseTypeText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelLicenseTypeText.Name = "labelLicenseTypeText";
            // 
            // labelCloudAddon
            // 
            this.labelCloudAddon.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudAddon, "labelCloudAddon");
            this.labelCloudAddon.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudAddon.Appearance.ForeColor")));
            this.labelCloudAddon.Appearance.Options.UseForeColor = true;
            this.labelCloudAddon.Appearance.Options.UseTextOptions = true;
            this.labelCloudAddon.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudAddon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudAddon.Name = "labelCloudAddon";
            this.labelCloudAddon.StyleController = this.styleControllerMedium;
            // 
            // buttonEditLicenseKey
            // 
            resources.ApplyResources(this.buttonEditLicenseKey, "buttonEditLicenseKey");
            this.buttonEditLicenseKey.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.Appearance.BackColor")));
            this.buttonEditLicenseKey.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.Appearance.BorderColor")));
            this.buttonEditLicenseKey.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.Appearance.ForeColor")));
            this.buttonEditLicenseKey.Appearance.Options.UseBackColor = true;
            this.buttonEditLicenseKey.Appearance.Options.UseBorderColor = true;
            this.buttonEditLicenseKey.Appearance.Options.UseForeColor = true;
            this.buttonEditLicenseKey.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearanceDisabled.BackColor")));
            this.buttonEditLicenseKey.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearanceDisabled.BorderColor")));
            this.buttonEditLicenseKey.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearanceDisabled.ForeColor")));
            this.buttonEditLicenseKey.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonEditLicenseKey.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonEditLicenseKey.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonEditLicenseKey.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearanceHovered.BackColor")));
            this.buttonEditLicenseKey.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearanceHovered.BorderColor")));
            this.buttonEditLicenseKey.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearanceHovered.ForeColor")));
            this.buttonEditLicenseKey.AppearanceHovered.Options.UseBackColor = true;
            this.buttonEditLicenseKey.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonEditLicenseKey.AppearanceHovered.Options.UseForeColor = true;
            this.buttonEditLicenseKey.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearancePressed.BackColor")));
            this.buttonEditLicenseKey.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearancePressed.BackColor2")));
            this.buttonEditLicenseKey.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearancePressed.BorderColor")));
            this.buttonEditLicenseKey.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEditLicenseKey.AppearancePressed.ForeColor")));
            this.buttonEditLicenseKey.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonEditLicenseKey.AppearancePressed.GradientMode")));
            this.buttonEditLicenseKey.AppearancePressed.Options.UseBackColor = true;
            this.buttonEditLicenseKey.AppearancePressed.Options.UseBorderColor = true;
            this.buttonEditLicenseKey.AppearancePressed.Options.UseForeColor = true;
            this.buttonEditLicenseKey.IsActive = true;
            this.buttonEditLicenseKey.IsBackgroundDark = false;
            this.buttonEditLicenseKey.Name = "buttonEditLicenseKey";
            this.buttonEditLicenseKey.WithBorder = true;
            this.buttonEditLicenseKey.Click += new System.EventHandler(this.ButtonEditLicenseKeyOnClick);
            // 
            // labelExpirationText
            // 
            this.labelExpirationText.AllowHtmlString = true;
            resources.ApplyResources(this.labelExpirationText, "labelExpirationText");
            this.labelExpirationText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExpirationText.Appearance.ForeColor")));
            this.labelExpirationText.Appearance.Options.UseForeColor = true;
            this.labelExpirationText.Appearance.Options.UseTextOptions = true;
            this.labelExpirationText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelExpirationText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelExpirationText.Name = "labelExpirationText";
            // 
            // labelWindowsServersText
            // 
            this.labelWindowsServersText.AllowHtmlString = true;
            resources.ApplyResources(this.labelWindowsServersText, "labelWindowsServersText");
            this.labelWindowsServersText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWindowsServersText.Appearance.ForeColor")));
            this.labelWindowsServersText.Appearance.Options.UseForeColor = true;
            this.labelWindowsServersText.Appearance.Options.UseTextOptions = true;
            this.labelWindowsServersText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWindowsServersText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWindowsServersText.Name = "labelWindowsServersText";
            // 
            // labelWindowsUsersText
            // 
            this.labelWindowsUsersText.AllowHtmlString = true;
            resources.ApplyResources(this.labelWindowsUsersText, "labelWindowsUsersText");
            this.labelWindowsUsersText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWindowsUsersText.Appearance.ForeColor")));
            this.labelWindowsUsersText.Appearance.Options.UseForeColor = true;
            this.labelWindowsUsersText.Appearance.Options.UseTextOptions = true;
            this.labelWindowsUsersText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWindowsUsersText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWindowsUsersText.Name = "labelWindowsUsersText";
            // 
            // labelCloudServersText
            // 
            this.labelCloudServersText.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudServersText, "labelCloudServersText");
            this.labelCloudServersText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudServersText.Appearance.ForeColor")));
            this.labelCloudServersText.Appearance.Options.UseForeColor = true;
            this.labelCloudServersText.Appearance.Options.UseTextOptions = true;
            this.labelCloudServersText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudServersText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudServersText.Name = "labelCloudServersText";
            // 
            // labelCloudUsersText
            // 
            this.labelCloudUsersText.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudUsersText, "labelCloudUsersText");
            this.labelCloudUsersText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudUsersText.Appearance.ForeColor")));
            this.labelCloudUsersText.Appearance.Options.UseForeColor = true;
            this.labelCloudUsersText.Appearance.Options.UseTextOptions = true;
            this.labelCloudUsersText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudUsersText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudUsersText.Name = "labelCloudUsersText";
            // 
            // labelCloudAddonText
            // 
            this.labelCloudAddonText.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudAddonText, "labelCloudAddonText");
            this.labelCloudAddonText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudAddonText.Appearance.ForeColor")));
            this.labelCloudAddonText.Appearance.Options.UseForeColor = true;
            this.labelCloudAddonText.Appearance.Options.UseTextOptions = true;
            this.labelCloudAddonText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudAddonText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudAddonText.Name = "labelCloudAddonText";
            // 
            // labelExpirationDescription
            // 
            this.labelExpirationDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelExpirationDescription, "labelExpirationDescription");
            this.labelExpirationDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExpirationDescription.Appearance.ForeColor")));
            this.labelExpirationDescription.Appearance.Options.UseForeColor = true;
            this.labelExpirationDescription.Appearance.Options.UseTextOptions = true;
            this.labelExpirationDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelExpirationDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelExpirationDescription.Name = "labelExpirationDescription";
            this.labelExpirationDescription.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LinkLabelControlLicense_HyperlinkClick);
            // 
            // labelWindowsServersDescription
            // 
            this.labelWindowsServersDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelWindowsServersDescription, "labelWindowsServersDescription");
            this.labelWindowsServersDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWindowsServersDescription.Appearance.ForeColor")));
            this.labelWindowsServersDescription.Appearance.Options.UseForeColor = true;
            this.labelWindowsServersDescription.Appearance.Options.UseTextOptions = true;
            this.labelWindowsServersDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWindowsServersDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWindowsServersDescription.Name = "labelWindowsServersDescription";
            this.labelWindowsServersDescription.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LinkLabelControlLicense_HyperlinkClick);
            // 
            // labelWindowsUsersDescription
            // 
            this.labelWindowsUsersDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelWindowsUsersDescription, "labelWindowsUsersDescription");
            this.labelWindowsUsersDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWindowsUsersDescription.Appearance.ForeColor")));
            this.labelWindowsUsersDescription.Appearance.Options.UseForeColor = true;
            this.labelWindowsUsersDescription.Appearance.Options.UseTextOptions = true;
            this.labelWindowsUsersDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWindowsUsersDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWindowsUsersDescription.Name = "labelWindowsUsersDescription";
            this.labelWindowsUsersDescription.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LinkLabelControlLicense_HyperlinkClick);
            // 
            // labelCloudAddonDecription
            // 
            this.labelCloudAddonDecription.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudAddonDecription, "labelCloudAddonDecription");
            this.labelCloudAddonDecription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudAddonDecription.Appearance.ForeColor")));
            this.labelCloudAddonDecription.Appearance.Options.UseForeColor = true;
            this.labelCloudAddonDecription.Appearance.Options.UseTextOptions = true;
            this.labelCloudAddonDecription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudAddonDecription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudAddonDecription.Name = "labelCloudAddonDecription";
            this.labelCloudAddonDecription.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LinkLabelControlLicense_HyperlinkClick);
            // 
            // labelLicenseType
            // 
            this.labelLicenseType.AllowHtmlString = true;
            resources.ApplyResources(this.labelLicenseType, "labelLicenseType");
            this.labelLicenseType.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLicenseType.Appearance.ForeColor")));
            this.labelLicenseType.Appearance.Options.UseForeColor = true;
            this.labelLicenseType.Appearance.Options.UseTextOptions = true;
            this.labelLicenseType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLicenseType.Name = "labelLicenseType";
            this.labelLicenseType.StyleController = this.styleControllerMedium;
            // 
            // labelWindowsServers
            // 
            this.labelWindowsServers.AllowHtmlString = true;
            resources.ApplyResources(this.labelWindowsServers, "labelWindowsServers");
            this.labelWindowsServers.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWindowsServers.Appearance.ForeColor")));
            this.labelWindowsServers.Appearance.Options.UseForeColor = true;
            this.labelWindowsServers.Appearance.Options.UseTextOptions = true;
            this.labelWindowsServers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWindowsServers.Name = "labelWindowsServers";
            this.labelWindowsServers.StyleController = this.styleControllerMedium;
            // 
            // labelWindowsUsers
            // 
            this.labelWindowsUsers.AllowHtmlString = true;
            resources.ApplyResources(this.labelWindowsUsers, "labelWindowsUsers");
            this.labelWindowsUsers.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWindowsUsers.Appearance.ForeColor")));
            this.labelWindowsUsers.Appearance.Options.UseForeColor = true;
            this.labelWindowsUsers.Appearance.Options.UseTextOptions = true;
            this.labelWindowsUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWindowsUsers.Name = "labelWindowsUsers";
            this.labelWindowsUsers.StyleController = this.styleControllerMedium;
            // 
            // labelCloudServers
            // 
            this.labelCloudServers.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudServers, "labelCloudServers");
            this.labelCloudServers.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudServers.Appearance.ForeColor")));
            this.labelCloudServers.Appearance.Options.UseForeColor = true;
            this.labelCloudServers.Appearance.Options.UseTextOptions = true;
            this.labelCloudServers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudServers.Name = "labelCloudServers";
            this.labelCloudServers.StyleController = this.styleControllerMedium;
            // 
            // labelCloudUsers
            // 
            this.labelCloudUsers.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudUsers, "labelCloudUsers");
            this.labelCloudUsers.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudUsers.Appearance.ForeColor")));
            this.labelCloudUsers.Appearance.Options.UseForeColor = true;
            this.labelCloudUsers.Appearance.Options.UseTextOptions = true;
            this.labelCloudUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudUsers.Name = "labelCloudUsers";
            this.labelCloudUsers.StyleController = this.styleControllerMedium;
            // 
            // labelLicenseTypeDescription
            // 
            this.labelLicenseTypeDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelLicenseTypeDescription, "labelLicenseTypeDescription");
            this.labelLicenseTypeDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLicenseTypeDescription.Appearance.ForeColor")));
            this.labelLicenseTypeDescription.Appearance.Options.UseForeColor = true;
            this.labelLicenseTypeDescription.Appearance.Options.UseTextOptions = true;
            this.labelLicenseTypeDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLicenseTypeDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelLicenseTypeDescription.Name = "labelLicenseTypeDescription";
            // 
            // labelCloudUsersDescription
            // 
            this.labelCloudUsersDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelCloudUsersDescription, "labelCloudUsersDescription");
            this.labelCloudUsersDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCloudUsersDescription.Appearance.ForeColor")));
            this.labelCloudUsersDescription.Appearance.Options.UseForeColor = true;
            this.labelCloudUsersDescription.Appearance.Options.UseTextOptions = true;
            this.labelCloudUsersDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudUsersDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudUsersDescription.Name = "labelCloudUsersDescription";
            // 
            // LicenseSection
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("LicenseSection.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "LicenseSection";
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelExpiration;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonEditLicenseKey;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private DevExpress.XtraEditors.LabelControl labelLicenseTypeText;
        private DevExpress.XtraEditors.LabelControl labelExpirationText;
        private DevExpress.XtraEditors.LabelControl labelWindowsServersText;
        private DevExpress.XtraEditors.LabelControl labelCloudAddonText;
        private DevExpress.XtraEditors.LabelControl labelCloudAddon;
        private DevExpress.XtraEditors.LabelControl labelWindowsUsersText;
        private DevExpress.XtraEditors.LabelControl labelCloudServersText;
        private DevExpress.XtraEditors.LabelControl labelCloudUsersText;
        private DevExpress.XtraEditors.LabelControl labelExpirationDescription;
        private DevExpress.XtraEditors.LabelControl labelWindowsServersDescription;
        private DevExpress.XtraEditors.LabelControl labelWindowsUsersDescription;
        private DevExpress.XtraEditors.LabelControl labelCloudAddonDecription;
        private DevExpress.XtraEditors.LabelControl labelLicenseType;
        private DevExpress.XtraEditors.LabelControl labelWindowsServers;
        private DevExpress.XtraEditors.LabelControl labelWindowsUsers;
        private DevExpress.XtraEditors.LabelControl labelCloudServers;
        private DevExpress.XtraEditors.LabelControl labelCloudUsers;
        private DevExpress.XtraEditors.LabelControl labelLicenseTypeDescription;
        private DevExpress.XtraEditors.LabelControl labelCloudUsersDescription;
    }
}
