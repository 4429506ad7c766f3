/*
 * A DevExpress-based configuration row that holds one value, typed in a text edit or picked from a
 * combo box, plus the operator, unit and check-box controls it inherits. The ComboBox flag decides
 * which of the two stacked editors is visible and which one SelectedText reads, while setters
 * write both. ValueType decides how that text is converted into the typed SelectedValue. The value
 * is saved to and loaded from an XML node or a DocumentConfiguration, using the selected index
 * instead of the text when text editing is disabled. UnitMode and ComboBoxPosition resize the
 * editors to fit the neighbouring controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ObtaTia.ConfigurationItems
{
	[System.ComponentModel.ToolboxItem(true)]
	public class CheckOperatorListConfig : ObtaTia.DocumentLibrary.ConfigurationControls.CheckOperatorConfigBase
	{
		/// <summary>
		/// ValueType defaults to String, so any text counts as valid until ValueType is changed.
		/// AdjustComboValueWidth measures the unit controls, so it has to run after
		/// InitializeComponent.
		/// </summary>
		public CheckOperatorListConfig()
		{


			//
			// Required for Windows Form Designer support
			//
			m_ValueType = TypeCode.String;
			InitializeComponent();

			ComboBoxValue.Enabled = ItemCheckBox.Checked;
			AdjustComboValueWidth();
		}

		/// <summary>
		/// Both editors share the same Left, so both get one width. In Bottom mode they reach the
		/// right edge of comboBoxUnits. In OnlyOperator mode they stop 10 px before comboBoxUnits,
		/// and otherwise 10 px before labelUnit. Example: labelUnit.Left 300 and editor Left 154
		/// give a width of 136.
		/// </summary>
		private void AdjustComboValueWidth()
		{
			if (UnitMode == OperatorUnitMode.Bottom )
			{
				ComboBoxValue.Width = comboBoxUnits.Right - ComboBoxValue.Left;
				TextBoxValue.Width = comboBoxUnits.Right - ComboBoxValue.Left;
			}
			else if(UnitMode == OperatorUnitMode.OnlyOperator)
			{
				ComboBoxValue.Width = comboBoxUnits.Left - ComboBoxValue.Left - 10;
				TextBoxValue.Width = comboBoxUnits.Left - ComboBoxValue.Left - 10;
			}
			else
			{
				ComboBoxValue.Width = labelUnit.Left - ComboBoxValue.Left - 10;
				TextBoxValue.Width = labelUnit.Left - ComboBoxValue.Left - 10;
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Category("Configuration combo box item properties")]
		public string SelectedText
		{
			get
			{
				// Reads from whichever editor m_ComboBox makes visible. The setter writes both
				// editors, so switching ComboBox keeps the text.
				return m_ComboBox ? ComboBoxValue.Text : TextBoxValue.Text;
			}
			set
			{
				ComboBoxValue.Text = value;
				TextBoxValue.Text = value;
			}
		}

		[System.ComponentModel.Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof (System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Localizable(true), System.ComponentModel.MergableProperty(false)]
		[System.ComponentModel.Category("Configuration combo box item properties")]
		[System.ComponentModel.Description("ComboBoxItemsDescr")]
		public ComboBoxItemCollection ComboBoxItems
		{
			get { return ComboBoxValue.Properties.Items; }
		}

		[System.ComponentModel.Category("Configuration combo box item properties")]
		[System.ComponentModel.Description("")]
		public bool TextEditDisabled
		{
			// Any style other than Standard counts as disabled, while the setter only ever chooses
			// HideTextEditor.
			get { return ComboBoxValue.Properties.TextEditStyle != TextEditStyles.Standard; }
			set { ComboBoxValue.Properties.TextEditStyle = value ? TextEditStyles.HideTextEditor  : TextEditStyles.Standard; }
		}


		[System.ComponentModel.Category("Configuration combo box item properties")]
		[System.ComponentModel.Description("")] 
		public int SelectedIndex
		{
			get { return ComboBoxValue.SelectedIndex; }
			set
			{
				// Assignments are ignored while free text editing is on.
				if (TextEditDisabled)
				{
					ComboBoxValue.SelectedIndex = value;
					m_SelectedIndex = value;
				}
			}
		}

		public override object SelectedValue
		{
			get
			{
				// In list mode the value is the boxed int index, which is why the index-based load
				// paths cast it back to int.
				if (TextEditDisabled)
					return SelectedIndex;
				// Types other than the four listed return the raw text. An OverflowException
				// passes through without the focus handling below.
				try
				{
					switch (m_ValueType)
					{
						case TypeCode.Int32:
							return Convert.ToInt32(SelectedText);
						case TypeCode.Double:
							return Convert.ToDouble(SelectedText);
						case TypeCode.DateTime:
							return Convert.ToDateTime(SelectedText);
						case TypeCode.Int64:
							return Convert.ToInt64(SelectedText);
					}
					return SelectedText;
				}
				catch (FormatException)
				{
					// Focuses and selects the visible editor so the user sees the text that failed
					// to convert, then rethrows to the caller.
					if (ComboBox)
					{
						ComboBoxValue.Focus();
						ComboBoxValue.SelectAll();
					}
					else
					{
						TextBoxValue.Focus();
						TextBoxValue.SelectAll();
					}
					throw;
				}
					
			}
		}

		public TypeCode ValueType
		{
			get { return m_ValueType; }
			set { m_ValueType = value; }
		}

		/// <summary>
		/// Uses the same conversions as SelectedValue, but returns false instead of throwing or
		/// moving focus. Example: empty text with Int32 returns false, and any text with String
		/// returns true.
		/// </summary>
		private bool SelectedTextParses()
		{
			try
			{
				switch (m_ValueType)
				{
					case TypeCode.Int32:
						Convert.ToInt32(SelectedText);
						break;
					case TypeCode.Double:
						Convert.ToDouble(SelectedText);
						break;
					case TypeCode.DateTime:
						Convert.ToDateTime(SelectedText);
						break;
					case TypeCode.Int64:
						Convert.ToInt64(SelectedText);
						break;
				}
				return true;
			}
			catch (FormatException)
			{
				return false;
			}
			catch (OverflowException)
			{
				return false;
			}
		}

		public override void LoadConfig(System.Xml.XmlNode xmlRptCfg)
		{
			// The base data is loaded first, then this control's own child node is read.
			base.LoadConfig(xmlRptCfg);
			System.Xml.XmlNode myNode = GetMyNode(xmlRptCfg);
			if (TextEditDisabled)
			{
				SelectedIndex = DocumentLibrary.XmlDataHelper.ReadInt(myNode, "SelectedItem", SelectedIndex);
				return;
			}

			// Current text not valid for ValueType cannot serve as a typed default: it is kept when
			// no value is stored, and a stored value is read in its stored format.
			bool currentParses = SelectedTextParses();
			// Example: Int32 with empty text and no stored value returns here and leaves the empty
			// text alone. With a stored "42" the method goes on and fills in the stored number.
			if (!currentParses && string.IsNullOrEmpty(DocumentLibrary.XmlDataHelper.ReadString(myNode, "SelectedText", null)))
				return;

			// A parsed value is turned back into text with ToString, so stored numbers and dates
			// come back in the current culture's format. The SelectedValue cast is reached only
			// when currentParses is true, because it would throw otherwise.
			switch (m_ValueType)
			{
				case TypeCode.Int32:
					// The current value is passed as the default for a missing attribute.
					// SelectedValue parses the current text first; text not yet valid for
					// ValueType, e.g. empty text with Int32, is handled above.
					SelectedText = DocumentLibrary.XmlDataHelper.ReadInt(myNode, "SelectedText", currentParses ? (int)SelectedValue : 0).ToString();
					break;
				case TypeCode.Double:
					SelectedText = DocumentLibrary.XmlDataHelper.ReadDouble(myNode, "SelectedText", currentParses ? (double)SelectedValue : 0).ToString();
					break;
				case TypeCode.DateTime:
					SelectedText = DocumentLibrary.XmlDataHelper.ReadDateTime(myNode, "SelectedText", currentParses ? (DateTime)SelectedValue : DateTime.MinValue).ToString();
					break;
				case TypeCode.Int64:
					SelectedText = DocumentLibrary.XmlDataHelper.ReadLong(myNode, "SelectedText", currentParses ? (long)SelectedValue : 0).ToString();
					break;
				default:
					SelectedText = DocumentLibrary.XmlDataHelper.ReadString(myNode, "SelectedText", SelectedText);
					break;
			}
		}

		public override void SaveConfig(System.Xml.XmlNode xmlRptCfg)
		{
			// As in LoadConfig, the base data goes first, and GetCreateMyNode adds the child node
			// if it is missing.
			base.SaveConfig(xmlRptCfg);
			System.Xml.XmlNode myNode = GetCreateMyNode(xmlRptCfg);

			if (TextEditDisabled)
			{
				DocumentLibrary.XmlDataHelper.WriteInt(myNode, "SelectedItem", SelectedIndex);
				return;
			}

			// The typed branches read SelectedValue, so text that does not convert throws from
			// here after focusing the editor.
			switch (m_ValueType)
			{
				case TypeCode.Int32:
					DocumentLibrary.XmlDataHelper.WriteInt(myNode, "SelectedText", (int)SelectedValue);
					break;
				case TypeCode.Double:
					DocumentLibrary.XmlDataHelper.WriteDouble(myNode, "SelectedText", (double)SelectedValue);
					break;
				case TypeCode.DateTime:
					DocumentLibrary.XmlDataHelper.WriteDateTime(myNode, "SelectedText", (DateTime)SelectedValue);
					break;
				case TypeCode.Int64:
					DocumentLibrary.XmlDataHelper.WriteLong(myNode, "SelectedText", (long)SelectedValue);
					break;
				default:
					DocumentLibrary.XmlDataHelper.WriteString(myNode, "SelectedText", SelectedText);
					break;
			}
		}

		public override void LoadConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
		{
			// In check-box mode the enabled state is read back together with the value.
			if (CheckBox)
			{
				bool enabled;
				
				if (TextEditDisabled)
				{
					// The stored value must be a boxed int, which is what SaveConfig stores in
					// list mode.
					SelectedIndex = (int)configuration.GetPropertyValue(Name, out enabled);
				}
				else
				{
					SelectedText = configuration.GetPropertyValue(Name, out enabled).ToString();
				}

				Enabled = enabled;

			}
			else
			{
				SelectedText = configuration.GetPropertyValue(Name).ToString();
			}
		}

		public override void SaveConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
		{
			// Stores the typed SelectedValue, not the text, and in check-box mode also stores
			// Enabled.
			if (CheckBox)
			{
				configuration.SetPropertyValue(Name, Enabled, SelectedValue);
			}
			else
			{
				configuration.SetPropertyValue(Name, SelectedValue);
			}
		}



        protected override void ItemCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both editors are updated whether visible or not, so a later ComboBox switch shows
            // the correct state.
            ComboBoxValue.Enabled = !Grayed && ItemCheckBox.Checked;
            TextBoxValue.Enabled = !Grayed && ItemCheckBox.Checked;
            base.ItemCheckBox_CheckedChanged(sender, e);
        }

		public override ObtaTia.DocumentLibrary.ConfigurationControls.CheckOperatorConfigBase.OperatorUnitMode UnitMode
		{
			get
			{
				return base.UnitMode;
			}
			set
			{
				// The editor widths depend on the mode, so they are recomputed after every change.
				base.UnitMode = value;
				AdjustComboValueWidth();
			}
		}



		#region Forwarding methods

		
		private void TextChangedEventHandler(object sender, EventArgs e)
		{
			// Wired only to ComboBoxValue.TextChanged in InitializeComponent.
			TriggerChangeNotification();
		}

		[System.ComponentModel.Category("Configuration combo box item properties")]
		[System.ComponentModel.Description("")]
		public override int ComboBoxPosition
		{
			get { return comboBoxOperator.Left; }
			// Moves the operator combo to the given x and shifts both editors by the same amount
			// while shrinking them by it, so their right edge stays fixed. Example: operator at
			// 100 set to 120 moves the editors 20 px right and makes them 20 px narrower. The
			// check box then ends 5 px before the new position.
			set
			{
				ItemCheckBox.Width = value - ItemCheckBox.Left - 5;
				ComboBoxValue.Left += value - comboBoxOperator.Left;
				ComboBoxValue.Width += comboBoxOperator.Left - value;
				TextBoxValue.Left += value - comboBoxOperator.Left;
				TextBoxValue.Width += comboBoxOperator.Left - value;
				comboBoxOperator.Left = value;
			}
		}

		public override bool ComboBox
		{
			get { return m_ComboBox; }
			set
			{
				m_ComboBox = value;
				ComboBoxValue.Visible = m_ComboBox;
				TextBoxValue.Visible = !value;
			}
		}

		public override event EventHandler OnChanged
		{
			// Subscribers are also attached straight to both editors' TextChanged, so any typing
			// raises the handler. Remove mirrors add so that no handler is left behind.
			add
			{
				base.OnChanged += value;
				ComboBoxValue.TextChanged += value;
				TextBoxValue.TextChanged += value;
			}
			remove
			{
				base.OnChanged -= value;
				ComboBoxValue.TextChanged -= value;
				TextBoxValue.TextChanged -= value;
			}
		}

		public override bool Grayed
		{
			get { return base.Grayed; }
			set
			{
				// An unchanged value returns early. Otherwise the editors follow the new state
				// before the base is updated.
				if (base.Grayed == value)
					return;
				ComboBoxValue.Enabled = !value && ItemCheckBox.Checked;
				TextBoxValue.Enabled = !value && ItemCheckBox.Checked;
				base.Grayed = value;
			}
		}

		public override string ValueTip
		{
			// Only the combo's tip is read back, since the setter keeps both editors the same.
			get { return ComboBoxValue.ToolTip; }
			set
			{
				ComboBoxValue.ToolTip = value;
				TextBoxValue.ToolTip = value;
			}
		}

		public override string ParentDisplayName
		{
			get { return base.ParentDisplayName; }
			set
			{
				base.ParentDisplayName = value;
				// The parent name becomes the editors' tooltip title.
				ComboBoxValue.ToolTipTitle = value;
				TextBoxValue.ToolTipTitle = value;
			}
		}
		#endregion

		#region Overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both editors sit at the same location, and TextBoxValue starts hidden until ComboBox is
		/// set false.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxValue;
		private DevExpress.XtraEditors.TextEdit TextBoxValue;
		
		private int m_SelectedIndex;
		private System.TypeCode m_ValueType;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The inherited controls' Properties are wrapped in BeginInit/EndInit together with the
		/// new editors. SetChildIndex moves each named control to the front in turn, ending with
		/// the two value editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.ComboBoxValue = new DevExpress.XtraEditors.ComboBoxEdit();
			this.TextBoxValue = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelUnit
			// 
			this.labelUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// comboBoxOperator
			// 
			this.comboBoxOperator.Size = new System.Drawing.Size(40, 20);
			// 
			// ItemCheckBox
			// 
			this.ItemCheckBox.CheckedChanged += new System.EventHandler(this.ItemCheckBox_CheckedChanged);
			// 
			// ComboBoxValue
			// 
			this.ComboBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComboBoxValue.Location = new System.Drawing.Point(154, 5);
			this.ComboBoxValue.Name = "ComboBoxValue";
			this.ComboBoxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxValue.Size = new System.Drawing.Size(131, 20);
			this.ComboBoxValue.TabIndex = 12;
			this.ComboBoxValue.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
			// 
			// TextBoxValue
			// 
			this.TextBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxValue.Location = new System.Drawing.Point(154, 5);
			this.TextBoxValue.Name = "TextBoxValue";
			this.TextBoxValue.Size = new System.Drawing.Size(131, 20);
			this.TextBoxValue.TabIndex = 15;
			this.TextBoxValue.Visible = false;
			// 
			// CheckOperatorListConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TextBoxValue);
			this.Controls.Add(this.ComboBoxValue);
			this.Name = "CheckOperatorListConfig";
			this.Controls.SetChildIndex(this.comboBoxOperator, 0);
			this.Controls.SetChildIndex(this.comboBoxUnits, 0);
			this.Controls.SetChildIndex(this.labelUnit, 0);
			this.Controls.SetChildIndex(this.ItemCheckBox, 0);
			this.Controls.SetChildIndex(this.ItemLabel, 0);
			this.Controls.SetChildIndex(this.ComboBoxValue, 0);
			this.Controls.SetChildIndex(this.TextBoxValue, 0);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
