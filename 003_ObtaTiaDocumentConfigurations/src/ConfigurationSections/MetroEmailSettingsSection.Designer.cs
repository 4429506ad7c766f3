namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	partial class MetroEmailSettingsSection
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.LabelControl labelControlTestSMTP;
		private DevExpress.XtraEditors.LabelControl labelControlAuthentication;
		private DevExpress.XtraEditors.LabelControl labelUseSSL;
		private ConfigurationItems.MetroCheckBox metroCheckBoxUseSSL;
		private ConfigurationItems.MetroButton metroButtonTest;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroEmailSettingsSection));
			this.labelControlTestSMTP = new DevExpress.XtraEditors.LabelControl();
			this.labelControlAuthentication = new DevExpress.XtraEditors.LabelControl();
			this.labelUseSSL = new DevExpress.XtraEditors.LabelControl();
			this.metroCheckBoxUseSSL = new ConfigurationItems.MetroCheckBox();
			this.metroButtonTest = new ConfigurationItems.MetroButton();
			((System.ComponentModel.ISupportInitialize)(this.Authentication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditSmtpPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			this.SuspendLayout();
			// 
			// SmtpServer
			// 
			resources.ApplyResources(this.SmtpServer, "SmtpServer");
			this.SmtpServer.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("SmtpServer.Appearance.ForeColor")));
			this.SmtpServer.Appearance.Options.UseForeColor = true;
			this.SmtpServer.TextAboveControl = true;
			this.SmtpServer.TextBoxHeight = 24;
			this.SmtpServer.TextBoxWidth = 280;
			// 
			// SmtpPort
			// 
			this.SmtpPort.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("SmtpPort.Appearance.ForeColor")));
			this.SmtpPort.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.SmtpPort, "SmtpPort");
			this.SmtpPort.TextAboveControl = true;
			this.SmtpPort.TextBoxHeight = 24;
			this.SmtpPort.TextBoxWidth = 95;
			// 
			// From
			// 
			resources.ApplyResources(this.From, "From");
			this.From.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("From.Appearance.ForeColor")));
			this.From.Appearance.Options.UseForeColor = true;
			this.From.ComboBox = false;
			this.From.TextAboveControl = true;
			this.From.TextBoxHeight = 24;
			this.From.TextBoxWidth = 280;
			// 
			// EnableSsl
			// 
			resources.ApplyResources(this.EnableSsl, "EnableSsl");
			// 
			// UserName
			// 
			resources.ApplyResources(this.UserName, "UserName");
			this.UserName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("UserName.Appearance.ForeColor")));
			this.UserName.Appearance.Options.UseForeColor = true;
			this.UserName.TextAboveControl = true;
			this.UserName.TextBoxHeight = 24;
			this.UserName.TextBoxWidth = 220;
			// 
			// Password
			// 
			resources.ApplyResources(this.Password, "Password");
			this.Password.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("Password.Appearance.ForeColor")));
			this.Password.Appearance.Options.UseForeColor = true;
			this.Password.TextAboveControl = true;
			this.Password.TextBoxHeight = 24;
			this.Password.TextBoxWidth = 220;
			// 
			// Authentication
			// 
			resources.ApplyResources(this.Authentication, "Authentication");
			this.Authentication.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("Authentication.Appearance.ForeColor")));
			this.Authentication.Appearance.Options.UseForeColor = true;
			this.Authentication.TextAboveControl = true;
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.labelControlTestSMTP);
			this.splitContainer1.Panel1.Controls.Add(this.labelUseSSL);
			this.splitContainer1.Panel1.Controls.Add(this.metroCheckBoxUseSSL);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.labelControlAuthentication);
			// 
			// textEditSmtpPort
			// 
			resources.ApplyResources(this.textEditSmtpPort, "textEditSmtpPort");
			// 
			// textEditSmtpPort.Properties
			// 
			this.textEditSmtpPort.Properties.Mask.EditMask = resources.GetString("textEditSmtpPort.Properties.Mask.EditMask");
			this.textEditSmtpPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSmtpPort.Properties.Mask.MaskType")));
			this.textEditSmtpPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSmtpPort.Properties.Mask.ShowPlaceHolders")));
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			// 
			// simpleButtonTest
			// 
			resources.ApplyResources(this.simpleButtonTest, "simpleButtonTest");
			// 
			// labelControlTestSMTP
			// 
			this.labelControlTestSMTP.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControlTestSMTP, "labelControl2");
			this.labelControlTestSMTP.Name = "labelControl2";
			this.labelControlTestSMTP.StyleController = this.styleControllerSection;
			// 
			// labelControlAuthentication
			// 
			this.labelControlAuthentication.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlAuthentication.Appearance.ForeColor")));
			resources.ApplyResources(this.labelControlAuthentication, "labelControlAuthentication");
			this.labelControlAuthentication.Name = "labelControlAuthentication";
			this.labelControlAuthentication.StyleController = this.styleControllerSection;
			// 
			// labelUseSSL
			// 
			this.labelUseSSL.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelUseSSL.Appearance.ForeColor")));
			resources.ApplyResources(this.labelUseSSL, "labelUseSSL");
			this.labelUseSSL.Name = "labelUseSSL";
			// 
			// metroCheckBoxUseSSL
			// 
			this.metroCheckBoxUseSSL.Checked = false;
			resources.ApplyResources(this.metroCheckBoxUseSSL, "metroCheckBoxUseSSL");
			this.metroCheckBoxUseSSL.Name = "metroCheckBoxUseSSL";
			this.metroCheckBoxUseSSL.ShowText = true;
			this.metroCheckBoxUseSSL.ToolTipText = "";
			this.metroCheckBoxUseSSL.MetroCkeckBoxClick += new System.EventHandler(this.metroCheckBoxUseSSL_MetroCkeckBoxClick);
			// 
			// metroButtonTest
			// 
			resources.ApplyResources(this.metroButtonTest, "metroButtonTest");
			this.metroButtonTest.ButtonText = "Test SMTP settings";
			this.metroButtonTest.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonTest.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
			this.metroButtonTest.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonTest.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonTest.ImageDisabled = null;
			this.metroButtonTest.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonTest.ImageHover")));
			this.metroButtonTest.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonTest.ImageNormal")));
			this.metroButtonTest.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonTest.ImagePressed")));
			this.metroButtonTest.Name = "metroButtonTest";
			this.metroButtonTest.ShowText = true;
			this.metroButtonTest.ShowToolTip = false;
			this.metroButtonTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonTest.ToolTipText = null;
			this.metroButtonTest.MetroButtonClick += new System.EventHandler(this.simpleButtonTest_Click);
			// 
			// MetroEmailSettingsSection
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.metroButtonTest);
			this.IsModified = true;
			this.Name = "MetroEmailSettingsSection";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.Controls.SetChildIndex(this.metroButtonTest, 0);
			((System.ComponentModel.ISupportInitialize)(this.Authentication)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditSmtpPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
