/*
 * Edits a monitor rule inside a configuration page. LoadProperties copies a MonitorRule into the
 * name box, the access filter control and the enabled toggle, and copies a FrequencyMonitorRule's
 * count limit, time period and latency period into the frequency spin edits. ApplyProperties
 * writes the controls back into the rule. While loading, a shared flag mutes the change handlers.
 * After loading, edits to the name, filters, toggle or spin values run CheckState, which reports
 * an error or modified state to the alert configuration document found in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Controls.FiltersControls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
    public class MonitorRuleMainSection : PropertySection
    {
        /// <summary>
        /// The declaration order is the order the two unit combos list their items, and the member
        /// names are matched as strings in ChangingTimeConversation, so renaming a member breaks
        /// unit conversion.
        /// </summary>
        public enum PeriodEnumeration { Days, Hours, Minutes, Seconds }

        protected IFileAudit _FileAudit;
        /// <summary>
        /// The rule currently being edited, kept by LoadProperties so the name handler can tell the
        /// edited rule apart from the other rules.
        /// </summary>
        private RealTimeAccessEventFilter monitorRuleProtection;
        /// <summary>
        /// Host document that receives ItemNameOk and TabMainState from this section.
        /// </summary>
        private AlertConfigurationControl documentConfigurationNVR;
        /// <summary>
        /// True only while LoadProperties fills the controls; CheckState and the change handlers
        /// return early while it is set.
        /// </summary>
        private bool StateChangedUserNameTextEditCheck;
        /// <summary>
        /// Set by the object-argument LoadProperties; ApplyProperties reads it to decide whether to
        /// write the frequency fields, so it must come from a load of the same object type.
        /// </summary>
        private bool isFrequencyConfiguration;
        /// <summary>
        /// Despite its name, set while the count limit or the time period spin edit is zero; the
        /// latency period is not checked.
        /// </summary>
        private bool errorLatencyPeriod;
        private IContainer components;
        private LabelControl labelLatencePeriod;
        private LabelControl labelCountLimit;
        private LabelControl labelTimePeriod;
        private SpinEdit spinEditCountLimit;
        private LabelControl labelFrequency;
        private SpinEdit spinEditTimePeriod;
        private SpinEdit spinEditLatencyPeriod;
        private ImageComboBoxEdit imageComboBoxTimePeriod;
        private ImageComboBoxEdit imageComboBoxLatencyPeriod;
        private NameUserControl nameUserControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanelFrequency;
        private AccessesBaseControl accessesBaseControl1;
        private LabelControl labelFilter;
        private TableLayoutPanel tableLayoutPanel3;
        private LabelControl labelEnabled;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch metroCheckBoxEnabled;

        public MonitorRuleMainSection() : this(null) { }

        public MonitorRuleMainSection(IFileAudit fileAudit)
        {
            InitializeComponent();

            labelFrequency.Font = new Font(FontHelper.FamilyName, 14);
            labelFilter.Font = new Font(FontHelper.FamilyName, 16);
            labelFilter.Text = Properties.Resources.Filters;
            labelEnabled.Text = DocumentLibrary.Properties.Resources.Enabled;
            metroCheckBoxEnabled.OffText = Properties.Resources.No;
            metroCheckBoxEnabled.OnText = $"<b>{Properties.Resources.Yes}</b>";
            metroCheckBoxEnabled.ToolTipText = Properties.Resources.ToolTip_Enabled;

            // Clears the designer's placeholder items and lists every PeriodEnumeration member
            // with a localized label, with Minutes selected.
            imageComboBoxTimePeriod.Properties.Items.Clear();
            foreach (var vTimePeriodEnumerationItem in Enum.GetValues(typeof(PeriodEnumeration)))
                imageComboBoxTimePeriod.Properties.Items.Add(new ImageComboBoxItem(GetTimePeriodLabelName((PeriodEnumeration)vTimePeriodEnumerationItem), vTimePeriodEnumerationItem));
            imageComboBoxTimePeriod.EditValue = PeriodEnumeration.Minutes;
            imageComboBoxLatencyPeriod.Properties.Items.Clear();
            foreach (var vTimePeriodEnumerationItem in Enum.GetValues(typeof(PeriodEnumeration)))
                imageComboBoxLatencyPeriod.Properties.Items.Add(new ImageComboBoxItem(GetTimePeriodLabelName((PeriodEnumeration)vTimePeriodEnumerationItem), vTimePeriodEnumerationItem));
            imageComboBoxLatencyPeriod.EditValue = PeriodEnumeration.Minutes;


            // The section relies on a registered document with this name whose control is an
            // AlertConfigurationControl.
            var document = FileAuditMetroHelper.FindDocument("AlertConfigurationControl");
            this.documentConfigurationNVR = document.Control as AlertConfigurationControl;
            // The handlers are attached after the default Minutes values are set, so those
            // defaults do not trigger a unit conversion.
            imageComboBoxTimePeriod.EditValueChanging += ChangingTimeConversation;
            imageComboBoxLatencyPeriod.EditValueChanging += ChangingTimeConversation;

            _FileAudit = fileAudit;
            accessesBaseControl1._FileAudit = _FileAudit;
        }

        private string GetTimePeriodLabelName(PeriodEnumeration a)
        {
            switch (a)
            {
                case PeriodEnumeration.Days: return Properties.Resources.Period_Days;
                case PeriodEnumeration.Hours: return Properties.Resources.Period_Hours;
                case PeriodEnumeration.Minutes: return Properties.Resources.Period_Minutes;
                case PeriodEnumeration.Seconds: return Properties.Resources.Period_Seconds;
                default: return "";
            }
        }

        public bool Disabled { get => metroCheckBoxEnabled.IsOn; set => metroCheckBoxEnabled.IsOn = value; }

        public bool IsEnabled { get => metroCheckBoxEnabled.IsOn; set => metroCheckBoxEnabled.IsOn = value; }

        /// <summary>
        /// Both branches end up as a MonitorRule reference; the frequency-specific fields are
        /// written later through a cast guarded by isFrequencyConfiguration.
        /// </summary>
        public override void ApplyProperties(object propertyObject)
        {
            MonitorRule monitorRule = null;

            if (propertyObject.GetType() == typeof(FrequencyMonitorRule))
            {
                monitorRule = (FrequencyMonitorRule)propertyObject;
            }
            else
            {
                monitorRule = (MonitorRule)propertyObject;
            }

            monitorRule.Name = nameUserControl1.TextEditName;

            monitorRule.AccessStatus = AccessStatusConverter.StringToAccessStatus(accessesBaseControl1.CheckedComboAccessStatus);
            monitorRule.AccessTypes = AccessTypeConverter.StringToAccessTypes(accessesBaseControl1.CheckedComboAccessType);
            monitorRule.ObjectType = ObjectTypeConverter.StringToObjectTypes(accessesBaseControl1.CheckedComboObjectType);

            monitorRule.DomainName = accessesBaseControl1.ComboDomain;
            monitorRule.GroupName = accessesBaseControl1.ComboGroup;
            monitorRule.UserAccount = accessesBaseControl1.ComboUser;

            monitorRule.ClientIp = accessesBaseControl1.ClientIPAddress;
            monitorRule.ClientName = accessesBaseControl1.ClientName;

            monitorRule.LocalProcess = accessesBaseControl1.LocalProcess;

            // The toggle shows "enabled", while the rule stores the opposite flag.
            monitorRule.Disabled = !IsEnabled;

            //FREQUENCY
            if (isFrequencyConfiguration)
            {
                ((FrequencyMonitorRule)monitorRule).TimePeriod = _ConvertTimePeriodEnumerationToTimeSpan(Convert.ToInt32(spinEditTimePeriod.EditValue), (PeriodEnumeration)imageComboBoxTimePeriod.EditValue);
                ((FrequencyMonitorRule)monitorRule).LatencyPeriod = _ConvertTimePeriodEnumerationToTimeSpan(Convert.ToInt32(spinEditLatencyPeriod.EditValue), (PeriodEnumeration)imageComboBoxLatencyPeriod.EditValue);
                ((FrequencyMonitorRule)monitorRule).CountLimit = Convert.ToInt32(spinEditCountLimit.EditValue);
            }


            // Stores the filter values the user entered as recent values under this section's
            // Name, matching the load in LoadProperties.
            accessesBaseControl1.SaveXmlRecentValues(this.Name);
        }

        /// <summary>
        /// Converts a spin value and its unit into a TimeSpan, for example 5 with Hours gives 5
        /// hours. An unrecognized unit gives a zero TimeSpan.
        /// </summary>
        private TimeSpan _ConvertTimePeriodEnumerationToTimeSpan(int timePeriodValue, PeriodEnumeration periodEnumeration)
        {
            switch (periodEnumeration)
            {
                case PeriodEnumeration.Days: return TimeSpan.FromDays(timePeriodValue);
                case PeriodEnumeration.Hours: return TimeSpan.FromHours(timePeriodValue);
                case PeriodEnumeration.Minutes: return TimeSpan.FromMinutes(timePeriodValue);
                case PeriodEnumeration.Seconds: return TimeSpan.FromSeconds(timePeriodValue);
                default: return new TimeSpan();
            }
        }

        /// <summary>
        /// Picks the largest unit in which the span is a whole positive number, selects that unit
        /// in the combo and returns the count. For 90 minutes, TotalDays "0.0625" and TotalHours
        /// "1.5" fail to parse, TotalMinutes "90" parses, so Minutes is selected and 90 is
        /// returned. For a zero span, every test fails, the combo is left unchanged and 0 is
        /// returned, because a failed TryParse sets val to 0.
        /// </summary>
        private int DetectPeriodValue(TimeSpan timeSpan, ImageComboBoxEdit periodImageComboBoxEdit)
        {
            int val = 0;
            if (int.TryParse(timeSpan.TotalDays.ToString(), out val) && timeSpan.TotalDays > 0.0)
            {
                periodImageComboBoxEdit.EditValue = PeriodEnumeration.Days;
            }
            else if (int.TryParse(timeSpan.TotalHours.ToString(), out val) && timeSpan.TotalHours > 0.0)
            {
                periodImageComboBoxEdit.EditValue = PeriodEnumeration.Hours;
            }
            else if (int.TryParse(timeSpan.TotalMinutes.ToString(), out val) && timeSpan.TotalMinutes > 0.0)
            {
                periodImageComboBoxEdit.EditValue = PeriodEnumeration.Minutes;
            }
            else if (int.TryParse(timeSpan.TotalSeconds.ToString(), out val) && timeSpan.TotalSeconds > 0.0)
            {
                periodImageComboBoxEdit.EditValue = PeriodEnumeration.Seconds;
            }

            return val;
        }

        /// <summary>
        /// Sets the frequency mode and panel visibility before the typed overload runs, because
        /// that overload reads isFrequencyConfiguration.
        /// </summary>
        public override void LoadProperties(object propertyObject)
        {
            isFrequencyConfiguration = propertyObject.GetType() == typeof(FrequencyMonitorRule);
            tableLayoutPanelFrequency.Visible = isFrequencyConfiguration;

            accessesBaseControl1.LoadXmlRecentValues(this.Name);

            LoadProperties((MonitorRule)propertyObject);
        }

        protected void LoadProperties(MonitorRule monitorRule)
        {
            // Mutes CheckState and the name handler until the controls are filled; it is cleared
            // at the end of this method.
            StateChangedUserNameTextEditCheck = true;

            monitorRuleProtection = monitorRule;

            nameUserControl1.LabelName = Properties.Resources.AlertName;
            // For a new item, if a rule with the default UniqueId exists, probes " (2)", " (3)"
            // and so on until a suffix is free. The loop increments once past the free number, so
            // it steps back one. Example: "(2)" exists and "(3)" does not: countAdd goes 2→3→4,
            // then back to 3, and " (3)" is appended. This changes the Name of the passed rule
            // object itself.
            if (documentConfigurationNVR.NewItem)
            {
                var countAdd = 2;
                var copyItem = _FileAudit.MonitorRules.Find(m => m.UniqueId.Equals(FileAuditAPI.Properties.Resources.NewAlert));
                if (copyItem != null)
                {
                    while (copyItem != null)
                    {
                        copyItem = _FileAudit.MonitorRules.Find(m => m.UniqueId.Equals(FileAuditAPI.Properties.Resources.NewAlert + " (" + countAdd + ")"));
                        countAdd++;
                    }

                    countAdd--;
                    monitorRuleProtection.Name = monitorRuleProtection.Name + " (" + countAdd + ")";
                }
            }
            nameUserControl1.TextEditName = monitorRuleProtection.Name;

            accessesBaseControl1.CheckedComboAccessType = AccessTypeConverter.AccessTypesToString(monitorRuleProtection.AccessTypes);
            accessesBaseControl1.CheckedComboAccessStatus = AccessStatusConverter.AccessStatusToString(monitorRuleProtection.AccessStatus);
            accessesBaseControl1.CheckedComboObjectType = ObjectTypeConverter.ObjectTypesToString(monitorRuleProtection.ObjectType);

            accessesBaseControl1.ComboDomain = monitorRuleProtection.DomainName;
            accessesBaseControl1.ComboGroup = monitorRuleProtection.GroupName;
            accessesBaseControl1.ComboUser = monitorRuleProtection.UserAccount;

            accessesBaseControl1.ClientIPAddress = monitorRuleProtection.ClientIp;
            accessesBaseControl1.ClientName = monitorRuleProtection.ClientName;

            accessesBaseControl1.LocalProcess = monitorRuleProtection.LocalProcess;

            IsEnabled = !monitorRule.Disabled;

            if (isFrequencyConfiguration)
            {
                // The combo is set inside DetectPeriodValue before the spin value is assigned
                // here, so any conversion ChangingTimeConversation writes into the spin edit when
                // the unit changes is replaced by the detected count.
                spinEditTimePeriod.EditValue = DetectPeriodValue(((FrequencyMonitorRule)monitorRule).TimePeriod, imageComboBoxTimePeriod);
                spinEditLatencyPeriod.EditValue = DetectPeriodValue(((FrequencyMonitorRule)monitorRule).LatencyPeriod, imageComboBoxLatencyPeriod);
                spinEditCountLimit.EditValue = ((FrequencyMonitorRule)monitorRule).CountLimit;
            }

            StateChangedUserNameTextEditCheck = false;
        }

        /// <summary>
        /// Folds days into hours and pads each part to two digits, for example 1 day 2 h 3 min 4 s
        /// gives "26:03:04".
        /// </summary>
        private string FormatTimeSpanQuarantineDuration(TimeSpan a)
        {
            var totalHours = a.Days * 24 + a.Hours;

            return string.Format("{0}:{1}:{2}",
                (totalHours < 10 ? "0" : string.Empty) + totalHours,
                (a.Minutes < 10 ? "0" : string.Empty) + a.Minutes,
                (a.Seconds < 10 ? "0" : string.Empty) + a.Seconds);
        }

        /// <summary>
        /// Converts the paired spin edit's value from the old unit to the new one, truncating. For
        /// example, 90 Minutes switched to Hours gives 1, and switched to Days gives 0. Any sender
        /// other than the time-period combo is treated as the latency combo. An old value that
        /// matches no case leaves the span at zero, so the spin edit becomes 0.
        /// </summary>
        private void ChangingTimeConversation(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var spinEdit = sender as ComboBoxEdit == imageComboBoxTimePeriod ? spinEditTimePeriod : spinEditLatencyPeriod;
            TimeSpan totalTimeSpan = new TimeSpan() { };

            switch (e.OldValue.ToString())
            {
                case "Days":
                    totalTimeSpan = TimeSpan.FromDays(Convert.ToInt32(spinEdit.EditValue));
                    break;
                case "Hours":
                    totalTimeSpan = TimeSpan.FromHours(Convert.ToInt32(spinEdit.EditValue));
                    break;
                case "Minutes":
                    totalTimeSpan = TimeSpan.FromMinutes(Convert.ToInt32(spinEdit.EditValue));
                    break;
                case "Seconds":
                    totalTimeSpan = TimeSpan.FromSeconds(Convert.ToInt32(spinEdit.EditValue));
                    break;
            }

            switch (e.NewValue.ToString())
            {
                case "Days":
                    spinEdit.EditValue = Math.Truncate(totalTimeSpan.TotalDays);
                    break;
                case "Hours":
                    spinEdit.EditValue = Math.Truncate(totalTimeSpan.TotalHours);
                    break;
                case "Minutes":
                    spinEdit.EditValue = Math.Truncate(totalTimeSpan.TotalMinutes);
                    break;
                case "Seconds":
                    spinEdit.EditValue = Math.Truncate(totalTimeSpan.TotalSeconds);
                    break;
            }

            CheckState();
        }

        /// <summary>
        /// Checks the edited name against every existing rule. With no rules, only the name itself
        /// is validated.
        /// </summary>
        private void nameUserControl1_TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (StateChangedUserNameTextEditCheck) return;

            if (_FileAudit.MonitorRules.Count == 0)
            {
                var result = nameUserControl1.TextEditNameChanged();
                documentConfigurationNVR.ItemNameOk = result;
                CheckState();
                return;
            }

            foreach (var monitorRule in _FileAudit.MonitorRules)
            {
                // The second argument tells the name control whether this rule is a different rule
                // from the one being edited.
                var result = nameUserControl1.TextEditNameChanged(monitorRule.Name, monitorRule.Name != monitorRuleProtection.Name);

                // On the first failed check, the name is rejected only if it clashes with another
                // rule. A failure against the edited rule's own name still counts as acceptable,
                // and the loop stops there.
                if (result == false)
                {
                    if (monitorRule.Name != monitorRuleProtection.Name)
                    {
                        documentConfigurationNVR.ItemNameOk = false;
                    }
                    else
                    {
                        documentConfigurationNVR.ItemNameOk = true;
                    }
                    CheckState();
                    return;
                }
                else if (StateChangedUserNameTextEditCheck == false)
                {
                    documentConfigurationNVR.ItemNameOk = true;
                    CheckState();
                }
            }
        }

        private void metroCheckBoxEnabled_MetroToggledClick(object sender, EventArgs e)
        {
            CheckState();
        }

        /// <summary>
        /// The zero check covers the count limit and the time period, not the latency period. Both
        /// share errorLatencyPeriod, which stays set while either of the two is zero.
        /// </summary>
        private void spinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Changes to the latency spin edit only re-run CheckState, without styling or touching
            // the error flag.
            var se = sender as SpinEdit;
            if (se != spinEditLatencyPeriod)
            {
                if (se.Value == 0)
                {
                    // A zero value gets a red border and red text; a nonzero value goes back to
                    // the default border.
                    se.BorderStyle = BorderStyles.Simple;
                    se.Properties.Appearance.BorderColor = Color.FromArgb(219, 66, 36);
                    se.Properties.Appearance.ForeColor = Color.FromArgb(219, 66, 36);
                    errorLatencyPeriod = true;
                }
                else
                {
                    se.BorderStyle = BorderStyles.Default;
                    errorLatencyPeriod = false;
                }
                se.Properties.Appearance.Options.UseBorderColor = errorLatencyPeriod;
                se.Properties.Appearance.Options.UseForeColor = errorLatencyPeriod;
                // Recomputed from both controls after styling, so that changing the time period to
                // 5 while the count limit is still 0 keeps the error set.
                errorLatencyPeriod = spinEditCountLimit.Value == 0 || spinEditTimePeriod.Value == 0;
            }
            CheckState();
        }

        /// <summary>
        /// metoda za gasenje dugmeta Next kako ne bi mogao korisnik poslati nevalidne podatke u configuration
        /// </summary>
        private void CheckState()
        {
            if (StateChangedUserNameTextEditCheck)
            {
                return;
            }

            // The tab is in error when any filter converts to None or the object type is Unknown,
            // when the group combo reports an error, or when the count limit or time period is
            // zero. Otherwise the tab is marked modified.
            documentConfigurationNVR.TabMainState = (
                (AccessTypeConverter.StringToAccessTypes(accessesBaseControl1.CheckedComboAccessType) == AccessTypeFilter.None)
                ||
                (AccessStatusConverter.StringToAccessStatus(accessesBaseControl1.CheckedComboAccessStatus) == AccessStatus.None)
                ||
                (ObjectTypeConverter.StringToObjectTypes(accessesBaseControl1.CheckedComboObjectType) == FileSystemObjectTypeFilter.None)
                ||
                (ObjectTypeConverter.StringToObjectTypes(accessesBaseControl1.CheckedComboObjectType) == FileSystemObjectTypeFilter.Unknown)
                ||
                (accessesBaseControl1.ComboGroupError)
                ||
                (errorLatencyPeriod)
            )
            ?
                (FileAuditConfigurationControl.TabState.CurrentError)
            :
                (FileAuditConfigurationControl.TabState.CurrentModified);
        }

        private void accessesBaseControl1_ComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (StateChangedUserNameTextEditCheck) return;
            CheckState();
        }

        private void accessesBaseControl1_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StateChangedUserNameTextEditCheck) return;
            CheckState();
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
        /// The three spin edits share spinEdit_EditValueChanged, and the name and access controls
        /// raise the handlers above. The period combo items created here are replaced in the
        /// constructor, and the access filter defaults are overwritten by LoadProperties.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MonitorRuleMainSection));
            this.labelLatencePeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelCountLimit = new DevExpress.XtraEditors.LabelControl();
            this.labelTimePeriod = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxLatencyPeriod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageComboBoxTimePeriod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelFrequency = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCountLimit = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTimePeriod = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLatencyPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanelFrequency = new System.Windows.Forms.TableLayoutPanel();
            this.nameUserControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.NameUserControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.accessesBaseControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.AccessesBaseControl();
            this.labelFilter = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelEnabled = new DevExpress.XtraEditors.LabelControl();
            this.metroCheckBoxEnabled = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxLatencyPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxTimePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLatencyPeriod.Properties)).BeginInit();
            this.tableLayoutPanelFrequency.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLatencePeriod
            // 
            this.labelLatencePeriod.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLatencePeriod.Appearance.ForeColor")));
            this.labelLatencePeriod.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelLatencePeriod, "labelLatencePeriod");
            this.labelLatencePeriod.Name = "labelLatencePeriod";
            // 
            // labelCountLimit
            // 
            this.labelCountLimit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCountLimit.Appearance.ForeColor")));
            this.labelCountLimit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelCountLimit, "labelCountLimit");
            this.labelCountLimit.Name = "labelCountLimit";
            // 
            // labelTimePeriod
            // 
            this.labelTimePeriod.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTimePeriod.Appearance.ForeColor")));
            this.labelTimePeriod.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelTimePeriod, "labelTimePeriod");
            this.labelTimePeriod.Name = "labelTimePeriod";
            // 
            // imageComboBoxLatencyPeriod
            // 
            resources.ApplyResources(this.imageComboBoxLatencyPeriod, "imageComboBoxLatencyPeriod");
            this.imageComboBoxLatencyPeriod.Name = "imageComboBoxLatencyPeriod";
            this.imageComboBoxLatencyPeriod.Properties.AutoHeight = ((bool)(resources.GetObject("imageComboBoxLatencyPeriod.Properties.AutoHeight")));
            this.imageComboBoxLatencyPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxLatencyPeriod.Properties.Buttons"))))});
            this.imageComboBoxLatencyPeriod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxLatencyPeriod.Properties.Items"), resources.GetObject("imageComboBoxLatencyPeriod.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxLatencyPeriod.Properties.Items2"))))});
            // 
            // imageComboBoxTimePeriod
            // 
            resources.ApplyResources(this.imageComboBoxTimePeriod, "imageComboBoxTimePeriod");
            this.imageComboBoxTimePeriod.Name = "imageComboBoxTimePeriod";
            this.imageComboBoxTimePeriod.Properties.AutoHeight = ((bool)(resources.GetObject("imageComboBoxTimePeriod.Properties.AutoHeight")));
            this.imageComboBoxTimePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxTimePeriod.Properties.Buttons"))))});
            this.imageComboBoxTimePeriod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxTimePeriod.Properties.Items"), resources.GetObject("imageComboBoxTimePeriod.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxTimePeriod.Properties.Items2"))))});
            // 
            // labelFrequency
            // 
            this.labelFrequency.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFrequency.Appearance.ForeColor")));
            this.labelFrequency.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFrequency, "labelFrequency");
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.StyleController = this.styleControllerSection;
            // 
            // spinEditCountLimit
            // 
            resources.ApplyResources(this.spinEditCountLimit, "spinEditCountLimit");
            this.spinEditCountLimit.Name = "spinEditCountLimit";
            this.spinEditCountLimit.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCountLimit.Properties.AutoHeight")));
            this.spinEditCountLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditCountLimit.Properties.Buttons"))))});
            this.spinEditCountLimit.Properties.Mask.EditMask = resources.GetString("spinEditCountLimit.Properties.Mask.EditMask");
            this.spinEditCountLimit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCountLimit.Properties.Mask.MaskType")));
            this.spinEditCountLimit.EditValueChanged += new System.EventHandler(this.spinEdit_EditValueChanged);
            // 
            // spinEditTimePeriod
            // 
            resources.ApplyResources(this.spinEditTimePeriod, "spinEditTimePeriod");
            this.spinEditTimePeriod.Name = "spinEditTimePeriod";
            this.spinEditTimePeriod.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditTimePeriod.Properties.AutoHeight")));
            this.spinEditTimePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditTimePeriod.Properties.Buttons"))))});
            this.spinEditTimePeriod.Properties.IsFloatValue = false;
            this.spinEditTimePeriod.Properties.Mask.EditMask = resources.GetString("spinEditTimePeriod.Properties.Mask.EditMask");
            this.spinEditTimePeriod.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditTimePeriod.Properties.Mask.MaskType")));
            this.spinEditTimePeriod.EditValueChanged += new System.EventHandler(this.spinEdit_EditValueChanged);
            // 
            // spinEditLatencyPeriod
            // 
            resources.ApplyResources(this.spinEditLatencyPeriod, "spinEditLatencyPeriod");
            this.spinEditLatencyPeriod.Name = "spinEditLatencyPeriod";
            this.spinEditLatencyPeriod.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditLatencyPeriod.Properties.AutoHeight")));
            this.spinEditLatencyPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLatencyPeriod.Properties.Buttons"))))});
            this.spinEditLatencyPeriod.Properties.Mask.EditMask = resources.GetString("spinEditLatencyPeriod.Properties.Mask.EditMask");
            this.spinEditLatencyPeriod.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditLatencyPeriod.Properties.Mask.MaskType")));
            this.spinEditLatencyPeriod.EditValueChanged += new System.EventHandler(this.spinEdit_EditValueChanged);
            // 
            // tableLayoutPanelFrequency
            // 
            resources.ApplyResources(this.tableLayoutPanelFrequency, "tableLayoutPanelFrequency");
            this.tableLayoutPanelFrequency.Controls.Add(this.imageComboBoxLatencyPeriod, 3, 8);
            this.tableLayoutPanelFrequency.Controls.Add(this.labelFrequency, 1, 0);
            this.tableLayoutPanelFrequency.Controls.Add(this.spinEditLatencyPeriod, 1, 8);
            this.tableLayoutPanelFrequency.Controls.Add(this.labelLatencePeriod, 1, 7);
            this.tableLayoutPanelFrequency.Controls.Add(this.labelCountLimit, 1, 1);
            this.tableLayoutPanelFrequency.Controls.Add(this.spinEditCountLimit, 1, 2);
            this.tableLayoutPanelFrequency.Controls.Add(this.imageComboBoxTimePeriod, 3, 5);
            this.tableLayoutPanelFrequency.Controls.Add(this.spinEditTimePeriod, 1, 5);
            this.tableLayoutPanelFrequency.Controls.Add(this.labelTimePeriod, 1, 4);
            this.tableLayoutPanelFrequency.Name = "tableLayoutPanelFrequency";
            // 
            // nameUserControl1
            // 
            resources.ApplyResources(this.nameUserControl1, "nameUserControl1");
            this.nameUserControl1.LabelName = "Name";
            this.nameUserControl1.Name = "nameUserControl1";
            this.tableLayoutPanel3.SetRowSpan(this.nameUserControl1, 2);
            this.nameUserControl1.TextEditName = "";
            this.nameUserControl1.TextEdit_EditValueChanged += new System.EventHandler(this.nameUserControl1_TextEdit_EditValueChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelFrequency, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.accessesBaseControl1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // accessesBaseControl1
            // 
            this.accessesBaseControl1._FileAudit = null;
            resources.ApplyResources(this.accessesBaseControl1, "accessesBaseControl1");
            this.accessesBaseControl1.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.accessesBaseControl1.CheckedComboAccessStatus = "True, False";
            this.accessesBaseControl1.CheckedComboAccessStatusEnabled = true;
            this.accessesBaseControl1.CheckedComboAccessType = "0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11";
            this.accessesBaseControl1.CheckedComboAccessTypeEnabled = true;
            this.accessesBaseControl1.CheckedComboObjectType = "1, 2, 0";
            this.accessesBaseControl1.ClientIPAddress = "";
            this.accessesBaseControl1.ClientName = "";
            this.accessesBaseControl1.ComboDomain = "";
            this.accessesBaseControl1.ComboGroup = "";
            this.accessesBaseControl1.ComboUser = "";
            this.accessesBaseControl1.LocalProcess = "";
            this.accessesBaseControl1.Name = "accessesBaseControl1";
            this.accessesBaseControl1.ComboBox_EditValueChanged += new System.EventHandler(this.accessesBaseControl1_ComboBox_EditValueChanged);
            this.accessesBaseControl1.ComboBox_SelectedIndexChanged += new System.EventHandler(this.accessesBaseControl1_ComboBox_SelectedIndexChanged);
            // 
            // labelFilter
            // 
            this.labelFilter.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFilter.Appearance.ForeColor")));
            this.labelFilter.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFilter, "labelFilter");
            this.labelFilter.Name = "labelFilter";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.nameUserControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelEnabled, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.metroCheckBoxEnabled, 3, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelEnabled
            // 
            resources.ApplyResources(this.labelEnabled, "labelEnabled");
            this.labelEnabled.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelEnabled.Appearance.ForeColor")));
            this.labelEnabled.Appearance.Options.UseForeColor = true;
            this.labelEnabled.Name = "labelEnabled";
            // 
            // metroCheckBoxEnabled
            // 
            resources.ApplyResources(this.metroCheckBoxEnabled, "metroCheckBoxEnabled");
            this.metroCheckBoxEnabled.Name = "metroCheckBoxEnabled";
            this.metroCheckBoxEnabled.OffText = "No";
            this.metroCheckBoxEnabled.OnText = "Yes";
            this.metroCheckBoxEnabled.ShowTextToLeft = false;
            this.metroCheckBoxEnabled.ToolTipText = "";
            this.metroCheckBoxEnabled.MetroToggledClick += new System.EventHandler(this.metroCheckBoxEnabled_MetroToggledClick);
            // 
            // MonitorRuleMainSection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MonitorRuleMainSection";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxLatencyPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxTimePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCountLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLatencyPeriod.Properties)).EndInit();
            this.tableLayoutPanelFrequency.ResumeLayout(false);
            this.tableLayoutPanelFrequency.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
