using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
	/// <summary>
	/// Flyout of one audited cloud account: what it is, and removing it. The flyout closes with OK
	/// once the removal is confirmed; the caller then unsubscribes the provider.
	/// </summary>
	public class ProviderDetailControl : FileAuditConfigurationControl
	{
		private readonly MetroNoBorderButton _buttonRemove = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Cloud_RemoveAudit };
		private readonly MetroNoBorderButton _buttonCancel = new MetroNoBorderButton { Dock = DockStyle.Right, Text = Resources.Cancel };

		public ProviderDetailControl(IFileAudit fileAudit, CloudProvider cloudProvider)
			: base(fileAudit)
		{
			var details = new LabelControl
			{
				Dock = DockStyle.Fill,
				AllowHtmlString = true,
				Text = $"<size=+8>{Resources.Cloud_Account}</size><br><br><b>{cloudProvider.DisplayName}</b><br>{cloudProvider.Provider}<br>{cloudProvider.CompanyName}<br>{cloudProvider.SubscriptionId}"
			};
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			buttons.Controls.Add(_buttonRemove);
			// Added last, so docked first: Cancel at the far right, Remove to its left.
			buttons.Controls.Add(_buttonCancel);
			Controls.Add(details);
			Controls.Add(buttons);
			Size = new Size(500, 300);
			_buttonRemove.Click += (sender, e) =>
			{
				// Only Yes closes the flyout. Nothing is removed here; OK only tells the caller to
				// do it.
				if (MetroMessageBox.Show(Resources.Cloud_RemoveAuditConfirm, MetroMessageBoxButtons.YesNo, MetroMessageBoxIcon.Question) == DialogResult.Yes)
					Close(DialogResult.OK);
			};
			_buttonCancel.Click += (sender, e) => Close(DialogResult.Cancel);
		}

		/// <summary>
		/// Parent must be the FlyoutDialog itself or the cast throws; the result is set before
		/// Close so the caller can read it.
		/// </summary>
		private void Close(DialogResult result)
		{
			((FlyoutDialog)Parent).DialogResult = result;
			((FlyoutDialog)Parent).Close();
		}
	}
}
