/*
 * Edits the main settings of a scheduled report: its name, the raw-data flag, the report kind, and
 * a filter panel that depends on that kind. LoadProperties copies a ScheduledReportBase into the
 * controls and gives a new item a unique name. ReportTypeChanged moves the matching filter
 * controls into tableLayoutPanelFilters and may replace the report object held by the parent
 * AutomaticReportConfigurationControl. ApplyProperties writes the controls back into the report.
 * The edit handlers feed CheckTabValidations, which sets the parent's TabMainState to error or
 * modified, and the _loading flag stops them from firing while LoadProperties fills the controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Controls.FiltersControls;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
    public class ScheduledReportMainSection : PropertySection
    {
        /// <summary>
        /// Provides AllScheduledReports for the name checks and is handed to each filter control
        /// when its report kind is shown; the parameterless constructor passes null here.
        /// </summary>
        protected IFileAudit _FileAudit;
        /// <summary>
        /// The object from the most recent LoadProperties call. The name handlers compare other
        /// reports against its Name.
        /// </summary>
        private object _propertyObject;
        /// <summary>
        /// The open report configuration document, found by name in the constructor. It supplies
        /// NewItem and receives ItemNameOk and TabMainState.
        /// </summary>
        private AutomaticReportConfigurationControl _reportMainControl;
        /// <summary>
        /// True only while LoadProperties runs, so that handlers fired by filling the controls are
        /// not counted as user edits.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Set to CurrentModified when the user changes the report kind or the display combo, and
        /// to Current when the kind is set during loading. CheckTabValidations treats CurrentError
        /// here as an error for every report kind.
        /// </summary>
        private FileAuditConfigurationControl.TabState _editionWasModified;
        /// <summary>
        /// Built in code rather than by InitializeComponent. It sits in the left column beside the
        /// access-event or alert filters and is not used for permissions or properties reports.
        /// </summary>
        private ScheduledReportDateTimeSection DateTimeFilters;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelRawData;
        private TableLayoutPanel tableLayoutPanel1;
        private NameUserControl nameUserControl1;
        private AccessesBaseControl accessesBaseControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private PermissionBaseControl permissionBaseControl1;
        private PropertiesBaseControl propertiesBaseControl1;
        private DevExpress.XtraEditors.LabelControl labelDisplayReport;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDisplayReport;
        private AlertControl alertControl1;
        private ReportListControl reportListControl1;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch metroCheckBoxRawData;

        public ScheduledReportMainSection()
            : this(null)
        {
        }

        /// <summary>
        /// Builds the designer controls, hides and docks every filter panel, and fills the display
        /// combo. Which panels are shown is decided later, by ReportTypeChanged.
        /// </summary>
        public ScheduledReportMainSection(IFileAudit fileAudit)
        {
            // Has to run first, because every following line reads controls that it creates.
            InitializeComponent();

            labelRawData.Text = Resources.RawData;
            metroCheckBoxRawData.ToolTipText = Resources.ToolTip_RawData;

            // The document is looked up by the name "AutomaticReportConfigurationControl", and the
            // control it hosts becomes the target for name and tab-state feedback.
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document doc = FileAuditMetroHelper.FindDocument("AutomaticReportConfigurationControl");
            _reportMainControl = ((DevExpress.XtraBars.Docking2010.Views.BaseDocument)doc).Control as ObtaTia.FileAuditLibrary.Controls.AutomaticReportConfigurationControl;
            _FileAudit = fileAudit;
            // The filter controls are children of this section after InitializeComponent. They
            // start hidden and docked to fill, because ModifyTableLayoutReportTypes later
            // re-parents them into a cell of tableLayoutPanelFilters.
            accessesBaseControl1.Visible = false;
            DateTimeFilters = new ScheduledReportDateTimeSection();
            DateTimeFilters.Location = new System.Drawing.Point(0, 0);
            DateTimeFilters.Margin =new Padding(0);
            DateTimeFilters.Dock = DockStyle.Fill;
            DateTimeFilters.Visible = false;
            accessesBaseControl1.Dock = DockStyle.Fill;
            permissionBaseControl1.Dock = DockStyle.Fill;
            permissionBaseControl1.Visible = false;
            propertiesBaseControl1.Dock = DockStyle.Fill;
            propertiesBaseControl1.Visible = false;
            alertControl1.Dock = DockStyle.Fill;
            alertControl1.Visible = false;
            // If the filter panel already holds exactly one control, it is cleared so that the
            // first layout pass starts from an empty panel.
            if (tableLayoutPanelFilters.Controls.Count == 1)
                tableLayoutPanelFilters.Controls.RemoveAt(0);

            labelDisplayReport.Text = Resources.ReportDisplay;
            // The item order is significant: index 0 is without details, 1 is basic details and 2
            // is advanced details. LoadValues and ApplyProperties translate to and from these
            // indexes.
            comboBoxDisplayReport.Properties.Items.AddRange(new [] { Resources.WithoutDetails,
                                                                     Resources.WithBasicDetails, 
                                                                     Resources.WithAdvancedDetails });
            comboBoxDisplayReport.SelectedIndex = 0;
            // Stays hidden unless LoadValues finds the PermissionsChangesNewForm report.
            labelDisplayReport.Visible = comboBoxDisplayReport.Visible = false;
        }

        /// <summary>
        /// Fills the controls from a ScheduledReportBase in a fixed order. It sets _loading, names
        /// a new item, picks the report kind, lets ReportTypeChanged arrange the panels, loads the
        /// filter values, and then clears _loading.
        /// </summary>
        public override void LoadProperties(object propertyObject)
        {
            _loading = true;
            _propertyObject = propertyObject;
            nameUserControl1.LabelName = Resources.ScheduledReportName;
            // Only a new item gets a generated name and takes its kind from
            // AutomaticReportConfigurationControl.FromReportForm.
            if (_reportMainControl.NewItem)
            {
                // Finds the lowest free numbered suffix. For example, if the base name and " (2)"
                // are both taken, the loop finds " (3)" free, count ends at 4, and the decrement
                // gives 3. If only the base name is taken, the result is " (2)".
                var count = 2;
                var next = _FileAudit.AllScheduledReports.Find(reportBase => reportBase.Name.Equals(ObtaTia.FileAuditAPI.Properties.Resources.NewScheduledReport));
                if (next != null)
                {
                    while (next != null)
                    {
                        next = _FileAudit.AllScheduledReports.Find(reportBase => reportBase.Name.Equals(ObtaTia.FileAuditAPI.Properties.Resources.NewScheduledReport + " (" + count + ")"));
                        count++;
                    }
                    count--;

                    var scheduledReportBase = (ScheduledReportBase)_propertyObject;
                    // The suffix is appended to the object's current Name, not to the resource
                    // string.
                    scheduledReportBase.Name = scheduledReportBase.Name + " (" + count + ")";
                }
                // The report kind chosen on the calling report form is consumed here and then
                // reset to empty, so the next new item does not inherit it.
                reportListControl1.ControlName = AutomaticReportConfigurationControl.FromReportForm;
                ((ScheduledReportBase)_propertyObject).ReportInternalType = reportListControl1.ControlName;
                AutomaticReportConfigurationControl.FromReportForm = string.Empty;
            }
            else
            {
                // An existing report cannot change its kind, so the report list is locked.
                reportListControl1.Enabled = false;
            }

            // A report with no stored internal type opens as FileAccessViewerForm.
            if (string.IsNullOrWhiteSpace(((ScheduledReportBase)_propertyObject).ReportInternalType))
                reportListControl1.ControlName = "FileAccessViewerForm";
            else
                reportListControl1.ControlName = ((ScheduledReportBase)_propertyObject).ReportInternalType;
            // Passing the object means the panels are swapped and recent values are loaded, but
            // the parent's report object is left in place. Because _loading is true, the tab is
            // marked Current and no validation runs.
            ReportTypeChanged(_propertyObject);
            nameUserControl1.TextEditName = ((ScheduledReportBase)_propertyObject).Name;
            // LoadValues casts according to the selected report kind, so the object must already
            // be of the matching scheduled-report class.
            LoadValues(propertyObject);
            metroCheckBoxRawData.IsOn = ((ScheduledReportBase)_propertyObject).RawData;
            _loading = false;
        }

        /// <summary>
        /// Copies the filter of a report object into the visible filter controls. Each branch casts
        /// the argument to the class its report kind implies, and a mismatch throws
        /// InvalidCastException.
        /// </summary>
        private void LoadValues(object a)
        {
            switch (reportListControl1.CurrentReport.ReportType)
            {
                case ReportType.Events:
                    var access = ((ScheduledAccessEventReport)a);

                    // The detail-level combo applies only to the PermissionsChangesNewForm report
                    // and is hidden for every other events report.
                    if (reportListControl1.CurrentReport.ControlName == "PermissionsChangesNewForm")
                    {
                        labelDisplayReport.Visible = comboBoxDisplayReport.Visible = true;
                        // Maps the two flags onto the combo: ExpandedData false gives 0, expanded
                        // with IsExpandedRelationBasic gives 1, and expanded without it gives 2.
                        if (!access.ExpandedData)
                        {
                            comboBoxDisplayReport.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBoxDisplayReport.SelectedIndex = access.IsExpandedRelationBasic ? 1 : 2;
                        }
                    }
                    else labelDisplayReport.Visible = comboBoxDisplayReport.Visible = false;
                    

                    // The enum flag values are turned into the checked-combo strings by the
                    // converters. Each access field is read through a RealTimeAccessEventFilter
                    // cast.
                    accessesBaseControl1.CheckedComboAccessStatus = AccessStatusConverter.AccessStatusToString(((RealTimeAccessEventFilter)access.AccessEventFilter).AccessStatus);
                    accessesBaseControl1.CheckedComboAccessType = AccessTypeConverter.AccessTypesToString(((RealTimeAccessEventFilter)access.AccessEventFilter).AccessTypes);
                    accessesBaseControl1.CheckedComboObjectType = ObjectTypeConverter.ObjectTypesToString(((RealTimeAccessEventFilter)access.AccessEventFilter).ObjectType);
                    accessesBaseControl1.ComboDomain = ((RealTimeAccessEventFilter)access.AccessEventFilter).DomainName;
                    accessesBaseControl1.ComboGroup = ((RealTimeAccessEventFilter)access.AccessEventFilter).GroupName;
                    accessesBaseControl1.ComboUser = ((RealTimeAccessEventFilter)access.AccessEventFilter).UserAccount;
                    accessesBaseControl1.ClientIPAddress = ((RealTimeAccessEventFilter)access.AccessEventFilter).ClientIp;
                    accessesBaseControl1.ClientName = ((RealTimeAccessEventFilter)access.AccessEventFilter).ClientName;
                    accessesBaseControl1.LocalProcess = ((RealTimeAccessEventFilter)access.AccessEventFilter).LocalProcess;
                    // The date and time part of the same filter goes to the separate left-column
                    // section.
                    DateTimeFilters.LoadProperties(access.AccessEventFilter);
                    break;
                case ReportType.Permissions:
                    var perm = ((ScheduledFileSystemReport)a);
                    // Permissions reports keep a PermissionsFilter inside the file-system filter,
                    // and the owner is read through its FileSystemFilter base.
                    permissionBaseControl1.InheritedFilter = ((PermissionsFilter)(perm).FileSystemFilter).InheritedFilter;
                    permissionBaseControl1.PermissionTypeFilter = ((PermissionsFilter)(perm).FileSystemFilter).PermissionTypeFilter;
                    permissionBaseControl1.ComboOwner = ((FileSystemFilter)((PermissionsFilter)(perm).FileSystemFilter)).Owner;
                    break;
                case ReportType.Properties:
                    var filesys = ((ScheduledFileSystemReport)a);
                    // Properties reports use the plain FileSystemFilter: object types, five
                    // attribute modes, the time window and the size limit.
                    propertiesBaseControl1.CheckedComboObjectType = ObjectTypeConverter.ObjectTypesToString((filesys).FileSystemFilter.ObjectType);
                    propertiesBaseControl1.AttributeReadOnly = filesys.FileSystemFilter.ReadOnlyAttributeFilter;
                    propertiesBaseControl1.AttributeHidden = filesys.FileSystemFilter.HiddenAttributeFilter;
                    propertiesBaseControl1.AttributeCompressed = filesys.FileSystemFilter.CompressedAttributeFilter;
                    propertiesBaseControl1.AttributeEncrypted = filesys.FileSystemFilter.EncryptedAttributeFilter;
                    propertiesBaseControl1.AttributeArchived = filesys.FileSystemFilter.ArchiveAttributeFilter;
                    propertiesBaseControl1.TimeFilterMode = filesys.FileSystemFilter.TimeFilterMode;
                    propertiesBaseControl1.FromDateTime = filesys.FileSystemFilter.FromDateTime;
                    propertiesBaseControl1.ToDateTime = filesys.FileSystemFilter.ToDateTime;
                    propertiesBaseControl1.BeginModeEx = filesys.FileSystemFilter.BeginModeEx;
                    propertiesBaseControl1.EndModeEx = filesys.FileSystemFilter.EndModeEx;
                    propertiesBaseControl1.SizeFilterMode = filesys.FileSystemFilter.SizeFilterMode;
                    propertiesBaseControl1.SizeLimit = filesys.FileSystemFilter.SizeLimit;
                    propertiesBaseControl1.SizeUnit = filesys.FileSystemFilter.SizeUnit;
                    break;
                case ReportType.Alerts:
                    var alert = ((ScheduledAlertReport)a);
                    // Alert filters are read through a RealTimeAlertFilter cast. Their date and
                    // time part goes to DateTimeFilters, as for events.
                    alertControl1.CheckedComboAccessStatus = AccessStatusConverter.AccessStatusToString(((RealTimeAlertFilter)alert.AlertFilter).Status);
                    alertControl1.CheckedComboAccessType = AccessTypeConverter.AccessTypesToString(((RealTimeAlertFilter)alert.AlertFilter).AccessType);
                    alertControl1.CheckedComboAlertType = AlertTypeConverter.AlertTypeToString(((RealTimeAlertFilter)alert.AlertFilter).AlertType);
                    alertControl1.ComboDomain = ((RealTimeAlertFilter)alert.AlertFilter).DomainName;                                        
                    alertControl1.ComboUser = ((RealTimeAlertFilter)alert.AlertFilter).UserName;

                    DateTimeFilters.LoadProperties(alert.AlertFilter);
                    break;
            }
        }

        /// <summary>
        /// Writes the controls back into the report object, choosing fields by the current report
        /// kind. This is the reverse of LoadValues, and afterwards the recent values of the visible
        /// filter control are saved.
        /// </summary>
        public override void ApplyProperties(object propertyObject)
        {
            ((ScheduledReportBase)propertyObject).Name = nameUserControl1.TextEditName;            
            var scheduledReportBase = ((ScheduledReportBase)propertyObject);
            scheduledReportBase.RawData = metroCheckBoxRawData.IsOn;
            scheduledReportBase.ReportInternalType = reportListControl1.ControlName;
            switch (reportListControl1.CurrentReport.ReportType)
            {
                case ReportType.Events:
                    // The as-cast yields null if the object is of another class, so this object
                    // must already match the selected kind.
                    var report = propertyObject as ScheduledAccessEventReport;
                    if (reportListControl1.CurrentReport.ControlName == "PermissionsChangesNewForm")
                    {
                        // The reverse of the load mapping: index 0 stores not expanded and basic,
                        // index 1 stores expanded and basic, and index 2 stores expanded and not
                        // basic.
                        report.ExpandedData = comboBoxDisplayReport.SelectedIndex != 0;
                        report.IsExpandedRelationBasic = !(comboBoxDisplayReport.SelectedIndex == 2);
                    }

                    report.AccessEventFilter.AccessStatus = AccessStatusConverter.StringToAccessStatus(accessesBaseControl1.CheckedComboAccessStatus);
                    report.AccessEventFilter.AccessTypes = AccessTypeConverter.StringToAccessTypes(accessesBaseControl1.CheckedComboAccessType);
                    report.AccessEventFilter.ObjectType = ObjectTypeConverter.StringToObjectTypes(accessesBaseControl1.CheckedComboObjectType);
                    report.AccessEventFilter.DomainName = accessesBaseControl1.ComboDomain;
                    report.AccessEventFilter.GroupName = accessesBaseControl1.ComboGroup;
                    report.AccessEventFilter.UserAccount = accessesBaseControl1.ComboUser;
                    report.AccessEventFilter.ClientIp = accessesBaseControl1.ClientIPAddress;
                    report.AccessEventFilter.ClientName = accessesBaseControl1.ClientName;
                    report.AccessEventFilter.LocalProcess = accessesBaseControl1.LocalProcess;
                    // Name is this control's Name, the same key that ReportTypeChanged passes to
                    // LoadXmlRecentValues.
                    accessesBaseControl1.SaveXmlRecentValues(Name);
                    DateTimeFilters.ApplyProperties(report.AccessEventFilter);
                    break;
                case ReportType.Permissions:
                    // A permissions report in simplified form is flagged on its filter, taken from
                    // the selected form name.
                    var rep = propertyObject as ScheduledFileSystemReport;
                    ((PermissionsFilter)(rep).FileSystemFilter).UseSimplifiedMode = reportListControl1.CurrentReport.ControlName == "PermissionsSimplifiedForm";
                    ((PermissionsFilter)(rep).FileSystemFilter).InheritedFilter = permissionBaseControl1.InheritedFilter;
                    ((PermissionsFilter)(rep).FileSystemFilter).PermissionTypeFilter = permissionBaseControl1.PermissionTypeFilter;
                    ((FileSystemFilter)((PermissionsFilter)(rep).FileSystemFilter)).Owner = permissionBaseControl1.ComboOwner;
                    permissionBaseControl1.SaveXmlRecentValues(Name);
                    break;
                case ReportType.Properties:
                    var repo = propertyObject as ScheduledFileSystemReport;
                    repo.FileSystemFilter.ObjectType = ObjectTypeConverter.StringToObjectTypes(propertiesBaseControl1.CheckedComboObjectType);
                    repo.FileSystemFilter.ReadOnlyAttributeFilter = propertiesBaseControl1.AttributeReadOnly;
                    repo.FileSystemFilter.HiddenAttributeFilter = propertiesBaseControl1.AttributeHidden;
                    repo.FileSystemFilter.CompressedAttributeFilter = propertiesBaseControl1.AttributeCompressed;
                    repo.FileSystemFilter.EncryptedAttributeFilter = propertiesBaseControl1.AttributeEncrypted;
                    repo.FileSystemFilter.ArchiveAttributeFilter = propertiesBaseControl1.AttributeArchived;
                    repo.FileSystemFilter.TimeFilterMode = propertiesBaseControl1.TimeFilterMode;
                    repo.FileSystemFilter.FromDateTime = propertiesBaseControl1.FromDateTime;
                    repo.FileSystemFilter.ToDateTime = propertiesBaseControl1.ToDateTime;
                    repo.FileSystemFilter.BeginModeEx = propertiesBaseControl1.BeginModeEx;
                    repo.FileSystemFilter.EndModeEx = propertiesBaseControl1.EndModeEx;
                    // On every apply, the time frame is stored as Custom with zero days, whatever
                    // value it held before.
                    repo.FileSystemFilter.TimeFrameMode = global::ObtaTia.DocumentConfigurations.DocumentConfigurations.TimeFrameSelectionMode.Custom;
                    repo.FileSystemFilter.NumberOfDays = 0;
                    repo.FileSystemFilter.SizeFilterMode = propertiesBaseControl1.SizeFilterMode;
                    repo.FileSystemFilter.SizeLimit = propertiesBaseControl1.SizeLimit;
                    repo.FileSystemFilter.SizeUnit = propertiesBaseControl1.SizeUnit;
                    propertiesBaseControl1.SaveXmlRecentValues(Name);
                    break;
                case ReportType.Alerts:
                    var re = propertyObject as ScheduledAlertReport;
                    re.AlertFilter.Status = AccessStatusConverter.StringToAccessStatus(alertControl1.CheckedComboAccessStatus);
                    re.AlertFilter.AccessType = AccessTypeConverter.StringToAccessTypes(alertControl1.CheckedComboAccessType);
                    re.AlertFilter.AlertType = AlertTypeConverter.StringToAlertTypes(alertControl1.CheckedComboAlertType);
                    re.AlertFilter.DomainName = alertControl1.ComboDomain;                    
                    re.AlertFilter.UserName = alertControl1.ComboUser;

                    // The alerts branch saves recent values through accessesBaseControl1, passing
                    // the same Name key.
                    accessesBaseControl1.SaveXmlRecentValues(Name);
                    DateTimeFilters.ApplyProperties(re.AlertFilter);
                    break;
            }
        }

        /// <summary>
        /// Checks the typed name against every scheduled report. For each one, TextEditNameChanged
        /// gets that report's name and whether it belongs to another report. The first report for
        /// which it returns false decides ItemNameOk: false if that report is another one, true if
        /// its name equals the edited report's name. After that decision the loop stops.
        /// </summary>
        private void textEditName_TextChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;            
            foreach (ScheduledReportBase value in _FileAudit.AllScheduledReports)
            {
                if (!nameUserControl1.TextEditNameChanged(value.Name, value.Name != ((ScheduledReportBase)_propertyObject).Name))
                {
                    if (value.Name != ((ScheduledReportBase)_propertyObject).Name)
                    {
                        _reportMainControl.ItemNameOk = false;
                    }
                    else
                    {
                        _reportMainControl.ItemNameOk = true;
                    }
                    CheckTabValidations();
                    break;
                }
                else
                {
                    if (!_loading)
                    {
                        _reportMainControl.ItemNameOk = true;
                        CheckTabValidations();
                    }
                }
            }
        }

        /// <summary>
        /// Toggling raw data only revalidates the tab. The value itself is read in ApplyProperties.
        /// </summary>
        private void metroToggleRawData_MetroToggledClick(object sender, EventArgs e)
        {
            CheckTabValidations();
        }

        /// <summary>
        /// Sets the parent's TabMainState to CurrentError or CurrentModified for the current report
        /// kind, and never back to Current. Required checked combos that convert to None, or to
        /// Unknown for object types, count as errors, as do error counts from the filter controls
        /// and a CurrentError state in _editionWasModified.
        /// </summary>
        private void CheckTabValidations()
        {
            if (_loading)
            {
                return;
            }

            switch (reportListControl1.CurrentReport.ReportType)
            {
                case ReportType.Events:

                    // For example, unchecking every access type makes StringToAccessTypes give
                    // AccessTypeFilter.None, so the tab turns to CurrentError. The group combo's
                    // own error flag also counts.
                    bool status1 = AccessTypeConverter.StringToAccessTypes(accessesBaseControl1.CheckedComboAccessType) == AccessTypeFilter.None
                                   || AccessStatusConverter.StringToAccessStatus(accessesBaseControl1.CheckedComboAccessStatus) == AccessStatus.None
                                   || ObjectTypeConverter.StringToObjectTypes(accessesBaseControl1.CheckedComboObjectType) == FileSystemObjectTypeFilter.None
                                   || ObjectTypeConverter.StringToObjectTypes(accessesBaseControl1.CheckedComboObjectType) == FileSystemObjectTypeFilter.Unknown
                                   || _editionWasModified == FileAuditConfigurationControl.TabState.CurrentError
                                   || accessesBaseControl1.ComboGroupError;

                    _reportMainControl.TabMainState = status1 ? FileAuditConfigurationControl.TabState.CurrentError : FileAuditConfigurationControl.TabState.CurrentModified;
                    break;
                case ReportType.Permissions:
                    // Any positive IsModifiedError from the permission control marks the tab as an
                    // error.
                    bool status2 = permissionBaseControl1.IsModifiedError > 0
                                   || _editionWasModified == FileAuditConfigurationControl.TabState.CurrentError;

                    _reportMainControl.TabMainState = status2 ? FileAuditConfigurationControl.TabState.CurrentError : FileAuditConfigurationControl.TabState.CurrentModified;
                    break;
                case ReportType.Properties:
                    bool status3 = ObjectTypeConverter.StringToObjectTypes(propertiesBaseControl1.CheckedComboObjectType) == FileSystemObjectTypeFilter.None
                                   || ObjectTypeConverter.StringToObjectTypes(propertiesBaseControl1.CheckedComboObjectType) == FileSystemObjectTypeFilter.Unknown
                                   || propertiesBaseControl1.IsModifiedError > 0
                                   || _editionWasModified == FileAuditConfigurationControl.TabState.CurrentError;

                    _reportMainControl.TabMainState = status3 ? FileAuditConfigurationControl.TabState.CurrentError : FileAuditConfigurationControl.TabState.CurrentModified;
                    break;
                case ReportType.Alerts:
                    // Alerts need at least one access type, one status and one alert type. The
                    // domain and user are not checked.
                    bool status4 = AccessTypeConverter.StringToAccessTypes(alertControl1.CheckedComboAccessType) == AccessTypeFilter.None
                       || AccessStatusConverter.StringToAccessStatus(alertControl1.CheckedComboAccessStatus) == AccessStatus.None
                       || AlertTypeConverter.StringToAlertTypes(alertControl1.CheckedComboAlertType) == AlertType.None
                       || _editionWasModified == FileAuditConfigurationControl.TabState.CurrentError;

                    _reportMainControl.TabMainState = status4 ? FileAuditConfigurationControl.TabState.CurrentError : FileAuditConfigurationControl.TabState.CurrentModified;
                    break;
            }
        }

        /// <summary>
        /// Wired to the filter controls' edit-value events. It revalidates outside loading.
        /// </summary>
        private void _FilterChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            CheckTabValidations();
        }

        /// <summary>
        /// The same check as _FilterChanged, wired to the access control's selected-index event.
        /// </summary>
        private void _FilterSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            CheckTabValidations();
        }

        /// <summary>
        /// A user choice of report kind calls ReportTypeChanged with no argument, so the parent's
        /// report object may be replaced.
        /// </summary>
        private void reportListControl1_ListEditValueChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            ReportTypeChanged();
        }        

        /// <summary>
        /// Shows the filter panel for the selected report kind, gives that panel the file-audit
        /// source, and loads its recent values. When a is null, which means a user switch, it also
        /// puts a report object of the matching class into the parent.
        /// </summary>
        private void ReportTypeChanged(object a = null)
        {
            // Assumes this section sits exactly three parent levels below an
            // AutomaticReportConfigurationControl. Any other nesting makes this cast throw.
            AutomaticReportConfigurationControl mainForm = (AutomaticReportConfigurationControl)Parent.Parent.Parent;
            switch (reportListControl1.CurrentReport.ReportType)
            {
                case ReportType.Permissions:                    
                    ModifyTableLayoutReportTypes(permissionBaseControl1);
                    permissionBaseControl1._FileAudit = _FileAudit;         
                    permissionBaseControl1.LoadXmlRecentValues(Name);
                    // A file-system report object is reused here only when it already carries a
                    // permissions filter.
                    if(a == null && !(mainForm.ScheduledReportSelected is ScheduledFileSystemReport
                                      && ((ScheduledFileSystemReport)mainForm.ScheduledReportSelected).FileSystemFilter is PermissionsFilter))
                        mainForm.ScheduledReportSelected = new ScheduledFileSystemReport(new PermissionsFilter());
                    break;
                case ReportType.Properties:
                    ModifyTableLayoutReportTypes(propertiesBaseControl1);
                    propertiesBaseControl1._FileAudit = _FileAudit;         
                    propertiesBaseControl1.LoadXmlRecentValues(Name);
                    // Any ScheduledFileSystemReport is kept here, whatever filter it carries.
                    if(a == null && !(mainForm.ScheduledReportSelected is ScheduledFileSystemReport))
                        mainForm.ScheduledReportSelected = new ScheduledFileSystemReport();
                    break;
                case ReportType.Events:                    
                    ModifyTableLayoutReportTypes(DateTimeFilters, accessesBaseControl1);
                    accessesBaseControl1._FileAudit = _FileAudit;
                    accessesBaseControl1.LoadXmlRecentValues(Name);
                    // An events switch always builds a fresh report with the preset filter for the
                    // chosen form. It then loads that report into the controls and locks the
                    // combos the preset fixes.
                    if (a == null)
                    {
                        mainForm.ScheduledReportSelected = new ScheduledAccessEventReport(SetCorrectFiltersByReportSelectedType());
                        LoadValues(mainForm.ScheduledReportSelected);
                        CorrectComboItemsToEmpty();
                    }
                    break;
                case ReportType.Alerts:
                    ModifyTableLayoutReportTypes(DateTimeFilters, alertControl1);
                    alertControl1._FileAudit = _FileAudit;
                    alertControl1.LoadXmlRecentValues(Name);
                    if (a == null)
                    {
                        // Alerts start from a default ScheduledAlertReport. The controls are not
                        // reloaded from it.
                        mainForm.ScheduledReportSelected = new ScheduledAlertReport();
                    }
                    break;
                default:
                    break;
            }

            ((ScheduledReportBase)mainForm.ScheduledReportSelected).ReportInternalType = reportListControl1.CurrentReport.ControlName;
            // After the internal type is stamped on the parent's report, a switch during loading
            // only marks the tab Current. A user switch counts as an edit and is revalidated.
            if (!_loading)
            {
                _editionWasModified = FileAuditConfigurationControl.TabState.CurrentModified;
                CheckTabValidations();
            }
            else _editionWasModified = FileAuditConfigurationControl.TabState.Current;
        }

        /// <summary>
        /// Maps the chosen events form to a starting AccessEventFilter. Any property not set keeps
        /// the filter's own default. For example, "FailedFileWritingForm" gives Refused with Write,
        /// "DeniedAccessForm" sets only the status, and an unknown name gets a default filter.
        /// </summary>
        private AccessEventFilter SetCorrectFiltersByReportSelectedType()
        {
            switch (reportListControl1.CurrentReport.ControlName)
            {
                case "AccessesFileFolderChangesForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Accepted,
                        AccessTypes = AccessTypeFilter.Creation | AccessTypeFilter.Delete | AccessTypeFilter.Write | AccessTypeFilter.Ownership | AccessTypeFilter.Permissions,
                    };
                case "AccessesFilesRenameForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Accepted,
                        AccessTypes = AccessTypeFilter.Rename
                    };
                case "AccessesFilesReadedForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Accepted,
                        AccessTypes = AccessTypeFilter.Read
                    };
                case "AccessesFilesWritingForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Accepted,
                        AccessTypes = AccessTypeFilter.Write
                    };
                case "AccessesFilesDeletedForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Accepted,
                        AccessTypes = AccessTypeFilter.Delete
                    };
                case "AccessesFilesExecutedForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Accepted,
                        AccessTypes = AccessTypeFilter.Execute
                    };
                case "DeniedAccessForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Refused
                    };
                case "FailedFileReadingForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Refused,
                        AccessTypes = AccessTypeFilter.Read
                    };
                case "FailedFileWritingForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Refused,
                        AccessTypes = AccessTypeFilter.Write
                    };
                case "FailedFileDeletionForm":
                    return new AccessEventFilter
                    {
                        AccessStatus = AccessStatus.Refused,
                        AccessTypes = AccessTypeFilter.Delete
                    };
                // Both permission-change forms preset only the access type. The display-detail
                // choice is kept separately in ExpandedData.
                case "PermissionsChangesNewForm":
                case "PermissionsChangesForm":
                    return new AccessEventFilter
                    {
                        AccessTypes = AccessTypeFilter.Permissions
                    };
                case "OwnershipChangesForm":
                    return new AccessEventFilter
                    {
                        AccessTypes = AccessTypeFilter.Ownership
                    };
                case "FileAccessViewerForm":
                default:
                    return new AccessEventFilter();
            }

        }

        /// <summary>
        /// Enables both access combos and then disables again those whose values
        /// SetCorrectFiltersByReportSelectedType fixes for the current form. The two switch
        /// statements have to be kept in step.
        /// </summary>
        private void CorrectComboItemsToEmpty()
        {
            // Resetting first means that moving from a locked form to FileAccessViewerForm, or to
            // an unknown form, re-enables both combos.
            accessesBaseControl1.CheckedComboAccessTypeEnabled = true;
            accessesBaseControl1.CheckedComboAccessStatusEnabled = true;

            switch (reportListControl1.CurrentReport.ControlName)
            {
                case "AccessesFileFolderChangesForm":
                case "AccessesFilesRenameForm":
                case "AccessesFilesReadedForm":
                case "AccessesFilesWritingForm":
                case "AccessesFilesDeletedForm":
                case "AccessesFilesExecutedForm":
                case "FailedFileReadingForm":
                case "FailedFileWritingForm":
                case "FailedFileDeletionForm":
                    // These forms preset both status and type, so both combos are locked.
                    accessesBaseControl1.CheckedComboAccessStatusEnabled = false;
                    accessesBaseControl1.CheckedComboAccessTypeEnabled = false;
                    break;
                case "DeniedAccessForm":
                    accessesBaseControl1.CheckedComboAccessStatusEnabled = false;
                    break;
                case "PermissionsChangesNewForm":
                case "PermissionsChangesForm":
                case "OwnershipChangesForm":
                    // These forms preset only the access type, so the status can still be chosen.
                    accessesBaseControl1.CheckedComboAccessTypeEnabled = false;
                    break;
                case "FileAccessViewerForm":
                default:
                    break;
            }
        }

        /// <summary>
        /// Places one or two filter controls in tableLayoutPanelFilters. With two, c1 goes in a
        /// 255-wide left column and c2 in a 635-wide right column. With one, the left column
        /// collapses to 0 and c1 fills 890 in the right column.
        /// </summary>
        private void ModifyTableLayoutReportTypes(System.Windows.Forms.Control c1, System.Windows.Forms.Control c2 = null)
        {            
            // The panel is rebuilt only when c1 is missing. Removal runs from the last index down
            // so that removing a control does not shift controls not yet visited, and each removed
            // control is hidden.
            if (!tableLayoutPanelFilters.Controls.Contains(c1))
            {
                for (int i = tableLayoutPanelFilters.Controls.Count - 1;
                     i >= 0; i--)
                {
                    tableLayoutPanelFilters.Controls[i].Visible = false;
                    tableLayoutPanelFilters.Controls.RemoveAt(i);
                }

                if (c2 != null)
                {
                    tableLayoutPanelFilters.ColumnStyles[0].Width = 255f;
                    tableLayoutPanelFilters.ColumnStyles[1].Width = 635f;

                    tableLayoutPanelFilters.Controls.Add(c1, 0, 0);
                    tableLayoutPanelFilters.Controls.Add(c2, 1, 0);
                }
                else
                {
                    tableLayoutPanelFilters.ColumnStyles[0].Width = 0f;
                    tableLayoutPanelFilters.ColumnStyles[1].Width = 890f;
                    tableLayoutPanelFilters.Controls.Add(c1, 1, 0);
                }                
            }
            else if (c2 != null && !tableLayoutPanelFilters.Controls.Contains(c2))
            {
                tableLayoutPanelFilters.Controls[1].Visible = false;
                tableLayoutPanelFilters.Controls.RemoveAt(1);
                tableLayoutPanelFilters.Controls.Add(c2, 1, 0);
            }

            // The controls are made visible here because the constructor and the removal loop
            // leave them hidden.
            c1.Visible = true;
            if(c2 != null)
                c2.Visible = true;
        }

        /// <summary>
        /// A change of detail level counts as an edit even though it cannot cause an error itself.
        /// </summary>
        private void comboBoxDisplayReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            _editionWasModified = FileAuditConfigurationControl.TabState.CurrentModified;
            CheckTabValidations();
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
        /// Creates the layout and applies localized resources. It wires the name editor, report
        /// list, raw-data toggle, display combo and filter-control events to the handlers above.
        /// The filter controls are added to this section directly, and ModifyTableLayoutReportTypes
        /// later re-parents them, so their initial values here are overwritten by LoadValues.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduledReportMainSection));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nameUserControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.NameUserControl();
            this.labelDisplayReport = new DevExpress.XtraEditors.LabelControl();
            this.reportListControl1 = new ReportListControl();
            this.metroCheckBoxRawData = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            this.comboBoxDisplayReport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelRawData = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.accessesBaseControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.AccessesBaseControl();
            this.permissionBaseControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.PermissionBaseControl();
            this.propertiesBaseControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.PropertiesBaseControl();
            this.alertControl1 = new ObtaTia.FileAuditLibrary.Controls.FiltersControls.AlertControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDisplayReport.Properties)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.nameUserControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDisplayReport, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.reportListControl1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.metroCheckBoxRawData, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxDisplayReport, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelRawData, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            resources.ApplyResources(this.nameUserControl1, "nameUserControl1");
            this.tableLayoutPanel1.SetColumnSpan(this.nameUserControl1, 2);
            this.nameUserControl1.LabelName = "Name";
            this.nameUserControl1.Name = "nameUserControl1";
            this.tableLayoutPanel1.SetRowSpan(this.nameUserControl1, 2);
            this.nameUserControl1.TextEditName = "";
            this.nameUserControl1.TextEdit_EditValueChanged += new System.EventHandler(this.textEditName_TextChanged);

            resources.ApplyResources(this.labelDisplayReport, "labelDisplayReport");
            this.labelDisplayReport.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDisplayReport.Appearance.ForeColor")));
            this.labelDisplayReport.Appearance.Options.UseForeColor = true;
            this.labelDisplayReport.Name = "labelDisplayReport";

            resources.ApplyResources(this.reportListControl1, "reportListControl1");
            this.reportListControl1.ControlName = "FileAccessViewerForm";
            this.reportListControl1.Name = "reportListControl1";
            this.tableLayoutPanel1.SetRowSpan(this.reportListControl1, 2);
            this.reportListControl1.ListEditValueChanged += new System.EventHandler(this.reportListControl1_ListEditValueChanged);

            resources.ApplyResources(this.metroCheckBoxRawData, "metroCheckBoxRawData");
            this.metroCheckBoxRawData.Name = "metroCheckBoxRawData";
            this.metroCheckBoxRawData.OffText = "Raw data";
            this.metroCheckBoxRawData.OnText = "<b>Raw data</b>";
            this.metroCheckBoxRawData.ShowText = false;
            this.metroCheckBoxRawData.ToolTipText = "";
            this.metroCheckBoxRawData.MetroToggledClick += new System.EventHandler(this.metroToggleRawData_MetroToggledClick);

            resources.ApplyResources(this.comboBoxDisplayReport, "comboBoxDisplayReport");
            this.comboBoxDisplayReport.Name = "comboBoxDisplayReport";
            this.comboBoxDisplayReport.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxDisplayReport.Properties.Appearance.ForeColor")));
            this.comboBoxDisplayReport.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxDisplayReport.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxDisplayReport.Properties.AutoHeight")));
            this.comboBoxDisplayReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDisplayReport.Properties.Buttons"))))});
            this.comboBoxDisplayReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDisplayReport.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplayReport_SelectedIndexChanged);

            resources.ApplyResources(this.labelRawData, "labelRawData");
            this.labelRawData.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelRawData.Appearance.ForeColor")));
            this.labelRawData.Appearance.Options.UseForeColor = true;
            this.labelRawData.Name = "labelRawData";

            resources.ApplyResources(this.tableLayoutPanelFilters, "tableLayoutPanelFilters");
            this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";

            this.accessesBaseControl1._FileAudit = null;
            this.accessesBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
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
            resources.ApplyResources(this.accessesBaseControl1, "accessesBaseControl1");
            this.accessesBaseControl1.Name = "accessesBaseControl1";
            this.accessesBaseControl1.ComboBox_EditValueChanged += new System.EventHandler(this._FilterChanged);
            this.accessesBaseControl1.ComboBox_SelectedIndexChanged += new System.EventHandler(this._FilterSelectedIndexChanged);

            this.permissionBaseControl1._FileAudit = null;
            this.permissionBaseControl1.ComboOwner = "";
            this.permissionBaseControl1.InheritedFilter = default(ObtaTia.FileAuditAPI.InheritedFilter);
            resources.ApplyResources(this.permissionBaseControl1, "permissionBaseControl1");
            this.permissionBaseControl1.Name = "permissionBaseControl1";
            this.permissionBaseControl1.PermissionTypeFilter = default(ObtaTia.FileAuditAPI.PermissionTypeFilter);
            this.permissionBaseControl1.ComboBox_EditValueChanged += new System.EventHandler(this._FilterChanged);

            this.propertiesBaseControl1._FileAudit = null;
            this.propertiesBaseControl1.AttributeArchived = default(ObtaTia.FileAuditAPI.AttributeFilterMode);
            this.propertiesBaseControl1.AttributeCompressed = default(ObtaTia.FileAuditAPI.AttributeFilterMode);
            this.propertiesBaseControl1.AttributeEncrypted = default(ObtaTia.FileAuditAPI.AttributeFilterMode);
            this.propertiesBaseControl1.AttributeHidden = default(ObtaTia.FileAuditAPI.AttributeFilterMode);
            this.propertiesBaseControl1.AttributeReadOnly = default(ObtaTia.FileAuditAPI.AttributeFilterMode);
            this.propertiesBaseControl1.BeginModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.EventFrom;
            this.propertiesBaseControl1.CheckedComboObjectType = "1, 2, 0";
            this.propertiesBaseControl1.EndModeEx = default(ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode);
            this.propertiesBaseControl1.FromDateTime = new System.DateTime(2022, 4, 6, 0, 0, 0, 0);
            resources.ApplyResources(this.propertiesBaseControl1, "propertiesBaseControl1");
            this.propertiesBaseControl1.Name = "propertiesBaseControl1";
            this.propertiesBaseControl1.SizeFilterMode = default(ObtaTia.FileAuditAPI.SizeFilterMode);
            this.propertiesBaseControl1.SizeLimit = 0D;
            this.propertiesBaseControl1.SizeUnit = default(ObtaTia.FileAuditAPI.SizeUnit);
            this.propertiesBaseControl1.TimeFilterMode = default(ObtaTia.FileAuditAPI.FileSystemTimeFilterMode);
            this.propertiesBaseControl1.ToDateTime = new System.DateTime(2022, 4, 6, 0, 0, 0, 0);
            this.propertiesBaseControl1.ComboBox_EditValueChanged += new System.EventHandler(this._FilterChanged);

            this.alertControl1._FileAudit = null;
            this.alertControl1.CheckedComboAccessStatus = "True, False";
            this.alertControl1.CheckedComboAccessStatusEnabled = true;
            this.alertControl1.CheckedComboAccessType = "0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11";
            this.alertControl1.CheckedComboAccessTypeEnabled = true;
            this.alertControl1.CheckedComboAlertType = "1, 2, 0";
            this.alertControl1.ClientIPAddress = "";
            this.alertControl1.ClientName = "";
            this.alertControl1.ComboDomain = "";
            this.alertControl1.ComboUser = "";
            this.alertControl1.LocalProcess = "";
            resources.ApplyResources(this.alertControl1, "alertControl1");
            this.alertControl1.Name = "alertControl1";
            this.alertControl1.ComboBox_EditValueChanged += new System.EventHandler(this._FilterChanged);

            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ScheduledReportMainSection.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanelFilters);
            this.Controls.Add(this.alertControl1);
            this.Controls.Add(this.propertiesBaseControl1);
            this.Controls.Add(this.accessesBaseControl1);
            this.Controls.Add(this.permissionBaseControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ScheduledReportMainSection";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDisplayReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
