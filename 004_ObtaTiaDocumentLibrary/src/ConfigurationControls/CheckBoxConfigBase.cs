/*
 * Shows one configuration entry either as a check box or, when the check box is switched off, as a
 * plain label with the same text. The CheckBox flag decides which of the two is visible. While it
 * is off, the check box is forced to checked, so readers of Checked see the item as enabled. Check
 * changes reach subscribers in two ways: OnChanged hands handlers straight to the check box event,
 * and the wired cb_CheckedChanged handler calls TriggerChangeNotification on the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
	[ToolboxItem(false)]
	public class CheckBoxConfigBase : ConfigurationItem
	{
		#region Create and Dispose

		public CheckBoxConfigBase()
		{
			InitializeComponent();
			m_bCheckBox = true;
			ItemCheckBox.Visible = true;
			ItemLabel.Visible = false;
		}

		#endregion // Create and Dispose
        #region Control Text
        [Category("Configuration checkbox item settings"), Description("Set the text of the check box"), Localizable(true)]
		public string CheckBoxText
		{
			get
			{
				// The setter writes the same text to both controls, so the getter only has to pick
				// the one that is visible.
				if (m_bCheckBox)
					return ItemCheckBox.Text;
				else
					return ItemLabel.Text;
			}
			set
			{
				ItemCheckBox.Text = value;
				ItemLabel.Text = value;
			}
		}
        #endregion // Control Text
        #region Checked
        [Category("Configuration checkbox item settings"), Description("Check box state")]
		public bool Checked
		{
			get
			{
				return ItemCheckBox.Checked;
			}
			set
			{
				// While the label is shown the check box stays checked (see CheckBox), so writes
				// are ignored and reads still return true.
				if (m_bCheckBox)
					ItemCheckBox.Checked = value;
			}
		}
        #endregion // Checked
        #region CheckBox property
        protected bool m_bCheckBox;

		/// <summary>
		/// determines whether or not to display the check box
		/// </summary>
		[Category("Configuration checkbox item settings"), Description("Enable/disable the check box")]
		public bool CheckBox
		{
			get
			{
				return m_bCheckBox;
			}
			set
			{
				m_bCheckBox = value;
				ItemCheckBox.Visible = value;
				ItemLabel.Visible = !value;
				// Hiding the check box leaves it checked. For example, CheckBox = false followed
				// by Checked = false still reads Checked as true.
				if (!value)
					ItemCheckBox.Checked = true;
			}
		}

		#endregion // CheckBox property
		#region OnChanged
		public override event EventHandler OnChanged
		{
			add
			{
				// Handlers are attached to the check box event itself, so they receive the check
				// box as sender, not this control.
				ItemCheckBox.CheckedChanged += value;
			}
			remove
			{
				ItemCheckBox.CheckedChanged -= value;
			}
		}

		#endregion // OnChanged
		#region Grayed
		public override bool Grayed
		{
			get
			{
				return base.Grayed;
			}
			set
			{
				// Graying disables only the check box; the label's state is left as it is.
				ItemCheckBox.Enabled = !value;
				base.Grayed = value;
			}
		}

		#endregion // Grayed
		#region Notification Handlers
		private void cb_CheckedChanged(object sender, EventArgs e)
		{
			TriggerChangeNotification();
		}

		#endregion // Notification Handlers
		#region Tool tips
		[Localizable(true)]
		public string CheckTip
		{
			get{return ItemCheckBox.ToolTip;}
			set{ItemCheckBox.ToolTip = value;}
		}

		public override string ParentDisplayName
		{
			get
			{
				return base.ParentDisplayName;
			}
			set
			{
				base.ParentDisplayName = value;
				// The owning item's display name becomes the tooltip title, while CheckTip
				// supplies the tooltip body.
				ItemCheckBox.ToolTipTitle = value;
			}
		}


		#endregion // Tool tips
		#region Component Designer generated code
		protected DevExpress.XtraEditors.CheckEdit ItemCheckBox;
		public DevExpress.XtraEditors.LabelControl ItemLabel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ItemCheckBox = new DevExpress.XtraEditors.CheckEdit();
			this.ItemLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ItemCheckBox
			// 
			this.ItemCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ItemCheckBox.Location = new System.Drawing.Point(3, 7);
			this.ItemCheckBox.Name = "ItemCheckBox";
			this.ItemCheckBox.Properties.Caption = "checkEdit1";
			this.ItemCheckBox.Size = new System.Drawing.Size(334, 19);
			this.ItemCheckBox.TabIndex = 5;
			this.ItemCheckBox.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
			// 
			// ItemLabel
			// 
			this.ItemLabel.Location = new System.Drawing.Point(20, 9);
			this.ItemLabel.Name = "ItemLabel";
			this.ItemLabel.Size = new System.Drawing.Size(63, 13);
			this.ItemLabel.TabIndex = 6;
			this.ItemLabel.Text = "labelControl1";
			// 
			// CheckBoxConfigBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.ItemLabel);
			this.Controls.Add(this.ItemCheckBox);
			this.Name = "CheckBoxConfigBase";
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion // Component Designer generated code
	}
}
