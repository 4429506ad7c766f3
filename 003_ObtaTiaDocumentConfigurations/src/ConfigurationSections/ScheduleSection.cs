/*
 * Edits one schedule (weekly on chosen weekdays, monthly on chosen dates, or monthly on chosen
 * weekdays of a chosen week) plus a start time, as a configuration section. LoadSchedule copies an
 * ISimplifiedSchedule into the controls and SaveSchedule copies the controls back, filling in a
 * default day when none is picked. The private properties convert between control state and
 * schedule values: seven toggles and a flags combo for weekdays, a comma text for dates, a combo
 * index for the week. RefreshControls shows only the panel that fits the selected type and mode.
 * An optional IScheduler can fill the weekly fields from a named task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	public class ScheduleSection : ConfigurationSection
	{
		/// <summary>
		/// May be null; the name-change and verify handlers then do nothing.
		/// </summary>
		private IScheduler _scheduler;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.TimeEdit timeEditStartTime;
		private CheckComboConfig ScheduleName;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private CheckComboConfig MonthScheduleMode;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditDaysOfMonth;
		private CheckComboConfig checkComboConfigWeekOfMonth;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.Button buttonVerify;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDayOf;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditDaysOfWeek;
		protected internal CheckComboConfig checkComboConfigScheduleType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.Panel WeeklyPanelBg;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWeekMonth;
		private System.Windows.Forms.TableLayoutPanel WeeklyPanel;
		private System.Windows.Forms.Panel WeeklyPanelContent;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDays;
		private DevExpress.XtraEditors.LabelControl labelDays;
		private System.Windows.Forms.TableLayoutPanel MonthlyPanel;
		private System.Windows.Forms.TableLayoutPanel DaysOfMonthPanel;
		private System.Windows.Forms.TableLayoutPanel WeekOfMonthPanel;
		private MetroToggleSwitch metroToggleSwitchMonday;
		private MetroToggleSwitch metroToggleSwitchTuesday;
		private MetroToggleSwitch metroToggleSwitchWednesday;
		private MetroToggleSwitch metroToggleSwitchThursday;
		private MetroToggleSwitch metroToggleSwitchFriday;
		private MetroToggleSwitch metroToggleSwitchSaturday;
		private MetroToggleSwitch metroToggleSwitchSunday;

		public ScheduleSection()
			: this(null)
		{
		}
		/// <summary>
		/// Day captions must be assigned before the weekday combo's descriptions are built, because
		/// DayOfTheWeekToString reads the toggles' OffText. Monthly is then selected by default
		/// (index 1), overriding the initial index 0 set in InitializeComponent.
		/// </summary>
		public ScheduleSection(IScheduler scheduler)
		{
			_scheduler = scheduler;
			InitializeComponent();
			checkComboConfigScheduleType.ValueTip = Properties.Resources.ToolTip_ScheduleType;
			timeEditStartTime.ToolTip = Properties.Resources.ToolTip_StartTime;
			ScheduleName.ValueTip = "Enter a name";
			this.metroToggleSwitchMonday.OffText = Resources.Monday;
			this.metroToggleSwitchMonday.OnText = "<b>" + Resources.Monday + "</b>";
			this.metroToggleSwitchTuesday.OffText = Resources.Tuesday;
			this.metroToggleSwitchTuesday.OnText = "<b>" + Resources.Tuesday + "</b>";
			this.metroToggleSwitchWednesday.OffText = Resources.Wednesday;
			this.metroToggleSwitchWednesday.OnText = "<b>" + Resources.Wednesday + "</b>";
			this.metroToggleSwitchThursday.OffText = Resources.Thursday;
			this.metroToggleSwitchThursday.OnText = "<b>" + Resources.Thursday + "</b>";
			this.metroToggleSwitchFriday.OffText = Resources.Friday;
			this.metroToggleSwitchFriday.OnText = "<b>" + Resources.Friday + "</b>";
			this.metroToggleSwitchSaturday.OffText = Resources.Saturday;
			this.metroToggleSwitchSaturday.OnText = "<b>" + Resources.Saturday + "</b>";
			this.metroToggleSwitchSunday.OffText = Resources.Sunday;
			this.metroToggleSwitchSunday.OnText = "<b>" + Resources.Sunday + "</b>";
			metroToggleSwitchMonday.ToolTipText = Resources.ToolTip_Days;
			metroToggleSwitchTuesday.ToolTipText = Resources.ToolTip_Days;
			metroToggleSwitchWednesday.ToolTipText = Resources.ToolTip_Days;
			metroToggleSwitchThursday.ToolTipText = Resources.ToolTip_Days;
			metroToggleSwitchFriday.ToolTipText = Resources.ToolTip_Days;
			metroToggleSwitchSaturday.ToolTipText = Resources.ToolTip_Days;
			metroToggleSwitchSunday.ToolTipText = Resources.ToolTip_Days;

			MonthScheduleMode.ValueTip = Resources.ToolTip_ScheduleMode;
			checkedComboBoxEditDaysOfMonth.ToolTip = Resources.ToolTip_DaysOfMonth;
			checkComboConfigWeekOfMonth.ValueTip = Resources.ToolTip_WeekOfMonth;
			checkedComboBoxEditDaysOfWeek.ToolTip = Resources.ToolTip_DaysOfWeek;
			this.labelDays.Text = Resources.DaysOfWeek;
			checkComboConfigScheduleType.SelectedIndex = 1;
			// Rebuilds the weekday combo's items from the DaysOfTheWeek flags, so the items from
			// InitializeComponent are not what the user picks from.
			this.checkedComboBoxEditDaysOfWeek.Properties.SetFlags(typeof(DaysOfTheWeek));
			foreach (CheckedListBoxItem item in this.checkedComboBoxEditDaysOfWeek.Properties.Items)
			{
				item.Description = DayOfTheWeekToString((DaysOfTheWeek)item.Value);
			}
			checkedComboBoxEditDaysOfWeek.SetEditValue(DaysOfTheWeek.Monday);
			// Syncs panel visibility with the index set above, for the case where setting the
			// index does not raise the change handler.
			RefreshControls();
		}

		/// <summary>
		/// Returns the toggle's plain OffText for a single day; None and any value that is not a
		/// single listed day fall back to the enum name.
		/// </summary>
		private string DayOfTheWeekToString(DaysOfTheWeek e)
		{
			switch (e)
			{
				case DaysOfTheWeek.None:
					return e.ToString();
				case DaysOfTheWeek.Sunday:
					return metroToggleSwitchSunday.OffText;
				case DaysOfTheWeek.Monday:
					return metroToggleSwitchMonday.OffText;
				case DaysOfTheWeek.Tuesday:
					return metroToggleSwitchTuesday.OffText;
				case DaysOfTheWeek.Wednesday:
					return metroToggleSwitchWednesday.OffText;
				case DaysOfTheWeek.Thursday:
					return metroToggleSwitchThursday.OffText;
				case DaysOfTheWeek.Friday:
					return metroToggleSwitchFriday.OffText;
				case DaysOfTheWeek.Saturday:
					return metroToggleSwitchSaturday.OffText;
				default:
					return e.ToString();
			}
		}

		/// <summary>
		/// Builds a comma list of day names in the order Enum.GetValues gives them. For example,
		/// Monday|Friday yields the Monday caption, then the Friday caption. None is never listed,
		/// because its AND with anything is None.
		/// </summary>
		private string DaysOfTheWeekToString(DaysOfTheWeek e)
		{
			StringMerger cs = new StringMerger();
			foreach (DaysOfTheWeek v in Enum.GetValues(typeof(DaysOfTheWeek)))
			{
				if ((v & e) != DaysOfTheWeek.None)
				{
					cs.MergeWithComa(DayOfTheWeekToString(v));
				}
			}
			return cs.ToString();
		}

		public bool ScheduleNameVisible
		{
			get { return ScheduleName.Visible; }
			set { ScheduleName.Visible = value; }
		}
		/// <summary>
		/// Setting true disables the name box.
		/// </summary>
		public bool ScheduleNameDisabled
		{
			get { return ScheduleName.Enabled; }
			set { ScheduleName.Enabled = !value; }
		}

		/// <summary>
		/// Getter ORs together the day flag of every toggle that is on; with all toggles off it
		/// returns None. Setter tests each bit, so Monday|Wednesday turns those two on and the
		/// other five off.
		/// </summary>
		private DaysOfTheWeek WeeklyDays
		{
			get
			{
				DaysOfTheWeek w = DaysOfTheWeek.None;
				if (metroToggleSwitchMonday.IsOn) w |= DaysOfTheWeek.Monday;
				if (metroToggleSwitchTuesday.IsOn) w |= DaysOfTheWeek.Tuesday;
				if (metroToggleSwitchWednesday.IsOn) w |= DaysOfTheWeek.Wednesday;
				if (metroToggleSwitchThursday.IsOn) w |= DaysOfTheWeek.Thursday;
				if (metroToggleSwitchFriday.IsOn) w |= DaysOfTheWeek.Friday;
				if (metroToggleSwitchSaturday.IsOn) w |= DaysOfTheWeek.Saturday;
				if (metroToggleSwitchSunday.IsOn) w |= DaysOfTheWeek.Sunday;
				return w;
			}
			set
			{
				metroToggleSwitchMonday.IsOn = ((int)value & (int)DaysOfTheWeek.Monday) != 0;
				metroToggleSwitchTuesday.IsOn = ((int)value & (int)DaysOfTheWeek.Tuesday) != 0;
				metroToggleSwitchWednesday.IsOn = ((int)value & (int)DaysOfTheWeek.Wednesday) != 0;
				metroToggleSwitchThursday.IsOn = ((int)value & (int)DaysOfTheWeek.Thursday) != 0;
				metroToggleSwitchFriday.IsOn = ((int)value & (int)DaysOfTheWeek.Friday) != 0;
				metroToggleSwitchSaturday.IsOn = ((int)value & (int)DaysOfTheWeek.Saturday) != 0;
				metroToggleSwitchSunday.IsOn = ((int)value & (int)DaysOfTheWeek.Sunday) != 0;
			}
		}
		/// <summary>
		/// A null schedule leaves the controls unchanged. The type is set first, and WeekDays goes
		/// to the monthly weekday combo or to the weekly toggles depending on it. A None week
		/// becomes FirstWeek and null Days becomes {1}. StartHour and StartMinute must be valid
		/// clock values, or the DateTime constructor throws. List items are appended on each call
		/// without clearing. The name box is then hidden, so SaveSchedule stops writing
		/// ScheduleName.
		/// </summary>
		public void LoadSchedule(ISimplifiedSchedule schedule)
		{
			if (schedule == null)
				return;
			ScheduleType = schedule.ScheduleType;
			if (schedule.ScheduleType == TriggerType.MonthlyDOW)
			{
				DaysOfTheWeeks = schedule.WeekDays;
			}
			else
			{
				WeeklyDays = schedule.WeekDays;
			}
			WhichWeek = schedule.WhichWeeks == WhichWeek.None ? WhichWeek.FirstWeek : schedule.WhichWeeks;
			DaysOfMonth = schedule.Days ?? new[] { 1 };
			timeEditStartTime.Time = new DateTime(1, 1, 1, schedule.StartHour, schedule.StartMinute, 0);
			if (schedule.ScheduleList != null)
			{
				ScheduleName.ComboBoxItems.AddRange(schedule.ScheduleList);
			}
			ScheduleName.SelectedText = schedule.ScheduleName;
			ScheduleNameVisible = false;
		}

		/// <summary>
		/// Any configuration that does not implement ISimplifiedSchedule reaches LoadSchedule as
		/// null and is ignored.
		/// </summary>
		public override void LoadConfig(DocumentConfiguration configuration)
		{
			base.LoadConfig(configuration);
			LoadSchedule(configuration as ISimplifiedSchedule);
		}

		public override void LoadProperties(object propertyObject)
		{
			LoadSchedule(propertyObject as ISimplifiedSchedule);
		}

		/// <summary>
		/// The object must implement ISimplifiedSchedule, because SaveSchedule dereferences its
		/// argument at once.
		/// </summary>
		public override void ApplyProperties(object propertyObject)
		{
			SaveSchedule(propertyObject as ISimplifiedSchedule);
		}

		/// <summary>
		/// Getter: type index 0 is Weekly; otherwise mode index 0 is MonthlyDate and any other mode
		/// index is MonthlyDOW. Setter: any TriggerType other than these three leaves both combos
		/// unchanged.
		/// </summary>
		public TriggerType ScheduleType
		{
			get
			{
				if (checkComboConfigScheduleType.SelectedIndex == 0)
				{
					return TriggerType.Weekly;
				}
				return MonthScheduleMode.SelectedIndex == 0 ? TriggerType.MonthlyDate : TriggerType.MonthlyDOW;
			}
			set
			{
				switch (value)
				{
					case TriggerType.Weekly:
						checkComboConfigScheduleType.SelectedIndex = 0;
						break;
					case TriggerType.MonthlyDate:
						checkComboConfigScheduleType.SelectedIndex = 1;
						MonthScheduleMode.SelectedIndex = 0;
						break;
					case TriggerType.MonthlyDOW:
						checkComboConfigScheduleType.SelectedIndex = 1;
						MonthScheduleMode.SelectedIndex = 1;
						break;
				}
			}
		}

		/// <summary>
		/// Combo index is offset by one from the enum value: index 2 reads as (WhichWeek)3, and
		/// setting (WhichWeek)3 selects index 2.
		/// </summary>
		private WhichWeek WhichWeek
		{
			get
			{
				return (WhichWeek)(short)(checkComboConfigWeekOfMonth.SelectedIndex + 1);
			}
			set
			{
				checkComboConfigWeekOfMonth.SelectedIndex = (int)value - 1;
			}
		}

		/// <summary>
		/// The unboxing cast expects the combo's EditValue to hold a DaysOfTheWeek.
		/// </summary>
		private DaysOfTheWeek DaysOfTheWeeks
		{
			get
			{
				return (DaysOfTheWeek)checkedComboBoxEditDaysOfWeek.EditValue;
			}
			set
			{
				checkedComboBoxEditDaysOfWeek.SetEditValue(value);
			}
		}

		/// <summary>
		/// Getter: null or empty text gives an empty array. Otherwise the text is split on commas
		/// and each part is converted, so "1,15" gives {1, 15}, and a part that is not a number
		/// throws. Setter: null clears the combo; otherwise the numbers are joined with commas.
		/// </summary>
		private int[] DaysOfMonth
		{
			get
			{
				string s = (string)checkedComboBoxEditDaysOfMonth.EditValue;
				if (string.IsNullOrEmpty(s))
				{
					return new int[0];
				}
				string[] split = s.Split(',');
				int[] result = new int[split.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = Convert.ToInt32(split[i]);
				}
				return result;
			}
			set
			{
				if (value == null)
				{
					checkedComboBoxEditDaysOfMonth.EditValue = null;
					return;
				}
				var name = new StringMerger();
				foreach (int j in value)
				{
					name.MergeWithComa(j.ToString());
				}
				checkedComboBoxEditDaysOfMonth.EditValue = name.String;
			}
		}

		/// <summary>
		/// Before reading, an empty selection for the active type is replaced by a default (Monday,
		/// or day 1), so the controls show what is saved. Days and WhichWeeks are written for every
		/// type, not only the monthly ones. The name is written only while the name box is visible.
		/// </summary>
		public void SaveSchedule(ISimplifiedSchedule schedule)
		{
			schedule.ScheduleType = ScheduleType;
			if (ScheduleType == TriggerType.MonthlyDOW && DaysOfTheWeeks == DaysOfTheWeek.None)
			{
				DaysOfTheWeeks = DaysOfTheWeek.Monday;
			}
			else if (ScheduleType == TriggerType.Weekly && WeeklyDays == DaysOfTheWeek.None)
			{
				WeeklyDays = DaysOfTheWeek.Monday;
			}
			else if (ScheduleType == TriggerType.MonthlyDate && DaysOfMonth.Length == 0)
			{
				DaysOfMonth = new[] { 1 };
			}
			// Weekdays come from the combo for MonthlyDOW and from the toggles for both other
			// types.
			schedule.WeekDays = ScheduleType == TriggerType.MonthlyDOW ? DaysOfTheWeeks : WeeklyDays;
			schedule.Days = DaysOfMonth;
			schedule.WhichWeeks = WhichWeek;
			schedule.StartHour = (short)timeEditStartTime.Time.Hour;
			schedule.StartMinute = (short)timeEditStartTime.Time.Minute;
			if (ScheduleNameVisible)
			{
				schedule.ScheduleName = ScheduleName.SelectedText;
			}
		}

		/// <summary>
		/// As with ApplyProperties, the configuration must implement ISimplifiedSchedule.
		/// </summary>
		public override void SaveConfig(DocumentConfiguration configuration)
		{
			base.SaveConfig(configuration);
			SaveSchedule(configuration as ISimplifiedSchedule);
		}

		/// <summary>
		/// Reacts only to a task with exactly one trigger, and only when that trigger is Weekly. It
		/// copies that trigger's time and days into the weekly fields without changing the selected
		/// schedule type.
		/// </summary>
		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			if (_scheduler == null)
				return;
			var task = _scheduler.GetTask(ScheduleName.SelectedText);
			if (task != null && task.Triggers.Count == 1 && task.Triggers[0].TaskTriggerType == TriggerType.Weekly)
			{
				var trigger = task.Triggers[0];
				timeEditStartTime.Time = new DateTime(1, 1, 1, trigger.StartHour, trigger.StartMinute, 0);
				WeeklyDays = trigger.WeekDays;
			}
		}

		/// <summary>
		/// Passes the typed name to the scheduler to open that task for editing; without a
		/// scheduler it does nothing.
		/// </summary>
		private void OnButtonVerifyClick(object sender, EventArgs e)
		{
			if (_scheduler == null)
				return;
			_scheduler.DisplayTaskForEdit(ScheduleName.SelectedText);
		}

		private void OnOptionChanged(object sender, EventArgs e)
		{
			RefreshControls();
		}

		private void OnMonthScheduleModeChanged(object sender, EventArgs e)
		{
			RefreshControls();
		}

		/// <summary>
		/// Both monthly sub-panels are switched by the mode even while weekly is shown; they sit
		/// inside MonthlyPanel, so they stay hidden until it is visible.
		/// </summary>
		private void RefreshControls()
		{
			bool weekly = checkComboConfigScheduleType.SelectedIndex == 0;
			WeeklyPanel.Visible = weekly;
			MonthlyPanel.Visible = !weekly;
			bool dof = MonthScheduleMode.SelectedIndex == 0;
			DaysOfMonthPanel.Visible = dof;
			WeekOfMonthPanel.Visible = !dof;
		}

		/// <summary>
		/// Besides enabling the section, it repaints the weekday area with the enabled or gray
		/// color and enables or disables every toggle to match.
		/// </summary>
		public bool Enabled
		{
			get { return base.Enabled; }
			set
			{
				base.Enabled = value;
				WeeklyPanelContent.BackColor = value ? ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand) : ColorTranslator.FromHtml(ColorHelper.UtilityGray100);
				WeeklyPanelDisabled = !value;
			}
		}

		/// <summary>
		/// Setting true disables all seven toggles.
		/// </summary>
		public bool WeeklyPanelDisabled
		{
			get { return metroToggleSwitchSunday.Enabled; }
			set
			{
				bool enabled = !value;
				metroToggleSwitchSunday.Enabled = enabled;
				metroToggleSwitchSaturday.Enabled = enabled;
				metroToggleSwitchFriday.Enabled = enabled;
				metroToggleSwitchThursday.Enabled = enabled;
				metroToggleSwitchWednesday.Enabled = enabled;
				metroToggleSwitchTuesday.Enabled = enabled;
				metroToggleSwitchMonday.Enabled = enabled;
			}
		}

		/// <summary>
		/// Attaches a handler to every input that changes the saved schedule, so one subscription
		/// hears any edit. The name box is not included. The remove list must mirror the add list,
		/// or handlers stay attached.
		/// </summary>
		public event EventHandler OnChanged
		{
			add
			{
				checkComboConfigScheduleType.OnChanged += value;
				timeEditStartTime.EditValueChanged += value;
				metroToggleSwitchMonday.MetroToggledClick += value;
				metroToggleSwitchTuesday.MetroToggledClick += value;
				metroToggleSwitchWednesday.MetroToggledClick += value;
				metroToggleSwitchThursday.MetroToggledClick += value;
				metroToggleSwitchFriday.MetroToggledClick += value;
				metroToggleSwitchSaturday.MetroToggledClick += value;
				metroToggleSwitchSunday.MetroToggledClick += value;
				MonthScheduleMode.OnChanged += value;
				checkedComboBoxEditDaysOfMonth.EditValueChanged += value;
				checkedComboBoxEditDaysOfWeek.EditValueChanged += value;
				checkComboConfigWeekOfMonth.OnChanged += value;
			}
			remove
			{
				checkComboConfigScheduleType.OnChanged -= value;
				timeEditStartTime.EditValueChanged -= value;
				metroToggleSwitchMonday.MetroToggledClick -= value;
				metroToggleSwitchTuesday.MetroToggledClick -= value;
				metroToggleSwitchWednesday.MetroToggledClick -= value;
				metroToggleSwitchThursday.MetroToggledClick -= value;
				metroToggleSwitchFriday.MetroToggledClick -= value;
				metroToggleSwitchSaturday.MetroToggledClick -= value;
				metroToggleSwitchSunday.MetroToggledClick -= value;
				MonthScheduleMode.OnChanged -= value;
				checkedComboBoxEditDaysOfMonth.EditValueChanged -= value;
				checkedComboBoxEditDaysOfWeek.EditValueChanged -= value;
				checkComboConfigWeekOfMonth.OnChanged -= value;
			}
		}
		/// <summary>
		/// Shows the weekday combo's value as localized day names instead of the default text.
		/// </summary>
		private void checkedComboBoxEditDaysOfWeek_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (e.Value is DaysOfTheWeek)
			{
				e.DisplayText = DaysOfTheWeekToString((DaysOfTheWeek)e.Value);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires the handlers: verify click, type change,
		/// month mode change and load, name change, and the weekday combo's display text. The
		/// toggles occupy the odd rows of the day table, from 1 to 13.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSection));
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings1 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings2 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings3 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings4 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			this.timeEditStartTime = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.checkedComboBoxEditDaysOfMonth = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.buttonVerify = new System.Windows.Forms.Button();
			this.tableLayoutPanelDayOf = new System.Windows.Forms.TableLayoutPanel();
			this.DaysOfMonthPanel = new System.Windows.Forms.TableLayoutPanel();
			this.WeekOfMonthPanel = new System.Windows.Forms.TableLayoutPanel();
			this.checkedComboBoxEditDaysOfWeek = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.checkComboConfigWeekOfMonth = new CheckComboConfig();
			this.metroToggleSwitchMonday = new MetroToggleSwitch();
			this.MonthScheduleMode = new CheckComboConfig();
			this.checkComboConfigScheduleType = new CheckComboConfig();
			this.ScheduleName = new CheckComboConfig();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelWeekMonth = new System.Windows.Forms.TableLayoutPanel();
			this.MonthlyPanel = new System.Windows.Forms.TableLayoutPanel();
			this.WeeklyPanel = new System.Windows.Forms.TableLayoutPanel();
			this.WeeklyPanelBg = new System.Windows.Forms.Panel();
			this.WeeklyPanelContent = new System.Windows.Forms.Panel();
			this.tableLayoutPanelDays = new System.Windows.Forms.TableLayoutPanel();
			this.metroToggleSwitchTuesday = new MetroToggleSwitch();
			this.metroToggleSwitchWednesday = new MetroToggleSwitch();
			this.metroToggleSwitchThursday = new MetroToggleSwitch();
			this.metroToggleSwitchFriday = new MetroToggleSwitch();
			this.metroToggleSwitchSaturday = new MetroToggleSwitch();
			this.metroToggleSwitchSunday = new MetroToggleSwitch();
			this.labelDays = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditStartTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditDaysOfMonth.Properties)).BeginInit();
			this.tableLayoutPanelDayOf.SuspendLayout();
			this.DaysOfMonthPanel.SuspendLayout();
			this.WeekOfMonthPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditDaysOfWeek.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkComboConfigWeekOfMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MonthScheduleMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkComboConfigScheduleType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ScheduleName)).BeginInit();
			this.tableLayoutPanelMain.SuspendLayout();
			this.tableLayoutPanelWeekMonth.SuspendLayout();
			this.MonthlyPanel.SuspendLayout();
			this.WeeklyPanel.SuspendLayout();
			this.WeeklyPanelBg.SuspendLayout();
			this.WeeklyPanelContent.SuspendLayout();
			this.tableLayoutPanelDays.SuspendLayout();
			this.SuspendLayout();
			// 
			// timeEditStartTime
			// 
			resources.ApplyResources(this.timeEditStartTime, "timeEditStartTime");
			this.timeEditStartTime.Name = "timeEditStartTime";
			this.timeEditStartTime.Properties.AutoHeight = ((bool)(resources.GetObject("timeEditStartTime.Properties.AutoHeight")));
			this.timeEditStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl1.Name = "labelControl1";
			// 
			// checkedComboBoxEditDaysOfMonth
			// 
			resources.ApplyResources(this.checkedComboBoxEditDaysOfMonth, "checkedComboBoxEditDaysOfMonth");
			this.checkedComboBoxEditDaysOfMonth.Name = "checkedComboBoxEditDaysOfMonth";
			this.checkedComboBoxEditDaysOfMonth.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.AutoHeight")));
			this.checkedComboBoxEditDaysOfMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Buttons"))))});
			this.checkedComboBoxEditDaysOfMonth.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items2")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items3")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items4")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items5")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items6")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items7")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items8")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items9")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items10")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items11")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items12")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items13")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items14")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items15")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items16")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items17")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items18")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items19")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items20")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items21")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items22")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items23")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items24")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items25")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items26")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items27")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items28")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items29")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfMonth.Properties.Items30"))});
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// buttonVerify
			// 
			resources.ApplyResources(this.buttonVerify, "buttonVerify");
			this.buttonVerify.Name = "buttonVerify";
			this.buttonVerify.UseVisualStyleBackColor = true;
			this.buttonVerify.Click += new System.EventHandler(this.OnButtonVerifyClick);
			// 
			// tableLayoutPanelDayOf
			// 
			resources.ApplyResources(this.tableLayoutPanelDayOf, "tableLayoutPanelDayOf");
			this.tableLayoutPanelDayOf.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelDayOf.Controls.Add(this.DaysOfMonthPanel, 0, 0);
			this.tableLayoutPanelDayOf.Controls.Add(this.WeekOfMonthPanel, 0, 1);
			this.tableLayoutPanelDayOf.Name = "tableLayoutPanelDayOf";
			// 
			// DaysOfMonthPanel
			// 
			resources.ApplyResources(this.DaysOfMonthPanel, "DaysOfMonthPanel");
			this.DaysOfMonthPanel.Controls.Add(this.checkedComboBoxEditDaysOfMonth, 1, 0);
			this.DaysOfMonthPanel.Controls.Add(this.labelControl3, 0, 0);
			this.DaysOfMonthPanel.Name = "DaysOfMonthPanel";
			// 
			// WeekOfMonthPanel
			// 
			resources.ApplyResources(this.WeekOfMonthPanel, "WeekOfMonthPanel");
			this.WeekOfMonthPanel.Controls.Add(this.checkedComboBoxEditDaysOfWeek, 1, 2);
			this.WeekOfMonthPanel.Controls.Add(this.labelControl5, 0, 2);
			this.WeekOfMonthPanel.Controls.Add(this.checkComboConfigWeekOfMonth, 0, 0);
			this.WeekOfMonthPanel.Name = "WeekOfMonthPanel";
			// 
			// checkedComboBoxEditDaysOfWeek
			// 
			resources.ApplyResources(this.checkedComboBoxEditDaysOfWeek, "checkedComboBoxEditDaysOfWeek");
			this.checkedComboBoxEditDaysOfWeek.Name = "checkedComboBoxEditDaysOfWeek";
			this.checkedComboBoxEditDaysOfWeek.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.AutoHeight")));
			this.checkedComboBoxEditDaysOfWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Buttons"))))});
			this.checkedComboBoxEditDaysOfWeek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items2")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items3")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items4")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items5")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items6")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items7")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items8")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items9")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items10")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items11")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items12")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items13")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items14")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items15")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items16")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items17")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items18")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items19")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items20")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items21")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items22")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items23")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items24")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items25")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items26")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items27")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items28")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items29")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboBoxEditDaysOfWeek.Properties.Items30"))});
			this.checkedComboBoxEditDaysOfWeek.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboBoxEditDaysOfWeek_CustomDisplayText);
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.ForeColor")));
			this.labelControl5.Appearance.Options.UseForeColor = true;
			this.labelControl5.Name = "labelControl5";
			// 
			// checkComboConfigWeekOfMonth
			// 
			resources.ApplyResources(this.checkComboConfigWeekOfMonth, "checkComboConfigWeekOfMonth");
			this.checkComboConfigWeekOfMonth.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkComboConfigWeekOfMonth.Appearance.ForeColor")));
			this.checkComboConfigWeekOfMonth.Appearance.Options.UseForeColor = true;
			this.checkComboConfigWeekOfMonth.CheckBox = false;
			this.checkComboConfigWeekOfMonth.Checked = true;
			this.WeekOfMonthPanel.SetColumnSpan(this.checkComboConfigWeekOfMonth, 2);
			this.checkComboConfigWeekOfMonth.ComboBox = true;
			this.checkComboConfigWeekOfMonth.ComboBoxItems.AddRange(new object[] {
			resources.GetString("checkComboConfigWeekOfMonth.ComboBoxItems"),
			resources.GetString("checkComboConfigWeekOfMonth.ComboBoxItems1"),
			resources.GetString("checkComboConfigWeekOfMonth.ComboBoxItems2"),
			resources.GetString("checkComboConfigWeekOfMonth.ComboBoxItems3"),
			resources.GetString("checkComboConfigWeekOfMonth.ComboBoxItems4")});
			this.checkComboConfigWeekOfMonth.ComboBoxItemsSorted = false;
			this.checkComboConfigWeekOfMonth.ComboBoxSubstringChar = "\\";
			this.checkComboConfigWeekOfMonth.ComboBoxSubstringItems = false;
			this.checkComboConfigWeekOfMonth.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings1.ConnectionString = null;
			databaseConnectionSettings1.DatabaseProvider = null;
			databaseConnectionSettings1.DisplayName = "";
			this.checkComboConfigWeekOfMonth.DatabaseConfiguration = databaseConnectionSettings1;
			this.checkComboConfigWeekOfMonth.DisplayMember = null;
			this.checkComboConfigWeekOfMonth.IdValue = null;
			this.checkComboConfigWeekOfMonth.Name = "checkComboConfigWeekOfMonth";
			this.checkComboConfigWeekOfMonth.ParentDisplayName = null;
			this.checkComboConfigWeekOfMonth.Query = null;
			this.checkComboConfigWeekOfMonth.ReceiveNotifications = false;
			this.checkComboConfigWeekOfMonth.SelectedIndex = 0;
			this.checkComboConfigWeekOfMonth.SelectedText = "First week";
			this.checkComboConfigWeekOfMonth.SendChangeNotification = null;
			this.checkComboConfigWeekOfMonth.SendNotifications = false;
			this.checkComboConfigWeekOfMonth.SizeAboveControl = 18;
			this.checkComboConfigWeekOfMonth.TextAboveControl = false;
			this.checkComboConfigWeekOfMonth.TextEditDisabled = true;
			this.checkComboConfigWeekOfMonth.UseBackColorWithoutSkin = false;
			this.checkComboConfigWeekOfMonth.UseInternalValue = false;
			// 
			// metroToggleSwitchMonday
			// 
			resources.ApplyResources(this.metroToggleSwitchMonday, "metroToggleSwitchMonday");
			this.metroToggleSwitchMonday.IsOn = false;
			this.metroToggleSwitchMonday.Name = "metroToggleSwitchMonday";
			this.metroToggleSwitchMonday.OffText = "Monday";
			this.metroToggleSwitchMonday.OnText = "Monday";
			this.metroToggleSwitchMonday.ShowText = true;
			this.metroToggleSwitchMonday.ShowTextToLeft = true;
			this.metroToggleSwitchMonday.ToolTipText = "";
			// 
			// MonthScheduleMode
			// 
			resources.ApplyResources(this.MonthScheduleMode, "MonthScheduleMode");
			this.MonthScheduleMode.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonthScheduleMode.Appearance.ForeColor")));
			this.MonthScheduleMode.Appearance.Options.UseForeColor = true;
			this.MonthScheduleMode.CheckBox = false;
			this.MonthScheduleMode.Checked = true;
			this.MonthScheduleMode.ComboBox = true;
			this.MonthScheduleMode.ComboBoxItems.AddRange(new object[] {
			resources.GetString("MonthScheduleMode.ComboBoxItems"),
			resources.GetString("MonthScheduleMode.ComboBoxItems1")});
			this.MonthScheduleMode.ComboBoxItemsSorted = false;
			this.MonthScheduleMode.ComboBoxSubstringChar = "\\";
			this.MonthScheduleMode.ComboBoxSubstringItems = false;
			this.MonthScheduleMode.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings2.ConnectionString = null;
			databaseConnectionSettings2.DatabaseProvider = null;
			databaseConnectionSettings2.DisplayName = "";
			this.MonthScheduleMode.DatabaseConfiguration = databaseConnectionSettings2;
			this.MonthScheduleMode.DisplayMember = null;
			this.MonthScheduleMode.IdValue = null;
			this.MonthScheduleMode.Name = "MonthScheduleMode";
			this.MonthScheduleMode.ParentDisplayName = null;
			this.MonthScheduleMode.Query = null;
			this.MonthScheduleMode.ReceiveNotifications = false;
			this.MonthScheduleMode.SelectedIndex = 0;
			this.MonthScheduleMode.SelectedText = "Days of month";
			this.MonthScheduleMode.SendChangeNotification = null;
			this.MonthScheduleMode.SendNotifications = false;
			this.MonthScheduleMode.SizeAboveControl = 18;
			this.MonthScheduleMode.TextAboveControl = false;
			this.MonthScheduleMode.TextEditDisabled = true;
			this.MonthScheduleMode.UseBackColorWithoutSkin = false;
			this.MonthScheduleMode.UseInternalValue = false;
			this.MonthScheduleMode.OnChanged += new System.EventHandler(this.OnMonthScheduleModeChanged);
			this.MonthScheduleMode.Load += new System.EventHandler(this.OnMonthScheduleModeChanged);
			// 
			// checkComboConfigScheduleType
			// 
			resources.ApplyResources(this.checkComboConfigScheduleType, "checkComboConfigScheduleType");
			this.checkComboConfigScheduleType.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkComboConfigScheduleType.Appearance.ForeColor")));
			this.checkComboConfigScheduleType.Appearance.Options.UseForeColor = true;
			this.checkComboConfigScheduleType.CheckBox = false;
			this.checkComboConfigScheduleType.Checked = true;
			this.tableLayoutPanelMain.SetColumnSpan(this.checkComboConfigScheduleType, 2);
			this.checkComboConfigScheduleType.ComboBox = true;
			this.checkComboConfigScheduleType.ComboBoxItems.AddRange(new object[] {
			resources.GetString("checkComboConfigScheduleType.ComboBoxItems"),
			resources.GetString("checkComboConfigScheduleType.ComboBoxItems1")});
			this.checkComboConfigScheduleType.ComboBoxItemsSorted = false;
			this.checkComboConfigScheduleType.ComboBoxSubstringChar = "\\";
			this.checkComboConfigScheduleType.ComboBoxSubstringItems = false;
			this.checkComboConfigScheduleType.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings3.ConnectionString = null;
			databaseConnectionSettings3.DatabaseProvider = null;
			databaseConnectionSettings3.DisplayName = "";
			this.checkComboConfigScheduleType.DatabaseConfiguration = databaseConnectionSettings3;
			this.checkComboConfigScheduleType.DisplayMember = null;
			this.checkComboConfigScheduleType.IdValue = null;
			this.checkComboConfigScheduleType.Name = "checkComboConfigScheduleType";
			this.checkComboConfigScheduleType.ParentDisplayName = null;
			this.checkComboConfigScheduleType.Query = null;
			this.checkComboConfigScheduleType.ReceiveNotifications = false;
			this.checkComboConfigScheduleType.SelectedIndex = 0;
			this.checkComboConfigScheduleType.SelectedText = "Weekly";
			this.checkComboConfigScheduleType.SendChangeNotification = null;
			this.checkComboConfigScheduleType.SendNotifications = false;
			this.checkComboConfigScheduleType.SizeAboveControl = 18;
			this.checkComboConfigScheduleType.TextAboveControl = false;
			this.checkComboConfigScheduleType.TextEditDisabled = true;
			this.checkComboConfigScheduleType.UseBackColorWithoutSkin = false;
			this.checkComboConfigScheduleType.UseInternalValue = false;
			this.checkComboConfigScheduleType.OnChanged += new System.EventHandler(this.OnOptionChanged);
			// 
			// ScheduleName
			// 
			this.ScheduleName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("ScheduleName.Appearance.ForeColor")));
			this.ScheduleName.Appearance.Options.UseForeColor = true;
			this.ScheduleName.CheckBox = false;
			resources.ApplyResources(this.ScheduleName, "ScheduleName");
			this.ScheduleName.Checked = true;
			this.ScheduleName.ComboBox = true;
			this.ScheduleName.ComboBoxItemsSorted = false;
			this.ScheduleName.ComboBoxSubstringChar = "\\";
			this.ScheduleName.ComboBoxSubstringItems = false;
			this.ScheduleName.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings4.ConnectionString = null;
			databaseConnectionSettings4.DatabaseProvider = null;
			databaseConnectionSettings4.DisplayName = "";
			this.ScheduleName.DatabaseConfiguration = databaseConnectionSettings4;
			this.ScheduleName.DisplayMember = null;
			this.ScheduleName.IdValue = null;
			this.ScheduleName.Name = "ScheduleName";
			this.ScheduleName.ParentDisplayName = null;
			this.ScheduleName.Query = null;
			this.ScheduleName.ReceiveNotifications = false;
			this.ScheduleName.SelectedIndex = -1;
			this.ScheduleName.SelectedText = "";
			this.ScheduleName.SendChangeNotification = null;
			this.ScheduleName.SendNotifications = false;
			this.ScheduleName.SizeAboveControl = 18;
			this.ScheduleName.TextAboveControl = true;
			this.ScheduleName.TextEditDisabled = false;
			this.ScheduleName.UseBackColorWithoutSkin = false;
			this.ScheduleName.UseInternalValue = false;
			this.ScheduleName.OnChanged += new System.EventHandler(this.OnSelectedIndexChanged);
			// 
			// tableLayoutPanelMain
			// 
			resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelWeekMonth, 0, 4);
			this.tableLayoutPanelMain.Controls.Add(this.checkComboConfigScheduleType, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.labelControl1, 0, 2);
			this.tableLayoutPanelMain.Controls.Add(this.timeEditStartTime, 1, 2);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			// 
			// tableLayoutPanelWeekMonth
			// 
			resources.ApplyResources(this.tableLayoutPanelWeekMonth, "tableLayoutPanelWeekMonth");
			this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelWeekMonth, 3);
			this.tableLayoutPanelWeekMonth.Controls.Add(this.MonthlyPanel, 1, 0);
			this.tableLayoutPanelWeekMonth.Controls.Add(this.WeeklyPanel, 0, 0);
			this.tableLayoutPanelWeekMonth.Name = "tableLayoutPanelWeekMonth";
			// 
			// MonthlyPanel
			// 
			resources.ApplyResources(this.MonthlyPanel, "MonthlyPanel");
			this.MonthlyPanel.Controls.Add(this.tableLayoutPanelDayOf, 0, 2);
			this.MonthlyPanel.Controls.Add(this.MonthScheduleMode, 0, 0);
			this.MonthlyPanel.Name = "MonthlyPanel";
			// 
			// WeeklyPanel
			// 
			resources.ApplyResources(this.WeeklyPanel, "WeeklyPanel");
			this.WeeklyPanel.Controls.Add(this.WeeklyPanelBg, 1, 0);
			this.WeeklyPanel.Controls.Add(this.labelDays, 0, 0);
			this.WeeklyPanel.Name = "WeeklyPanel";
			// 
			// WeeklyPanelBg
			// 
			resources.ApplyResources(this.WeeklyPanelBg, "WeeklyPanelBg");
			this.WeeklyPanelBg.BackColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.WeeklyPanelBg.Controls.Add(this.WeeklyPanelContent);
			this.WeeklyPanelBg.Name = "WeeklyPanelBg";
			this.WeeklyPanel.SetRowSpan(this.WeeklyPanelBg, 2);
			// 
			// WeeklyPanelContent
			// 
			this.WeeklyPanelContent.BackColor = System.Drawing.Color.White;
			this.WeeklyPanelContent.Controls.Add(this.tableLayoutPanelDays);
			resources.ApplyResources(this.WeeklyPanelContent, "WeeklyPanelContent");
			this.WeeklyPanelContent.Name = "WeeklyPanelContent";
			// 
			// tableLayoutPanelDays
			// 
			resources.ApplyResources(this.tableLayoutPanelDays, "tableLayoutPanelDays");
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchMonday, 0, 1);
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchTuesday, 0, 3);
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchWednesday, 0, 5);
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchThursday, 0, 7);
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchFriday, 0, 9);
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchSaturday, 0, 11);
			this.tableLayoutPanelDays.Controls.Add(this.metroToggleSwitchSunday, 0, 13);
			this.tableLayoutPanelDays.Name = "tableLayoutPanelDays";
			// 
			// metroToggleSwitchTuesday
			// 
			resources.ApplyResources(this.metroToggleSwitchTuesday, "metroToggleSwitchTuesday");
			this.metroToggleSwitchTuesday.IsOn = false;
			this.metroToggleSwitchTuesday.Name = "metroToggleSwitchTuesday";
			this.metroToggleSwitchTuesday.OffText = "Tuesday";
			this.metroToggleSwitchTuesday.OnText = "Tuesday";
			this.metroToggleSwitchTuesday.ShowText = true;
			this.metroToggleSwitchTuesday.ShowTextToLeft = true;
			this.metroToggleSwitchTuesday.ToolTipText = "";
			// 
			// metroToggleSwitchWednesday
			// 
			resources.ApplyResources(this.metroToggleSwitchWednesday, "metroToggleSwitchWednesday");
			this.metroToggleSwitchWednesday.IsOn = false;
			this.metroToggleSwitchWednesday.Name = "metroToggleSwitchWednesday";
			this.metroToggleSwitchWednesday.OffText = "Wednesday";
			this.metroToggleSwitchWednesday.OnText = "Wednesday";
			this.metroToggleSwitchWednesday.ShowText = true;
			this.metroToggleSwitchWednesday.ShowTextToLeft = true;
			this.metroToggleSwitchWednesday.ToolTipText = "";
			// 
			// metroToggleSwitchThursday
			// 
			resources.ApplyResources(this.metroToggleSwitchThursday, "metroToggleSwitchThursday");
			this.metroToggleSwitchThursday.IsOn = false;
			this.metroToggleSwitchThursday.Name = "metroToggleSwitchThursday";
			this.metroToggleSwitchThursday.OffText = "Thursday";
			this.metroToggleSwitchThursday.OnText = "Thursday";
			this.metroToggleSwitchThursday.ShowText = true;
			this.metroToggleSwitchThursday.ShowTextToLeft = true;
			this.metroToggleSwitchThursday.ToolTipText = "";
			// 
			// metroToggleSwitchFriday
			// 
			resources.ApplyResources(this.metroToggleSwitchFriday, "metroToggleSwitchFriday");
			this.metroToggleSwitchFriday.IsOn = false;
			this.metroToggleSwitchFriday.Name = "metroToggleSwitchFriday";
			this.metroToggleSwitchFriday.OffText = "Friday";
			this.metroToggleSwitchFriday.OnText = "Friday";
			this.metroToggleSwitchFriday.ShowText = true;
			this.metroToggleSwitchFriday.ShowTextToLeft = true;
			this.metroToggleSwitchFriday.ToolTipText = "";
			// 
			// metroToggleSwitchSaturday
			// 
			resources.ApplyResources(this.metroToggleSwitchSaturday, "metroToggleSwitchSaturday");
			this.metroToggleSwitchSaturday.IsOn = false;
			this.metroToggleSwitchSaturday.Name = "metroToggleSwitchSaturday";
			this.metroToggleSwitchSaturday.OffText = "Saturday";
			this.metroToggleSwitchSaturday.OnText = "Saturday";
			this.metroToggleSwitchSaturday.ShowText = true;
			this.metroToggleSwitchSaturday.ShowTextToLeft = true;
			this.metroToggleSwitchSaturday.ToolTipText = "";
			// 
			// metroToggleSwitchSunday
			// 
			resources.ApplyResources(this.metroToggleSwitchSunday, "metroToggleSwitchSunday");
			this.metroToggleSwitchSunday.IsOn = false;
			this.metroToggleSwitchSunday.Name = "metroToggleSwitchSunday";
			this.metroToggleSwitchSunday.OffText = "Sunday";
			this.metroToggleSwitchSunday.OnText = "Sunday";
			this.metroToggleSwitchSunday.ShowText = true;
			this.metroToggleSwitchSunday.ShowTextToLeft = true;
			this.metroToggleSwitchSunday.ToolTipText = "";
			// 
			// labelDays
			// 
			resources.ApplyResources(this.labelDays, "labelDays");
			this.labelDays.Name = "labelDays";
			// 
			// ScheduleSection
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ScheduleSection.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ContextMenuStrip = null;
			this.Controls.Add(this.buttonVerify);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Controls.Add(this.ScheduleName);
			this.Name = "ScheduleSection";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditStartTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditDaysOfMonth.Properties)).EndInit();
			this.tableLayoutPanelDayOf.ResumeLayout(false);
			this.DaysOfMonthPanel.ResumeLayout(false);
			this.DaysOfMonthPanel.PerformLayout();
			this.WeekOfMonthPanel.ResumeLayout(false);
			this.WeekOfMonthPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditDaysOfWeek.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkComboConfigWeekOfMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MonthScheduleMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkComboConfigScheduleType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ScheduleName)).EndInit();
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			this.tableLayoutPanelWeekMonth.ResumeLayout(false);
			this.MonthlyPanel.ResumeLayout(false);
			this.WeeklyPanel.ResumeLayout(false);
			this.WeeklyPanel.PerformLayout();
			this.WeeklyPanelBg.ResumeLayout(false);
			this.WeeklyPanelContent.ResumeLayout(false);
			this.tableLayoutPanelDays.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
