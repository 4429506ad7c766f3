/*
 * Adds a duration editor to the check-box and operator row that the base class provides, and keeps
 * its value as "hours:minutes:seconds" text. TimeLength converts between that text and a TimeSpan.
 * The spin handler uses TimeLength to step whichever part holds the caret, wrapping at the ends of
 * each part. LoadConfig and SaveConfig store the duration in XML as ticks. The editor is enabled
 * only while the check box is checked and the control is not grayed, and its width follows
 * UnitMode.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.ConfigurationItems
{
  [ToolboxItem(true)]
  public class CheckOperatorTimeConfig : CheckOperatorConfigBase
  {
    IContainer components;
    protected DevExpress.XtraEditors.TimeEdit ItemTimeEdit;

    public CheckOperatorTimeConfig()
      : base()
    {
      InitializeComponent();
      // At construction the editor is enabled from the check box alone; later changes go through
      // ItemCheckBox_CheckedChanged and Grayed.
      ItemTimeEdit.Enabled = ItemCheckBox.Checked;

      // Adjust time item width in unit mode.
      SetItemTimeEditWidth();
    }

    /// <summary>
    /// Sets time edit width by unit mode.
    /// </summary>
    void SetItemTimeEditWidth()
    {
      // Both stretches the editor to the right edge of the units combo. OperatorAndUnit stops it
      // 10 pixels before that combo. Any other mode stops it 10 pixels before the unit label.
      if (this.UnitMode == OperatorUnitMode.Both)
        ItemTimeEdit.Width = comboBoxUnits.Right - ItemTimeEdit.Left;
      else if (this.UnitMode == OperatorUnitMode.OperatorAndUnit)
        ItemTimeEdit.Width = comboBoxUnits.Left - ItemTimeEdit.Left - 10;
      else
        ItemTimeEdit.Width = labelUnit.Left - ItemTimeEdit.Left - 10;
    }

    /// <summary>
    /// Returns the numeric time part at the index, or zero when it is missing or not numeric.
    /// </summary>
    private static int ParseTimePart(string[] split, int index)
    {
      int part;
      // A short or malformed split gives zero for that part; for example ["01","30"] at index 2
      // returns 0 because the array has only two items.
      return index < split.Length && int.TryParse(split[index], out part) ? part : 0;
    }

    #region [Properties]

    /// <summary>
    /// Gets or sets ComboBox position.
    /// </summary>
    [Category("Configuration time item properties"),
    Description("")]
    public override int ComboBoxPosition
    {
      get
      {
        return (this.comboBoxOperator.Left);
      }
      set
      {
        // The editor moves by the same amount as the operator combo and shrinks by it, so its
        // right edge stays put; moving the combo from 120 to 130 adds 10 to Left and takes 10 from
        // Width. The old combo position is read here, so assigning comboBoxOperator.Left must stay
        // last.
        ItemCheckBox.Width = value - ItemCheckBox.Left - 5;
        ItemTimeEdit.Left = ItemTimeEdit.Left + (value - comboBoxOperator.Left);
        ItemTimeEdit.Width = ItemTimeEdit.Width + (comboBoxOperator.Left - value);

        this.comboBoxOperator.Left = value;
      }
    }

    /// <summary>
    /// Specifies the custom format pattern of the TimeEdit.
    /// </summary>
    [Description(""),
    Category("Configuration time item properties")]
    public string EditMask
    {
      get { return ItemTimeEdit.Properties.Mask.EditMask; }
      set { ItemTimeEdit.Properties.Mask.EditMask = value; }
    }

    /// <summary>
    /// Specifies the TimeEdit mask's type.
    /// </summary>
    [Category("Configuration time item properties"),
    Description("")]
    public DevExpress.XtraEditors.Mask.MaskType MaskType
    {
      get { return ItemTimeEdit.Properties.Mask.MaskType; }
      set { ItemTimeEdit.Properties.Mask.MaskType = value; }
    }

    /// <summary>
    /// Gets or sets time edit entered text.
    /// </summary>
    [Category("Configuration time item properties"),
    Description("")]
    public string TimeEditText
    {
      get { return this.ItemTimeEdit.Text; }
      set
      {
        // The same string goes into both the displayed text and the edit value.
        this.ItemTimeEdit.Text = value;
        this.ItemTimeEdit.EditValue = value;
      }
    }

    /// <summary>
    /// Time span for selected filter.
    /// </summary>
    [Category("Configuration time item properties"),
    Description("")]
    public TimeSpan TimeLength
    {
      get
      {
        // Reads up to three colon-separated numeric parts; missing or non-numeric parts count
        // as zero.
        string[] split = this.ItemTimeEdit.Text.Split(':');
        // "12:05" gives 12 hours, 5 minutes and 0 seconds. Hours above 23 roll into days, so
        // "30:00:00" becomes 1 day 6 hours.
        return new TimeSpan(ParseTimePart(split, 0), ParseTimePart(split, 1), ParseTimePart(split, 2));
      }
      set
      {
        // Days are folded into total hours. Hours get a leading zero only when there are no days,
        // and minutes and seconds are always two digits; 1 day 6 h 5 m 3 s formats as "30:05:03"
        // and 7 h formats as "07:00:00".
        TimeEditText = string.Format("{0}{1}:{2}:{3}",
                                     (value.Days == 0 && value.Hours < 10) ? "0" : string.Empty,
                                     value.Days == 0 ? value.Hours : (value.Days * 24) + value.Hours,
                                     value.Minutes < 10 ? "0" + value.Minutes : value.Minutes.ToString(),
                                     value.Seconds < 10 ? "0" + value.Seconds : value.Seconds.ToString());
      }
    }

    /// <summary>
    /// Get or set configured time unit.
    /// </summary>
    public override OperatorUnitMode UnitMode
    {
      get
      {
        return base.UnitMode;
      }
      set
      {
        // The base value is set first because SetItemTimeEditWidth reads UnitMode to choose the
        // width.
        base.UnitMode = value;
        SetItemTimeEditWidth();
      }
    }

    /// <summary>
    /// ComboBox is hidden if true.
    /// </summary>
    public override bool ComboBox
    {
      get { return base.ComboBox; }
      set { base.ComboBox = value; }
    }

    /// <summary>
    /// Get or set grayed property.
    /// </summary>
    public override bool Grayed
    {
      get { return base.Grayed; }
      set
      {
        // The editor stays disabled while the check box is unchecked, whatever Grayed is set to.
        ItemTimeEdit.Enabled = !(this.ItemCheckBox.Checked) ? false : !value;
        base.Grayed = value;
      }
    }

    /// <summary>
    /// Returns the text for the tooltip.
    /// By default, Value ToolTip equals value.
    /// </summary>
    public override string ValueTip
    {
      get { return ItemTimeEdit.ToolTip; }
      set { ItemTimeEdit.ToolTip = value; }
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
        // The editor's tooltip title follows the parent display name.
        ItemTimeEdit.ToolTipTitle = value;
      }
    }

    #endregion

    /// <summary>
    /// Enable or disable time selector if check box is checked or unchecked.
    /// </summary>
    protected override void ItemCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // This applies the same enable rule as the Grayed setter, but driven by the new check state.
      ItemTimeEdit.Enabled = ItemCheckBox.Checked ? !Grayed : false;
      base.ItemCheckBox_CheckedChanged(sender, e);
    }

    /// <summary>
    /// This event is called when configuration parameters updated.
    /// </summary>
    public override event EventHandler OnChanged
    {
      add
      {
        // Subscribers also receive every editor text change, including the ones made by the
        // TimeLength setter during spins and loads.
        base.OnChanged += value;
        ItemTimeEdit.TextChanged += value;
      }
      remove
      {
        base.OnChanged -= value;
        ItemTimeEdit.TextChanged -= value;
      }
    }

    /// <summary>
    /// Increase or decrease selected section within time bitem.
    /// </summary>
    void ItemTimeEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
      // The caret offset picks the part in "HH:mm:ss": 6 or more is seconds, 3 to 5 is minutes,
      // and anything lower is hours. The offset is saved because rewriting the text can move the
      // caret, and it is put back after the update.
      int selCaret = this.ItemTimeEdit.SelectionStart;

      if (selCaret >= 6)
      {
        // Seconds wrap between 0 and 59 without carrying into minutes; other values move by one
        // second.
        if (this.TimeLength.Seconds == 0 && !e.IsSpinUp)
          this.TimeLength = new TimeSpan(TimeLength.Days, TimeLength.Hours, TimeLength.Minutes, 59);
        else if (this.TimeLength.Seconds == 59 && e.IsSpinUp)
          this.TimeLength = new TimeSpan(TimeLength.Days, TimeLength.Hours, TimeLength.Minutes, 00);
        else
          this.TimeLength = this.TimeLength.Add(TimeSpan.FromSeconds(e.IsSpinUp ? 1 : -1));
      }
      else if (selCaret >= 3)
      {
        // Minutes wrap between 0 and 59 without carrying into hours, and seconds are kept.
        if (this.TimeLength.Minutes == 0 && !e.IsSpinUp)
          this.TimeLength = new TimeSpan(TimeLength.Days, TimeLength.Hours, 59, TimeLength.Seconds);
        else if (this.TimeLength.Minutes == 59 && e.IsSpinUp)
          this.TimeLength = new TimeSpan(TimeLength.Days, TimeLength.Hours, 00, TimeLength.Seconds);
        else
          this.TimeLength = this.TimeLength.Add(TimeSpan.FromMinutes(e.IsSpinUp ? 1 : -1));
      }
      else
      {
        // Hours cycle over 0 to 99 in total. Spinning down from zero gives new TimeSpan(99, m, s),
        // which is 4 days 3 hours, and spinning up from 4 days 3 hours (99 hours) returns to zero.
        if (this.TimeLength.Days == 0 && this.TimeLength.Hours == 0 && !e.IsSpinUp)
          this.TimeLength = new TimeSpan(99, TimeLength.Minutes, TimeLength.Seconds);
        else if (this.TimeLength.Days == 4 && this.TimeLength.Hours == 3 && e.IsSpinUp)
          this.TimeLength = new TimeSpan(0, TimeLength.Minutes, TimeLength.Seconds);
        else
          this.TimeLength = this.TimeLength.Add(TimeSpan.FromHours(e.IsSpinUp ? 1 : -1));
      }

      this.ItemTimeEdit.SelectionStart = selCaret;
      // Marking the spin as handled keeps the editor from applying its own step on top of this
      // one.
      e.Handled = true;
    }

    /// <summary>
    /// Load configuration from XmlNode
    /// </summary>
    /// <param name="xmlRptCfg">XmlNode to load configuration from</param>
    public override void LoadConfig(XmlNode xmlRptCfg)
    {
      base.LoadConfig(xmlRptCfg);

      XmlNode xmlMyCfg = GetMyNode(xmlRptCfg);

      // The base configuration loads first. The stored value is in ticks; the default of
      // 6000000000 ticks is 600 seconds, or 10 minutes.
      TimeLength = new TimeSpan(XmlDataHelper.ReadLong(xmlMyCfg, "SelectedText", 6000000000));
    }

    /// <summary>
    /// Save configuration to XmlNode
    /// </summary>
    /// <param name="xmlRptCfg">XmlNode to save configuration to</param>
    public override void SaveConfig(XmlNode xmlRptCfg)
    {
      base.SaveConfig(xmlRptCfg);

      XmlNode xmlMyCfg = GetCreateMyNode(xmlRptCfg);

      // Saving the ticks matches the read in LoadConfig; since the value comes from the text, only
      // whole seconds are kept.
      XmlDataHelper.WriteLong(xmlMyCfg, "SelectedText", TimeLength.Ticks);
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
      this.ItemTimeEdit = new DevExpress.XtraEditors.TimeEdit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemTimeEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // comboBoxOperator
      // 
      this.comboBoxOperator.EditValue = ">";
      // 
      // ItemTimeEdit
      // 
      this.ItemTimeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
      this.ItemTimeEdit.EditValue = "00:20:00";
      this.ItemTimeEdit.Location = new System.Drawing.Point(168, 5);
      this.ItemTimeEdit.MinimumSize = new System.Drawing.Size(58, 0);
      this.ItemTimeEdit.Name = "ItemTimeEdit";
      this.ItemTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.ItemTimeEdit.Properties.EditFormat.FormatString = "HH:mm:ss";
      this.ItemTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.ItemTimeEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.ItemTimeEdit.Properties.Mask.EditMask = "[0-9]\\d[:][0-5]\\d[:][0-5]\\d";
      this.ItemTimeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ItemTimeEdit.Properties.Mask.ShowPlaceHolders = false;
      this.ItemTimeEdit.Properties.Mask.IgnoreMaskBlank = false;
      this.ItemTimeEdit.Properties.Mask.PlaceHolder = '0';
      this.ItemTimeEdit.Size = new System.Drawing.Size(117, 20);
      this.ItemTimeEdit.TabIndex = 15;
      this.ItemTimeEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ItemTimeEdit_Spin);
      // 
      // CheckOperatorTimeConfig
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.ItemTimeEdit);
      this.Name = "CheckOperatorTimeConfig";
      this.Operator = ObtaTia.DocumentLibrary.ConfigurationControls.CheckOperatorConfigBase.Operators.MoreThan;
      this.Controls.SetChildIndex(this.ItemTimeEdit, 0);
      this.Controls.SetChildIndex(this.ItemCheckBox, 0);
      this.Controls.SetChildIndex(this.ItemLabel, 0);
      this.Controls.SetChildIndex(this.comboBoxOperator, 0);
      this.Controls.SetChildIndex(this.labelUnit, 0);
      this.Controls.SetChildIndex(this.comboBoxUnits, 0);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemTimeEdit.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
