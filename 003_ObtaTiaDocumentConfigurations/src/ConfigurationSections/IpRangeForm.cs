using System;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using NativeLibrary;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	/// <summary>
	/// Dialog asking for a range of IPv4 addresses, both ends included, for the computer selection.
	/// An empty "to" address makes a range of one address.
	/// </summary>
	public class IpRangeForm : DialogFormBase
	{
		private LabelControl labelFrom;
		private LabelControl labelTo;
		private TextEdit textEditFrom;
		private TextEdit textEditTo;
		private NetIpRangeItem m_IpRange;

		public IpRangeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The range shown when the dialog opens, and the one entered once it is confirmed.
		/// </summary>
		public NetIpRangeItem IpRange
		{
			get { return m_IpRange; }
			set
			{
				m_IpRange = value;
				textEditFrom.Text = value != null ? value.IpFrom : string.Empty;
				textEditTo.Text = value != null ? value.IpTo : string.Empty;
			}
		}

		/// <summary>
		/// An address that is not IPv4 keeps the dialog open and says why.
		/// </summary>
		protected override bool ValidateData()
		{
			try
			{
				m_IpRange = new NetIpRangeItem(textEditFrom.Text, textEditTo.Text);
				return true;
			}
			catch (FormatException ex)
			{
				MetroMessageBox.Show(ex.Message, Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
				return false;
			}
		}

		private void InitializeComponent()
		{
			this.labelFrom = new LabelControl();
			this.labelTo = new LabelControl();
			this.textEditFrom = new TextEdit();
			this.textEditTo = new TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFrom
			// 
			this.labelFrom.Location = new System.Drawing.Point(12, 15);
			this.labelFrom.Name = "labelFrom";
			this.labelFrom.Text = "From";
			// 
			// textEditFrom
			// 
			this.textEditFrom.Location = new System.Drawing.Point(60, 12);
			this.textEditFrom.Name = "textEditFrom";
			this.textEditFrom.Size = new System.Drawing.Size(160, 20);
			this.textEditFrom.TabIndex = 0;
			// 
			// labelTo
			// 
			this.labelTo.Location = new System.Drawing.Point(12, 41);
			this.labelTo.Name = "labelTo";
			this.labelTo.Text = "To";
			// 
			// textEditTo
			// 
			this.textEditTo.Location = new System.Drawing.Point(60, 38);
			this.textEditTo.Name = "textEditTo";
			this.textEditTo.Size = new System.Drawing.Size(160, 20);
			this.textEditTo.TabIndex = 1;
			// 
			// IpRangeForm
			// 
			this.ClientSize = new System.Drawing.Size(320, 110);
			this.Controls.Add(this.textEditTo);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.textEditFrom);
			this.Controls.Add(this.labelFrom);
			this.Name = "IpRangeForm";
			this.Text = "IP range";
			((System.ComponentModel.ISupportInitialize)(this.textEditFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTo.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
