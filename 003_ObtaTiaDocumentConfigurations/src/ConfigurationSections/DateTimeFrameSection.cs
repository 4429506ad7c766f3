/*
 * Builds a DevExpress configuration panel where the user picks a report time frame: a preset
 * selection, begin and end modes, explicit begin and end date-times, and a number of days. The
 * controls themselves hold all state. Every change handler returns early while _Loading is set;
 * otherwise it goes through UpdateBeginMode, UpdateEndMode or LoadConfigs. These set visibility
 * and graying, compute relative dates with EventReportConfiguration, then set IsReady from
 * GetIsReady and raise notifications. Settings come in from XML or an ITimeFilter and go back out
 * through SaveConfig and ApplyProperties. BeginDate and EndDate expose the result, with null for
 * an open end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
  /// <summary>
  /// UC
  /// </summary>
  [ToolboxItem(false)]
  public class DateTimeFrameSection : ConfigurationSection
  {
    /// <summary>
    /// Texts of the time frame selection
    /// </summary>
    public string[] SelectionText;

    /// <summary>
    /// Texts of the begin modes
    /// </summary>
    public string[] BeginModeText;

    /// <summary>
    /// Texts of the end modes
    /// </summary>
    public string[] EndModeText;

    private IContainer components = null;
    protected CheckComboConfig BeginMode;
    protected CheckComboConfig EndMode;
    protected DateTimeConfig dateTimeBegin;
    protected DateTimeConfig dateTimeEnd;
    protected SpinEdit NumberOfDays;
    protected LabelControl labelNumberOfDays;
    protected LabelControl labelControlError;
    protected CheckComboConfig TimeFrameMode;

    /// <summary>
    /// Ctor
    /// </summary>
    public DateTimeFrameSection()
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();

      // The order matters: the TimeFrameMode index is cast to TimeFrameSelectionMode, and IsCustom
      // and IsNumberOfDays test indexes 0 and 1.
      SelectionText = new[] { Resources.Selection_Custom, 
                             Resources.Selection_NumberDays, 
                             Resources.Selection_Today, 
                             Resources.Selection_Yesterday, 
                             Resources.Selection_CurrentWeek,
                             Resources.Selection_PreviousWeek,
                             Resources.Selection_CurrentMonth,
                             Resources.Selection_PreviousMonth
                          };

      // The BeginMode index is cast to BeginTimeMode, so this order must match that enum; index 0
      // gives a null BeginDate and index 1 an editable begin date.
      BeginModeText = new[] { Resources.Mode_FirstEvent, 
                             Resources.Mode_EventFrom, 
                             Resources.Mode_CurrentDay, 
                             Resources.Mode_PreviousDay,
                             Resources.Mode_CurrentWeek,
                             Resources.Mode_PreviousWeek,
                             Resources.Mode_CurrentMonth,
                             Resources.Mode_PreviousMonth,
          };

      // Five end modes, cast by index to EndTimeMode; index 0 gives a null EndDate and index 1 an
      // editable end date.
      EndModeText = new[] { Resources.Mode_LastEvent, 
                             Resources.Mode_EventTo, 
                             Resources.Mode_CurrentDay, 
                             Resources.Mode_CurrentWeek,
                             Resources.Mode_CurrentMonth };

      // Clearing first drops the items the designer loaded from resources, so each combo holds
      // exactly the arrays above.
      TimeFrameMode.ComboBoxItems.Clear();
      TimeFrameMode.ComboBoxItems.AddRange(SelectionText);
      TimeFrameMode.SelectedIndex = 0;

      BeginMode.ComboBoxItems.Clear();
      BeginMode.ComboBoxItems.AddRange(BeginModeText);
      BeginMode.SelectedIndex = 0;

      EndMode.ComboBoxItems.Clear();
      EndMode.ComboBoxItems.AddRange(EndModeText);
      EndMode.SelectedIndex = 0;

      // Begin defaults to one day before today, e.g. 10 March gives 9 March.
      dateTimeBegin.Date = DateTime.Today - new TimeSpan(1, 0, 0, 0);
      // Only the text is set here; GetIsReady toggles the label's visibility.
      labelControlError.Text = Resources.InvalidTimeFrame;
    }

    /// <summary>
    /// Begin date
    /// </summary>
    public DateTime? BeginDate
    {
      get
      {
        // Index 0 is the first-event mode, so no lower bound applies; any other mode returns the
        // combined date and time of the begin control.
        if (BeginMode.SelectedIndex == 0)
          return null;
          return dateTimeBegin.DateTime;
      }
    }

    /// <summary>
    /// End date
    /// </summary>
    public DateTime? EndDate
    {
      get
      {
        // Index 0 means "to the last event", so no end date applies; every other end mode
        // returns the shown end date.
        if (EndMode.SelectedIndex == 0)
          return null;
        return dateTimeEnd.DateTime;
      }
    }

    /// <summary>
    /// Update the begin date from the begin mode
    /// </summary>
    private void UpdateBeginMode()
    {
      // Case 0 hides the editor. A MinValue date is reset to today at midnight because GetIsReady
      // still rejects MinValue even when the begin side is open.
      BeginTimeMode bMode = (BeginTimeMode)BeginMode.SelectedIndex;
      switch (bMode)
      {
        case 0:
          dateTimeBegin.Visible = false;
          if (dateTimeBegin.Date == DateTime.MinValue)
          {
            dateTimeBegin.Date = DateTime.Today.Date;
            dateTimeBegin.Time = DateTime.MinValue;
          }
          break;
        // An explicit begin date is editable only in the custom time frame; in other frames it is
        // shown but grayed.
        case BeginTimeMode.EventFrom:
          dateTimeBegin.Visible = true;
          dateTimeBegin.Grayed = TimeFrameMode.SelectedIndex != 0;
          break;
        // Relative modes take a begin computed from today by GetDateTimeBegin; it is shown only in
        // custom mode and always grayed, with the date part and the full value written separately.
        default:
          dateTimeBegin.Visible = IsCustom;
          dateTimeBegin.Grayed = true;
          DateTime bDateTime = EventReportConfiguration.GetDateTimeBegin(DateTime.Today, bMode, dateTimeBegin.DateTime);
          dateTimeBegin.Date = bDateTime.Date;
          dateTimeBegin.Time = bDateTime;
          break;
      }

      // The same closing steps appear in UpdateEndMode and controlConfiguraiont_OnChanged:
      // readiness, which also toggles the error label, then notification, then the overridable
      // hook.
      IsReady = GetIsReady();
      TriggerChangeNotification();
      ComboBox_OnChanged();
    }

    /// <summary>
    /// check combo box changed
    /// </summary>
    private void checkComboBeginMode_OnChanged(object sender, EventArgs e)
    {
      // _Loading stops the handlers from rewriting controls while values are being filled in.
      if (_Loading) return;

      UpdateBeginMode();
    }

    /// <summary>
    /// Get is ready
    /// </summary>
    public virtual bool GetIsReady()
    {
      bool ret;

      // Both sides explicit: begin must be strictly before end, so begin 5 March 10:00 and end 5
      // March 10:00 fail and show the error label.
      if ((EndMode.SelectedIndex == 1) && (BeginMode.SelectedIndex == 1))
      {
        ret = dateTimeBegin.DateTime < dateTimeEnd.DateTime
                   && dateTimeBegin.Date != DateTime.MinValue
                   && dateTimeEnd.Date != DateTime.MinValue;
      }
      else
        if ((BeginMode.SelectedIndex == 0) || (EndMode.SelectedIndex == 0))
      {
        // When either side is open-ended, only non-MinValue dates are required, with no ordering
        // check.
        ret = dateTimeBegin.Date != DateTime.MinValue
                   && dateTimeEnd.Date != DateTime.MinValue;
      }
      else
      {
        // Every other mix of modes, relative or explicit, also needs begin strictly before end.
        ret = dateTimeBegin.DateTime < dateTimeEnd.DateTime
                   && dateTimeBegin.Date != DateTime.MinValue
                   && dateTimeEnd.Date != DateTime.MinValue;
      }

      // Side effect: the error label is visible exactly when the frame is not ready.
      labelControlError.Visible = !ret;
      return ret;
    }

    private bool IsCustom => TimeFrameMode.SelectedIndex == 0;
    private bool IsNumberOfDays => TimeFrameMode.SelectedIndex == 1;

    /// <summary>
    /// Update the end date from the end mode
    /// </summary>
    private void UpdateEndMode()
    {
      // This mirrors UpdateBeginMode. Case 0 also resets an end date equal to DateTime.MaxValue's
      // date to today, so the hidden editor never keeps an extreme value.
      EndTimeMode eMode = (EndTimeMode)EndMode.SelectedIndex;
      switch (eMode)
      {
        case 0:
          dateTimeEnd.Visible = false;
          if ((dateTimeEnd.Date == DateTime.MinValue) || (dateTimeEnd.Date == DateTime.MaxValue.Date))
          {
            dateTimeEnd.Date = DateTime.Today.Date;
            dateTimeEnd.Time = DateTime.MinValue;
          }
          break;
        case EndTimeMode.EventTo:
          dateTimeEnd.Visible = true;
          // Unlike the begin side, this tests IsCustom; both give gray outside the custom frame.
          dateTimeEnd.Grayed = !IsCustom;
          break;
        default:
          dateTimeEnd.Visible = IsCustom;
          dateTimeEnd.Grayed = true;
          // GetDateTimeEnd computes the end from today, the relative mode and the current end
          // value.
          DateTime eDateTime = EventReportConfiguration.GetDateTimeEnd(DateTime.Today, eMode, dateTimeEnd.DateTime);
          dateTimeEnd.Date = eDateTime.Date;
          dateTimeEnd.Time = eDateTime;
          break;
      }

      IsReady = GetIsReady();
      TriggerChangeNotification();
      ComboBox_OnChanged();
    }

    /// <summary>
    /// check combo box changed
    /// </summary>
    private void checkComboEndMode_OnChanged(object sender, EventArgs e)
    {
      if (_Loading) return;

      UpdateEndMode();
    }

    /// <summary>
    /// Configuration changed
    /// </summary>
    private void controlConfiguraiont_OnChanged(object sender, EventArgs e)
    {
      // Date or time edits leave the modes unchanged, so only readiness and notifications are
      // refreshed.
      if (_Loading) return;

      IsReady = GetIsReady();
      TriggerChangeNotification();
      ComboBox_OnChanged();
    }

    /// <summary>
    /// Combo box changed
    /// </summary>
    public virtual void ComboBox_OnChanged()
    {

    }

    /// <summary>
    /// Load config
    /// </summary>
    /// <param name="configuration">Document configuration</param>
    public override void LoadConfig(DocumentConfiguration configuration)
    {
      // The base loads values first, then LoadConfigs brings visibility, modes and derived dates
      // in line with them.
      base.LoadConfig(configuration);

      LoadConfigs();
    }

    /// <summary>
    /// Load config
    /// </summary>
    /// <param name="xmlConfiguration">Xml configuration</param>
    public override void LoadConfig(System.Xml.XmlNode xmlConfiguration)
    {
      if (GetMyNode(xmlConfiguration) == null)
      {
        // With no node for this section in the XML, the time frame starts as number of days (index
        // 1).
        TimeFrameMode.SelectedIndex = 1;
      }

      XmlNode mnode, onode;

      base.LoadConfig(xmlConfiguration, out mnode, out onode);


      // The value is read from the override node when there is one, else from the main node, with
      // 7 as the fallback given to ReadInt.
      NumberOfDays.Value = (decimal)XmlDataHelper.ReadInt(onode ?? mnode, "NumberOfDays", 7);

      LoadConfigs();
    }

    /// <summary>
    /// Save config
    /// </summary>
    /// <param name="xmlConfiguration">Xml configuration</param>
    public override void SaveConfig(System.Xml.XmlNode xmlConfiguration)
    {
      XmlNode mnode, onode;

      base.SaveConfig(xmlConfiguration, out mnode, out onode);

      // Nothing is written when the base finds no main node.
      if (mnode == null) return;

      // The spin edit has IsFloatValue off, so the value is whole and Convert.ToInt32 does not
      // change it.
      XmlDataHelper.WriteInt(onode ?? mnode, "NumberOfDays", Convert.ToInt32(NumberOfDays.Value));
    }

    /// <summary>
    /// Update begin time
    /// </summary>
    private void UpdateBeginTime()
    {
      // Only the number-of-days frame moves the begin date: today minus N days at midnight, e.g. N
      // = 7 on 10 March gives 3 March.
      if (TimeFrameMode.SelectedIndex == 1)
      {
        dateTimeBegin.Date = DateTime.Today - new TimeSpan((int)NumberOfDays.Value, 0, 0, 0);

        dateTimeBegin.Time = DateTime.Today;
      }
    }

    /// <summary>
    /// Update view
    /// </summary>
    private void UpdateView()
    {
      // Mode combos are editable only in the custom frame. In number-of-days they stay visible but
      // grayed; in other presets they are hidden.
      bool cus = IsCustom;
      BeginMode.Grayed = !cus;
      EndMode.Grayed = !cus;

      if (!IsNumberOfDays)
      {
        BeginMode.Visible = cus;
        EndMode.Visible = cus;
      }
      else
      {
        BeginMode.Visible = true;
        EndMode.Visible = true;
      }

      NumberOfDays.Visible = TimeFrameMode.SelectedIndex == 1;
      labelNumberOfDays.Visible = TimeFrameMode.SelectedIndex == 1;

      // EventReportConfiguration maps the preset and the current mode to the mode index to show,
      // so presets force matching begin and end modes.
      BeginMode.SelectedIndex = (int)EventReportConfiguration.GetBeginMode((TimeFrameSelectionMode)TimeFrameMode.SelectedIndex, (BeginTimeMode)BeginMode.SelectedIndex);
      EndMode.SelectedIndex = (int)EventReportConfiguration.GetEndMode((TimeFrameSelectionMode)TimeFrameMode.SelectedIndex, (EndTimeMode)EndMode.SelectedIndex);

      UpdateBeginTime();
    }

    /// <summary>
    /// Load configs
    /// </summary>
    private void LoadConfigs()
    {
      // UpdateView runs first so the begin and end updates see the final mode indexes. Readiness
      // and notification are repeated once both sides are done.
      UpdateView();
      UpdateBeginMode();
      UpdateEndMode();
      IsReady = GetIsReady();
      TriggerChangeNotification();
    }

    /// <summary>
    /// Selection mode changed
    /// </summary>
    private void checkComboSelectionMode_OnChanged(object sender, EventArgs e)
    {
      if (_Loading) return;

      // A new preset can change modes, visibility and dates, so the whole view is rebuilt.
      LoadConfigs();
    }

    private void numberOfDays_EditValueChanged(object sender, EventArgs e)
    {
      if (_Loading) return;

      // Only the begin date moves here; readiness and notifications are not refreshed.
      UpdateBeginTime();
    }

    /// <summary>
    /// Load properties
    /// </summary>
    /// <param name="propertyObject">Property object</param>
    public override void LoadProperties(object propertyObject)
    {
      ITimeFilter dt = propertyObject as ITimeFilter;
      if (dt == null)
      {
        // Objects that are not ITimeFilter are handled by the base class.
        base.LoadProperties(propertyObject);
        return;
      }

      // The boolean modes map to index 0 or 1 first; known extended modes then override them.
      BeginMode.SelectedIndex = dt.BeginMode ? 1 : 0;
      EndMode.SelectedIndex = dt.EndMode ? 1 : 0;

      if (dt.BeginModeEx != BeginTimeMode.Unknown)
        BeginMode.SelectedIndex = (int)dt.BeginModeEx;

      if (dt.EndModeEx != EndTimeMode.Unknown)
        EndMode.SelectedIndex = (int)dt.EndModeEx;

      // The preset is set after the modes, and LoadConfigs may remap the modes to fit it through
      // UpdateView.
      TimeFrameMode.SelectedIndex = (int)dt.TimeFrameMode;
      NumberOfDays.Value = dt.NumberOfDays;
      // Dates are restored before LoadConfigs, so relative modes recompute from them.
      dateTimeBegin.DateTime = dt.FromDateTime;
      dateTimeEnd.DateTime = dt.ToDateTime;

      LoadConfigs();
    }

    /// <summary>
    /// Apply properties
    /// </summary>
    /// <param name="propertyObject">Property object</param>
    public override void ApplyProperties(object propertyObject)
    {
      ITimeFilter dt = propertyObject as ITimeFilter;
      if (dt == null)
      {
        base.ApplyProperties(propertyObject);
        return;
      }

      // Both forms are written: the extended enum from the index, and a boolean that is true for
      // any non-zero mode.
      dt.BeginModeEx = (BeginTimeMode)BeginMode.SelectedIndex;
      dt.EndModeEx = (EndTimeMode)EndMode.SelectedIndex;
      dt.BeginMode = BeginMode.SelectedIndex != 0;
      dt.EndMode = EndMode.SelectedIndex != 0;
      dt.TimeFrameMode = (TimeFrameSelectionMode)TimeFrameMode.SelectedIndex;
      dt.NumberOfDays = Convert.ToInt32(NumberOfDays.Value);
      dt.FromDateTime = dateTimeBegin.DateTime;
      dt.ToDateTime = dateTimeEnd.DateTime;

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit dispose and only when it exists.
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DateTimeFrameSection));
      DatabaseConnectionSettings databaseConnectionSettings1 = new DatabaseConnectionSettings();
      DatabaseConnectionSettings databaseConnectionSettings2 = new DatabaseConnectionSettings();
      DatabaseConnectionSettings databaseConnectionSettings3 = new DatabaseConnectionSettings();
      this.dateTimeEnd = new DateTimeConfig();
      this.dateTimeBegin = new DateTimeConfig();
      this.EndMode = new CheckComboConfig();
      this.BeginMode = new CheckComboConfig();
      this.labelControlError = new LabelControl();
      this.NumberOfDays = new SpinEdit();
      this.labelNumberOfDays = new LabelControl();
      this.TimeFrameMode = new CheckComboConfig();
      ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
      ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
      ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
      ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
      ((ISupportInitialize)(this.styleControllerBold)).BeginInit();
      ((ISupportInitialize)(this.styleControllerSmall)).BeginInit();
      ((ISupportInitialize)(this.styleControllerBig)).BeginInit();
      ((ISupportInitialize)(this.EndMode)).BeginInit();
      ((ISupportInitialize)(this.BeginMode)).BeginInit();
      ((ISupportInitialize)(this.NumberOfDays.Properties)).BeginInit();
      ((ISupportInitialize)(this.TimeFrameMode)).BeginInit();
      this.SuspendLayout();
      // 
      // dateTimeEnd
      // 
      this.dateTimeEnd.Appearance.BackColor = ((Color)(resources.GetObject("dateTimeEnd.Appearance.BackColor")));
      this.dateTimeEnd.Appearance.Options.UseBackColor = true;
      this.dateTimeEnd.BorderColor = Color.Empty;
      this.dateTimeEnd.Date = new DateTime(2022, 1, 2, 0, 0, 0, 0);
      this.dateTimeEnd.DateTime = new DateTime(2022, 1, 2, 0, 0, 0, 0);
      this.dateTimeEnd.Grayed = true;
      resources.ApplyResources(this.dateTimeEnd, "dateTimeEnd");
      this.dateTimeEnd.Name = "dateTimeEnd";
      this.dateTimeEnd.ParentDisplayName = null;
      this.dateTimeEnd.ReceiveNotifications = false;
      this.dateTimeEnd.RelativeDate = 1471;
      this.dateTimeEnd.SendChangeNotification = null;
      this.dateTimeEnd.SendNotifications = false;
      this.dateTimeEnd.Time = new DateTime(2010, 10, 13, 0, 0, 0, 0);
      this.dateTimeEnd.ToolTipOnDate = "";
      this.dateTimeEnd.ToolTipOnTime = "";
      this.dateTimeEnd.UseBorderColor = false;
      this.dateTimeEnd.UseForeColor = false;
      this.dateTimeEnd.OnChanged += new EventHandler(this.controlConfiguraiont_OnChanged);
      // 
      // dateTimeBegin
      // 
      this.dateTimeBegin.Appearance.BackColor = ((Color)(resources.GetObject("dateTimeBegin.Appearance.BackColor")));
      this.dateTimeBegin.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this.dateTimeBegin, "dateTimeBegin");
      this.dateTimeBegin.BorderColor = Color.Empty;
      this.dateTimeBegin.Date = new DateTime(2022, 1, 2, 0, 0, 0, 0);
      this.dateTimeBegin.DateTime = new DateTime(2022, 1, 2, 0, 0, 0, 0);
      this.dateTimeBegin.Name = "dateTimeBegin";
      this.dateTimeBegin.ParentDisplayName = null;
      this.dateTimeBegin.ReceiveNotifications = false;
      this.dateTimeBegin.RelativeDate = 1471;
      this.dateTimeBegin.SendChangeNotification = null;
      this.dateTimeBegin.SendNotifications = false;
      this.dateTimeBegin.Time = new DateTime(2010, 10, 13, 0, 0, 0, 0);
      this.dateTimeBegin.ToolTipOnDate = "";
      this.dateTimeBegin.ToolTipOnTime = "";
      this.dateTimeBegin.UseBorderColor = false;
      this.dateTimeBegin.UseForeColor = false;
      this.dateTimeBegin.OnChanged += new EventHandler(this.controlConfiguraiont_OnChanged);
      // 
      // EndMode
      // 
      this.EndMode.Appearance.BackColor = ((Color)(resources.GetObject("EndMode.Appearance.BackColor")));
      this.EndMode.Appearance.Options.UseBackColor = true;
      this.EndMode.CheckBox = false;
      resources.ApplyResources(this.EndMode, "EndMode");
      this.EndMode.Checked = true;
      this.EndMode.ComboBox = true;
      this.EndMode.ComboBoxItems.AddRange(new object[] {
            resources.GetString("EndMode.ComboBoxItems"),
            resources.GetString("EndMode.ComboBoxItems1"),
            resources.GetString("EndMode.ComboBoxItems2"),
            resources.GetString("EndMode.ComboBoxItems3"),
            resources.GetString("EndMode.ComboBoxItems4"),
            resources.GetString("EndMode.ComboBoxItems5"),
            resources.GetString("EndMode.ComboBoxItems6")});
      this.EndMode.ComboBoxItemsSorted = false;
      this.EndMode.ComboBoxSubstringChar = "\\";
      this.EndMode.ComboBoxSubstringItems = false;
      this.EndMode.ComboBoxSubstringLeftRemove = true;
      databaseConnectionSettings1.ConnectionString = null;
      databaseConnectionSettings1.DatabaseProvider = null;
      databaseConnectionSettings1.DisplayName = "";
      this.EndMode.DatabaseConfiguration = databaseConnectionSettings1;
      this.EndMode.DisplayMember = null;
      this.EndMode.IdValue = null;
      this.EndMode.Name = "EndMode";
      this.EndMode.ParentDisplayName = null;
      this.EndMode.Query = null;
      this.EndMode.ReceiveNotifications = false;
      this.EndMode.SelectedIndex = 0;
      this.EndMode.SelectedText = "Last event";
      this.EndMode.SendChangeNotification = null;
      this.EndMode.SendNotifications = false;
      this.EndMode.SizeAboveControl = 18;
      this.EndMode.TextAboveControl = false;
      this.EndMode.TextEditDisabled = true;
      this.EndMode.UseBackColorWithoutSkin = false;
      this.EndMode.UseInternalValue = false;
      this.EndMode.OnChanged += new EventHandler(this.checkComboEndMode_OnChanged);
      // 
      // BeginMode
      // 
      this.BeginMode.Appearance.BackColor = ((Color)(resources.GetObject("BeginMode.Appearance.BackColor")));
      this.BeginMode.Appearance.Options.UseBackColor = true;
      this.BeginMode.CheckBox = false;
      resources.ApplyResources(this.BeginMode, "BeginMode");
      this.BeginMode.Checked = true;
      this.BeginMode.ComboBox = true;
      this.BeginMode.ComboBoxItems.AddRange(new object[] {
            resources.GetString("BeginMode.ComboBoxItems"),
            resources.GetString("BeginMode.ComboBoxItems1"),
            resources.GetString("BeginMode.ComboBoxItems2"),
            resources.GetString("BeginMode.ComboBoxItems3"),
            resources.GetString("BeginMode.ComboBoxItems4"),
            resources.GetString("BeginMode.ComboBoxItems5"),
            resources.GetString("BeginMode.ComboBoxItems6"),
            resources.GetString("BeginMode.ComboBoxItems7"),
            resources.GetString("BeginMode.ComboBoxItems8"),
            resources.GetString("BeginMode.ComboBoxItems9"),
            resources.GetString("BeginMode.ComboBoxItems10"),
            resources.GetString("BeginMode.ComboBoxItems11")});
      this.BeginMode.ComboBoxItemsSorted = false;
      this.BeginMode.ComboBoxSubstringChar = "\\";
      this.BeginMode.ComboBoxSubstringItems = false;
      this.BeginMode.ComboBoxSubstringLeftRemove = true;
      databaseConnectionSettings2.ConnectionString = null;
      databaseConnectionSettings2.DatabaseProvider = null;
      databaseConnectionSettings2.DisplayName = "";
      this.BeginMode.DatabaseConfiguration = databaseConnectionSettings2;
      this.BeginMode.DisplayMember = null;
      this.BeginMode.IdValue = null;
      this.BeginMode.Name = "BeginMode";
      this.BeginMode.ParentDisplayName = null;
      this.BeginMode.Query = null;
      this.BeginMode.ReceiveNotifications = false;
      this.BeginMode.SelectedIndex = 0;
      this.BeginMode.SelectedText = "First event";
      this.BeginMode.SendChangeNotification = null;
      this.BeginMode.SendNotifications = false;
      this.BeginMode.SizeAboveControl = 18;
      this.BeginMode.TextAboveControl = false;
      this.BeginMode.TextEditDisabled = true;
      this.BeginMode.UseBackColorWithoutSkin = false;
      this.BeginMode.UseInternalValue = false;
      this.BeginMode.OnChanged += new EventHandler(this.checkComboBeginMode_OnChanged);
      // 
      // labelControlError
      // 
      this.labelControlError.Appearance.Font = ((Font)(resources.GetObject("labelControlError.Appearance.Font")));
      this.labelControlError.Appearance.ForeColor = ((Color)(resources.GetObject("labelControlError.Appearance.ForeColor")));
      this.labelControlError.Appearance.Options.UseFont = true;
      this.labelControlError.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelControlError, "labelControlError");
      this.labelControlError.Name = "labelControlError";
      // 
      // NumberOfDays
      // 
      resources.ApplyResources(this.NumberOfDays, "NumberOfDays");
      this.NumberOfDays.Name = "NumberOfDays";
      this.NumberOfDays.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("NumberOfDays.Properties.Buttons"))))});
      this.NumberOfDays.Properties.IsFloatValue = false;
      this.NumberOfDays.Properties.Mask.EditMask = resources.GetString("NumberOfDays.Properties.Mask.EditMask");
      this.NumberOfDays.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.NumberOfDays.EditValueChanged += new EventHandler(this.numberOfDays_EditValueChanged);
      // 
      // labelNumberOfDays
      // 
      resources.ApplyResources(this.labelNumberOfDays, "labelNumberOfDays");
      this.labelNumberOfDays.Name = "labelNumberOfDays";
      // 
      // TimeFrameMode
      // 
      this.TimeFrameMode.Appearance.BackColor = ((Color)(resources.GetObject("TimeFrameMode.Appearance.BackColor")));
      this.TimeFrameMode.Appearance.Options.UseBackColor = true;
      this.TimeFrameMode.CheckBox = false;
      resources.ApplyResources(this.TimeFrameMode, "TimeFrameMode");
      this.TimeFrameMode.Checked = true;
      this.TimeFrameMode.ComboBox = true;
      this.TimeFrameMode.ComboBoxItems.AddRange(new object[] {
            resources.GetString("TimeFrameMode.ComboBoxItems"),
            resources.GetString("TimeFrameMode.ComboBoxItems1"),
            resources.GetString("TimeFrameMode.ComboBoxItems2"),
            resources.GetString("TimeFrameMode.ComboBoxItems3"),
            resources.GetString("TimeFrameMode.ComboBoxItems4"),
            resources.GetString("TimeFrameMode.ComboBoxItems5"),
            resources.GetString("TimeFrameMode.ComboBoxItems6"),
            resources.GetString("TimeFrameMode.ComboBoxItems7"),
            resources.GetString("TimeFrameMode.ComboBoxItems8"),
            resources.GetString("TimeFrameMode.ComboBoxItems9"),
            resources.GetString("TimeFrameMode.ComboBoxItems10"),
            resources.GetString("TimeFrameMode.ComboBoxItems11")});
      this.TimeFrameMode.ComboBoxItemsSorted = false;
      this.TimeFrameMode.ComboBoxSubstringChar = "\\";
      this.TimeFrameMode.ComboBoxSubstringItems = false;
      this.TimeFrameMode.ComboBoxSubstringLeftRemove = true;
      databaseConnectionSettings3.ConnectionString = null;
      databaseConnectionSettings3.DatabaseProvider = null;
      databaseConnectionSettings3.DisplayName = "";
      this.TimeFrameMode.DatabaseConfiguration = databaseConnectionSettings3;
      this.TimeFrameMode.DisplayMember = null;
      this.TimeFrameMode.IdValue = null;
      this.TimeFrameMode.Name = "TimeFrameMode";
      this.TimeFrameMode.ParentDisplayName = null;
      this.TimeFrameMode.Query = null;
      this.TimeFrameMode.ReceiveNotifications = false;
      this.TimeFrameMode.SelectedIndex = 0;
      this.TimeFrameMode.SelectedText = "Custom";
      this.TimeFrameMode.SendChangeNotification = null;
      this.TimeFrameMode.SendNotifications = false;
      this.TimeFrameMode.SizeAboveControl = 18;
      this.TimeFrameMode.TextAboveControl = false;
      this.TimeFrameMode.TextEditDisabled = true;
      this.TimeFrameMode.UseBackColorWithoutSkin = false;
      this.TimeFrameMode.UseInternalValue = false;
      this.TimeFrameMode.OnChanged += new EventHandler(this.checkComboSelectionMode_OnChanged);
      // 
      // DateTimeFrameSection
      // 
      this.Appearance.BackColor = ((Color)(resources.GetObject("DateTimeFrameSection.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.ContextMenuStrip = null;
      this.Controls.Add(this.TimeFrameMode);
      this.Controls.Add(this.labelNumberOfDays);
      this.Controls.Add(this.NumberOfDays);
      this.Controls.Add(this.labelControlError);
      this.Controls.Add(this.BeginMode);
      this.Controls.Add(this.dateTimeBegin);
      this.Controls.Add(this.EndMode);
      this.Controls.Add(this.dateTimeEnd);
      this.Name = "DateTimeFrameSection";
      this.SendNotifications = true;
      resources.ApplyResources(this, "$this");
      ((ISupportInitialize)(this.styleControllerSection)).EndInit();
      ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
      ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
      ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
      ((ISupportInitialize)(this.styleControllerBold)).EndInit();
      ((ISupportInitialize)(this.styleControllerSmall)).EndInit();
      ((ISupportInitialize)(this.styleControllerBig)).EndInit();
      ((ISupportInitialize)(this.EndMode)).EndInit();
      ((ISupportInitialize)(this.BeginMode)).EndInit();
      ((ISupportInitialize)(this.NumberOfDays.Properties)).EndInit();
      ((ISupportInitialize)(this.TimeFrameMode)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
