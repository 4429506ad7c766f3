using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
	/// <summary>
	/// The name field of an alert rule or a scheduled report: a label and a text box whose border
	/// turns red when the name is empty or already used by another item.
	/// </summary>
	public class NameUserControl : UserControl
	{
		private readonly LabelControl labelName = new LabelControl { Dock = DockStyle.Top };
		private readonly TextEdit textEditName = new TextEdit { Dock = DockStyle.Top };

		public NameUserControl()
		{
			Controls.Add(textEditName);
			Controls.Add(labelName);
			Height = 50;
			textEditName.EditValueChanged += (sender, e) => TextEdit_EditValueChanged?.Invoke(sender, e);
		}

		public event EventHandler TextEdit_EditValueChanged;

		public string LabelName
		{
			get { return labelName.Text; }
			set { labelName.Text = value; }
		}

		public string TextEditName
		{
			get { return textEditName.Text; }
			set { textEditName.Text = value; }
		}

		/// <summary>
		/// True when a name is typed.
		/// </summary>
		public bool TextEditNameChanged()
		{
			bool ok = !string.IsNullOrWhiteSpace(textEditName.Text);
			FileAuditMetroHelper.BorderColorError(textEditName, !ok);
			return ok;
		}

		/// <summary>
		/// True when a name is typed and differs from existingName (case ignored); the border shows
		/// the error only when existingName belongs to another item.
		/// </summary>
		public bool TextEditNameChanged(string existingName, bool isOtherItem)
		{
			bool empty = string.IsNullOrWhiteSpace(textEditName.Text);
			bool same = string.Equals(textEditName.Text.Trim(), existingName, StringComparison.OrdinalIgnoreCase);
			FileAuditMetroHelper.BorderColorError(textEditName, empty || (same && isOtherItem));
			return !empty && !same;
		}
	}
}
