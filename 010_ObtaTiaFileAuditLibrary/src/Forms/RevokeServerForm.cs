using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Forms
{
	/// <summary>
	/// Asks how a server's licence is revoked: the licence alone, or the licence and the NTFS
	/// auditing of its paths. RevokeType is the chosen action once the dialog returns OK.
	/// </summary>
	public class RevokeServerForm : DialogFormBase
	{
		private readonly RadioGroup radioGroupRevoke = new RadioGroup { Dock = DockStyle.Top, Height = 60 };
		private readonly LabelControl labelServer = new LabelControl { Dock = DockStyle.Top, AllowHtmlString = true };

		public RevokeServerForm(string serverName)
		{
			Text = Resources.Revoke_Title;
			labelServer.Text = $"{Resources.RevokeLicenseForServer} <b>{serverName}</b>";
			radioGroupRevoke.Properties.Items.Add(new RadioGroupItem(FileAuditMetroHelper.ServerDetailEnum.RevokeServerLicenseDb, Resources.Revoke_License));
			radioGroupRevoke.Properties.Items.Add(new RadioGroupItem(FileAuditMetroHelper.ServerDetailEnum.RevokeServerLicenseDbPath, Resources.Revoke_Paths));
			radioGroupRevoke.SelectedIndex = 0;
			Controls.Add(radioGroupRevoke);
			Controls.Add(labelServer);
			simpleButtonOk.Text = Resources.Revoke_Ok;
		}

		public FileAuditMetroHelper.ServerDetailEnum RevokeType => (FileAuditMetroHelper.ServerDetailEnum)radioGroupRevoke.EditValue;
	}
}
