using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.ConfigurationItems
{
  /// <summary>
  /// Filter item taking a numeric amount together with a time unit chosen from seconds to days.
  /// </summary>
  [ToolboxItem(true)]
  public class CheckOperatorTimeDiffConfig : CheckOperatorConfigBase
  {
    string[] _timeUnits;
    IContainer components;
    DevExpress.XtraEditors.TextEdit TextBoxValue;

    public CheckOperatorTimeDiffConfig()
      : base()
    {
      // Unit names are added to the unit combo in this order, so a unit's index matches its
      // position in this array.
      _timeUnits = new string[] { "Second(s)", "Minute(s)", "Hour(s)", "Day(s)" };

      InitializeComponent();

      // Set combo box.
      comboBoxOperator.SelectedIndex = 3;

      // Enable or disable editable control when state changes
      TextBoxValue.Enabled = this.ItemCheckBox.Checked;

      // Items are added after InitializeComponent because the combo exists only once the designer
      // code has run.
      comboBoxUnits.Properties.Items.AddRange(_timeUnits);
    }

    #region [Properties]

    /// <summary>
    /// Gets or sets the selected value.
    /// </summary>
    [Category("Configuration text box item properties"),
    Description("")]
    public string SelectedText
    {
      get
      {
        return TextBoxValue.Text;
      }

      set
      {
        TextBoxValue.Text = value;
      }
    }

    /// <summary>
    /// Gets value of selected attribute within combo box.
    /// </summary>
    /// <exception cref="System.FormatException">Value provided is not in a recognized format.</exception>
    public override object SelectedValue
    {
      get
      {
        try
        {
          // Parsed with the current culture, so the decimal separator follows the user's regional
          // settings.
          return Convert.ToDouble(SelectedText);
        }
        catch (FormatException)
        {
          // Focusing and selecting the bad text lets the user correct it before the exception is
          // passed on.
          TextBoxValue.Focus();
          TextBoxValue.SelectAll();

          throw;
        }
      }
    }

    #endregion

    /// <summary>
    /// Enable or disable text box if check box is checked or unchecked.
    /// </summary>
    protected override void ItemCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      TextBoxValue.Enabled = ItemCheckBox.Checked ? !Grayed : false;

      base.ItemCheckBox_CheckedChanged(sender, e);
    }

    /// <summary>
    /// Period unit is same for all config item types.
    /// </summary>
    public override OperatorUnitMode UnitMode
    {
      get { return OperatorUnitMode.OperatorAndUnit; }
      // The mode is fixed: any assigned value is replaced with OperatorAndUnit.
      set { base.UnitMode = OperatorUnitMode.OperatorAndUnit; }
    }

    /// <summary>
    /// Notify change if text box value changes.
    /// </summary>
    void TextBoxValue_TextChanged(object sender, EventArgs e)
    {
      TriggerChangeNotification();
    }

    #region [Public Properties]

    /// <summary>
    /// Gets or sets ComboBox position.
    /// </summary>
    [Category("Configuration text box item properties"),
    Description("")]
    public override int ComboBoxPosition
    {
      get
      {
        return (this.comboBoxOperator.Left);
      }
      set
      {
        ItemCheckBox.Width = value - ItemCheckBox.Left - 5;
        // Keeps the value box's right edge fixed while the operator combo moves.
        TextBoxValue.Left = TextBoxValue.Left + (value - comboBoxOperator.Left);
        TextBoxValue.Width = TextBoxValue.Width + (comboBoxOperator.Left - value);

        this.comboBoxOperator.Left = value;
      }
    }

    /// <summary>
    /// This event is called when configuration parameters updated.
    /// </summary>
    public override event EventHandler OnChanged
    {
      add
      {
        base.OnChanged += value;
        // Subscribers also receive the value box's TextChanged, so typing raises the change event.
        TextBoxValue.TextChanged += value;
      }
      remove
      {
        base.OnChanged -= value;
        TextBoxValue.TextChanged -= value;
      }
    }

    /// <summary>
    /// Get or set grayed property.
    /// </summary>
    public override bool Grayed
    {
      get { return base.Grayed; }
      set
      {
        // Editable only while checked and not grayed, the same rule used in
        // ItemCheckBox_CheckedChanged.
        TextBoxValue.Enabled = this.ItemCheckBox.Checked ? !value : false;
        base.Grayed = value;
      }
    }

    /// <summary>
    /// Returns the text for the tooltip.
    /// By default, Value ToolTip equals value.
    /// </summary>
    public override string ValueTip
    {
      get { return TextBoxValue.ToolTip; }
      set { TextBoxValue.ToolTip = value; }
    }

    /// <summary>
    /// Gets if sets the name to be used in the ToolTip Title
    /// </summary>
    public override string ParentDisplayName
    {
      get
      {
        return base.ParentDisplayName;
      }
      set
      {
        base.ParentDisplayName = value;
        TextBoxValue.ToolTipTitle = value;
      }
    }

    #endregion

    /// <summary>
    /// Load configuration from XmlNode
    /// </summary>
    /// <param name="xmlRptCfg">XmlNode to load configuration from</param>
    public override void LoadConfig(XmlNode xmlRptCfg)
    {
      base.LoadConfig(xmlRptCfg);

      XmlNode xmlMyCfg = GetMyNode(xmlRptCfg);

      // The current value is read as the default before loading, so unparsable text here throws
      // FormatException from SelectedValue.
      SelectedText = XmlDataHelper.ReadDouble(xmlMyCfg, "SelectedText", (double)SelectedValue).ToString();
    }

    /// <summary>
    /// Save configuration to XmlNode
    /// </summary>
    /// <param name="xmlRptCfg">XmlNode to save configuration to</param>
    public override void SaveConfig(XmlNode xmlRptCfg)
    {
      base.SaveConfig(xmlRptCfg);

      XmlNode xmlMyCfg = GetCreateMyNode(xmlRptCfg);

      // Saving also reads SelectedValue, so unparsable text stops the save with a FormatException.
      XmlDataHelper.WriteDouble(xmlMyCfg, "SelectedText", (double)SelectedValue);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.TextBoxValue = new DevExpress.XtraEditors.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // comboBoxOperator
      // 
      this.comboBoxOperator.EditValue = "<";
      // 
      // comboBoxUnits
      // 
      this.comboBoxUnits.Location = new System.Drawing.Point(261, 5);
      this.comboBoxUnits.Size = new System.Drawing.Size(69, 20);
      // 
      // TextBoxValue
      // 
      this.TextBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TextBoxValue.EditValue = new decimal(new int[] { 20, 0, 0, 0 });
      this.TextBoxValue.Location = new System.Drawing.Point(168, 5);
      this.TextBoxValue.Name = "TextBoxValue";
      this.TextBoxValue.Properties.Mask.EditMask = "n";
      this.TextBoxValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.TextBoxValue.Size = new System.Drawing.Size(87, 20);
      this.TextBoxValue.TabIndex = 16;
      // 
      // CheckOperatorTimeDiffConfig
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TextBoxValue);
      this.Name = "CheckOperatorTimeDiffConfig";
      this.Operator = ObtaTia.DocumentLibrary.ConfigurationControls.CheckOperatorConfigBase.Operators.LessThan;
      this.UnitMode = OperatorUnitMode.OperatorAndUnit;
      this.Controls.SetChildIndex(this.ItemCheckBox, 0);
      this.Controls.SetChildIndex(this.ItemLabel, 0);
      this.Controls.SetChildIndex(this.comboBoxOperator, 0);
      this.Controls.SetChildIndex(this.labelUnit, 0);
      this.Controls.SetChildIndex(this.comboBoxUnits, 0);
      this.Controls.SetChildIndex(this.TextBoxValue, 0);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
