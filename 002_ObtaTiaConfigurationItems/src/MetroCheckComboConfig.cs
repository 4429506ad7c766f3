/*
 * Adapts CheckComboConfig so that ComboPosition places the combo box and the text box. It keeps
 * their right edges and narrows the check box and label to fit in front of them. ComboBoxPosition
 * is overridden to report -1 and ignore writes, so the designer's assignment of 122 has no effect.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace ObtaTia.ConfigurationItems
{
	[ToolboxItem(true)]
	public class MetroCheckComboConfig : CheckComboConfig
	{
		private System.ComponentModel.IContainer components = null;

		public MetroCheckComboConfig()
		{
			InitializeComponent();
		}

		public override int ComboBoxPosition
		{
			get
			{
				return -1;
			}
			set
			{
			}
		}

		public override bool TextAboveControl
		{
			get { return base.TextAboveControl; }
			set
			{
				base.TextAboveControl = value;
				// When the caption is not above the editors, both editors are moved up to the top
				// row beside it.
				if (value == false)
				{
					ComboBoxValue.Top = 0;
					TextBoxValue.Top = 0;
				}
			}
		}

		[Category("Configuration combo box item properties"), Description("")]
		public int ComboPosition
		{
			get { return ComboBoxValue.Location.X; }
			set
			{
				if (value < 0) return;
				// Moving the left edge from 122 to 150 shrinks a 232-wide editor to 204, so its
				// right edge stays at 354; the check box and label then get width 145.
				ComboBoxValue.Width = ComboBoxValue.Width - (value - ComboBoxValue.Location.X);
				ComboBoxValue.Location = new Point(value, ComboBoxValue.Location.Y);
				TextBoxValue.Width = TextBoxValue.Width - (value - TextBoxValue.Location.X);
				TextBoxValue.Location = new Point(value, TextBoxValue.Location.Y);
				ItemCheckBox.Width = ComboBoxValue.Location.X - 5;
				ItemLabel.Width = ComboBoxValue.Location.X - 5;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ComboBoxValue
			// 
			this.ComboBoxValue.Location = new System.Drawing.Point(122, 0);
			this.ComboBoxValue.Size = new System.Drawing.Size(232, 20);
			// 
			// TextBoxValue
			// 
			this.TextBoxValue.Location = new System.Drawing.Point(122, 0);
			this.TextBoxValue.Size = new System.Drawing.Size(232, 20);
			// 
			// ItemCheckBox
			// 
			this.ItemCheckBox.AutoSizeInLayoutControl = true;
			this.ItemCheckBox.Location = new System.Drawing.Point(0, 0);
			this.ItemCheckBox.Size = new System.Drawing.Size(116, 19);
			// 
			// ItemLabel
			// 
			this.ItemLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.ItemLabel.Location = new System.Drawing.Point(0, 0);
			this.ItemLabel.Size = new System.Drawing.Size(116, 23);
			// 
			// MetroCheckComboConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ComboBoxPosition = 122;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "MetroCheckComboConfig";
			this.Size = new System.Drawing.Size(357, 27);
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
