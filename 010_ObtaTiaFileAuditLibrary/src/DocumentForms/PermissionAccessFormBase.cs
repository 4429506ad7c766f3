/*
 * Shows either file permissions or file-system properties from a chosen snapshot in a DevExpress
 * grid. Instances of PermissionsAdvancedForm or PermissionsSimplifiedForm work with a
 * PermissionFilters object, and every other instance works with a PropertiesFilters object; most
 * methods pick between the two the same way. The constructor takes or opens an IFileAudit service,
 * fills the snapshot list, restores recent filter values from the user configuration and captures
 * the grid's default layout. Generate, SetPath, RefreshGridView and the filters flyout check the
 * audited paths, disable the header and call Start; the overridden Execute loads a DataTable
 * through GetDataSource, OnCompleted binds it through DisplayData, and OnFailed restores the
 * header. An options popup, rebuilt each time it opens, offers favorites, grid panels, print,
 * export and scheduling, while LoadFormToExport runs the same load synchronously for file export.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// All common form for permission form simplified and advanced
    /// </summary>
    public class PermissionAccessFormBase : DocumentForm, IStatusForm, ISupportDocumentActions
    {
        /// <summary>
        /// Stays true when the constructor received no service and connected on its own. Only in
        /// that case, and only when FileAuditHelper.InProcess holds, does the form start the
        /// in-process scheduler on construction and save and stop it on closing.
        /// </summary>
        bool m_BackwardCompatible = true;
        /// <summary>
        /// Assigned only when a service is passed to the constructor. On the self-connecting path
        /// it is still null when ConnectToFileAudit hands it to FileAuditHelper; the same value
        /// also goes to the filter flyouts and to CheckConfigureAudit.
        /// </summary>
        FileAuditCallBack m_fileAuditCallBack;
        /// <summary>
        /// Filled by reference, together with sendToRCServer, by
        /// FileAuditHelper.ConnectToFileAudit.
        /// </summary>
        IClientChannel m_service;
        /// <summary>
        /// Rights flags read once in the constructor. If GetMyRights throws there, the field keeps
        /// its default of zero and TestRight returns false for every right; GetDataSource() does
        /// not use this cached value and asks the service again.
        /// </summary>
        FileAuditRights _fileAuditRights;
        IFileAudit _fileAudit;

        /// <summary>
        /// An instance uses only one of these two filter objects: _PermissionFilters for the two
        /// permission forms and _PropertiesFilters otherwise. Both stay null after the
        /// parameterless constructor.
        /// </summary>
        protected PropertiesFilters _PropertiesFilters;
        protected PermissionFilters _PermissionFilters;
        IFileAuditMainForm m_fileAuditMainForm;
        FileAuditClient sendToRCServer;
        private CheckedComboBoxEdit comboBoxEditPath;
        private bool m_IsChangedService;
        /// <summary>
        /// Maps each server name of the current query to its ComputerItem. It is cleared at the
        /// start of every Generate, and a second path on the same server overwrites the entry, so
        /// each server has one entry.
        /// </summary>
        private readonly SortedList<string, ComputerItem> m_computerItems = new SortedList<string, ComputerItem>();
        /// <summary>
        /// Set when the path editor value changes, and reset at the start of every Generate.
        /// </summary>
        private bool m_FilterChanged;
        /// <summary>
        /// Audited paths built by the last Generate. It is left empty when the filter path is "*",
        /// or when there is neither a path nor a server.
        /// </summary>
        private List<AuditedPath> m_paths = new List<AuditedPath>();

        /// <summary>
        /// True while a query runs: EnableHeader(false) sets it and EnableHeader(true) clears it.
        /// While it is set, ActionModifyOptionsClick refuses to open the options menu.
        /// </summary>
        private bool m_ReloadData;
        /// <summary>
        /// Start time of the current query; DisplayData subtracts it from the current time to fill
        /// the query time label.
        /// </summary>
        private DateTime m_QueryDateTime;
        /// <summary>
        /// Table returned by the last Execute and bound to the grid by DisplayData. It is null
        /// before the first query and after ReleaseData.
        /// </summary>
        private System.Data.DataTable m_dataSource;
        /// <summary>
        /// Message drawn in the empty grid by the empty-foreground handler. It starts as the
        /// select-and-refresh prompt; DisplayData replaces it with the no-data text, and adds a
        /// second paragraph when several paths were queried.
        /// </summary>
        string m_rowTitle = Resources.SelectFolderRefresh;
        /// <summary>
        /// Gate for SaveViewLayout. DisplayData sets it to false while columns are rebuilt, so the
        /// Layout events raised then are not written to the registry.
        /// </summary>
        bool m_SaveLayout;
        /// <summary>
        /// In-memory copy of the grid layout taken in the constructor. ResetViewLayout reads it and
        /// rewinds it so it can be read again.
        /// </summary>
        private Stream m_viewInfoStream;
        /// <summary>
        /// Document that shows the last custom print. Print passes it to PrintCustomHelper and
        /// stores the helper's DisplayInDocumentForm back here, so the next print reuses it.
        /// </summary>
        private DocumentForm m_printCustomDocumentForm;
        private DocumentForm m_printDashboardDocumentForm;
        bool m_IsExport;

        /// <summary>
        /// Filters used when the form is loaded to export data
        /// </summary>
        object filterExport;

        /// <summary>
        /// Report to schedule
        /// </summary>
        object scheduledReportSelected;

        private DocumentAction m_documentAction;

        /// <summary>
        /// Options popup created by DesignerCreate on first use, together with barManagerDesigner,
        /// and rebuilt on every later opening.
        /// </summary>
        MyPopupMenu popupMenuExportDesigner;

        /// <summary>
        /// Options menu
        /// </summary>
        DevExpress.XtraBars.BarManager barManagerDesigner;

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeader;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonFilters;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonGenerate;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFind;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelGridView;
        private ObtaTia.DocumentLibrary.Controls.CustomGridControl customGridControlAccesses;
        private ObtaTia.DocumentLibrary.Controls.CustomGridView customGridViewAccesses;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEditSnapshot;
        private LabelControl lcSnapshot;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private LabelControl labelQueryTime;
        private LabelControl labelStatusResult;
        private LabelControl labelStatus;
        private LabelControl labelQueryTimeResult;
        private PopupControlContainer popupControlExport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelColumn1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupVersion;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPDF;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRAW;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonXLSX;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonMHT;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonCSV;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonXLS;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonHTML;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonTXT;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRTF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonCancelExport;
        private PictureEdit pictureEdit1;
        private LabelControl labelExport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;

        /// <summary>
        /// Signature of SetStatus; SetStatusInvoke uses it to run a status update on the UI thread.
        /// </summary>
        private delegate void SetStatusDelegate(string value);

        /// <summary>
        ///   Form that the user use to print
        /// </summary>
        public ObtaTia.DocumentLibrary.DocumentForms.DocumentForm PrintCustomDocumentForm
        {
            get
            {
                return m_printCustomDocumentForm;
            }
            set
            {
                m_printCustomDocumentForm = value;
            }
        }


        /// <summary>
        /// Form that the user use to print dashboard
        /// </summary>
        public ObtaTia.DocumentLibrary.DocumentForms.DocumentForm PrintDashboardDocumentForm
        {
            get
            {
                return m_printDashboardDocumentForm;
            }
            set
            {
                m_printDashboardDocumentForm = value;
            }
        }

        /// <summary>
        /// Initialize the form
        /// </summary>
        public PermissionAccessFormBase()
        {
            // Builds only the controls. No service, filters, snapshot list or rights are set up,
            // so both filter fields stay null, and methods that read them need the other
            // constructor.
            InitializeComponent();
        }


        /// <summary>
        /// Initialize the form
        /// </summary>
        /// <param name="fileAudit"></param>
        /// <param name="fileAuditCallBack"></param>
        /// <param name="fileAuditMainForm"></param>
        public PermissionAccessFormBase(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
        {
            // The UI culture is set before InitializeComponent so that the resource lookups made
            // while building the controls, and the Resources texts below, use Global.Culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = Global.Culture;

            InitializeComponent();

            // The snapshot list uses the snapshot Id as its value and ScanDate as its text. The
            // folder and file columns hold booleans that lookUpEditSnapshot_CustomDrawCell shows
            // as Yes or No.
            lookUpEditSnapshot.Properties.ValueMember = "Id";
            lookUpEditSnapshot.Properties.DisplayMember = "ScanDate";
            lookUpEditSnapshot.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ScanDate", "Date", 100));
            lookUpEditSnapshot.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ScanFolders", Resources.Folders2, 60));
            lookUpEditSnapshot.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ScanFiles", Resources.Files2, 60));

            // The labels have AllowHtmlString set, so these tags change size and color instead of
            // showing up as text.
            labelExport.Text = @"<size=+4>" + Resources.ExportData + @"</size>";
            metroButtonRAW.ButtonText = Resources.ToolTip_ButtonExportRawData;

            buttonGenerate.Text = Resources.Generate;

            buttonEditFind.Properties.NullValuePrompt = Resources.QuickSearch;
            metroButtonCancelExport.Location = new Point(20, 490);

            labelStatus.Text = @"<color=" + ColorHelper.TextTertiary600 + "><size=0><b>" + Resources.Status + @"</b></size></color>";
            labelQueryTime.Text = @"<color=" + ColorHelper.TextTertiary600 + "><size=0><b>" + Resources.QueryTime + @"</b></size></color>";

            // Without a service the form connects by itself, and m_BackwardCompatible stays true.
            // With a service, the given service and callback are used, and the form leaves the
            // in-process scheduler alone.
            if (fileAudit == null)
            {
                ConnectToFileAudit();
            }
            else
            {
                FileAudit = fileAudit;
                m_fileAuditCallBack = fileAuditCallBack;
                m_BackwardCompatible = false;
            }

            // This runs before InitializeReport assigns a filter object. Both filter fields are
            // therefore still null here, and the snapshot list comes from FileAudit.Snapshots
            // rather than from an archive database.
            InitSnapshotAndPath();

            PropertiesFilters propertiesFilters;
            propertiesFilters = new PropertiesFilters();
            PermissionFilters permissionFilters;
            permissionFilters = new PermissionFilters();
            // Recent audited paths are loaded into both filter objects from the
            // FileAccessViewerSection node; the form kind decides further down which of the two
            // objects is kept.
            if (Global.UserConfigNode != null)
            {
                XmlNode nodeFileAccessViewerSection = Global.UserConfigNode.SelectSingleNode("FileAccessViewerSection");
                if (nodeFileAccessViewerSection != null)
                {
                    XmlSection xmlSection = new XmlSection(nodeFileAccessViewerSection);
                    FileAccessViewerForm.LoadRecentValues(xmlSection, propertiesFilters.AuditedPathsStatList, null, "AuditedPaths");
                    FileAccessViewerForm.LoadRecentValues(xmlSection, permissionFilters.AuditedPathsStatList, null, "AuditedPaths");
                    // Recent owners exist only for the two permission forms, and FormClosing saves
                    // them under the same condition.
                    if (this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsAdvancedForm || this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsSimplifiedForm)
                    {
                        FileAccessViewerForm.LoadRecentValues(xmlSection, permissionFilters.OwnersStatList, null, "Owners");
                    }
                }
                // The hook receives null, not the section read above, and it is called only when a
                // user configuration node exists.
                LoadConfigDate(null);
            }

            // Only a self-connected form with an in-process service starts the scheduler.
            // FormClosing saves the service and stops the scheduler under the same test.
            if (m_BackwardCompatible && FileAuditHelper.InProcess)
            {
                ObtaTia.FileAuditAPI.FileAudit scdFileAccess = FileAuditHelper.DefaultInstance as ObtaTia.FileAuditAPI.FileAudit;
                if (scdFileAccess != null)
                {
                    scdFileAccess.StartScheduler();
                }
            }

            // The columns are cleared before GetDefaultViewLayout runs, so the saved default
            // layout holds no columns. DisplayData later repopulates them from the loaded table.
            customGridViewAccesses.Columns.Clear();

            customGridViewAccesses.OptionsFind.AllowFindPanel = false;
            InitRepositoryItems();

            GetDefaultViewLayout();

            // A failure to read the rights is ignored. _fileAuditRights then stays at zero, every
            // TestRight call returns false, and the schedule entry of the options menu is
            // disabled.
            try
            {
                _fileAuditRights = FileAudit.GetMyRights();
            }
            catch
            {

            }

            this.m_fileAuditMainForm = fileAuditMainForm;

            // InitializeReport, like LoadConfigDate, GetDefaultViewLayout and IsChangedService, is
            // virtual and is called from this base constructor. Overrides therefore run before the
            // derived constructor body and cannot rely on fields that body sets.
            InitializeReport((this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsAdvancedForm || this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsSimplifiedForm) ?
                (Filters)permissionFilters : (Filters)propertiesFilters
                );
            // Reset last through the virtual setter, so a derived override also sees the form
            // start out unchanged.
            IsChangedService = false;
        }

        /// <summary>
        /// Gets or Sets FileAccess
        /// </summary>
        public IFileAudit FileAudit
        {
            set
            {
                _fileAudit = value;
            }
            get
            {
                return _fileAudit;
            }
        }

        /// <summary>
        /// Gets or Sets  that indicates whether the service has changed
        /// </summary>
        public virtual bool IsChangedService
        {
            // The base property only stores the flag; the constructor sets it to false as its
            // final step.
            get
            {
                return m_IsChangedService;
            }
            set
            {
                this.m_IsChangedService = value;
            }
        }

        /// <summary>
        /// Gets or Sets that the user has added the Report to favorite
        /// </summary>
        public bool IsFavoriteReport
        {
            get
            {
                // Each access builds a new ReportList and finds the entry whose ControlName equals
                // this form's Name; GetReport matches on the type name instead.
                ReportList reportList;
                reportList = new ReportList();
                return reportList.Find(report => report.ControlName == this.Name).Favorite;
            }
            set
            {
                // The setter runs the same lookup on a freshly built ReportList and changes the
                // Favorite flag of the entry it finds.
                ReportList reportList;
                reportList = new ReportList();
                reportList.Find(report => report.ControlName == this.Name).Favorite = value;
            }
        }

        /// <summary>
        /// True when the form displays permissions
        /// </summary>
        private bool IsPermissionsForm
        {
            get
            {
                // The is tests also match classes derived from the two permission forms, so those
                // classes use _PermissionFilters too.
                return this is PermissionsAdvancedForm || this is PermissionsSimplifiedForm;
            }
        }

        #region Initialize

        /// <summary>
        ///  Connect to FileAccess Server Service
        /// </summary>
        public void ConnectToFileAudit()
        {

            // The helper returns the service and fills m_service and sendToRCServer by reference.
            // m_fileAuditCallBack is passed as it stands, which is null when this is called from
            // the constructor.
            FileAudit = FileAuditHelper.ConnectToFileAudit(m_fileAuditCallBack, ref m_service, ref sendToRCServer);
        }

        /// <summary>
        /// Function of heredity to initialize report
        /// </summary>
        /// <param name="filters"></param>
        public virtual void InitializeReport(object filters)
        {
            // The as casts store null instead of throwing when filters is not of the type that the
            // form kind expects.
            if (this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsAdvancedForm || this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsSimplifiedForm)
            {
                _PermissionFilters = filters as PermissionFilters;

            }
            else
            {
                _PropertiesFilters = filters as PropertiesFilters;
            }
        }

        /// <summary>
        /// Function of heredity to load config data
        /// </summary>
        /// <param name="section"></param>
        protected virtual void LoadConfigDate(XmlSection section)
        {

        }

        /// <summary>
        /// Function of heredity to set snapshot informations and path.
        /// </summary>
        public void InitSnapshotAndPath()
        {
            // A previous selection can exist only once the list has been bound. On the first call
            // it stays null, and the newest snapshot is chosen.
            ObtaTia.FileAuditAPI.Scanner.SnapshotInfo selectedItem = null;

            if (lookUpEditSnapshot.Properties.DataSource != null)
            {
                selectedItem = lookUpEditSnapshot.GetSelectedDataRow() as ObtaTia.FileAuditAPI.Scanner.SnapshotInfo;
            }

            // Database settings come from whichever filter object the form kind uses. A null
            // filter or a null DatabaseInfo yields null here.
            var dbCnxS = this is PermissionsAdvancedForm || this is PermissionsSimplifiedForm
                ? _PermissionFilters?.DatabaseInfo?.DbCnxSettings
                : _PropertiesFilters?.DatabaseInfo?.DbCnxSettings;
            var dbType = this is PermissionsAdvancedForm || this is PermissionsSimplifiedForm
               ? _PermissionFilters?.DatabaseInfo?.DbType
               : _PropertiesFilters?.DatabaseInfo?.DbType;
            // Archive settings are used only when the filter points to an archive database. In
            // every other case, including a null filter, the service's own snapshot list is used.
            ArchiveDatabaseConnectionSettings archiveDatabaseConnectionSettings = dbCnxS == null || dbType != DbType.Archive
                ? null : (ArchiveDatabaseConnectionSettings)dbCnxS;

            // Only successful snapshots are kept, newest first, so First() below returns the most
            // recent scan.
            IEnumerable<ObtaTia.FileAuditAPI.Scanner.SnapshotInfo> dataSource =
                    archiveDatabaseConnectionSettings == null ? FileAudit.Snapshots.Where(s => s.Status == ObtaTia.FileAuditAPI.Scanner.SnapshotStatus.Success).OrderByDescending(s => s.ScanDate) :
                    FileAudit.GetSnapshots(archiveDatabaseConnectionSettings).Where(s => s.Status == ObtaTia.FileAuditAPI.Scanner.SnapshotStatus.Success).OrderByDescending(s => s.ScanDate);

            // Every form except PermissionFilesFoldersPropertiesForm also requires snapshots that
            // scanned permissions.
            if (!(this is PermissionFilesFoldersPropertiesForm))
            {
                dataSource = dataSource.Where(s => s.ScanPermissions);
            }
            lookUpEditSnapshot.Properties.DataSource = dataSource;
            lookUpEditSnapshot.Properties.ValueMember = "Id";
            lookUpEditSnapshot.Properties.DisplayMember = "ScanDate";

            // dataSource is a deferred query, so ToList, Count and First each run the filter and
            // sort again over the collection fetched above.
            if (dataSource.ToList().Count > 0)
            {
                buttonGenerate.Enabled = true;
                //select last snapshot.
                if (selectedItem == null)
                {
                    // Example: with a newer snapshot A, an older snapshot B and nothing selected
                    // yet, A's Id is selected.
                    lookUpEditSnapshot.EditValue = dataSource.First().Id;
                }
                else
                {
                    // If the old selection survived the new filter, it is kept and the grid is
                    // left as it was. If it is gone, for example after the filters switched to
                    // another database, the newest snapshot is chosen and the grid is cleared.
                    if (dataSource.Where(s => s.Id == selectedItem.Id).Count() > 0)
                    {
                        lookUpEditSnapshot.EditValue = selectedItem.Id;
                    }
                    else
                    {
                        lookUpEditSnapshot.EditValue = dataSource.First().Id;
                        this.ClearForm();
                    }
                }
            }
            else
            {
                // With no usable snapshot, the list shows the NoSnapshot text, Generate is
                // disabled, and the grid is hidden and its data released.
                lookUpEditSnapshot.Properties.DataSource = null;
                lookUpEditSnapshot.Properties.NullText = Resources.NoSnapshot;

                buttonGenerate.Enabled = false;
                ClearForm();
            }
        }

        #endregion

        #region Access Control

        /// <summary>
        /// Returns True if the right is allowed otherwise False.
        /// </summary>
        /// <param name="rightToTest"></param>
        /// <returns></returns>
        public bool TestRight(FileAuditRights rightToTest)
        {
            // Any shared bit counts. With rights Auditor|Permissions, TestRight(Auditor) is true,
            // and testing a combination of flags is true when at least one of them is held.
            return (_fileAuditRights & rightToTest) != 0;
        }

        private void HandleCommunicationError()
        {
            // Lets the main form react to a faulted service channel; nothing happens when no main
            // form was given.
            if (m_fileAuditMainForm != null)
            {
                m_fileAuditMainForm.OnDisconnected();
            }
        }
        #endregion

        #region User Interface

        /// <summary>
        ///  Sets the paths in the control.
        /// </summary>
        /// <param name="path"></param>
        public void SetPath(string path)
        {
            // Example: "C:\A\nD:\B" is split on the newline into two paths. Each is passed through
            // EncodePath, and both are merged into one comma-separated string that becomes the
            // AuditedPath of the active filter.
            var mergeableString = new ObtaTia.DocumentLibrary.DatabaseHelper.MergeableString();

            char[] separator;
            separator = new char[] { '\n' };
            string[] parts = path.Split(separator);
            foreach (string currentPath in parts)
            {
                mergeableString.MergeWithComa(FileAccessViewerForm.EncodePath(currentPath));
            }

            if (this is PermissionsAdvancedForm || this is PermissionsSimplifiedForm)
            {
                _PermissionFilters.AuditedPath = mergeableString.String;
            }
            else
            {
                _PropertiesFilters.AuditedPath = mergeableString.String;
            }
            // A query starts only once the window handle exists. Before that, the path is just
            // stored, and the next Generate uses it.
            if (this.IsHandleCreated) buttonGenerate_Click();
        }


        /// <summary>
        /// Reload the data in the grid
        /// </summary>
        public void RefreshGridView()
        {
            // Reruns the full Generate path with the current filters, including the path checks
            // and status updates.
            buttonGenerate_Click();
        }

        /// <summary>
        /// Remember that the path filter has changed
        /// </summary>
        private void comboBoxEditPath_EditValueChanged(object sender, EventArgs e)
        {
            // The flag is cleared again at the start of every Generate.
            m_FilterChanged = true;
        }

        /// <summary>
        /// Audited paths used by the last query
        /// </summary>
        public virtual List<AuditedPath> PathFilters
        {
            get
            {
                // Generate fills this with one AuditedPath per accepted path; it is empty when the
                // query is not restricted to paths.
                return m_paths;
            }
        }

        private void ReleaseMainFormData()
        {
            // Asks the main form, when one was given, to release its existing data before a new
            // query.
            m_fileAuditMainForm?.ReleaseExitingData();
        }

        /// <summary>
        /// Release the data displayed in the grid
        /// </summary>
        public void ReleaseData()
        {
            // The grid is detached before the table is cleared, so it does not react to the rows
            // being removed. GC.Collect then forces a collection to reclaim the released table.
            customGridControlAccesses.DataSource = null;
            if (m_dataSource != null)
            {
                m_dataSource.Clear();
            }
            m_dataSource = null;
            GC.Collect();
        }

        /// <summary>
        /// Check the audited paths and start the query
        /// </summary>
        private void buttonGenerate_Click()
        {
            // Shared by the Generate button, SetPath, RefreshGridView and the filters flyout. It
            // resets the previous result, builds m_paths from the filter's AuditedPath, then
            // starts the load; every exception thrown here is caught and reported below.
            try
            {
                labelQueryTimeResult.Text = string.Empty;
                // A service failure here already lands in the catch below, before anything else in
                // the form changes.
                FileAudit.KeepAlive();
                SetStatus(Resources.Initializing);
                // DoEvents lets the status label repaint before the work that follows.
                Application.DoEvents();
                customGridControlAccesses.DataSource = null;
                m_FilterChanged = false;
                m_computerItems.Clear();
                // A new list is assigned instead of calling Clear, so a list returned earlier by
                // PathFilters keeps the previous query's paths.
                m_paths = new List<AuditedPath>();
                ReleaseMainFormData();

                Filters filters = IsPermissionsForm ? (Filters)_PermissionFilters : _PropertiesFilters;
                // There are three cases: specific paths (any value other than "*" or empty), a
                // server with no path, and otherwise "*" or nothing at all, which leaves m_paths
                // empty.
                if (filters.AuditedPath != "*" && !string.IsNullOrEmpty(filters.AuditedPath))
                {
                    string[] auditedPaths = ObtaTia.DocumentLibrary.Extensions.QuotedSplit(filters.AuditedPath, ',');
                    // rootFolder is the parent directory of the first decoded path, for example
                    // C:\Data for C:\Data\Reports. Every CheckConfigureAudit call in the loop
                    // receives it.
                    string rootFolder = auditedPaths.Length != 0 ? Path.GetDirectoryName(FileAccessViewerForm.DecodePath(auditedPaths[0])) : string.Empty;

                    foreach (string auditedPath in auditedPaths)
                    {
                        SetStatus(Resources.Checking);
                        Application.DoEvents();
                        AuditedPath path;
                        // A cloud path becomes an AuditedPath on its provider without any audit
                        // configuration check.
                        string cloudProvider = FileAccessViewerForm.GetCloudProvider(auditedPath);
                        if (FileSystem.IsCloudProvider(cloudProvider))
                        {
                            path = new AuditedPath(cloudProvider, FileAccessViewerForm.GetCloudPath(auditedPath), null);
                            m_paths.Add(path);
                            m_computerItems[path.ServerName] = path.Server;
                        }
                        else if (!string.IsNullOrWhiteSpace(filters.Server))
                        {
                            // When a server is set, each loop pass adds the single decoded path
                            // of that pass for that server.
                            path = new AuditedPath(filters.Server, FileAccessViewerForm.DecodePath(auditedPath), null);
                            m_paths.Add(path);
                            m_computerItems[path.ServerName] = path.Server;
                        }
                        else
                        {
                            // checkedFilters starts as the same object and is passed by ref, so
                            // CheckConfigureAudit may substitute another Filters. When the check
                            // fails, only that object's AuditedPath is copied back into the active
                            // filter.
                            Filters checkedFilters = filters;
                            if (FileAccessViewerForm.CheckConfigureAudit(rootFolder, FileAccessViewerForm.DecodePath(auditedPath), out path, FileAudit, m_fileAuditCallBack, this, ref checkedFilters))
                            {
                                m_paths.Add(path);
                                m_computerItems[path.ServerName] = path.Server;
                                // After a successful check, the audited folders and audited
                                // servers documents are reinitialized, and an open settings form
                                // is moved to its ScanOptions section.
                                FileAuditMetroHelper.InitializeDocument("AuditedFoldersFilesControl");
                                FileAuditMetroHelper.InitializeDocument("AuditedServersControl");
                                var document = FileAuditMetroHelper.FindDocument("FileAuditPropertiesConfig");
                                if (document.Form != null)
                                {
                                    ((SettingsConfigForm)document.Form).DisplaySection("ScanOptions");
                                }
                            }
                            else
                            {
                                filters.AuditedPath = checkedFilters.AuditedPath;
                            }
                        }
                    }

                    // When every path was refused, nothing is queried. The header has not been
                    // disabled yet, so there is no state to restore.
                    if (m_paths.Count == 0)
                    {
                        SetStatus(Resources.Canceled);
                        return;
                    }
                    // The accepted path text goes into the recent list, which FormClosing writes
                    // to the user configuration.
                    filters.InsertValueInStatList(filters.AuditedPath, filters.AuditedPathsStatList);
                }
                else if (string.IsNullOrEmpty(filters.AuditedPath) && !string.IsNullOrEmpty(filters.Server))
                {
                    // A server with no path is queried through the single "*" path on that server.
                    m_paths.Add(new AuditedPath(filters.Server, "*", null));
                }
                else
                {
                    // For "*", or for no path and no server, the list is emptied and the query is
                    // not restricted to paths.
                    m_paths.Clear();
                }

                tableLayoutPanelStatus.Visible = true;
                SetStatus(Resources.Working);
                // Disables the header and sets m_ReloadData until OnCompleted or OnFailed enables
                // it again.
                EnableHeader(false);
                m_QueryDateTime = DateTime.Now;
                labelQueryTimeResult.Text = string.Empty;
                tableLayoutPanelMain.Visible = true;
                tableLayoutPanelGridView.Visible = true;
                buttonGenerate.Text = Resources.Refresh;
                // The progress panel stays up until DisplayData (outside export mode) or OnFailed
                // turns it off.
                MetroHelper.ActivateProgressPanel(customGridControlAccesses, true, "", false);
                // Start is inherited. The loading itself happens in the overridden Execute, and
                // the UI is restored in OnCompleted or OnFailed.
                Start();
            }
            catch (Exception ex)
            {
                // Errors raised before Start reach this handler. A faulted channel also tells the
                // main form that the service is disconnected.
                SetStatus(Resources.Error);
                CommunicationObjectFaultedException faultedException = ex as CommunicationObjectFaultedException;
                FaultException faultException = ex as FaultException;
                if (faultedException != null)
                {
                    HandleCommunicationError();
                    Global.DisplayError(this, faultedException.Message);
                }
                else if (faultException != null && faultException.Code != null && faultException.Code.Name == "5" && faultException.Message.EndsWith(NativeLibrary.Connection.GetString("AccessDenied").Substring(20)))
                {
                    // A fault with code "5" whose message ends with the AccessDenied text from its
                    // 21st character on is treated as a rights problem: after the error is shown,
                    // the Accounts settings are opened.
                    Global.DisplayException(this, ex);
                    // BeginInvoke posts the call, so the settings open only after this handler has
                    // returned.
                    BeginInvoke(new MethodInvoker(() => FileAuditConfigurationControl.DisplaySettings("Accounts")));
                }
                else
                {
                    Global.DisplayException(this, ex);
                }
            }
        }

        /// <summary>
        /// Hide the grid and release its data
        /// </summary>
        private void ClearForm()
        {
            // Returns the form to its look before any query: the grid is hidden, the button reads
            // Generate again, and the data is released.
            tableLayoutPanelGridView.Visible = false;
            buttonGenerate.Text = Resources.Generate;
            ReleaseData();
        }

        /// <summary>
        /// Enable or disable the header controls
        /// </summary>
        private void EnableHeader(bool enabled)
        {
            // m_ReloadData is the inverse of enabled, so it marks a query in progress while the
            // header is disabled.
            m_ReloadData = !enabled;
            foreach (Control control in MetroHelper.GetAllControls(tableLayoutHeader, new Type[] { typeof(System.Windows.Forms.TableLayoutPanel) }, true))
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// Load the data in background
        /// </summary>
        protected override void Execute()
        {
            // In export mode the status label is not updated. Otherwise the update goes through
            // Invoke, because this method is the background part of the load.
            if (!IsExport)
            {
                SetStatusInvoke(Resources.LoadingFromDatabase);
            }
            // The result stays in m_dataSource until OnCompleted binds it. GetDataSource throws
            // when the user lacks the Permissions right.
            m_dataSource = GetDataSource();
        }

        /// <summary>
        /// Display the status text
        /// </summary>
        public void SetStatus(string status)
        {
            // The text is wrapped in size and color tags, which the HTML-enabled label renders.
            labelStatusResult.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + status + "</size></color>";
        }

        private void SetStatusInvoke(string status)
        {
            // Invoke blocks until SetStatus has run on the thread that owns the label.
            Invoke(new SetStatusDelegate(SetStatus), new object[] { status });
        }

        /// <summary>
        /// Data loaded by the last query
        /// </summary>
        public System.Data.DataTable DataSource
        {
            get
            {
                // Null before the first query and after ReleaseData.
                return m_dataSource;
            }
        }

        protected override void OnCompleted()
        {
            // The loaded table is bound first. In export mode the header is left alone, because
            // LoadFormToExport never disabled it.
            DisplayData();
            if (!IsExport)
            {
                EnableHeader(true);
            }
            this.Text = "PermissionsAcessFormBase";
        }

        protected override void OnFailed(Exception ex)
        {
            // The progress panel is turned off and the header enabled before the error is shown,
            // and DoEvents lets the form repaint first.
            MetroHelper.ActivateProgressPanel(customGridControlAccesses, false, "", false);
            EnableHeader(true);
            this.Text = "PermissionsAcessFormBase";
            Application.DoEvents();
            Global.DisplayException(this, ex);
        }

        /// <summary>
        /// Display the loaded data in the grid
        /// </summary>
        private void DisplayData()
        {
            // Status text and progress panel updates are skipped in export mode.
            if (!IsExport)
            {
                SetStatus(Resources.DisplayingData);
            }
            m_rowTitle = Resources.NoData;
            // Several paths produce a comma in AuditedPath. The format "{0}{1}{1}{2}" then puts
            // two line breaks between the NoData text and the NoAccessEventFoundComma text.
            if ((IsPermissionsForm ? (Filters)_PermissionFilters : _PropertiesFilters).AuditedPath.Contains(","))
            {
                m_rowTitle = string.Format("{0}{1}{1}{2}", m_rowTitle, Environment.NewLine, Resources.NoAccessEventFoundComma);
            }
            // The time elapsed since Generate started is formatted by FormatTimeSpan; 2.35
            // seconds, for example, shows as 0:00:02.350.
            labelQueryTimeResult.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + FormatTimeSpan(DateTime.Now - m_QueryDateTime) + "</size></color>";
            Application.DoEvents();

            using (new HourGlass())
            {
                customGridControlAccesses.DataSource = null;
                // SaveLayout is off while PopulateColumns rebuilds the columns from the table, so
                // the layout changes this causes are not saved to the registry. It is switched
                // back on before the subclass hook customizes the view.
                SaveLayout = false;
                customGridViewAccesses.PopulateColumns(m_dataSource);
                customGridControlAccesses.DataSource = m_dataSource;
                SaveLayout = true;
                CustomGridView(customGridViewAccesses, false);
                if (!IsExport)
                {
                    // Example: a table of 120 rows shows "120" followed by the Items text.
                    SetStatus(string.Format("{0} {1}", m_dataSource.Rows.Count, ObtaTia.DocumentConfigurations.Properties.Resources.Items));
                }
            }

            if (!IsExport)
            {
                MetroHelper.ActivateProgressPanel(customGridControlAccesses, false, "", false);
            }
        }

        void ISupportDocumentActionsPlaceholder() { }

        public void OnQueryDocumentActions(IDocumentActionsArgs args)
        {
            // Adds two fixed navigation buttons on the left edge of the container: one returns to
            // the hub, the other opens the options popup.
            DelegateAction actionHub = new DelegateAction(
            () => { return true; },
            () => { ActionSelectHubClick(); })
            { Type = DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType.Navigation, Edge = DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge.Left, Behavior = ActionBehavior.Fixed, Image = Resources.ActionButtonHub, Description = "Return to main menu" };

            DelegateAction actionOptions = new DelegateAction(
             () => { return true; },
             () => { ActionModifyOptionsClick(); })
            { Type = DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType.Navigation, Edge = DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge.Left, Behavior = ActionBehavior.Fixed, Image = Resources.ActionButtonOption, Description = "Action" };

            //Add the action. The button will be displayed in the control box.
            args.View.ActiveContentContainer.ButtonInterval = 6;
            // The container's buttons are cleared first, so indexes 0 and 1 below are the hub and
            // options buttons, in the order they are added.
            args.View.ActiveContentContainer.Buttons.Clear();
            args.View.ActiveContentContainer.Buttons.AddAction(actionHub);
            args.View.ActiveContentContainer.Buttons.AddAction(actionOptions);
            args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
            args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#D0D3E5");
            args.View.ActiveContentContainer.Buttons[1].Properties.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
            args.View.ActiveContentContainer.Buttons[1].Properties.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#D0D3E5");


        }

        private void ActionSelectHubClick()
        {
            FileAuditMetroHelper.ActivateHub();
        }

        private void ActionModifyOptionsClick()
        {
            // Ignored while a query is running, so the menu cannot act on a grid that is being
            // reloaded.
            if (m_ReloadData)
            {
                return;
            }
            DesignerCreate();
            this.popupMenuExportDesigner.ShowPopup(new Point(10, 10));
        }

        private void DesignerCreate()
        {

            // The bar manager and the popup are created once and attached to the parent form.
            // Later openings clear the items and links and rebuild them, so captions and enabled
            // states match the current grid.
            if (barManagerDesigner == null)
            {
                barManagerDesigner = new DevExpress.XtraBars.BarManager();
                popupMenuExportDesigner = new MyPopupMenu(components);
                popupMenuExportDesigner.Manager = barManagerDesigner;
                barManagerDesigner.Form = ParentForm;
                popupMenuExportDesigner.Control = this;
                popupMenuExportDesigner.Popup += DesignerPopup_Popup;
            }
            else
            {
                popupMenuExportDesigner.Manager.Items.Clear();
                popupMenuExportDesigner.ItemLinks.Clear();
            }

            //Create Favorite button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "Favorite",
            IsFavoriteReport ? Resources.RemoveToFavorite : Resources.AddToFavorite, ButtonAddRemoveFavorite_ItemClick, true, true,
            (IsFavoriteReport ? Resources.icon_favorite_full_20 : Resources.icon_favorite_empty_20));

            //Disable when there is no data.
            bool dataPopupButtonEnable = customGridViewAccesses.DataSource != null;

            //Create Group Panel button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "ShowGroup",
                (customGridViewAccesses.OptionsView.ShowGroupPanel ? Resources.Popup_HideGroupBox : Resources.Popup_ShowGroupBox), showGroupPanel_ItemClick, dataPopupButtonEnable, false, Resources.icon_show_group_16x16);

            //Create Column Chooser button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "ColumnChooser",
                (customGridViewAccesses.CustomizationForm == null ? Resources.Popup_ShowColumnChooser : Resources.Popup_HideColumnChooser), showColumnChooseButton_ItemClick, dataPopupButtonEnable, false, Resources.icon_column_chooser_16x16);

            //Create Filter Editor button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "FilterEditor",
                (customGridViewAccesses.IsShowFilterPanel ? Resources.Popup_HideFilterPanel : Resources.Popup_ShowFilterPanel), showFilterEditor, dataPopupButtonEnable, false, Resources.icon_filter_16x16);

            // Scheduling is enabled only when the user holds the Auditor right and the filter has
            // either no database info or the Production database. The grid buttons above are
            // enabled only when the view has a data source.
            Filters selectedFilter = (this is PermissionsAdvancedForm || this is PermissionsSimplifiedForm) ? _PermissionFilters : (Filters)_PropertiesFilters;
            //Disable export data button if database is in production
            bool databaseTypeReadOnly = selectedFilter.DatabaseInfo == null || selectedFilter.DatabaseInfo.DbType == DbType.Production;

            //Create Print button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "Print",
                Resources.Print, Print_ItemClick, dataPopupButtonEnable, false, Resources.icon_print_16x16, new BarShortcut(Keys.Control | Keys.P));

            //Create Export button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "ExportData",
                Resources.ExportData, showContextMenuStripExport, dataPopupButtonEnable, false, Resources.icon_export_16x16);

            //Create Schedule Report button
            AddPopupButton(popupMenuExportDesigner.ItemLinks, "ScheduleThisReport",
                Resources.Popup_ScheduleReport, scheduleReportToolStripMenuItem_ItemClick, TestRight(FileAuditRights.Auditor) && databaseTypeReadOnly, true, Resources.icon_scheduled_16x16);
        }

        /// <summary>
        /// Add a button to the options menu
        /// </summary>
        private BarButtonItem AddPopupButton(BarItemLinkCollection links, string name, string caption, ItemClickEventHandler itemClick, bool enabled = true, bool beginGroup = false, Image image = null, BarShortcut shortcut = null)
        {
            // Captions are wrapped in a size tag, which renders because AllowHtmlText is on.
            BarButtonItem button = new BarButtonItem
            {
                Name = name,
                Caption = "<size=+1>" + caption + "</size>",
                AllowHtmlText = DefaultBoolean.True
            };
            button.AllowGlyphSkinning = DefaultBoolean.True;
            button.ItemAppearance.Normal.TextOptions.VAlignment = VertAlignment.Center;
            button.ItemAppearance.Normal.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
            button.ItemAppearance.Hovered.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);
            if (image != null)
            {
                button.ImageOptions.Image = image;
            }
            if (itemClick != null)
            {
                button.ItemClick += itemClick;
            }
            button.Enabled = enabled;
            if (shortcut != null)
            {
                button.ItemShortcut = shortcut;
                button.ShowItemShortcut = DefaultBoolean.True;
            }
            // The item is registered with barManagerDesigner and then linked into the popup;
            // BeginGroup draws a separator above the link.
            barManagerDesigner.Items.Add(button);
            links.Add(button).BeginGroup = beginGroup;
            return button;
        }

        /// <summary>
        /// Subscribes to MouseLeave of the popup's control each time the popup opens. The handler
        /// unsubscribes itself, so handlers do not pile up across openings.
        /// </summary>
        private void DesignerPopup_Popup(object sender, EventArgs e)
        {
            ((Control)popupMenuExportDesigner.IPopup.CustomControl).MouseLeave += DesignerPopup_MouseLeave;
        }

        private void DesignerPopup_MouseLeave(object sender, EventArgs e)
        {
            ((Control)popupMenuExportDesigner.IPopup.CustomControl).MouseLeave -= DesignerPopup_MouseLeave;
            // Closes the menu as soon as the pointer leaves it.
            popupMenuExportDesigner.HidePopup();
        }

        protected void ButtonAddRemoveFavorite_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles the flag; the next DesignerCreate shows the opposite caption and icon.
            IsFavoriteReport = !IsFavoriteReport;
        }

        /// <summary>
        /// Turn-on and turn-off the ability to group to the column header.
        /// </summary>
        private void showGroupPanel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips the group panel; DesignerCreate chooses the Show or Hide caption from this
            // value.
            customGridViewAccesses.OptionsView.ShowGroupPanel = !customGridViewAccesses.OptionsView.ShowGroupPanel;
        }

        /// <summary>
        /// Show the column chooser.
        /// </summary>
        private void showColumnChooseButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            customGridViewAccesses.ShowCustomization();
        }

        /// <summary>
        /// Show the filter editor.
        /// </summary>
        private void showFilterEditor(object sender, ItemClickEventArgs e)
        {
            if (customGridViewAccesses.IsShowFilterPanel)
            {
                customGridViewAccesses.HideEditor();
            }
            else
            {
                customGridViewAccesses.ShowFilterEditor(customGridViewAccesses.VisibleColumns[0]);
            }
        }

        /// <summary>
        /// Print the report
        /// </summary>
        private void Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintCustomReport(customGridControlAccesses);
        }

        protected virtual void PrintCustomReport(CustomGridControl customGridControl)
        {
            // Default printing; subclasses can override this to print the grid they receive.
            Print();
        }


        /// <summary>
        /// Display the export option panel
        /// </summary>
        private void showContextMenuStripExport(object sender, ItemClickEventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(popupControlExport);
        }

        /// <summary>
        /// Create a scheduled report and select the appropriate tab
        /// </summary>
        private void scheduleReportToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ScheduleReport();
        }


        /// <summary>
        ///  Access filters control
        /// </summary>
        private void buttonFilters_Click(object sender, EventArgs e)
        {

            // The flyout gets the active filter object by ref and may replace it.
            DialogResult dialogResult;
            if (this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsAdvancedForm || this is ObtaTia.FileAuditLibrary.DocumentForms.PermissionsSimplifiedForm)
            {
                dialogResult = FileAuditMetroHelper.ShowFlyoutFiltersPermissions(this, FileAudit, m_fileAuditCallBack, ref _PermissionFilters);
            }
            else
            {
                dialogResult = FileAuditMetroHelper.ShowFlyoutFiltersFileSystem(this, FileAudit, m_fileAuditCallBack, ref _PropertiesFilters);
            }

            // The snapshot list is refreshed whatever the dialog result, since the filters may now
            // point to a different database.
            InitSnapshotAndPath();

            SetFilterToButton();

            // A query starts only when the user confirmed and Generate is enabled, which requires
            // at least one usable snapshot.
            if (dialogResult == DialogResult.OK && buttonGenerate.Enabled) buttonGenerate_Click();

        }

        /// <summary>
        /// Refresh data
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            buttonGenerate_Click();
        }


        /// <summary>
        /// Activate or Deactivate the clear Find button
        /// Filter Grid +
        /// </summary>
        private void SetCancelFindVisibility(bool clearFilter = false)
        {
            // The grid's own find panel is kept hidden; the quick search box drives FindFilterText
            // instead.
            if (customGridViewAccesses.IsFindPanelVisible)
                customGridViewAccesses.HideFindPanel();
            // Clearing resets both the grid's find filter and the search box text.
            if (clearFilter)
            {
                customGridViewAccesses.ApplyFindFilter("");
                buttonEditFind.Text = "";
            }
            // The clear button is shown only while the search box holds non-blank text.
            if (!string.IsNullOrWhiteSpace(buttonEditFind.Text))
            {
                buttonEditFind.Properties.Buttons[0].Visible = true;
                //Add click event
                this.buttonEditFind.Properties.Buttons[0].Click += new System.EventHandler(this.buttonEditFind_Properties_ButtonClick);
            }
            else
            {
                buttonEditFind.Properties.Buttons[0].Visible = false;
                this.buttonEditFind.Properties.Buttons[0].Click -= new System.EventHandler(this.buttonEditFind_Properties_ButtonClick);
            }
        }

        /// <summary>
        /// Change the name of the button based on items selected by the user
        /// </summary>
        private void SetFilterToButton()
        {
            // Examples: with no active filter the button is inactive and shows the plain Filters
            // text. One active filter shows "1 " plus the FilterApplied text, and three show "3 "
            // plus the FiltersApplied text.
            Filters filters = IsPermissionsForm ? (Filters)_PermissionFilters : _PropertiesFilters;
            if (filters.GetActiveFilters == 0)
            {
                buttonFilters.IsActive = false;
                buttonFilters.Text = Resources.Filters;
                return;
            }
            buttonFilters.IsActive = true;
            buttonFilters.Text = string.Format("{0} {1}", filters.GetActiveFilters, filters.GetActiveFilters == 1 ? Resources.FilterApplied : Resources.FiltersApplied);
        }

        /// <summary>
        /// Clear the quick search
        /// </summary>
        private void buttonEditFind_Properties_ButtonClick(object sender, EventArgs e)
        {
            SetCancelFindVisibility(true);
        }

        /// <summary>
        /// Apply the quick search to the grid
        /// </summary>
        private void buttonEditFind_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit filters the grid at once through its find filter, then updates the clear
            // button.
            customGridViewAccesses.FindFilterText = buttonEditFind.Text;
            SetCancelFindVisibility(false);
        }

        private void lookUpEditSnapshot_CustomDrawCell(object sender, LookUpCustomDrawCellArgs e)
        {
            // The two flag columns hold booleans, which are shown as the localized Yes or No.
            if (e.Column.FieldName == "ScanFolders")
            {
                bool scanFolders = (e.Row as ObtaTia.FileAuditAPI.Scanner.SnapshotInfo).ScanFolders;
                e.DisplayText = scanFolders ? Resources.Yes : Resources.No;
            }
            if (e.Column.FieldName == "ScanFiles")
            {
                bool scanFiles = (e.Row as ObtaTia.FileAuditAPI.Scanner.SnapshotInfo).ScanFiles;
                e.DisplayText = scanFiles ? Resources.Yes : Resources.No;
            }
        }

        private void PermissionAccessFormBase_Load(object sender, EventArgs e)
        {
            // The grid stays hidden until the first Generate, and the search box starts out
            // cleared.
            tableLayoutPanelGridView.Visible = false;
            buttonGenerate.Text = Resources.Generate;
            SetCancelFindVisibility(true);
            SetFilterToButton();
        }

        private void PermissionAccessFormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Global.UserConfigNode != null)
                {
                    // The section node is created if it does not exist yet. The active filter's
                    // recent audited paths are written to it, and recent owners only for the
                    // permission forms.
                    XmlSection section = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "FileAccessViewerSection"));
                    FileAccessViewerForm.SaveStatsValues(section, IsPermissionsForm ? _PermissionFilters.AuditedPathsStatList.Values : _PropertiesFilters.AuditedPathsStatList.Values, "AuditedPaths");
                    if (IsPermissionsForm)
                    {
                        FileAccessViewerForm.SaveStatsValues(section, _PermissionFilters.OwnersStatList.Values, "Owners");
                    }
                    SaveConfigDate(section);
                }

                // Mirrors the constructor: a self-connected in-process service is saved to file,
                // and its scheduler is stopped.
                if (m_BackwardCompatible && FileAuditHelper.InProcess)
                {
                    ObtaTia.FileAuditAPI.FileAudit scdFileAccess = FileAuditHelper.DefaultInstance as ObtaTia.FileAuditAPI.FileAudit;
                    if (scdFileAccess != null)
                    {
                        scdFileAccess.SaveToFile();
                        scdFileAccess.StopScheduler();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while saving are only traced, so the form still closes.
                Trace.TraceWarning(ex.ToString());
            }
        }


        #endregion

        #region XtraGrid Base View

        /// <summary>
        /// Keep the default layout of the grid
        /// </summary>
        protected virtual void GetDefaultViewLayout()
        {
            // The stream is rewound after saving, so the first ResetViewLayout reads it from the
            // start.
            m_viewInfoStream = new MemoryStream();
            customGridViewAccesses.SaveLayoutToStream(m_viewInfoStream);
            m_viewInfoStream.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Restore the default layout of the grid
        /// </summary>
        public virtual bool ResetViewLayout()
        {
            // Without bound data there is nothing to reset, and false is returned.
            if (customGridControlAccesses.DataSource == null)
            {
                return false;
            }
            customGridViewAccesses.RestoreLayoutFromStream(m_viewInfoStream);
            // Rewound after every restore, so the next reset reads the whole layout again.
            m_viewInfoStream.Seek(0, SeekOrigin.Begin);
            // initColumn true tells the subclass hook to set its columns up again, unlike the
            // false that DisplayData passes.
            CustomGridView(customGridViewAccesses, true);
            customGridViewAccesses.GridControl.ForceInitialize();
            return true;
        }

        /// <summary>
        /// Gets or Sets whether the layout of the grid is saved
        /// </summary>
        public bool SaveLayout
        {
            get
            {
                return m_SaveLayout;
            }
            set
            {
                m_SaveLayout = value;
            }
        }

        private void SaveViewLayout()
        {
            try
            {
                // Example: a form named PermissionsSimplifiedForm saves to
                // HKEY_CURRENT_USER\Software\ObtaTia\<ApplicationName>\<GridViewLayoutsKey>\PermissionsSimplifiedForm.
                // The key uses the form's Name, while LoadViewLayout reads under the type name,
                // and errors are ignored.
                if (this.Name != string.Empty && SaveLayout)
                {
                    customGridViewAccesses.SaveLayoutToRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}", this.Name, Global.ApplicationName, Global.GridViewLayoutsKey));
                }
            }
            catch
            {
            }
        }

        protected void LoadViewLayout()
        {
            try
            {
                // Saving is enabled first, then the layout stored under the class name is
                // restored; any exception is ignored.
                SaveLayout = true;
                if (GetType().Name != string.Empty)
                {
                    customGridViewAccesses.RestoreLayoutFromRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}", GetType().Name, Global.ApplicationName, Global.GridViewLayoutsKey));
                }
            }
            catch
            {
            }
        }

        private string FormatTimeSpan(TimeSpan timeSpan)
        {
            // Hours come from TotalHours and are not capped at 23. For example, 90 minutes and 5
            // ms give 1:30:00.005, and 26 hours give 26:00:00.000.
            return string.Format("{0}:{1:00}:{2:00}.{3:000}", (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
        }

        /// <summary>
        /// Fill the grid with the data of the filter
        /// </summary>
        public void FillDataGrid(FileSystemFilter filter)
        {
            // Binds the grid directly to a fresh result for the given filter, bypassing the
            // background load, the status updates and m_dataSource.
            customGridControlAccesses.DataSource = GetDataSource(filter);
        }

        /// <summary>
        /// Function of heredity to customize the grid view
        /// </summary>
        protected virtual void CustomGridView(ObtaTia.DocumentLibrary.Controls.CustomGridView customGridView, bool initColumn = false)
        {
        }

        protected virtual System.Data.DataTable GetDataSource()
        {
            // Rights are fetched from the service again rather than taken from _fileAuditRights;
            // without the Permissions flag, a UserException stops the load.
            if ((FileAudit.GetMyRights() & FileAuditRights.Permissions) == 0)
            {
                throw new UserException(Resources.NotAllowSeeFileAccessData);
            }
            // The base GetFilter returns null; subclasses supply the real filter.
            return GetDataSource(GetFilter());
        }

        protected virtual System.Data.DataTable GetDataSource(object filter)
        {
            // Permission forms query GetPermissions, and all others query GetFileSystemObjects.
            // The as casts pass null when the filter is of the other type.
            if (IsPermissionsForm)
            {
                return FileAudit.GetPermissions(filter as PermissionsFilter);
            }
            return FileAudit.GetFileSystemObjects(filter as FileSystemFilter);
        }

        protected virtual object GetFilter()
        {
            return null;
        }

        /// <summary>
        /// Create the check edits used by the permission columns
        /// </summary>
        private void InitRepositoryItems()
        {
            // Adds one CheckEdit repository item per name to the grid, named after the field and
            // showing its own picture when checked.
            foreach (string fieldName in new string[] { "AllowedNormal", "DeniedNormal" })
            {
                var repositoryItemCheckEdit = customGridViewAccesses.GridControl.RepositoryItems.Add("CheckEdit") as RepositoryItemCheckEdit;
                repositoryItemCheckEdit.Name = fieldName;
                switch (fieldName)
                {
                    case "AllowedNormal":
                        repositoryItemCheckEdit.PictureChecked = Resources.Check;
                        break;
                    case "AllowedHerited":
                        repositoryItemCheckEdit.PictureChecked = Resources.Check_MidOpacity;
                        break;
                    case "DeniedNormal":
                        repositoryItemCheckEdit.PictureChecked = Resources.Permission_Denied;
                        break;
                    case "DeniedHerited":
                        repositoryItemCheckEdit.PictureChecked = Resources.Permission_Denied_MidOpacity;
                        break;
                }

                repositoryItemCheckEdit.CheckStyle = CheckStyles.Style14;
            }
        }

        /// <summary>
        /// Converts a size in bytes to a readable text.
        /// </summary>
        protected string ConvertBitesToString(object value)
        {
            // DBNull gives an empty string. The thresholds are decimal but the divisor is 1024:
            // 999 gives "999 B", 1500 gives 1500/1024 rounded to two places, "1.46 KB", and
            // 5000000 gives "4.77 MB".
            if (value == DBNull.Value) { return ""; }
            long Bytes = Convert.ToInt64(value);

            if (Bytes == 0)
            {
                return "0";
            }
            else if (Bytes < 1000)
            {
                return string.Format("{0} {1}", Bytes, "B");
            }
            else if (Bytes < 1000000) //Kb
            {
                return string.Format("{0} {1}", Math.Round(Bytes / 1024.0, 2), "KB");
            }
            else if (Bytes < 1000000000) //Mb
            {
                return string.Format("{0} {1}", Math.Round(Bytes / 1024.0 / 1024.0, 2), "MB");
            }
            else if (Bytes < 1000000000000) //Go
            {
                return string.Format("{0} {1}", Math.Round(Bytes / 1024.0 / 1024.0 / 1024.0, 2), "GB");
            }
            else if (Bytes < 1000000000000000) //To
            {
                return string.Format("{0} {1}", Math.Round(Bytes / 1024.0 / 1024.0 / 1024.0 / 1024.0, 2), "TB");
            }
            else
            {
                // From 10^15 bytes up, the raw number is returned without a unit.
                return value.ToString();
            }
        }

        private void customGridViewAccesses_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        private void customGridViewAccesses_Layout(object sender, EventArgs e)
        {
            // Each layout change of the grid is saved to the registry when SaveLayout allows it.
            SaveViewLayout();
        }

        /// <summary>
        /// customGridViewAccesses_CustomColumnDisplayText
        /// </summary>
        protected virtual void customGridViewAccesses_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }


        private void customGridViewAccesses_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {

            // Only an empty grid gets the logo and m_rowTitle.
            if ((sender as GridView).RowCount > 0) return;

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            // The logo's bottom edge sits 48 pixels above the vertical center. With bounds at Y 0,
            // a height of 400 and a 64-pixel logo, its top is at 200 - 64 - 48 = 88.
            e.Graphics.DrawImage(Resources.NoDataLogo, (e.Bounds.Width / 2) - (Resources.NoDataLogo.Width / 2), (e.Bounds.Height / 2) + e.Bounds.Y - Resources.NoDataLogo.Height - 48, Resources.NoDataLogo.Width, Resources.NoDataLogo.Height);
            // The message is centered both horizontally and vertically within the whole bounds.
            e.Graphics.DrawString(m_rowTitle, new System.Drawing.Font(FontHelper.FamilyName, 12, FontStyle.Bold), (new SolidBrush(System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimary900))), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, (float)e.Bounds.Height), stringFormat);



        }

        #endregion

        #region Export to XtraReport

        /// <summary>
        /// Print the report
        /// </summary>
        protected void Print()
        {
            try
            {
                // The document configuration is built first. PrintCustomHelper reuses the current
                // print document, and the one it ends up showing is kept for the next print.
                DefaultDocConfigFileSystem();
                PrintCustomHelper printCustomHelper;
                printCustomHelper = new PrintCustomHelper(this, this.PrintCustomDocumentForm);
                printCustomHelper.Landscape = true;
                printCustomHelper.PrintAllInCustomReport();

                PrintCustomDocumentForm = printCustomHelper.DisplayInDocumentForm;
                // Activates the page named "Print_" followed by the name of the bar manager's
                // active MDI child.
                FileAuditMetroHelper.ActivatePage($"Print_{barManagerDesigner.ActiveMdiChild.Name}");

            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        private DocumentLibrary.Report GetReport()
        {
            ReportList reportList;
            reportList = new ReportList();
            // Finds the report entry whose ControlName equals the class name; its Title is used
            // for print, export and scheduling configurations.
            return reportList.Find(report => report.ControlName == GetType().Name);
        }

        void FillRigthParams()
        {
            // Copies the service's report header and footer settings into the Global statics
            // before a document is built.
            Global.NoReportHeaderLogo = FileAudit.NoReportHeaderLogo;
            Global.NoReportFooterLogo = FileAudit.NoReportFooterLogo;
            Global.NoHeaderText = FileAudit.NoHeaderText;
            Global.ReportHeaderLogoPath = FileAudit.ReportHeaderLogoPath;
            Global.ReportFooterLogoPath = FileAudit.ReportFooterLogoPath;
            Global.ReportHeaderText = FileAudit.ReportHeaderText;
        }

        void DefaultDocConfigFileSystem()
        {
            FillRigthParams();
            object filter = GetFilter();

            // Exact type tests, so a filter of a derived type matches neither branch. Each branch
            // builds its configuration with the report title, a PDF output under the common
            // application data Reports folder, and the sync database provider and connection
            // string, then stores it in m_DocConfig.
            if (filter.GetType() == typeof(FileSystemFilter))
            {
                ObtaTia.FileAuditAPI.DocumentConfigurations.FileSystemFilterConfig docConfig;
                docConfig = new ObtaTia.FileAuditAPI.DocumentConfigurations.FileSystemFilterConfig((FileSystemFilter)filter, GetReport().Title);

                //create default output file
                docConfig.FileToGenerate1.Enabled = true;
                docConfig.FileToGenerate1.Value = Global.CommonApplicationDataFolder + @"\Reports\Test.pdf";
                DatabaseConnectionSettings dbcs = FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                docConfig.DatabaseProvider = dbcs.DatabaseProvider;
                docConfig.ConnectionString = dbcs.ConnectionString;

                m_DocConfig = docConfig;
            }
            if (filter.GetType() == typeof(PermissionsFilter))
            {
                ObtaTia.FileAuditAPI.DocumentConfigurations.FilePermissionsFilterConfig docConfig;

                docConfig = new ObtaTia.FileAuditAPI.DocumentConfigurations.FilePermissionsFilterConfig((PermissionsFilter)filter, GetReport().Title);
                //create default output file
                docConfig.FileToGenerate1.Enabled = true;
                docConfig.FileToGenerate1.Value = Global.CommonApplicationDataFolder + @"\Reports\Test.pdf";
                DatabaseConnectionSettings dbcs = FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                docConfig.DatabaseProvider = dbcs.DatabaseProvider;
                docConfig.ConnectionString = dbcs.ConnectionString;
                m_DocConfig = docConfig;
            }

        }

        #endregion

        #region Export Data

        /// <summary>
        /// True when the form is driven by LoadFormToExport. It suppresses the status text, the
        /// progress panel handling and the re-enabling of the header.
        /// </summary>
        public bool IsExport
        {
            set { m_IsExport = value; }
            get { return m_IsExport; }
        }

        public object FiltersExport
        {
            set { filterExport = value; }
            get { return filterExport; }
        }

        /// <summary>
        /// Load the data and export it to a file
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="filePath"></param>
        public void LoadFormToExport(object filters, string filePath)
        {
            // Runs the load synchronously on the calling thread: Execute fills m_dataSource,
            // OnCompleted binds it, then the report is exported. Because IsExport is set, Execute
            // makes no Invoke call for status.
            IsExport = true;
            this.FiltersExport = filters;
            Execute();
            OnCompleted();
            Export(filePath);
        }

        /// <summary>
        /// Export the report to a file
        /// </summary>
        /// <param name="filePath">File name</param>
        public virtual void Export(string filePath)
        {

            PrintCustomHelper printCustomHelper;

            FillRigthParams();
            DefaultDocConfigFileSystem();

            printCustomHelper = new PrintCustomHelper(this, null);
            printCustomHelper.Print = PrintCustomHelper.PrintOption.ExportOnly;
            printCustomHelper.Landscape = true;
            printCustomHelper.Export(filePath);
        }

        /// <summary>
        /// export data
        /// </summary>
        /// <param name="filePath"></param>
        public void ExportData(string filePath)
        {

            // The extension is upper-cased, so .pdf and .PDF behave alike. Any other extension,
            // such as .xlsx or .html, exports nothing.
            switch (Path.GetExtension(filePath).ToUpper())
            {
                case ".PDF":
                    this.customGridControlAccesses.ExportToPdf(filePath);
                    break;
                case ".XLS":
                    this.customGridControlAccesses.ExportToXls(filePath);
                    break;
                case ".CSV":
                    this.customGridControlAccesses.ExportToCsv(filePath);
                    break;
                case ".HTM":
                    this.customGridControlAccesses.ExportToHtml(filePath);
                    break;
                case ".MHT":
                    this.customGridControlAccesses.ExportToMht(filePath);
                    break;
                case ".RTF":
                    this.customGridControlAccesses.ExportToRtf(filePath);
                    break;
                case ".TXT":
                    this.customGridControlAccesses.ExportToText(filePath);
                    break;

            }
        }

        /// <summary>
        /// Export the raw data
        /// </summary>
        private void metroButtonRAW_MetroButtonClick(object sender, EventArgs e)
        {
            // The sending button's Name tells PrintReport which output to produce, and the report
            // title comes from GetReport.
            new PrintReport(this, FileAudit, ((System.Windows.Forms.Button)sender).Name, customGridControlAccesses, GetFilter(), false) { DocumentConfigTitle = GetReport().Title }.Print();
            MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
        }

        /// <summary>
        /// Export the report in the format of the button
        /// </summary>
        private void metroButtonExport_MetroButtonMouseDown(object sender, MouseEventArgs e)
        {
            // withModifier is true only for a left-button press with Ctrl as the sole modifier;
            // Ctrl+Shift leaves it false.
            bool withModifier = e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control;
            new PrintReport(this, FileAudit, ((System.Windows.Forms.Button)sender).Name, customGridControlAccesses, GetFilter(), withModifier) { DocumentConfigTitle = GetReport().Title }.Print();
            MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
        }

        #endregion

        #region Scheduled Report


        /// <summary>
        /// Reference to the report to schedule.
        /// </summary>
        public object ScheduledReportSelected
        {
            set
            {
                scheduledReportSelected = value;
            }
            get
            {
                return scheduledReportSelected;
            }
        }

        /// <summary>
        /// Create a scheduled report.
        /// </summary>
        private void ScheduleReport()
        {
            //Set the type of report to schedule based on the selected panel.
            try
            {
                ScheduledFileSystemReport scheduledReport;

                // GetFilter must return a FileSystemFilter here. Any other result makes the cast
                // throw, and the catch below shows the error.
                scheduledReport = new ScheduledFileSystemReport((FileSystemFilter)GetFilter())
                {
                    Name = ObtaTia.FileAuditAPI.Properties.Resources.NewScheduledReport,
                    ReportInternalType = barManagerDesigner.ActiveMdiChild.Name
                };

                // Example: a report path \\ws1\share\r.pdf, with srv as the service's server name,
                // becomes \\srv\share\r.pdf.
                if (PathEx.IsUnc(scheduledReport.FilePath) && PathEx.GetServerFromUnc(scheduledReport.FilePath) != FileAudit.ServerName)
                {
                    scheduledReport.FilePath = scheduledReport.FilePath.Replace(PathEx.GetServerFromUnc(scheduledReport.FilePath), FileAudit.ServerName);
                }

                this.ScheduledReportSelected = scheduledReport;
                ObtaTia.FileAuditLibrary.Controls.AutomaticReportConfigurationControl.FromReportForm = barManagerDesigner.ActiveMdiChild.Name;

                FileAuditMetroHelper.ActivatePage("AutomaticReportConfigurationControl");

            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }

        }
        #endregion

        public string SnapshotDescription
        {
            get
            {
                // Example: a scan of files and folders gives the ScanDate followed by the Files2
                // and Folders2 texts, joined by ", " in parentheses. A files-only scan gives only
                // the Files2 text in the parentheses.
                ObtaTia.FileAuditAPI.Scanner.SnapshotInfo selectedItem = lookUpEditSnapshot.GetSelectedDataRow() as ObtaTia.FileAuditAPI.Scanner.SnapshotInfo;
                return string.Format("{0} ({1}{2}{3})", selectedItem.ScanDate, (selectedItem.ScanFiles ? Resources.Files2 : ""), (selectedItem.ScanFiles && selectedItem.ScanFolders ? ", " : ""), (selectedItem.ScanFolders ? Resources.Folders2 : ""));
            }

        }

        /// <summary>
        /// Function of heredity to save config data
        /// </summary>
        /// <param name="section"></param>
        protected virtual void SaveConfigDate(XmlSection section)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the components added to it, such as the export
            // popup and the options menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Builds the header with the snapshot list, Generate, quick search and Filters; below it,
        /// the grid with its status bar; and the hidden export popup with one button per format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionAccessFormBase));
            this.tableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFilters = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonGenerate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonEditFind = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUpEditSnapshot = new DevExpress.XtraEditors.LookUpEdit();
            this.lcSnapshot = new DevExpress.XtraEditors.LabelControl();
            this.popupControlExport = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanelColumn1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPopupVersion = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonPDF = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonRAW = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonXLSX = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonMHT = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonCSV = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonXLS = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonHTML = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonTXT = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonRTF = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonCancelExport = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelExport = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelGridView = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            this.labelQueryTime = new DevExpress.XtraEditors.LabelControl();
            this.labelStatusResult = new DevExpress.XtraEditors.LabelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelQueryTimeResult = new DevExpress.XtraEditors.LabelControl();
            this.customGridControlAccesses = new ObtaTia.DocumentLibrary.Controls.CustomGridControl();
            this.customGridViewAccesses = new ObtaTia.DocumentLibrary.Controls.CustomGridView();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            this.tableLayoutHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSnapshot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlExport)).BeginInit();
            this.popupControlExport.SuspendLayout();
            this.tableLayoutPanelColumn1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelPopupVersion.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tableLayoutPanelGridView.SuspendLayout();
            this.tableLayoutPanelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlAccesses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewAccesses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc
            // 
            this.splitContainerControlDoc.Location = new System.Drawing.Point(21, 0);
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.Panel1.Controls.Add(this.popupControlExport);
            this.splitContainerControlDoc.Panel1.Controls.Add(this.tableLayoutPanelMain);
            this.splitContainerControlDoc.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControlDoc.Size = new System.Drawing.Size(1043, 551);
            // 
            // tableLayoutHeader
            // 
            this.tableLayoutHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutHeader.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutHeader.ColumnCount = 8;
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutHeader.Controls.Add(this.buttonFilters, 7, 1);
            this.tableLayoutHeader.Controls.Add(this.buttonGenerate, 3, 1);
            this.tableLayoutHeader.Controls.Add(this.buttonEditFind, 5, 1);
            this.tableLayoutHeader.Controls.Add(this.lookUpEditSnapshot, 1, 1);
            this.tableLayoutHeader.Controls.Add(this.lcSnapshot, 0, 1);
            this.tableLayoutHeader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutHeader.Name = "tableLayoutHeader";
            this.tableLayoutHeader.RowCount = 3;
            this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutHeader.Size = new System.Drawing.Size(1043, 46);
            this.tableLayoutHeader.TabIndex = 69;
            // 
            // buttonFilters
            // 
            this.buttonFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilters.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonFilters.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonFilters.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonFilters.Appearance.Options.UseBackColor = true;
            this.buttonFilters.Appearance.Options.UseBorderColor = true;
            this.buttonFilters.Appearance.Options.UseForeColor = true;
            this.buttonFilters.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonFilters.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonFilters.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonFilters.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonFilters.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonFilters.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonFilters.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonFilters.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonFilters.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonFilters.AppearanceHovered.Options.UseBackColor = true;
            this.buttonFilters.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonFilters.AppearanceHovered.Options.UseForeColor = true;
            this.buttonFilters.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonFilters.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonFilters.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonFilters.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonFilters.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonFilters.AppearancePressed.Options.UseBackColor = true;
            this.buttonFilters.AppearancePressed.Options.UseBorderColor = true;
            this.buttonFilters.AppearancePressed.Options.UseForeColor = true;
            this.buttonFilters.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonFilters.IsActive = false;
            this.buttonFilters.IsBackgroundDark = false;
            this.buttonFilters.Location = new System.Drawing.Point(893, 8);
            this.buttonFilters.Margin = new System.Windows.Forms.Padding(0);
            this.buttonFilters.Name = "buttonFilters";
            this.buttonFilters.Size = new System.Drawing.Size(150, 30);
            this.buttonFilters.TabIndex = 62;
            this.buttonFilters.Text = "Filters";
            this.buttonFilters.WithBorder = true;
            this.buttonFilters.Click += new System.EventHandler(this.buttonFilters_Click);
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerate.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonGenerate.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonGenerate.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonGenerate.Appearance.Options.UseBackColor = true;
            this.buttonGenerate.Appearance.Options.UseBorderColor = true;
            this.buttonGenerate.Appearance.Options.UseForeColor = true;
            this.buttonGenerate.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonGenerate.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonGenerate.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonGenerate.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonGenerate.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonGenerate.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonGenerate.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonGenerate.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonGenerate.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonGenerate.AppearanceHovered.Options.UseBackColor = true;
            this.buttonGenerate.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonGenerate.AppearanceHovered.Options.UseForeColor = true;
            this.buttonGenerate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonGenerate.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonGenerate.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonGenerate.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonGenerate.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonGenerate.AppearancePressed.Options.UseBackColor = true;
            this.buttonGenerate.AppearancePressed.Options.UseBorderColor = true;
            this.buttonGenerate.AppearancePressed.Options.UseForeColor = true;
            this.buttonGenerate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonGenerate.IsActive = true;
            this.buttonGenerate.IsBackgroundDark = false;
            this.buttonGenerate.Location = new System.Drawing.Point(338, 8);
            this.buttonGenerate.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(100, 30);
            this.buttonGenerate.TabIndex = 61;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.WithBorder = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // buttonEditFind
            // 
            this.buttonEditFind.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditFind.Location = new System.Drawing.Point(635, 8);
            this.buttonEditFind.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEditFind.Name = "buttonEditFind";
            this.buttonEditFind.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.buttonEditFind.Properties.AutoHeight = false;
            editorButtonImageOptions1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.buttonEditFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 18, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEditFind.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEditFind.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonEditFind.Properties.ContextImageOptions.Image")));
            this.buttonEditFind.Properties.NullValuePrompt = "Quick search...";
            this.buttonEditFind.Properties.NullValuePromptShowForEmptyValue = true;
            this.buttonEditFind.Size = new System.Drawing.Size(250, 30);
            this.buttonEditFind.TabIndex = 66;
            this.buttonEditFind.EditValueChanged += new System.EventHandler(this.buttonEditFind_EditValueChanged);
            this.buttonEditFind.Click += new System.EventHandler(this.buttonEditFind_Properties_ButtonClick);
            // 
            // lookUpEditSnapshot
            // 
            this.lookUpEditSnapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEditSnapshot.Location = new System.Drawing.Point(80, 8);
            this.lookUpEditSnapshot.Margin = new System.Windows.Forms.Padding(0);
            this.lookUpEditSnapshot.Name = "lookUpEditSnapshot";
            this.lookUpEditSnapshot.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditSnapshot.Properties.AutoHeight = false;
            this.lookUpEditSnapshot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditSnapshot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSnapshot.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditSnapshot.Size = new System.Drawing.Size(250, 30);
            this.lookUpEditSnapshot.TabIndex = 67;
            this.lookUpEditSnapshot.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditSnapshot_CustomDrawCell);
            // 
            // lcSnapshot
            // 
            this.lcSnapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lcSnapshot.Appearance.Options.UseTextOptions = true;
            this.lcSnapshot.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcSnapshot.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcSnapshot.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcSnapshot.Location = new System.Drawing.Point(0, 8);
            this.lcSnapshot.Margin = new System.Windows.Forms.Padding(0);
            this.lcSnapshot.Name = "lcSnapshot";
            this.lcSnapshot.Size = new System.Drawing.Size(80, 30);
            this.lcSnapshot.TabIndex = 68;
            this.lcSnapshot.Text = "Snapshot";
            // 
            // popupControlExport
            // 
            this.popupControlExport.Appearance.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.popupControlExport.Appearance.Options.UseBackColor = true;
            this.popupControlExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlExport.Controls.Add(this.tableLayoutPanelColumn1);
            this.popupControlExport.Controls.Add(this.pictureEdit1);
            this.popupControlExport.Controls.Add(this.labelExport);
            this.popupControlExport.Location = new System.Drawing.Point(884, 132);
            this.popupControlExport.Name = "popupControlExport";
            this.popupControlExport.Padding = new System.Windows.Forms.Padding(32);
            this.popupControlExport.Size = new System.Drawing.Size(232, 500);
            this.popupControlExport.TabIndex = 68;
            this.popupControlExport.Visible = false;
            // 
            // tableLayoutPanelColumn1
            // 
            this.tableLayoutPanelColumn1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelColumn1.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.tableLayoutPanelColumn1.ColumnCount = 1;
            this.tableLayoutPanelColumn1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelColumn1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelColumn1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanelColumn1.Location = new System.Drawing.Point(0, 160);
            this.tableLayoutPanelColumn1.Name = "tableLayoutPanel1";
            this.tableLayoutPanelColumn1.RowCount = 2;
            this.tableLayoutPanelColumn1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 232F));
            this.tableLayoutPanelColumn1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelColumn1.Size = new System.Drawing.Size(232, 340);
            this.tableLayoutPanelColumn1.TabIndex = 22;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.panel1.Controls.Add(this.tableLayoutPanelPopupVersion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(32, 0, 32, 0);
            this.panel1.Size = new System.Drawing.Size(232, 230);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanelPopupVersion
            // 
            this.tableLayoutPanelPopupVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPopupVersion.ColumnCount = 5;
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelPopupVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonPDF, 0, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonRAW, 4, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonXLSX, 2, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonMHT, 4, 2);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonCSV, 4, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonXLS, 2, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonHTML, 2, 2);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonTXT, 0, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonRTF, 0, 2);
            this.tableLayoutPanelPopupVersion.Location = new System.Drawing.Point(32, 33);
            this.tableLayoutPanelPopupVersion.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPopupVersion.Name = "tableLayoutPanelPopupVersion";
            this.tableLayoutPanelPopupVersion.RowCount = 6;
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelPopupVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupVersion.Size = new System.Drawing.Size(168, 168);
            this.tableLayoutPanelPopupVersion.TabIndex = 72;
            // 
            // metroButtonPDF
            // 
            this.metroButtonPDF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonPDF.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonPDF.Appearance.Options.UseFont = true;
            this.metroButtonPDF.AutoSize = true;
            this.metroButtonPDF.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonPDF.ButtonText = "PDF";
            this.metroButtonPDF.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonPDF.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonPDF.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonPDF.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonPDF.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImageDisabled")));
            this.metroButtonPDF.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImageHover")));
            this.metroButtonPDF.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImageNormal")));
            this.metroButtonPDF.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImagePressed")));
            this.metroButtonPDF.Location = new System.Drawing.Point(0, 0);
            this.metroButtonPDF.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonPDF.Name = "metroButtonPDF";
            this.metroButtonPDF.ShowText = false;
            this.metroButtonPDF.ShowToolTip = false;
            this.metroButtonPDF.Size = new System.Drawing.Size(42, 42);
            this.metroButtonPDF.TabIndex = 1;
            this.metroButtonPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonPDF.ToolTipText = null;
            this.metroButtonPDF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonRAW
            // 
            this.metroButtonRAW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonRAW.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonRAW.Appearance.Options.UseFont = true;
            this.metroButtonRAW.AutoSize = true;
            this.metroButtonRAW.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonRAW.ButtonText = "RAW DATA";
            this.metroButtonRAW.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonRAW.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonRAW.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonRAW.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonRAW.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImageDisabled")));
            this.metroButtonRAW.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImageHover")));
            this.metroButtonRAW.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImageNormal")));
            this.metroButtonRAW.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImagePressed")));
            this.metroButtonRAW.Location = new System.Drawing.Point(126, 126);
            this.metroButtonRAW.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonRAW.Name = "metroButtonRAW";
            this.metroButtonRAW.ShowText = false;
            this.metroButtonRAW.ShowToolTip = false;
            this.metroButtonRAW.Size = new System.Drawing.Size(42, 42);
            this.metroButtonRAW.TabIndex = 9;
            this.metroButtonRAW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonRAW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonRAW.ToolTipText = null;
            this.metroButtonRAW.MetroButtonClick += new System.EventHandler(this.metroButtonRAW_MetroButtonClick);
            // 
            // metroButtonXLSX
            // 
            this.metroButtonXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonXLSX.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonXLSX.Appearance.Options.UseFont = true;
            this.metroButtonXLSX.AutoSize = true;
            this.metroButtonXLSX.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonXLSX.ButtonText = "XLSX";
            this.metroButtonXLSX.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonXLSX.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonXLSX.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonXLSX.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonXLSX.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImageDisabled")));
            this.metroButtonXLSX.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImageHover")));
            this.metroButtonXLSX.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImageNormal")));
            this.metroButtonXLSX.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImagePressed")));
            this.metroButtonXLSX.Location = new System.Drawing.Point(63, 0);
            this.metroButtonXLSX.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonXLSX.Name = "metroButtonXLSX";
            this.metroButtonXLSX.ShowText = false;
            this.metroButtonXLSX.ShowToolTip = false;
            this.metroButtonXLSX.Size = new System.Drawing.Size(42, 42);
            this.metroButtonXLSX.TabIndex = 10;
            this.metroButtonXLSX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonXLSX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonXLSX.ToolTipText = null;
            this.metroButtonXLSX.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonMHT
            // 
            this.metroButtonMHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonMHT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonMHT.Appearance.Options.UseFont = true;
            this.metroButtonMHT.AutoSize = true;
            this.metroButtonMHT.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonMHT.ButtonText = "MHT";
            this.metroButtonMHT.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonMHT.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonMHT.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonMHT.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonMHT.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImageDisabled")));
            this.metroButtonMHT.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImageHover")));
            this.metroButtonMHT.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImageNormal")));
            this.metroButtonMHT.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImagePressed")));
            this.metroButtonMHT.Location = new System.Drawing.Point(126, 63);
            this.metroButtonMHT.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonMHT.Name = "metroButtonMHT";
            this.metroButtonMHT.ShowText = false;
            this.metroButtonMHT.ShowToolTip = false;
            this.metroButtonMHT.Size = new System.Drawing.Size(42, 42);
            this.metroButtonMHT.TabIndex = 6;
            this.metroButtonMHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonMHT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonMHT.ToolTipText = null;
            this.metroButtonMHT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonCSV
            // 
            this.metroButtonCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonCSV.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonCSV.Appearance.Options.UseFont = true;
            this.metroButtonCSV.AutoSize = true;
            this.metroButtonCSV.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonCSV.ButtonText = "CSV";
            this.metroButtonCSV.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonCSV.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonCSV.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonCSV.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonCSV.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImageDisabled")));
            this.metroButtonCSV.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImageHover")));
            this.metroButtonCSV.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImageNormal")));
            this.metroButtonCSV.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImagePressed")));
            this.metroButtonCSV.Location = new System.Drawing.Point(126, 0);
            this.metroButtonCSV.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonCSV.Name = "metroButtonCSV";
            this.metroButtonCSV.ShowText = false;
            this.metroButtonCSV.ShowToolTip = false;
            this.metroButtonCSV.Size = new System.Drawing.Size(42, 42);
            this.metroButtonCSV.TabIndex = 4;
            this.metroButtonCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonCSV.ToolTipText = null;
            this.metroButtonCSV.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonXLS
            // 
            this.metroButtonXLS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonXLS.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonXLS.Appearance.Options.UseFont = true;
            this.metroButtonXLS.AutoSize = true;
            this.metroButtonXLS.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonXLS.ButtonText = "XLS";
            this.metroButtonXLS.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonXLS.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonXLS.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonXLS.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonXLS.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImageDisabled")));
            this.metroButtonXLS.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImageHover")));
            this.metroButtonXLS.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImageNormal")));
            this.metroButtonXLS.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImagePressed")));
            this.metroButtonXLS.Location = new System.Drawing.Point(63, 126);
            this.metroButtonXLS.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonXLS.Name = "metroButtonXLS";
            this.metroButtonXLS.ShowText = false;
            this.metroButtonXLS.ShowToolTip = false;
            this.metroButtonXLS.Size = new System.Drawing.Size(42, 42);
            this.metroButtonXLS.TabIndex = 2;
            this.metroButtonXLS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonXLS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonXLS.ToolTipText = null;
            this.metroButtonXLS.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonHTML
            // 
            this.metroButtonHTML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonHTML.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonHTML.Appearance.Options.UseFont = true;
            this.metroButtonHTML.AutoSize = true;
            this.metroButtonHTML.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonHTML.ButtonText = "HTML";
            this.metroButtonHTML.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonHTML.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonHTML.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonHTML.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonHTML.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImageDisabled")));
            this.metroButtonHTML.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImageHover")));
            this.metroButtonHTML.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImageNormal")));
            this.metroButtonHTML.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImagePressed")));
            this.metroButtonHTML.Location = new System.Drawing.Point(63, 63);
            this.metroButtonHTML.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonHTML.Name = "metroButtonHTML";
            this.metroButtonHTML.ShowText = false;
            this.metroButtonHTML.ShowToolTip = false;
            this.metroButtonHTML.Size = new System.Drawing.Size(42, 42);
            this.metroButtonHTML.TabIndex = 5;
            this.metroButtonHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonHTML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonHTML.ToolTipText = null;
            this.metroButtonHTML.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonTXT
            // 
            this.metroButtonTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonTXT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonTXT.Appearance.Options.UseFont = true;
            this.metroButtonTXT.AutoSize = true;
            this.metroButtonTXT.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonTXT.ButtonText = "TXT";
            this.metroButtonTXT.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonTXT.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonTXT.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonTXT.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonTXT.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImageDisabled")));
            this.metroButtonTXT.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImageHover")));
            this.metroButtonTXT.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImageNormal")));
            this.metroButtonTXT.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImagePressed")));
            this.metroButtonTXT.Location = new System.Drawing.Point(0, 126);
            this.metroButtonTXT.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonTXT.Name = "metroButtonTXT";
            this.metroButtonTXT.ShowText = false;
            this.metroButtonTXT.ShowToolTip = false;
            this.metroButtonTXT.Size = new System.Drawing.Size(42, 42);
            this.metroButtonTXT.TabIndex = 3;
            this.metroButtonTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonTXT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonTXT.ToolTipText = null;
            this.metroButtonTXT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // metroButtonRTF
            // 
            this.metroButtonRTF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonRTF.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonRTF.Appearance.Options.UseFont = true;
            this.metroButtonRTF.AutoSize = true;
            this.metroButtonRTF.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.metroButtonRTF.ButtonText = "RTF";
            this.metroButtonRTF.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonRTF.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonRTF.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonRTF.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonRTF.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImageDisabled")));
            this.metroButtonRTF.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImageHover")));
            this.metroButtonRTF.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImageNormal")));
            this.metroButtonRTF.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImagePressed")));
            this.metroButtonRTF.Location = new System.Drawing.Point(0, 63);
            this.metroButtonRTF.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonRTF.Name = "metroButtonRTF";
            this.metroButtonRTF.ShowText = false;
            this.metroButtonRTF.ShowToolTip = false;
            this.metroButtonRTF.Size = new System.Drawing.Size(42, 42);
            this.metroButtonRTF.TabIndex = 7;
            this.metroButtonRTF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonRTF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonRTF.ToolTipText = null;
            this.metroButtonRTF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.metroButtonExport_MetroButtonMouseDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 232);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(32);
            this.panel2.Size = new System.Drawing.Size(232, 108);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(32, 32);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(168, 45);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.metroButtonCancelExport, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(168, 45);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // metroButtonCancelExport
            // 
            this.metroButtonCancelExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonCancelExport.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonCancelExport.Appearance.Options.UseFont = true;
            this.metroButtonCancelExport.AutoSize = true;
            this.metroButtonCancelExport.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.metroButtonCancelExport.ButtonText = resources.GetString("metroButtonCancelExport.Text");
            this.metroButtonCancelExport.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ColorNormal = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ImageDisabled = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelDisabled_Dark;
            this.metroButtonCancelExport.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelHover_Dark;
            this.metroButtonCancelExport.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelNormal_Dark;
            this.metroButtonCancelExport.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelPressed_Dark;
            this.metroButtonCancelExport.Location = new System.Drawing.Point(62, 1);
            this.metroButtonCancelExport.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonCancelExport.Name = "metroButtonCancelExport";
            this.metroButtonCancelExport.ShowText = false;
            this.metroButtonCancelExport.ShowToolTip = false;
            this.metroButtonCancelExport.Size = new System.Drawing.Size(43, 43);
            this.metroButtonCancelExport.TabIndex = 3;
            this.metroButtonCancelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonCancelExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonCancelExport.ToolTipText = null;
            this.metroButtonCancelExport.MetroButtonClick += new System.EventHandler(this.metroButtonRAW_MetroButtonClick);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.Export1;
            this.pictureEdit1.Location = new System.Drawing.Point(32, 32);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Size = new System.Drawing.Size(66, 66);
            this.pictureEdit1.TabIndex = 7;
            // 
            // labelExport
            // 
            this.labelExport.AllowHtmlString = true;
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelExport.Appearance.Options.UseForeColor = true;
            this.labelExport.Appearance.Options.UseTextOptions = true;
            this.labelExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelExport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelExport.Location = new System.Drawing.Point(32, 120);
            this.labelExport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(32, 13);
            this.labelExport.TabIndex = 7;
            this.labelExport.Text = "Export";
            // 
            // tableLayoutPanelGridView
            // 
            this.tableLayoutPanelGridView.ColumnCount = 1;
            this.tableLayoutPanelGridView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGridView.Controls.Add(this.tableLayoutPanelStatus, 0, 1);
            this.tableLayoutPanelGridView.Controls.Add(this.customGridControlAccesses, 0, 0);
            this.tableLayoutPanelGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGridView.Location = new System.Drawing.Point(0, 46);
            this.tableLayoutPanelGridView.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelGridView.Name = "tableLayoutPanelGridView";
            this.tableLayoutPanelGridView.RowCount = 2;
            this.tableLayoutPanelGridView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGridView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelGridView.Size = new System.Drawing.Size(1043, 505);
            this.tableLayoutPanelGridView.TabIndex = 66;
            // 
            // tableLayoutPanelStatus
            // 
            this.tableLayoutPanelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelStatus.ColumnCount = 7;
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelStatus.Controls.Add(this.labelQueryTime, 4, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelStatusResult, 2, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelStatus, 0, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelQueryTimeResult, 6, 0);
            this.tableLayoutPanelStatus.Location = new System.Drawing.Point(0, 475);
            this.tableLayoutPanelStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
            this.tableLayoutPanelStatus.RowCount = 1;
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatus.Size = new System.Drawing.Size(1043, 30);
            this.tableLayoutPanelStatus.TabIndex = 67;
            // 
            // labelQueryTime
            // 
            this.labelQueryTime.AllowHtmlString = true;
            this.labelQueryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryTime.Appearance.Options.UseTextOptions = true;
            this.labelQueryTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelQueryTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelQueryTime.Location = new System.Drawing.Point(790, 0);
            this.labelQueryTime.Margin = new System.Windows.Forms.Padding(0);
            this.labelQueryTime.Name = "labelQueryTime";
            this.labelQueryTime.Size = new System.Drawing.Size(165, 30);
            this.labelQueryTime.TabIndex = 63;
            this.labelQueryTime.Text = "Query time";
            // 
            // labelStatusResult
            // 
            this.labelStatusResult.AllowHtmlString = true;
            this.labelStatusResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatusResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelStatusResult.Location = new System.Drawing.Point(53, 0);
            this.labelStatusResult.Margin = new System.Windows.Forms.Padding(0);
            this.labelStatusResult.Name = "labelStatusResult";
            this.labelStatusResult.Size = new System.Drawing.Size(200, 30);
            this.labelStatusResult.TabIndex = 61;
            this.labelStatusResult.Text = "status";
            // 
            // labelStatus
            // 
            this.labelStatus.AllowHtmlString = true;
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelStatus.Location = new System.Drawing.Point(0, 0);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(45, 30);
            this.labelStatus.TabIndex = 61;
            this.labelStatus.Text = "Status";
            // 
            // labelQueryTimeResult
            // 
            this.labelQueryTimeResult.AllowHtmlString = true;
            this.labelQueryTimeResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryTimeResult.Appearance.Options.UseTextOptions = true;
            this.labelQueryTimeResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelQueryTimeResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelQueryTimeResult.Location = new System.Drawing.Point(963, 0);
            this.labelQueryTimeResult.Margin = new System.Windows.Forms.Padding(0);
            this.labelQueryTimeResult.Name = "labelQueryTimeResult";
            this.labelQueryTimeResult.Size = new System.Drawing.Size(80, 30);
            this.labelQueryTimeResult.TabIndex = 62;
            this.labelQueryTimeResult.Text = "date";
            // 
            // customGridControlAccesses
            // 
            this.customGridControlAccesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customGridControlAccesses.Location = new System.Drawing.Point(0, 0);
            this.customGridControlAccesses.MainView = this.customGridViewAccesses;
            this.customGridControlAccesses.Margin = new System.Windows.Forms.Padding(0);
            this.customGridControlAccesses.Name = "customGridControlAccesses";
            this.customGridControlAccesses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4});
            this.customGridControlAccesses.Size = new System.Drawing.Size(1043, 475);
            this.customGridControlAccesses.TabIndex = 65;
            this.customGridControlAccesses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridViewAccesses});
            // 
            // customGridViewAccesses
            // 
            this.customGridViewAccesses.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridViewAccesses.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.customGridViewAccesses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.customGridViewAccesses.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridViewAccesses.GridControl = this.customGridControlAccesses;
            this.customGridViewAccesses.Name = "customGridViewAccesses";
            this.customGridViewAccesses.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewAccesses.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewAccesses.OptionsBehavior.AutoExpandAllGroups = true;
            this.customGridViewAccesses.OptionsBehavior.Editable = false;
            this.customGridViewAccesses.OptionsMenu.EnableFooterMenu = false;
            this.customGridViewAccesses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridViewAccesses.OptionsSelection.UseIndicatorForSelection = false;
            this.customGridViewAccesses.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.customGridViewAccesses.OptionsView.ColumnAutoWidth = false;
            this.customGridViewAccesses.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.customGridViewAccesses.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.customGridViewAccesses.OptionsView.ShowGroupedColumns = true;
            this.customGridViewAccesses.OptionsView.ShowGroupPanel = false;
            this.customGridViewAccesses.OptionsView.ShowIndicator = false;
            this.customGridViewAccesses.RowHeight = 24;
            this.customGridViewAccesses.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.customGridViewAccesses_CustomDrawFooter);
            this.customGridViewAccesses.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.customGridViewAccesses_CustomDrawEmptyForeground);
            this.customGridViewAccesses.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.customGridViewAccesses_CustomColumnDisplayText);
            this.customGridViewAccesses.Layout += new System.EventHandler(this.customGridViewAccesses_Layout);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short)(0)), 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short)(1)), 1)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelGridView, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutHeader, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1043, 551);
            this.tableLayoutPanelMain.TabIndex = 73;
            // 
            // PermissionAccessFormBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.FormViewMode = ObtaTia.DocumentLibrary.DocumentForms.DocumentForm.ViewMode.FormOnly;
            this.Name = "PermissionAccessFormBase";
            this.Padding = new System.Windows.Forms.Padding(21, 0, 20, 0);
            this.Text = "PermissionAccessFormBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PermissionAccessFormBase_FormClosing);
            this.Load += new System.EventHandler(this.PermissionAccessFormBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            this.tableLayoutHeader.ResumeLayout(false);
            this.tableLayoutHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSnapshot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlExport)).EndInit();
            this.popupControlExport.ResumeLayout(false);
            this.popupControlExport.PerformLayout();
            this.tableLayoutPanelColumn1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanelPopupVersion.ResumeLayout(false);
            this.tableLayoutPanelPopupVersion.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tableLayoutPanelGridView.ResumeLayout(false);
            this.tableLayoutPanelStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlAccesses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewAccesses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
