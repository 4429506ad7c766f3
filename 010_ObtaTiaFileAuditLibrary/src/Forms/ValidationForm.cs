using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.Forms;

namespace ObtaTia.FileAuditLibrary.Forms
{
	/// <summary>
	/// Asked before leaving a settings page whose changes are not saved: OK leaves the page without
	/// saving them, Cancel stays on it.
	/// </summary>
	public class ValidationForm : DialogFormBase
	{
		public ValidationForm()
		{
			Text = DocumentLibrary.Global.ApplicationName;
			Controls.Add(new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Text = "The changes made on this page are not saved. Leave it without saving them?" });
		}
	}
}
