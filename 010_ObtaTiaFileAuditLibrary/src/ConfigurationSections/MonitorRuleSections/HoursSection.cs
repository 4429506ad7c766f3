/*
 * Edits the excluded-hours part of a RealTimeAccessEventFilter: for each weekday, a combo chooses
 * between no exclusion and exclusion, and a pair of time edits gives the excluded From/To range.
 * LoadProperties copies the filter's TimeFrames into _TimeFrameList and pushes them into the
 * controls through SetControlsValues. ApplyProperties rebuilds the frames from the controls
 * through GetControlsValues and then derives HoursFilterMode. Every lookup finds controls by
 * checking whether their Name contains a day name, so control names set in InitializeComponent are
 * the contract between the layout and the logic. Edit handlers set IsModified and recolour the
 * hours tab of the AlertConfigurationControl found at construction, except while
 * _LoadingProperties is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
    public class HoursSection : PropertySection
    {
        protected IFileAudit _FileAudit;
        /// <summary>
        /// Items given to every day combo; index 0 means the day has no excluded hours and index 1
        /// means it has, and SetControlsValues, GetControlsValues and the combo handler all depend
        /// on that order.
        /// </summary>
        public string[] ExcludedHoursText;
        /// <summary>
        /// Found once in the constructor; the as-cast leaves it null when the found document holds
        /// another control type, which UpdateHourConfigurationIconColor checks for.
        /// </summary>
        private AlertConfigurationControl _AlertConfigurationControl;
        /// <summary>
        /// True only while LoadProperties runs, so handlers fired by programmatic value changes
        /// skip weekday synchronization and tab recolouring.
        /// </summary>
        private bool _LoadingProperties;
        /// <summary>
        /// Copy of the filter's frames taken at load, read only by SetControlsValues.
        /// </summary>
        public List<TimeFrame> _TimeFrameList;

        /// <summary>
        /// Parameterless form chains with a null file audit.
        /// </summary>
        public HoursSection() : this(null)
        {
        }

        public HoursSection(IFileAudit fileAudit)
        {
            ExcludedHoursText = new string[] {Resources.NoExcludedHours, Resources.ExcludeFollowingHours};
            InitializeComponent();


            #region Set dayslabel

            labelSpecifiedHours.Text = Resources.DisableAlert;
            labelDescription.Text = Resources.ExcludedHours_Text;
            metroCheckBoxDisableAlert.OffText = Resources.No;
            metroCheckBoxDisableAlert.OnText = "<b>" + Resources.Yes + "</b>";

            // The labels use DevExpress HTML-style markup (AllowHtmlString is set in
            // InitializeComponent), so colour and size tags render rather than showing as text.
            labelMondday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Monday + "</size></color>";
            labelTuesdday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Tuesday + "</size></color>";
            labelWednesdday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Wednesday + "</size></color>";
            labelThursdday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Thursday + "</size></color>";
            labelFridday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Friday + "</size></color>";
            labelSaturdday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Saturday + "</size></color>";
            labelSundday.Text = "<color=" + ColorHelper.UtilityGray500 + "><size=+3>" + Resources.Sunday + "</size></color>";

            labelFromMonday.Text = labelFromTuesday.Text = labelFromWednesday.Text = labelFromThursday.Text = labelFromFriday.Text = labelFromSaturday.Text = labelFromSunday.Text =
                "<color=" + ColorHelper.UtilityGray500 + ">" + Resources.From + "</color>";


            labelToMonday.Text = labelToTuesday.Text = labelToWednesday.Text = labelToThursday.Text = labelToFriday.Text = labelToSaturday.Text = labelToSunday.Text =
                "<color=" + ColorHelper.UtilityGray500 + ">" + Resources.To + "</color>";

            checkEditSynchronizeWeekDays.Size = new Size(25, 179);

            #endregion


            // Runs after InitializeComponent so the combos exist; replacing their items makes
            // index 0 and 1 map to the two ExcludedHoursText entries.
            foreach (var control in MetroHelper.GetAllControls(this, typeof(ComboBoxEdit)))
            {
                ((ComboBoxEdit) control).Properties.Items.Clear();
                ((ComboBoxEdit) control).Properties.Items.AddRange(ExcludedHoursText);
            }

            var document = FileAuditMetroHelper.FindDocument("AlertConfigurationControl");
            this._AlertConfigurationControl = document.Control as AlertConfigurationControl;
            this._FileAudit = fileAudit;
        }

        public override void LoadProperties(object propertyObject)
        {
            // Set before SetControlsValues so the SelectedIndex and Time changes it makes neither
            // spread across weekdays nor recolour the tab.
            this._LoadingProperties = true;
            var configuration = ((RealTimeAccessEventFilter) propertyObject);
            this._TimeFrameList = new List<TimeFrame>(configuration.TimeFrames);

            this.SetControlsValues();

            // The toggle and the hours table are on only when the stored mode is BlackList; any
            // other mode leaves both off.
            tableLayoutExcludedHours.Enabled = metroCheckBoxDisableAlert.IsOn = configuration.HoursFilterMode == HoursFilterMode.BlackList;

            base.LoadProperties(propertyObject);

            // Cleared only after base.LoadProperties, so everything done during loading counts as
            // loading.
            this._LoadingProperties = false;
        }

        /// <summary>
        /// Replaces the stored frames wholesale. The mode follows the frame count, e.g. toggle off
        /// gives no frames and so NoFilter, even if some combos still read exclude; one excluded
        /// day gives BlackList.
        /// </summary>
        public override void ApplyProperties(object propertyObject)
        {
            var configuration = ((RealTimeAccessEventFilter) propertyObject);

            configuration.TimeFrames.Clear();

            foreach (var timeFrame in GetControlsValues())
            {
                configuration.TimeFrames.Add(timeFrame);
            }

            configuration.HoursFilterMode = configuration.TimeFrames.Count() > 0 ? HoursFilterMode.BlackList : HoursFilterMode.NoFilter;
        }


        /// <summary>
        /// With no stored frames, every combo goes to index 0 and the time edits keep whatever they
        /// held (07:00 and 19:00 from the designer on first load). Otherwise each DayOfWeek name,
        /// Sunday through Saturday, is parsed into DaysOfWeek by the same name, so both enums must
        /// share member names.
        /// </summary>
        private void SetControlsValues()
        {
            if (_TimeFrameList.Count == 0)
            {
                MetroHelper.GetAllControls(this, typeof(ComboBoxEdit)).ForEach(ctrl => { ((ComboBoxEdit) ctrl).SelectedIndex = 0; });
            }
            else
            {
                var timeEdits = MetroHelper.GetAllControls(this, typeof(MetroTimeEdit));
                var comboBoxEdits = MetroHelper.GetAllControls(this, typeof(ComboBoxEdit));

                string[] daysOfWeek = Enum.GetNames(typeof(DayOfWeek));

                for (int i = 0; i < daysOfWeek.Length; i++)
                {
                    var day = daysOfWeek[i];
                    // Equality means only a frame for exactly that one day matches, and Find takes
                    // the first such frame, so later duplicates for the same day are ignored.
                    var timeFrame = _TimeFrameList.Find(f => f.DaysOfWeek == (DaysOfWeek) Enum.Parse(typeof(DaysOfWeek), day));
                    ((ComboBoxEdit) comboBoxEdits.Find(f => f.Name.Contains(day))).SelectedIndex = timeFrame != null ? 1 : 0;
                    if (timeFrame != null)
                    {
                        ((MetroTimeEdit) timeEdits.Find(f => f.Name.Contains("From" + day))).Time = timeFrame.From;
                        ((MetroTimeEdit) timeEdits.Find(f => f.Name.Contains("To" + day))).Time = timeFrame.To;
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list whenever the toggle is off. Otherwise each combo at index 1 yields
        /// one frame, in the order GetAllControls returns the combos; From and To are copied as
        /// they are, with no check that From is earlier.
        /// </summary>
        private List<TimeFrame> GetControlsValues()
        {
            List<TimeFrame> timeFrameList = new List<TimeFrame>();

            if (metroCheckBoxDisableAlert.IsOn)
            {
                var comboBoxEdits = MetroHelper.GetAllControls(this, typeof(ComboBoxEdit));
                foreach (ComboBoxEdit comboBoxEdit in comboBoxEdits)
                {
                    if (comboBoxEdit.SelectedIndex == 1)
                    {
                        string[] daysOfWeek = Enum.GetNames(typeof(DayOfWeek));
                        for (int i = 0; i < daysOfWeek.Length; i++)
                        {
                            var day = daysOfWeek[i];
                            // The day is recovered from the combo's name, and break stops at the
                            // first day name found in it.
                            if (comboBoxEdit.Name.Contains(day))
                            {
                                var timeFrame = new TimeFrame();
                                timeFrame.DaysOfWeek = (DaysOfWeek) Enum.Parse(typeof(DaysOfWeek), day);
                                var timeEdits = MetroHelper.GetAllControls(this, typeof(MetroTimeEdit));
                                timeFrame.From = ((MetroTimeEdit) timeEdits.Find(f => f.Name.Contains("From" + day))).Time;
                                timeFrame.To = ((MetroTimeEdit) timeEdits.Find(f => f.Name.Contains("To" + day))).Time;
                                timeFrameList.Add(timeFrame);
                                break;
                            }
                        }
                    }
                }
            }

            return timeFrameList;
        }

        private void mtimeEdit_OnTimeChanged(object sender, EventArgs e)
        {
            // The event arrives from the inner TimeEdit, whose Parent is the MetroTimeEdit that
            // owns the name; anything else is ignored.
            var edit = ((TimeEdit) sender).Parent as MetroTimeEdit;
            if (edit == null) return;

            IsDayValid(edit);
            // Synchronizing copies a Monday–Friday change to the same side (From or To) of every
            // visible Monday–Friday edit, the sender included; a weekend change or a change during
            // loading stays local.
            if (checkEditSynchronizeWeekDays.Checked && !_LoadingProperties && !edit.Name.Contains("Saturday") && !edit.Name.Contains("Sunday"))
            {
                var isFrom = edit.Name.Contains("From");
                var synchronizationDay = edit.Name.Replace($"metroTimeEdit{(isFrom ? "From" : "To")}", "");

                foreach (var metroTimeEdit in MetroHelper.GetAllControls(this, typeof(MetroTimeEdit)).FindAll(f => f.Name.Contains($"metroTimeEdit{(isFrom ? "From" : "To")}") && (f.Name.Contains("Monday") || f.Name.Contains("Tuesday") || f.Name.Contains("Wednesday") || f.Name.Contains("Thursday") || f.Name.Contains("Friday")) && (f.Visible)))
                {
                    ((MetroTimeEdit) metroTimeEdit).OnTimeChanged -= mtimeEdit_OnTimeChanged;
                    ((MetroTimeEdit) metroTimeEdit).Time = edit.Time;
                    IsDayValid((MetroTimeEdit) metroTimeEdit);
                    ((MetroTimeEdit) metroTimeEdit).OnTimeChanged += mtimeEdit_OnTimeChanged;
                }
            }

            UpdateHourConfigurationIconColor();
        }

        /// <summary>
        /// Strips the "metroTimeEditFrom" or "metroTimeEditTo" prefix to get the day, e.g.
        /// "metroTimeEditToFriday" gives isFrom false, day "Friday", and partner
        /// "metroTimeEditFromFriday". The flag is true when From is at or after To: From 19:00 with
        /// To 07:00, or both at 07:00, turns on the WatermelonJuice500 border and text on both
        /// edits; From 07:00 with To 19:00 turns those colours off.
        /// </summary>
        private void IsDayValid(MetroTimeEdit mtimeEdit)
        {
            var isFrom = mtimeEdit.Name.Contains("From");
            var day = mtimeEdit.Name.Replace($"metroTimeEdit{(isFrom ? "From" : "To")}", "");

            MetroTimeEdit edit2 = (MetroTimeEdit) MetroHelper.GetAllControls(this, typeof(MetroTimeEdit)).Find(f => f.Name.Contains($"{(isFrom ? "To" : "From")}{day}"));
            var isDayValid = false;

            if (isFrom)
            {
                isDayValid = mtimeEdit.Time >= edit2.Time;
            }
            else
            {
                isDayValid = edit2.Time >= mtimeEdit.Time;
            }

            if (isDayValid)
            {
                mtimeEdit.BorderColor = ColorTranslator.FromHtml(ColorHelper.WatermelonJuice500);
                edit2.BorderColor = mtimeEdit.BorderColor;
                mtimeEdit.ForeColor = ColorTranslator.FromHtml(ColorHelper.WatermelonJuice500);
                edit2.ForeColor = mtimeEdit.ForeColor;
            }

            mtimeEdit.UseBorderColor = isDayValid;
            edit2.UseBorderColor = isDayValid;
            mtimeEdit.UseForeColor = isDayValid;
            edit2.UseForeColor = isDayValid;

            // Set on every call, whatever _LoadingProperties holds.
            IsModified = true;
        }

        private void ComboBox_selectedIndexChanged(object sender, EventArgs e)
        {
            IsModified = true;
            var comboSender = sender as ComboBoxEdit;
            // E.g. "comboBoxTuesday" gives "Tuesday".
            var clickedDay = comboSender.Name.Replace("comboBox", "");
            var controls = MetroHelper.GetAllControls(this, typeof(LabelControl), typeof(MetroTimeEdit));
            List<Control> controlListToChange = null;

            // A weekday change made outside loading spreads to every weekday combo, label and time
            // edit when synchronizing. A weekend change, a change during loading, or any change
            // with synchronizing off, affects only that day.
            if (checkEditSynchronizeWeekDays.Checked && !_LoadingProperties && !clickedDay.Equals("Saturday") && !clickedDay.Equals("Sunday"))
            {
                // Matches labels and time edits whose names contain a weekday; the day title
                // labels are named like "labelMondday", which does not contain "Monday", so they
                // are never hidden here. The weekday combos are then added so all of them take the
                // sender's index.
                controlListToChange = controls.FindAll(f => (f.Name.Contains("Monday") || f.Name.Contains("Tuesday") || f.Name.Contains("Wednesday") || f.Name.Contains("Thursday") || f.Name.Contains("Friday")));
                controlListToChange.AddRange(MetroHelper.GetAllControls(this, typeof(ComboBoxEdit)).FindAll(f => !f.Name.Contains("Saturday") && !f.Name.Contains("Sunday")));
            }
            else
            {
                controlListToChange = controls.FindAll(f => f.Name.Contains(clickedDay));
            }


            foreach (Control ctrl in controlListToChange)
            {
                if (ctrl.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit) ctrl).SelectedIndex = comboSender.SelectedIndex;
                }
                else
                {
                    // Labels and time edits are shown only when the day is set to exclude hours
                    // (index 1).
                    ctrl.Visible = comboSender.SelectedIndex == 1;
                }

                if (comboSender.SelectedIndex == 1 && ctrl.GetType() == typeof(MetroTimeEdit))
                {
                    // A day being shown gets its range highlight recomputed from the current
                    // times.
                    IsDayValid((MetroTimeEdit) ctrl);
                }
            }

            UpdateHourConfigurationIconColor();
        }

        private void UpdateHourConfigurationIconColor()
        {
            // Skipped while loading so that filling the controls does not mark the tab as
            // modified.
            if (_LoadingProperties)
                return;

            if (_AlertConfigurationControl != null)
            {
                // The tab shows CurrentModified whenever the section has been changed and Current otherwise.
                _AlertConfigurationControl.TabHoursState = this.IsModified
                    ? FileAuditConfigurationControl.TabState.CurrentModified
                    : FileAuditConfigurationControl.TabState.Current;
            }
        }

        /// <summary>
        /// Disabling the toggle greys out the whole table; the combos keep their values, but
        /// GetControlsValues then returns no frames.
        /// </summary>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutExcludedHours.Enabled = metroCheckBoxDisableAlert.IsOn;
            IsModified = true;

            UpdateHourConfigurationIconColor();
        }

        /// <summary>
        /// Releases the designer's component container when one exists, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: one row pair per day in rows 0 to 12, each combo wired to
        /// ComboBox_selectedIndexChanged and each time edit wired to mtimeEdit_OnTimeChanged with a
        /// 07:00 From and a 19:00 To. The Name strings assigned here are what every lookup in this
        /// class matches on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoursSection));
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutExcludedHours = new System.Windows.Forms.TableLayoutPanel();
            this.metroTimeEditFromMonday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToMonday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.labelToSunday = new DevExpress.XtraEditors.LabelControl();
            this.labelToSaturday = new DevExpress.XtraEditors.LabelControl();
            this.labelToFriday = new DevExpress.XtraEditors.LabelControl();
            this.labelToThursday = new DevExpress.XtraEditors.LabelControl();
            this.labelFromSunday = new DevExpress.XtraEditors.LabelControl();
            this.labelFromSaturday = new DevExpress.XtraEditors.LabelControl();
            this.labelFromFriday = new DevExpress.XtraEditors.LabelControl();
            this.labelFromThursday = new DevExpress.XtraEditors.LabelControl();
            this.labelToWednesday = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxTuesday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxSunday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxWednesday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxSaturday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxFriday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelFromTuesday = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxThursday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelFromMonday = new DevExpress.XtraEditors.LabelControl();
            this.labelFromWednesday = new DevExpress.XtraEditors.LabelControl();
            this.labelToMonday = new DevExpress.XtraEditors.LabelControl();
            this.labelToTuesday = new DevExpress.XtraEditors.LabelControl();
            this.metroTimeEditFromTuesday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToTuesday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditFromWednesday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToWednesday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditFromThursday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToThursday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditFromFriday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToFriday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditFromSaturday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToSaturday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditFromSunday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.metroTimeEditToSunday = new ObtaTia.ConfigurationItems.MetroTimeEdit();
            this.labelMondday = new DevExpress.XtraEditors.LabelControl();
            this.labelTuesdday = new DevExpress.XtraEditors.LabelControl();
            this.labelWednesdday = new DevExpress.XtraEditors.LabelControl();
            this.labelThursdday = new DevExpress.XtraEditors.LabelControl();
            this.labelFridday = new DevExpress.XtraEditors.LabelControl();
            this.labelSaturdday = new DevExpress.XtraEditors.LabelControl();
            this.labelSundday = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMonday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureGroup = new DevExpress.XtraEditors.PictureEdit();
            this.checkEditSynchronizeWeekDays = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroCheckBoxDisableAlert = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            this.labelSpecifiedHours = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutExcludedHours.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSynchronizeWeekDays.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDescription.Appearance.ForeColor")));
            this.labelDescription.Appearance.Options.UseForeColor = true;
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // tableLayoutExcludedHours
            // 
            resources.ApplyResources(this.tableLayoutExcludedHours, "tableLayoutExcludedHours");
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromMonday, 8, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToMonday, 11, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToSunday, 10, 12);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToSaturday, 10, 10);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToFriday, 10, 8);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToThursday, 10, 6);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromSunday, 7, 12);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromSaturday, 7, 10);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromFriday, 7, 8);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromThursday, 7, 6);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToWednesday, 10, 4);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxTuesday, 5, 2);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxSunday, 5, 12);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxWednesday, 5, 4);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxSaturday, 5, 10);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxFriday, 5, 8);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromTuesday, 7, 2);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxThursday, 5, 6);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromMonday, 7, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFromWednesday, 7, 4);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToMonday, 10, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.labelToTuesday, 10, 2);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromTuesday, 8, 2);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToTuesday, 11, 2);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromWednesday, 8, 4);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToWednesday, 11, 4);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromThursday, 8, 6);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToThursday, 11, 6);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromFriday, 8, 8);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToFriday, 11, 8);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromSaturday, 8, 10);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToSaturday, 11, 10);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditFromSunday, 8, 12);
            this.tableLayoutExcludedHours.Controls.Add(this.metroTimeEditToSunday, 11, 12);
            this.tableLayoutExcludedHours.Controls.Add(this.labelMondday, 4, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.labelTuesdday, 4, 2);
            this.tableLayoutExcludedHours.Controls.Add(this.labelWednesdday, 4, 4);
            this.tableLayoutExcludedHours.Controls.Add(this.labelThursdday, 4, 6);
            this.tableLayoutExcludedHours.Controls.Add(this.labelFridday, 4, 8);
            this.tableLayoutExcludedHours.Controls.Add(this.labelSaturdday, 4, 10);
            this.tableLayoutExcludedHours.Controls.Add(this.labelSundday, 4, 12);
            this.tableLayoutExcludedHours.Controls.Add(this.comboBoxMonday, 5, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.pictureGroup, 2, 0);
            this.tableLayoutExcludedHours.Controls.Add(this.checkEditSynchronizeWeekDays, 0, 0);
            this.tableLayoutExcludedHours.Name = "tableLayoutExcludedHours";
            // 
            // metroTimeEditFromMonday
            // 
            resources.ApplyResources(this.metroTimeEditFromMonday, "metroTimeEditFromMonday");
            this.metroTimeEditFromMonday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromMonday.Name = "metroTimeEditFromMonday";
            this.metroTimeEditFromMonday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromMonday.ToolTipOnTime = "";
            this.metroTimeEditFromMonday.UseBorderColor = false;
            this.metroTimeEditFromMonday.UseForeColor = false;
            this.metroTimeEditFromMonday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToMonday
            // 
            resources.ApplyResources(this.metroTimeEditToMonday, "metroTimeEditToMonday");
            this.metroTimeEditToMonday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToMonday.Name = "metroTimeEditToMonday";
            this.metroTimeEditToMonday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToMonday.ToolTipOnTime = "";
            this.metroTimeEditToMonday.UseBorderColor = false;
            this.metroTimeEditToMonday.UseForeColor = false;
            this.metroTimeEditToMonday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // labelToSunday
            // 
            this.labelToSunday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToSunday, "labelToSunday");
            this.labelToSunday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToSunday.Appearance.ForeColor")));
            this.labelToSunday.Appearance.Options.UseForeColor = true;
            this.labelToSunday.Name = "labelToSunday";
            // 
            // labelToSaturday
            // 
            this.labelToSaturday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToSaturday, "labelToSaturday");
            this.labelToSaturday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToSaturday.Appearance.ForeColor")));
            this.labelToSaturday.Appearance.Options.UseForeColor = true;
            this.labelToSaturday.Name = "labelToSaturday";
            // 
            // labelToFriday
            // 
            this.labelToFriday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToFriday, "labelToFriday");
            this.labelToFriday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToFriday.Appearance.ForeColor")));
            this.labelToFriday.Appearance.Options.UseForeColor = true;
            this.labelToFriday.Name = "labelToFriday";
            // 
            // labelToThursday
            // 
            this.labelToThursday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToThursday, "labelToThursday");
            this.labelToThursday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToThursday.Appearance.ForeColor")));
            this.labelToThursday.Appearance.Options.UseForeColor = true;
            this.labelToThursday.Name = "labelToThursday";
            // 
            // labelFromSunday
            // 
            this.labelFromSunday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromSunday, "labelFromSunday");
            this.labelFromSunday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromSunday.Appearance.ForeColor")));
            this.labelFromSunday.Appearance.Options.UseForeColor = true;
            this.labelFromSunday.Name = "labelFromSunday";
            // 
            // labelFromSaturday
            // 
            this.labelFromSaturday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromSaturday, "labelFromSaturday");
            this.labelFromSaturday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromSaturday.Appearance.ForeColor")));
            this.labelFromSaturday.Appearance.Options.UseForeColor = true;
            this.labelFromSaturday.Name = "labelFromSaturday";
            // 
            // labelFromFriday
            // 
            this.labelFromFriday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromFriday, "labelFromFriday");
            this.labelFromFriday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromFriday.Appearance.ForeColor")));
            this.labelFromFriday.Appearance.Options.UseForeColor = true;
            this.labelFromFriday.Name = "labelFromFriday";
            // 
            // labelFromThursday
            // 
            this.labelFromThursday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromThursday, "labelFromThursday");
            this.labelFromThursday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromThursday.Appearance.ForeColor")));
            this.labelFromThursday.Appearance.Options.UseForeColor = true;
            this.labelFromThursday.Name = "labelFromThursday";
            // 
            // labelToWednesday
            // 
            this.labelToWednesday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToWednesday, "labelToWednesday");
            this.labelToWednesday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToWednesday.Appearance.ForeColor")));
            this.labelToWednesday.Appearance.Options.UseForeColor = true;
            this.labelToWednesday.Name = "labelToWednesday";
            // 
            // comboBoxTuesday
            // 
            resources.ApplyResources(this.comboBoxTuesday, "comboBoxTuesday");
            this.comboBoxTuesday.Name = "comboBoxTuesday";
            this.comboBoxTuesday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxTuesday.Properties.AutoHeight")));
            this.comboBoxTuesday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTuesday.Properties.Buttons"))))});
            this.comboBoxTuesday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxTuesday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // comboBoxSunday
            // 
            resources.ApplyResources(this.comboBoxSunday, "comboBoxSunday");
            this.comboBoxSunday.Name = "comboBoxSunday";
            this.comboBoxSunday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxSunday.Properties.AutoHeight")));
            this.comboBoxSunday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSunday.Properties.Buttons"))))});
            this.comboBoxSunday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxSunday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // comboBoxWednesday
            // 
            resources.ApplyResources(this.comboBoxWednesday, "comboBoxWednesday");
            this.comboBoxWednesday.Name = "comboBoxWednesday";
            this.comboBoxWednesday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxWednesday.Properties.AutoHeight")));
            this.comboBoxWednesday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxWednesday.Properties.Buttons"))))});
            this.comboBoxWednesday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxWednesday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // comboBoxSaturday
            // 
            resources.ApplyResources(this.comboBoxSaturday, "comboBoxSaturday");
            this.comboBoxSaturday.Name = "comboBoxSaturday";
            this.comboBoxSaturday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxSaturday.Properties.AutoHeight")));
            this.comboBoxSaturday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSaturday.Properties.Buttons"))))});
            this.comboBoxSaturday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxSaturday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // comboBoxFriday
            // 
            resources.ApplyResources(this.comboBoxFriday, "comboBoxFriday");
            this.comboBoxFriday.Name = "comboBoxFriday";
            this.comboBoxFriday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxFriday.Properties.AutoHeight")));
            this.comboBoxFriday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxFriday.Properties.Buttons"))))});
            this.comboBoxFriday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxFriday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // labelFromTuesday
            // 
            this.labelFromTuesday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromTuesday, "labelFromTuesday");
            this.labelFromTuesday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromTuesday.Appearance.ForeColor")));
            this.labelFromTuesday.Appearance.Options.UseForeColor = true;
            this.labelFromTuesday.Name = "labelFromTuesday";
            // 
            // comboBoxThursday
            // 
            resources.ApplyResources(this.comboBoxThursday, "comboBoxThursday");
            this.comboBoxThursday.Name = "comboBoxThursday";
            this.comboBoxThursday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxThursday.Properties.AutoHeight")));
            this.comboBoxThursday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxThursday.Properties.Buttons"))))});
            this.comboBoxThursday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxThursday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // labelFromMonday
            // 
            this.labelFromMonday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromMonday, "labelFromMonday");
            this.labelFromMonday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromMonday.Appearance.ForeColor")));
            this.labelFromMonday.Appearance.Options.UseForeColor = true;
            this.labelFromMonday.Name = "labelFromMonday";
            // 
            // labelFromWednesday
            // 
            this.labelFromWednesday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFromWednesday, "labelFromWednesday");
            this.labelFromWednesday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFromWednesday.Appearance.ForeColor")));
            this.labelFromWednesday.Appearance.Options.UseForeColor = true;
            this.labelFromWednesday.Name = "labelFromWednesday";
            // 
            // labelToMonday
            // 
            this.labelToMonday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToMonday, "labelToMonday");
            this.labelToMonday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToMonday.Appearance.ForeColor")));
            this.labelToMonday.Appearance.Options.UseForeColor = true;
            this.labelToMonday.Name = "labelToMonday";
            // 
            // labelToTuesday
            // 
            this.labelToTuesday.AllowHtmlString = true;
            resources.ApplyResources(this.labelToTuesday, "labelToTuesday");
            this.labelToTuesday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelToTuesday.Appearance.ForeColor")));
            this.labelToTuesday.Appearance.Options.UseForeColor = true;
            this.labelToTuesday.Name = "labelToTuesday";
            // 
            // metroTimeEditFromTuesday
            // 
            resources.ApplyResources(this.metroTimeEditFromTuesday, "metroTimeEditFromTuesday");
            this.metroTimeEditFromTuesday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromTuesday.Name = "metroTimeEditFromTuesday";
            this.metroTimeEditFromTuesday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromTuesday.ToolTipOnTime = "";
            this.metroTimeEditFromTuesday.UseBorderColor = false;
            this.metroTimeEditFromTuesday.UseForeColor = false;
            this.metroTimeEditFromTuesday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToTuesday
            // 
            resources.ApplyResources(this.metroTimeEditToTuesday, "metroTimeEditToTuesday");
            this.metroTimeEditToTuesday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToTuesday.Name = "metroTimeEditToTuesday";
            this.metroTimeEditToTuesday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToTuesday.ToolTipOnTime = "";
            this.metroTimeEditToTuesday.UseBorderColor = false;
            this.metroTimeEditToTuesday.UseForeColor = false;
            this.metroTimeEditToTuesday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditFromWednesday
            // 
            resources.ApplyResources(this.metroTimeEditFromWednesday, "metroTimeEditFromWednesday");
            this.metroTimeEditFromWednesday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromWednesday.Name = "metroTimeEditFromWednesday";
            this.metroTimeEditFromWednesday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromWednesday.ToolTipOnTime = "";
            this.metroTimeEditFromWednesday.UseBorderColor = false;
            this.metroTimeEditFromWednesday.UseForeColor = false;
            this.metroTimeEditFromWednesday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToWednesday
            // 
            resources.ApplyResources(this.metroTimeEditToWednesday, "metroTimeEditToWednesday");
            this.metroTimeEditToWednesday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToWednesday.Name = "metroTimeEditToWednesday";
            this.metroTimeEditToWednesday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToWednesday.ToolTipOnTime = "";
            this.metroTimeEditToWednesday.UseBorderColor = false;
            this.metroTimeEditToWednesday.UseForeColor = false;
            this.metroTimeEditToWednesday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditFromThursday
            // 
            resources.ApplyResources(this.metroTimeEditFromThursday, "metroTimeEditFromThursday");
            this.metroTimeEditFromThursday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromThursday.Name = "metroTimeEditFromThursday";
            this.metroTimeEditFromThursday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromThursday.ToolTipOnTime = "";
            this.metroTimeEditFromThursday.UseBorderColor = false;
            this.metroTimeEditFromThursday.UseForeColor = false;
            this.metroTimeEditFromThursday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToThursday
            // 
            resources.ApplyResources(this.metroTimeEditToThursday, "metroTimeEditToThursday");
            this.metroTimeEditToThursday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToThursday.Name = "metroTimeEditToThursday";
            this.metroTimeEditToThursday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToThursday.ToolTipOnTime = "";
            this.metroTimeEditToThursday.UseBorderColor = false;
            this.metroTimeEditToThursday.UseForeColor = false;
            this.metroTimeEditToThursday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditFromFriday
            // 
            resources.ApplyResources(this.metroTimeEditFromFriday, "metroTimeEditFromFriday");
            this.metroTimeEditFromFriday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromFriday.Name = "metroTimeEditFromFriday";
            this.metroTimeEditFromFriday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromFriday.ToolTipOnTime = "";
            this.metroTimeEditFromFriday.UseBorderColor = false;
            this.metroTimeEditFromFriday.UseForeColor = false;
            this.metroTimeEditFromFriday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToFriday
            // 
            resources.ApplyResources(this.metroTimeEditToFriday, "metroTimeEditToFriday");
            this.metroTimeEditToFriday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToFriday.Name = "metroTimeEditToFriday";
            this.metroTimeEditToFriday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToFriday.ToolTipOnTime = "";
            this.metroTimeEditToFriday.UseBorderColor = false;
            this.metroTimeEditToFriday.UseForeColor = false;
            this.metroTimeEditToFriday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditFromSaturday
            // 
            resources.ApplyResources(this.metroTimeEditFromSaturday, "metroTimeEditFromSaturday");
            this.metroTimeEditFromSaturday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromSaturday.Name = "metroTimeEditFromSaturday";
            this.metroTimeEditFromSaturday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromSaturday.ToolTipOnTime = "";
            this.metroTimeEditFromSaturday.UseBorderColor = false;
            this.metroTimeEditFromSaturday.UseForeColor = false;
            this.metroTimeEditFromSaturday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToSaturday
            // 
            resources.ApplyResources(this.metroTimeEditToSaturday, "metroTimeEditToSaturday");
            this.metroTimeEditToSaturday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToSaturday.Name = "metroTimeEditToSaturday";
            this.metroTimeEditToSaturday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToSaturday.ToolTipOnTime = "";
            this.metroTimeEditToSaturday.UseBorderColor = false;
            this.metroTimeEditToSaturday.UseForeColor = false;
            this.metroTimeEditToSaturday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditFromSunday
            // 
            resources.ApplyResources(this.metroTimeEditFromSunday, "metroTimeEditFromSunday");
            this.metroTimeEditFromSunday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditFromSunday.Name = "metroTimeEditFromSunday";
            this.metroTimeEditFromSunday.Time = System.TimeSpan.Parse("07:00:00");
            this.metroTimeEditFromSunday.ToolTipOnTime = "";
            this.metroTimeEditFromSunday.UseBorderColor = false;
            this.metroTimeEditFromSunday.UseForeColor = false;
            this.metroTimeEditFromSunday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // metroTimeEditToSunday
            // 
            resources.ApplyResources(this.metroTimeEditToSunday, "metroTimeEditToSunday");
            this.metroTimeEditToSunday.BorderColor = System.Drawing.Color.Empty;
            this.metroTimeEditToSunday.Name = "metroTimeEditToSunday";
            this.metroTimeEditToSunday.Time = System.TimeSpan.Parse("19:00:00");
            this.metroTimeEditToSunday.ToolTipOnTime = "";
            this.metroTimeEditToSunday.UseBorderColor = false;
            this.metroTimeEditToSunday.UseForeColor = false;
            this.metroTimeEditToSunday.OnTimeChanged += new System.EventHandler(this.mtimeEdit_OnTimeChanged);
            // 
            // labelMondday
            // 
            this.labelMondday.AllowHtmlString = true;
            resources.ApplyResources(this.labelMondday, "labelMondday");
            this.labelMondday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelMondday.Appearance.ForeColor")));
            this.labelMondday.Appearance.Options.UseForeColor = true;
            this.labelMondday.Name = "labelMondday";
            // 
            // labelTuesdday
            // 
            this.labelTuesdday.AllowHtmlString = true;
            resources.ApplyResources(this.labelTuesdday, "labelTuesdday");
            this.labelTuesdday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTuesdday.Appearance.ForeColor")));
            this.labelTuesdday.Appearance.Options.UseForeColor = true;
            this.labelTuesdday.Name = "labelTuesdday";
            // 
            // labelWednesdday
            // 
            this.labelWednesdday.AllowHtmlString = true;
            resources.ApplyResources(this.labelWednesdday, "labelWednesdday");
            this.labelWednesdday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWednesdday.Appearance.ForeColor")));
            this.labelWednesdday.Appearance.Options.UseForeColor = true;
            this.labelWednesdday.Name = "labelWednesdday";
            // 
            // labelThursdday
            // 
            this.labelThursdday.AllowHtmlString = true;
            resources.ApplyResources(this.labelThursdday, "labelThursdday");
            this.labelThursdday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelThursdday.Appearance.ForeColor")));
            this.labelThursdday.Appearance.Options.UseForeColor = true;
            this.labelThursdday.Name = "labelThursdday";
            // 
            // labelFridday
            // 
            this.labelFridday.AllowHtmlString = true;
            resources.ApplyResources(this.labelFridday, "labelFridday");
            this.labelFridday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFridday.Appearance.ForeColor")));
            this.labelFridday.Appearance.Options.UseForeColor = true;
            this.labelFridday.Name = "labelFridday";
            // 
            // labelSaturdday
            // 
            this.labelSaturdday.AllowHtmlString = true;
            resources.ApplyResources(this.labelSaturdday, "labelSaturdday");
            this.labelSaturdday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSaturdday.Appearance.ForeColor")));
            this.labelSaturdday.Appearance.Options.UseForeColor = true;
            this.labelSaturdday.Name = "labelSaturdday";
            // 
            // labelSundday
            // 
            this.labelSundday.AllowHtmlString = true;
            resources.ApplyResources(this.labelSundday, "labelSundday");
            this.labelSundday.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSundday.Appearance.ForeColor")));
            this.labelSundday.Appearance.Options.UseForeColor = true;
            this.labelSundday.Name = "labelSundday";
            // 
            // comboBoxMonday
            // 
            resources.ApplyResources(this.comboBoxMonday, "comboBoxMonday");
            this.comboBoxMonday.Name = "comboBoxMonday";
            this.comboBoxMonday.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxMonday.Properties.AutoHeight")));
            this.comboBoxMonday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMonday.Properties.Buttons"))))});
            this.comboBoxMonday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxMonday.SelectedIndexChanged += new System.EventHandler(this.ComboBox_selectedIndexChanged);
            // 
            // pictureGroup
            // 
            resources.ApplyResources(this.pictureGroup, "pictureGroup");
            this.pictureGroup.Name = "pictureGroup";
            this.pictureGroup.Properties.AllowFocused = false;
            this.pictureGroup.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureGroup.Properties.Appearance.BackColor")));
            this.pictureGroup.Properties.Appearance.Options.UseBackColor = true;
            this.pictureGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureGroup.Properties.ReadOnly = true;
            this.pictureGroup.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureGroup.Properties.UseDisabledStatePainter = false;
            this.tableLayoutExcludedHours.SetRowSpan(this.pictureGroup, 9);
            // 
            // checkEditSynchronizeWeekDays
            // 
            resources.ApplyResources(this.checkEditSynchronizeWeekDays, "checkEditSynchronizeWeekDays");
            this.checkEditSynchronizeWeekDays.Name = "checkEditSynchronizeWeekDays";
            this.checkEditSynchronizeWeekDays.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSynchronizeWeekDays.Properties.AutoHeight")));
            this.checkEditSynchronizeWeekDays.Properties.Caption = resources.GetString("checkEditSynchronizeWeekDays.Properties.Caption");
            this.tableLayoutExcludedHours.SetRowSpan(this.checkEditSynchronizeWeekDays, 9);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelDescription, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutExcludedHours, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.metroCheckBoxDisableAlert, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSpecifiedHours, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // metroCheckBoxDisableAlert
            // 
            resources.ApplyResources(this.metroCheckBoxDisableAlert, "metroCheckBoxDisableAlert");
            this.metroCheckBoxDisableAlert.Name = "metroCheckBoxDisableAlert";
            this.metroCheckBoxDisableAlert.OffText = "No";
            this.metroCheckBoxDisableAlert.OnText = "Yes";
            this.metroCheckBoxDisableAlert.ShowTextToLeft = false;
            this.metroCheckBoxDisableAlert.ToolTipText = "";
            this.metroCheckBoxDisableAlert.MetroToggledClick += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // labelSpecifiedHours
            // 
            this.labelSpecifiedHours.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSpecifiedHours.Appearance.ForeColor")));
            this.labelSpecifiedHours.Appearance.Options.UseForeColor = true;
            this.labelSpecifiedHours.Appearance.Options.UseTextOptions = true;
            this.labelSpecifiedHours.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelSpecifiedHours.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelSpecifiedHours.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelSpecifiedHours, "labelSpecifiedHours");
            this.labelSpecifiedHours.Name = "labelSpecifiedHours";
            // 
            // HoursSection
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("HoursSection.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "HoursSection";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutExcludedHours.ResumeLayout(false);
            this.tableLayoutExcludedHours.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFriday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxThursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSynchronizeWeekDays.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutExcludedHours;
        private DevExpress.XtraEditors.LabelControl labelSaturdday;
        private DevExpress.XtraEditors.LabelControl labelSundday;
        private DevExpress.XtraEditors.LabelControl labelWednesdday;
        private DevExpress.XtraEditors.LabelControl labelFridday;
        private DevExpress.XtraEditors.LabelControl labelThursdday;
        private DevExpress.XtraEditors.LabelControl labelTuesdday;
        private DevExpress.XtraEditors.LabelControl labelMondday;
        private DevExpress.XtraEditors.LabelControl labelFromSunday;
        private DevExpress.XtraEditors.LabelControl labelFromSaturday;
        private DevExpress.XtraEditors.LabelControl labelFromFriday;
        private DevExpress.XtraEditors.LabelControl labelFromThursday;
        private DevExpress.XtraEditors.LabelControl labelFromWednesday;
        private DevExpress.XtraEditors.LabelControl labelFromTuesday;
        private DevExpress.XtraEditors.LabelControl labelFromMonday;
        private DevExpress.XtraEditors.LabelControl labelToSunday;
        private DevExpress.XtraEditors.LabelControl labelToSaturday;
        private DevExpress.XtraEditors.LabelControl labelToFriday;
        private DevExpress.XtraEditors.LabelControl labelToThursday;
        private DevExpress.XtraEditors.LabelControl labelToWednesday;
        private DevExpress.XtraEditors.LabelControl labelToMonday;
        private DevExpress.XtraEditors.LabelControl labelToTuesday;
        /// <summary>
        /// Named metroTimeEdit{From|To}{Day}, the exact pattern IsDayValid and the time handler
        /// strip and rebuild.
        /// </summary>
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromMonday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToMonday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromTuesday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToTuesday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromWednesday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToWednesday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromThursday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToThursday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromFriday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToFriday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromSaturday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToSaturday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditFromSunday;
        private ObtaTia.ConfigurationItems.MetroTimeEdit metroTimeEditToSunday;
        /// <summary>
        /// Named comboBox{Day}; ComboBox_selectedIndexChanged removes "comboBox" to get the day.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMonday;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTuesday;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxWednesday;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxThursday;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxFriday;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSaturday;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSunday;
        /// <summary>
        /// When checked, changes to a Monday–Friday combo or time edit spread to all five weekdays.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditSynchronizeWeekDays;
        private DevExpress.XtraEditors.PictureEdit pictureGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch metroCheckBoxDisableAlert;
        private DevExpress.XtraEditors.LabelControl labelSpecifiedHours;
    }
}
