/*
 * Lets the user pick a date-time range in a drop-down popup, either from a list of predefined
 * periods or as a custom range whose start and end can each be a fixed date or left open at the
 * first or last event. Picking a list item fills the begin and end date editors, sets both modes
 * through UpdateModes, and then runs ValidateRange. ValidateRange sets IsValidSelection, which
 * enables the OK button and sets the edit's text. When the user edits a date or mode directly,
 * ValidateRange moves the list to CustomRange. Cancel restores the snapshot taken by
 * SavePopupState, and the OK and Cancel handlers set CancelPopup so Closed subscribers can tell
 * how the popup ended.
 */
using ObtaTia.DocumentLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using System.ComponentModel;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.ConfigurationItems
{
    public partial class MetroCalendarControl:DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Display names indexed by PredefinedPeriod value, so their order must match the enum
        /// declaration order.
        /// </summary>
        string[] periodTexts;
        /// <summary>
        /// Snapshot written by SavePopupState and read back by cancelButton_Click.
        /// </summary>
        PredefinedPeriod savedPeriod;
        int savedBeginMode;
        int savedEndMode;
        DateTime savedBeginDateTime;
        DateTime savedEndDateTime;
        bool displayPeriodText;
        bool isValidSelection;
        DateTime lastChange;
        bool cancelPopup;
        /// <summary>
        /// True only when both ends are fixed dates under CustomRange and begin is not earlier than
        /// end.
        /// </summary>
        bool hasRangeError;
        /// <summary>
        /// Set when the list moved to CustomRange because the user edited a date or mode, so the
        /// CustomRange case keeps the entered dates instead of resetting them.
        /// </summary>
        bool switchedToCustomRange;
        /// <summary>
        /// True while periodListBox_SelectedIndexChanged applies a preset, so that the date and
        /// mode changes it makes do not push the list to CustomRange.
        /// </summary>
        bool applyingPeriod;
        /// <summary>
        /// Disposed in Dispose when non-null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        PopupContainerControl popupContainerControl;
        PopupContainerEdit popupContainerEdit;
        DateTimeConfig endDateTimeConfig;
        DateTimeConfig beginDateTimeConfig;
        ListBoxControl periodListBox;
        ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton okButton;
        LabelControl customRangeLabel;
        LabelControl predefinedPeriodsLabel;
        LabelControl periodLabel;
        CheckComboConfig endModeConfig;
        ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton cancelButton;
        private TableLayoutPanel mainTableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        CheckComboConfig beginModeConfig;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        [System.ComponentModel.ToolboxItem(true)]
        public MetroCalendarControl()
            : base()
        {
            periodTexts = new string[] {
                Resources.PredifinedPeriod_Today,
                Resources.PredifinedPeriod_Yesterday,
                Resources.PredifinedPeriod_LastHour,
                Resources.PredifinedPeriod_Last24Hours,
                Resources.PredifinedPeriod_Last7Days,
                Resources.PredifinedPeriod_Last30Days,
                Resources.PredifinedPeriod_ThisWeek,
                Resources.PredifinedPeriod_ThisMonth,
                Resources.PredifinedPeriod_ThisYear,
                Resources.PredifinedPeriod_LastWeek,
                Resources.PredifinedPeriod_LastMonth,
                Resources.PredifinedPeriod_LastYear,
                Resources.PredifinedPeriod_CustomRange
            };
            displayPeriodText = true;
            InitializeComponent();
            // Height is copied before Bottom is added to the anchor, so the panel's designed
            // height sets the control's height rather than being stretched by it.
            Height = mainTableLayoutPanel.Height;
            mainTableLayoutPanel.Anchor |= AnchorStyles.Bottom;
            InitializeTheme();
            ((DevExpress.Utils.AppearanceObject)predefinedPeriodsLabel.Appearance).Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
            ((DevExpress.Utils.AppearanceObject)customRangeLabel.Appearance).Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
            endModeConfig.UseBackColorWithoutSkin = true;
            periodListBox.Items.Clear();
            // Enum values run from 0 to 12, so list index i and periodTexts[i] both stand for
            // PredefinedPeriod i.
            foreach(PredefinedPeriod period in Enum.GetValues(typeof(PredefinedPeriod)).Cast<PredefinedPeriod>())
            {
                periodListBox.Items.Add(periodTexts[(int)period]);
            }
            // Starts the change timestamp at creation, before any period has been picked.
            LastChange = DateTime.Now;
            beginModeConfig.CheckBoxText = Resources.From;
            endModeConfig.CheckBoxText = Resources.To;
            beginModeConfig.ComboBoxItems.Clear();
            beginModeConfig.ComboBoxItems.AddRange(new object[]{
                  Resources.FirstEvent,
                  Resources.EventFrom});
            // Index 1 means an explicit date and index 0 means the open end (first or last event).
            // Both modes start on explicit dates.
            beginModeConfig.SelectedIndex = 1;
            endModeConfig.ComboBoxItems.Clear();
            endModeConfig.ComboBoxItems.AddRange(new object[]{
                  Resources.LastEvent,
                  Resources.EventTo});
            endModeConfig.SelectedIndex = 1;

            periodLabel.Text = Resources.Period;
            predefinedPeriodsLabel.Text = Resources.PredefinedPeriods;
            customRangeLabel.Text = Resources.CustomRange;
            
            cancelButton.Text = Resources.Cancel;
            okButton.Text = Resources.OK;
        }
        /// <summary>
        /// Sets the background colors of the list box and the four panels.
        /// </summary>
        void InitializeTheme()
        {
            periodListBox.BackColor = ColorTranslator.FromHtml("#EEF0F7");
            panel1.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue300);
            panel2.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue300);
            panel3.BackColor = ColorTranslator.FromHtml("#EEF0F7");
            panel4.BackColor = Color.White;
        }
        [DescriptionAttribute("Selectionner une période prédéfini par defaut"), CategoryAttribute("Metro Calendar Configuration")]
        public bool DisplayPeriodText
        {
            get { return displayPeriodText; }
            set
            {
                displayPeriodText = value;
                periodLabel.Visible = displayPeriodText;
                
                
                if (displayPeriodText)
                {
                    mainTableLayoutPanel.ColumnStyles[0].Width = 70;
                }
                
                else
                {
                    mainTableLayoutPanel.ColumnStyles[0].Width = 0;
                }
            }
        }
        [DescriptionAttribute("Selectionner une période prédéfini par defaut"), CategoryAttribute("Metro Calendar Configuration")]
        public PredefinedPeriod SelectedPredefinedPeriod
        {
            get { return (PredefinedPeriod)periodListBox.SelectedIndex; }
            set { periodListBox.SelectedIndex = Convert.ToInt32(value); }
        }
        /// <summary>
        /// True when the begin mode is "first event" (index 0), meaning the range has no fixed
        /// start.
        /// </summary>
        public bool BeginModeSelected
        {
            get
            {
                return (beginModeConfig.SelectedIndex == 0);
            }
            set
            {
                beginModeConfig.SelectedIndex = value ? 0 : 1;
            }
        }
        public bool EndModeSelected
        {
            get
            {
                return (endModeConfig.SelectedIndex == 0);
            }
            set
            {
                endModeConfig.SelectedIndex = value ? 0 : 1;
            }
        }
        public DateTime BeginDateTime
        {
            get { return beginDateTimeConfig.DateTime; }
            set { beginDateTimeConfig.DateTime = value; }
        }
        /// <summary>
        /// Expose the inner editors so that callers can configure them directly.
        /// </summary>
        public CheckComboConfig BeginModeConfig { get { return beginModeConfig; } }
        public CheckComboConfig EndModeConfig { get { return endModeConfig; } }
        public DateTimeConfig BeginDateTimeConfig { get { return beginDateTimeConfig; } }
        public DateTimeConfig EndDateTimeConfig { get { return endDateTimeConfig; } }
        public DateTime EndDateTime
        {
            get { return endDateTimeConfig.DateTime; }
            set { endDateTimeConfig.DateTime = value; }
        }
        public int BeginRelativeDate
        {
            get { return beginDateTimeConfig.RelativeDate; }
            set { beginDateTimeConfig.RelativeDate = value; }
        }
        public int EndRelativeDate
        {
            get { return endDateTimeConfig.RelativeDate; }
            set { endDateTimeConfig.RelativeDate = value; }
        }
        /// <summary>
        /// The setter also enables or disables the OK button and rewrites the edit's text, so every
        /// validation pass refreshes what the closed control shows.
        /// </summary>
        public bool IsValidSelection
        {
            get { return isValidSelection; }
            private set
            {
                isValidSelection = value;
                okButton.Enabled = isValidSelection;
                if (isValidSelection)
                {
                    // Presets show their own name. CustomRange, or no period selected, shows
                    // "from - to", using the first or last event label for an open end.
                    popupContainerEdit.Text = periodListBox.SelectedIndex >= 0 && periodListBox.SelectedIndex != 12
                        ? periodTexts[periodListBox.SelectedIndex]
                        : (beginModeConfig.SelectedIndex == 0 ? Resources.FirstEvent : BeginDateTime.ToShortDateString())
                        + " - " + (endModeConfig.SelectedIndex == 0 ? Resources.LastEvent : EndDateTime.ToShortDateString());
                }
                else
                {
                    // The same text is returned by Title while the range is invalid.
                    popupContainerEdit.Text = "Invalid selection";
                }
            }
        }
        public string Title { get { return popupContainerEdit.Text; } }
        public DateTime LastChange
        {
            get { return lastChange; }
            private set { lastChange = value; }
        }
        public bool CancelPopup
        {
            get { return cancelPopup; }
            private set { cancelPopup = value; }
        }
        /// <summary>
        /// The popup open state is checked first, so repeated calls while the popup is already open
        /// do nothing.
        /// </summary>
        public void ShowPopup()
        {
            if (!popupContainerEdit.IsPopupOpen)
            {
                popupContainerEdit.ShowPopup();
            }
        }
        public void ClosePopup()
        {
            if (popupContainerEdit.IsPopupOpen)
            {
                popupContainerEdit.ClosePopup();
            }
        }
        /// <summary>
        /// Takes the snapshot that cancelButton_Click restores. It stores the period, both modes
        /// and both dates.
        /// </summary>
        void SavePopupState(object sender, EventArgs e)
        {
            savedPeriod = SelectedPredefinedPeriod;
            savedBeginMode = beginModeConfig.SelectedIndex;
            savedEndMode = endModeConfig.SelectedIndex;
            savedBeginDateTime = BeginDateTime;
            savedEndDateTime = EndDateTime;
        }
        /// <summary>
        /// Walks back to the most recent firstDay at midnight. With firstDay Monday (1), a
        /// Wednesday (3) gives (7+2)%7 = 2 days back, a Sunday (0) gives (7-1)%7 = 6, and a Monday
        /// gives 0, which keeps that day.
        /// </summary>
        DateTime StartOfWeek(DateTime date, DayOfWeek firstDay)
        {
            int diff = ((7 + (date.DayOfWeek - firstDay)) % 7);
            return date.AddDays(-1 * diff).Date;
        }
        DateTime StartOfLastWeek(DateTime date)
        {
            // This goes back to the Monday of the previous week. For example, on a Wednesday (3)
            // it goes back 9 days, and on a Sunday (0) it goes back 13 days. The caller passes a
            // date that is already at midnight.
            return date.AddDays(-(((int)date.DayOfWeek + 6) % 7 + 7));
        }
        /// <summary>
        /// The OK button can only be clicked while IsValidSelection is true, because that setter
        /// controls Enabled.
        /// </summary>
        void okButton_Click(object sender, EventArgs e)
        {
            CancelPopup = false;
            popupContainerEdit.ClosePopup();
        }
        void cancelButton_Click(object sender, EventArgs e)
        {
            // Restores the period first. Dates and modes are restored only for CustomRange, and
            // after the index, so they overwrite whatever the period selection set. Presets get
            // their dates from periodListBox_SelectedIndexChanged, not from the snapshot.
            periodListBox.SelectedIndex = (int)savedPeriod;
            if(savedPeriod == PredefinedPeriod.CustomRange)
            {
                beginModeConfig.SelectedIndex = savedBeginMode;
                endModeConfig.SelectedIndex = savedEndMode;
                beginDateTimeConfig.DateTime = savedBeginDateTime;
                endDateTimeConfig.DateTime = savedEndDateTime;
            }
            // Set before CancelPopup on the edit so that Closed handlers see the popup as
            // cancelled.
            CancelPopup = true;
            popupContainerEdit.CancelPopup();
        }
        void beginModeConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date editor is usable only for an explicit date (index 1). At index 0 its value
            // is kept but not shown in the text.
            beginDateTimeConfig.Enabled = beginModeConfig.SelectedIndex == 1;
            ValidateRange();
        }
        void endModeConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            endDateTimeConfig.Enabled = endModeConfig.SelectedIndex == 1;
            ValidateRange();
        }
        /// <summary>
        /// Index 12 is PredefinedPeriod.CustomRange. The flag is set before the index changes so
        /// that periodListBox_SelectedIndexChanged, in its CustomRange case, skips the default
        /// last-seven-days range.
        /// </summary>
        void SwitchToCustomRange()
        {
            if (periodListBox.SelectedIndex != 12 && !applyingPeriod)
            {
                switchedToCustomRange = true;
                periodListBox.SelectedIndex = 12;
            }
        }
        /// <summary>
        /// Checks order only when both ends are fixed and CustomRange is selected. Equal begin and
        /// end count as an error, so the range must have a positive length.
        /// </summary>
        void ValidateRange()
        {
            if (beginModeConfig.SelectedIndex == 1
                && endModeConfig.SelectedIndex == 1
                && periodListBox.SelectedIndex == 12)
            {
                if (beginDateTimeConfig.DateTime >= endDateTimeConfig.DateTime)
                {
                    beginDateTimeConfig.BorderColor = Color.FromArgb(219, 66, 36);
                    endDateTimeConfig.BorderColor = Color.FromArgb(219, 66, 36);
                    beginDateTimeConfig.ForeColor = Color.FromArgb(219, 66, 36);
                    endDateTimeConfig.ForeColor = Color.FromArgb(219, 66, 36);
                    hasRangeError = true;
                }
                else
                {
                    hasRangeError = false;
                }
            }
            else
            {
                hasRangeError = false;
            }
            // The Use flags are written on every pass, so the error colors turn off as soon as the
            // range is fixed, even though the colors themselves stay assigned.
            beginDateTimeConfig.UseBorderColor = hasRangeError;
            endDateTimeConfig.UseBorderColor = hasRangeError;
            beginDateTimeConfig.UseForeColor = hasRangeError;
            endDateTimeConfig.UseForeColor = hasRangeError;
            IsValidSelection = !hasRangeError;
            // Any validation outside a preset application moves the list to CustomRange. This
            // includes a mode change, not just a date edit.
            SwitchToCustomRange();
        }
        void dateTimeConfig_ValueChanged(object sender, EventArgs e)
        {
            ValidateRange();
        }
        /// <summary>
        /// Periods that run up to now get an open end (end index 0, "last event"). Completed past
        /// periods get a fixed end at the boundary midnight.
        /// </summary>
        void UpdateModes()
        {
            switch ((PredefinedPeriod)periodListBox.SelectedIndex)
            {
                case PredefinedPeriod.Today:
                case PredefinedPeriod.LastHour:
                case PredefinedPeriod.Last24Hours:
                case PredefinedPeriod.Last7Days:
                case PredefinedPeriod.Last30Days:
                case PredefinedPeriod.Week:
                case PredefinedPeriod.Month:
                case PredefinedPeriod.Year:
                    beginModeConfig.SelectedIndex = 1;
                    endModeConfig.SelectedIndex = 0;
                    break;

                case PredefinedPeriod.Yesterday:
                case PredefinedPeriod.LastWeek:
                case PredefinedPeriod.LastMonth:
                case PredefinedPeriod.LastYear:
                    beginModeConfig.SelectedIndex = 1;
                    endModeConfig.SelectedIndex = 1;
                    break;

                // CustomRange keeps whatever modes are currently set.
                case PredefinedPeriod.CustomRange:
                default:
                    break;
            }
        }
        /// <summary>
        /// The flag is raised first, so the SwitchToCustomRange call inside ValidateRange below is
        /// skipped while preset dates and modes are written.
        /// </summary>
        void periodListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyingPeriod = true;
            switch ((PredefinedPeriod)periodListBox.SelectedIndex)
            {
                case PredefinedPeriod.Today:
                    // Only the begin date is set. UpdateModes then makes the end open, so the end
                    // date editor keeps its old value.
                    beginDateTimeConfig.DateTime = DateTime.Today;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Today];
                    break;
                case PredefinedPeriod.Yesterday:
                    beginDateTimeConfig.DateTime = DateTime.Today.AddDays(-1);
                    endDateTimeConfig.DateTime = DateTime.Today;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Yesterday];
                    break;
                case PredefinedPeriod.LastHour:
                    beginDateTimeConfig.DateTime = DateTime.Now.AddHours(-1);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.LastHour];
                    break;
                case PredefinedPeriod.Last24Hours:
                    beginDateTimeConfig.DateTime = DateTime.Now.AddDays(-1);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Last24Hours];
                    break;
                case PredefinedPeriod.Last7Days:
                    // Begins at midnight, not at the current time. At 15:00 on the 10th, the begin
                    // is the 3rd at 00:00, which is more than 7×24 hours back.
                    beginDateTimeConfig.DateTime = DateTime.Today.AddDays(-7);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Last7Days];
                    break;
                case PredefinedPeriod.Last30Days:
                    beginDateTimeConfig.DateTime = DateTime.Today.AddDays(-30);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Last30Days];
                    break;
                case PredefinedPeriod.Week:
                    beginDateTimeConfig.DateTime = StartOfWeek(DateTime.Now, DayOfWeek.Monday);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Week];
                    break;
                case PredefinedPeriod.Month:
                    // Begins at midnight on the first of the current month, and the end is the
                    // current time.
                    beginDateTimeConfig.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Month];
                    break;
                case PredefinedPeriod.Year:
                    beginDateTimeConfig.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
                    endDateTimeConfig.DateTime = DateTime.Now;
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.Year];
                    break;
                case PredefinedPeriod.LastWeek:
                    beginDateTimeConfig.DateTime = StartOfLastWeek(DateTime.Today);
                    // The end is the Monday of the current week at midnight, seven days after the
                    // begin. For example, if today is Wednesday the 10th, the range runs from
                    // Monday the 1st to Monday the 8th.
                    endDateTimeConfig.DateTime = StartOfLastWeek(DateTime.Today).AddDays(7);
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.LastWeek];
                    break;
                case PredefinedPeriod.LastMonth:
                    // On 15 March this gives 1 February to 1 March. In January, AddMonths(-1)
                    // carries over to 1 December of the previous year.
                    beginDateTimeConfig.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                    endDateTimeConfig.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.LastMonth];
                    break;
                case PredefinedPeriod.LastYear:
                    beginDateTimeConfig.DateTime = new DateTime(DateTime.Today.Year, 1, 1).AddYears(-1);
                    endDateTimeConfig.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
                    popupContainerEdit.Text = periodTexts[(int)PredefinedPeriod.LastYear];
                    break;
                case PredefinedPeriod.CustomRange:
                    // When the user picks CustomRange directly, the range defaults to seven days
                    // ago through today at midnight. When the list moved here because of user
                    // edits, the dates are left as they are.
                    if (!switchedToCustomRange)
                    {
                        beginDateTimeConfig.DateTime = DateTime.Today.AddDays(-7);
                        endDateTimeConfig.DateTime = DateTime.Today;
                    }
                    break;

                default:
                    break;
            }
            // Only preset indexes 0 to 11 clear the flag. CustomRange and -1 leave it unchanged.
            if (periodListBox.SelectedIndex >= 0 && periodListBox.SelectedIndex < (int)PredefinedPeriod.CustomRange)
            {
                switchedToCustomRange = false;
            }
            LastChange = DateTime.Now;
            UpdateModes();
            // Run after UpdateModes so the check sees the preset's modes. For presets the
            // CustomRange check is skipped because the list index is not 12.
            ValidateRange();
            applyingPeriod = false;
            CancelPopup = false;
            // Presets close the popup at once. CustomRange keeps it open so the dates can be
            // edited.
            if (periodListBox.SelectedIndex != 12)
            {
                popupContainerEdit.ClosePopup();
            }
        }
        /// <summary>
        /// Forwards subscriptions to the inner popup edit, so handlers receive that edit as the
        /// sender.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler QueryCloseUp
        {
            add { popupContainerEdit.QueryCloseUp += value; }
            remove { popupContainerEdit.QueryCloseUp -= value; }
        }
        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed
        {
            add { popupContainerEdit.Closed += value; }
            remove { popupContainerEdit.Closed -= value; }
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
        /// CustomRange = 12 is the value that the literal 12 refers to throughout this class.
        /// </summary>
        public enum PredefinedPeriod { Today = 0, Yesterday, LastHour, Last24Hours, Last7Days, Last30Days, Week, Month, Year, LastWeek, LastMonth, LastYear, CustomRange }
    }
}
