/*
 * A dialog that names a new monitor rule or renames an existing one, writing the change through
 * IFileAudit during validation. Setting Item or MonitorRule loads that rule and copies its name
 * into the text box. ValidateData picks the action from whether the rule already has a name: a
 * named rule is renamed by its old name, and an unnamed rule gets the typed name and is stored
 * with SetMonitorRule.
 */
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditLibrary.Forms
{
	/// <summary>
	/// Names a new monitor rule or renames an existing one.
	/// </summary>
	public class MonitorRuleNameForm : EditItemFormBase
	{
		private IFileAudit _fileAudit;
		private MonitorRule _monitorRule;

		#region Forms controls
		private DevExpress.XtraEditors.LabelControl labelControlMonitorRuleName;
		private DevExpress.XtraEditors.TextEdit textEditName;
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Leaves _fileAudit null.
		/// </summary>
		public MonitorRuleNameForm()
			: this(null)
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonitorRuleNameForm"/> class.
		/// </summary>
		public MonitorRuleNameForm(IFileAudit fileAudit)
		{
			InitializeComponent();
			// Starts with a fresh rule, so unless Item or MonitorRule is set, ValidateData takes
			// the new-rule branch.
			_monitorRule = new MonitorRule();
			_fileAudit = fileAudit;
		}

		public MonitorRule MonitorRule
		{
			get
			{
				return _monitorRule;
			}
			set
			{
				_monitorRule = value;
				// Copies the name into the editor so editing starts from the current name.
				textEditName.Text = _monitorRule.Name;
			}
		}

		public override object Item
		{
			get
			{
				return MonitorRule;
			}

			set
			{
				// Any value that is not a MonitorRule makes this cast throw.
				MonitorRule = (MonitorRule)value;
			}
		}

		protected override bool ValidateData()
		{
			// An empty name is rejected without a message; a name of only spaces passes, because
			// IsNullOrEmpty does not trim.
			if (string.IsNullOrEmpty(textEditName.Text))
			{
				return false;
			}

			if (!string.IsNullOrEmpty(_monitorRule.Name))
			{
				// The rename must happen before the field is overwritten, because the old name is
				// what identifies the rule to IFileAudit.
				_fileAudit.RenameMonitorRule(_monitorRule.Name, textEditName.Text);
				_monitorRule.Name = textEditName.Text;
			}
			else
			{
				// The name is set first so that the rule passed to SetMonitorRule already carries
				// it.
				_monitorRule.Name = textEditName.Text;
				_fileAudit.SetMonitorRule(_monitorRule);
			}

			return true;
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl"/> and its child controls and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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
			this.labelControlMonitorRuleName = new DevExpress.XtraEditors.LabelControl();
			this.textEditName = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonCancel.Location = new System.Drawing.Point(256, 71);
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonOk.Location = new System.Drawing.Point(152, 71);
			// 
			// labelControlMonitorRuleName
			// 
			this.labelControlMonitorRuleName.Location = new System.Drawing.Point(13, 22);
			this.labelControlMonitorRuleName.Name = "labelControlMonitorRuleName";
			this.labelControlMonitorRuleName.Size = new System.Drawing.Size(86, 13);
			this.labelControlMonitorRuleName.TabIndex = 6;
			this.labelControlMonitorRuleName.Text = "Monitor rule name";
			// 
			// textEditName
			// 
			this.textEditName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textEditName.Location = new System.Drawing.Point(120, 22);
			this.textEditName.Name = "textEditName";
			this.textEditName.Size = new System.Drawing.Size(211, 20);
			this.textEditName.TabIndex = 7;
			// 
			// MonitorRuleNameForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(343, 106);
			this.Controls.Add(this.textEditName);
			this.Controls.Add(this.labelControlMonitorRuleName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "MonitorRuleNameForm";
			this.Text = "Change the name of the monitor rule";
			this.Controls.SetChildIndex(this.labelControlMonitorRuleName, 0);
			this.Controls.SetChildIndex(this.textEditName, 0);
			this.Controls.SetChildIndex(this.simpleButtonOk, 0);
			this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
