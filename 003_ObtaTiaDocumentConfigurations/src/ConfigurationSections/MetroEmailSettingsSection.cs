/*
 * Adds a styled SSL checkbox and test button to the inherited email settings section, and keeps
 * them in step with the base EnableSsl checkbox and test handler. The constructor fills in
 * tooltips and captions from resources and base controls. LoadConfig copies the loaded SSL flag
 * into the new checkbox, and each click on that checkbox copies its state back into EnableSsl.
 */
using System;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	public partial class MetroEmailSettingsSection : EmailSettingsSection
	{
		[System.ComponentModel.ToolboxItem(false)]
		public MetroEmailSettingsSection()
		{
			InitializeComponent();

			SmtpServer.ValueTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_SmtpServer;
			textEditSmtpPort.ToolTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_SmtpPort;
			SmtpPort.ValueTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_SmtpPort;
			From.ValueTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_From;

			metroCheckBoxUseSSL.ToolTipText = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_UseSSL;
			Authentication.ValueTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_Authentication;
			UserName.ValueTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_UserName;
			Password.ValueTip = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_Password;

			metroButtonTest.ButtonText = this.simpleButtonTest.Text;
			metroButtonTest.ToolTipText = ObtaTia.DocumentConfigurations.Properties.Resources.ToolTip_Test;

			// Reuses the base checkbox caption so the separate label shows the same text.
			labelUseSSL.Text = EnableSsl.CheckBoxText;
		}

		public override void LoadConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
		{
			base.LoadConfig(configuration);
			// Runs after base.LoadConfig so the checkbox copies EnableSsl as the base load left
			// it.
			this.metroCheckBoxUseSSL.Checked = EnableSsl.Checked;
		}

		private void metroCheckBoxUseSSL_MetroCkeckBoxClick(object o, EventArgs e)
		{
			// Copies the new state into EnableSsl so both checkboxes hold the same value.
			EnableSsl.Checked = this.metroCheckBoxUseSSL.Checked;
		}

		public override void simpleButtonTest_Click(object sender, EventArgs e)
		{
			base.simpleButtonTest_Click(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
