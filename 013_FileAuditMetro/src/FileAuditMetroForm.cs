using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.Controls.FlyoutControls;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Forms;
using IFileAudit = ObtaTia.FileAuditAPI.IFileAudit;

namespace FileAuditMetro
{
    /// <summary>
    /// Main window of the manager: a WindowsUIView whose hub holds the pages of FileAudit, connected
    /// to the FileAudit service as the user's preferences say.
    /// </summary>
    public class FileAuditMetroForm : MainFormBase, IFileAuditMainForm
    {
        #region Pages
        /// <summary>
        /// ControlName and caption of the pages of the hub
        /// </summary>
        private static readonly string[,] HubPages =
        {
            { "StatisticsControl", "Dashboard" },
            { "ReportingControl", "Reports" },
            { "AuditedFoldersFilesControl", "Audited folders and files" },
            { "AuditedServersControl", "Audited servers" },
            { "CloudInformationControl", "Cloud" },
            { "AlertRulesControl", "Alerts" },
            { "AutomaticReportsControl", "Automatic reports" },
            { "PermissionSnapshotConfigControl", "Snapshots" },
            { "NotificationsControl", "Notifications" },
            { "DatabaseCleanerControl", "Database cleaning" },
            { "FileAuditPropertiesConfig", "Settings" },
            { "HelpControl", "Help" }
        };

        /// <summary>
        /// ControlName of the pages opened from the other pages
        /// </summary>
        private static readonly string[] OtherPages =
        {
            "AlertConfigurationControl", "AutomaticReportConfigurationControl", "CloudSubscription1Control",
            "ConfiguredAddFolderControl", "ConfiguredAddFileControl", "MaintenanceAuditControl",
            "NotificationsSettingsControl", "UserCommunityControl"
        };
        #endregion

        #region Private members
        private IContainer components;
        private DocumentManager documentManager;
        private WindowsUIView windowsUIView;
        private TileContainer tileContainerHub;
        private readonly List<Document> favoriteDocuments = new List<Document>();

        private IFileAudit _fileAudit;
        private FileAuditCallBack _fileAuditCallBack;
        private IClientChannel _channel;
        private FileAuditClient _fileAuditClient;
        private bool _isConnected;
        #endregion

        public FileAuditMetroForm()
        {
            InitializeComponent();
            // The hub and its pages take the window: no report tree, contents or actions panel beside them
            HideTree();
            ShowActionPanel(false);
            ActiveMenuWizard("Add a path to audit");
        }

        /// <summary>
        /// Every page exists up front as a Document with only a ControlName; its control is created
        /// later through QueryControl. Pages from OtherPages get an empty caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.documentManager = new DocumentManager(this.components);
            this.windowsUIView = new WindowsUIView(this.components);
            this.tileContainerHub = new TileContainer();

            // The size of a first start, before the user's own is saved
            this.ClientSize = new System.Drawing.Size(1200, 850);
            this.documentManager.MdiParent = this;
            this.documentManager.View = this.windowsUIView;
            this.windowsUIView.Caption = Global.ApplicationName;
            this.windowsUIView.QueryControl += new QueryControlEventHandler(this.WindowsUIView_QueryControl);
            this.windowsUIView.TileClick += new TileClickEventHandler(this.WindowsUIView_TileClick);
            this.tileContainerHub.Caption = Global.ApplicationName;
            this.windowsUIView.ContentContainers.Add(this.tileContainerHub);

            foreach (string controlName in OtherPages)
            {
                AddDocument(controlName, string.Empty);
            }
            foreach (Report report in new ReportList())
            {
                AddDocument(report.ControlName, report.Title);
                // Pages each report form opens: its dashboard and its printouts
                AddDocument("DashboardControl_" + report.ControlName, report.Title);
                AddDocument("PrintDashboard_" + report.ControlName, report.Title);
                AddDocument("Print_" + report.ControlName, report.Title);
            }
            // After the reports: a hub tile that names a report's page (Dashboard) opens that page, the first found
            for (int i = 0; i < HubPages.GetLength(0); i++)
            {
                this.tileContainerHub.Items.Add(AddDocument(HubPages[i, 0], HubPages[i, 1]));
            }

            Global.MetroUIViewBase = this.windowsUIView;
        }

        /// <summary>
        /// Returns the Document so hub pages can also be placed as tiles. Adding a ControlName
        /// twice gives two Documents.
        /// </summary>
        private Document AddDocument(string controlName, string caption)
        {
            Document document = new Document();
            document.ControlName = controlName;
            document.Caption = caption;
            this.windowsUIView.Documents.Add(document);
            return document;
        }

        /// <summary>
        /// Creates the control of a page when it is first shown, with the configuration its
        /// constructor asks for.
        /// </summary>
        private void WindowsUIView_QueryControl(object sender, QueryControlEventArgs e)
        {
            try
            {
                // CreatePageControl returns null for an unknown ControlName. On an exception,
                // e.Control is left unset and the error is shown.
                e.Control = CreatePageControl(e.Document.ControlName);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// A tile of the hub opens its page as the pages open each other: initialised when shown again.
        /// </summary>
        private void WindowsUIView_TileClick(object sender, TileClickEventArgs e)
        {
            // Marked handled so the view does not also run its own activation of the tile's
            // document.
            e.Handled = true;
            FileAuditMetroHelper.ActivatePage(e.Tile.Document.ControlName);
        }

        private Control CreatePageControl(string controlName)
        {
            switch (controlName)
            {
                case "ReportingControl": return new ReportingConfig(FileAudit, FileAuditCallBack).GetControl();
                case "StatisticsControl": return new StatisticsConfig(FileAudit, FileAuditCallBack).GetControl();
                case "AuditedFoldersFilesControl": return new AuditedFoldersFilesConfig(FileAudit, FileAuditCallBack).GetControl();
                case "AuditedServersControl": return new AuditedServersMetroConfig(FileAudit, FileAuditCallBack).GetControl();
                case "CloudInformationControl": return new CloudInformationConfig(FileAudit, FileAuditCallBack).GetControl();
                case "CloudSubscription1Control": return new CloudSubscription1Config(FileAudit, FileAuditCallBack).GetControl();
                case "AlertRulesControl": return new AlertRulesConfig(FileAudit, FileAuditCallBack).GetControl();
                case "AlertConfigurationControl": return new AlertConfigurationConfig(FileAudit, FileAuditCallBack).GetControl();
                case "AutomaticReportsControl": return new AutomaticReportsConfig(FileAudit, FileAuditCallBack).GetControl();
                case "AutomaticReportConfigurationControl": return new AutomaticReportConfigurationConfig(FileAudit, FileAuditCallBack).GetControl();
                case "PermissionSnapshotConfigControl": return new PermissionSnapshotConfig(FileAudit, FileAuditCallBack).GetControl();
                case "NotificationsControl": return new NotificationsConfig(FileAudit, FileAuditCallBack).GetControl();
                case "NotificationsSettingsControl": return new NotificationsSettingsConfig(FileAudit).GetControl();
                case "DatabaseCleanerControl": return new ObtaTia.FileAuditLibrary.Controls.DatabaseCleanerControl(FileAudit, FileAuditCallBack);
                case "MaintenanceAuditControl": return new ObtaTia.FileAuditLibrary.Controls.MaintenanceAuditControl(FileAudit, FileAuditCallBack);
                case "ConfiguredAddFolderControl": return new ConfiguredAddPathsConfig(FileAudit, FileAuditCallBack, ConfiguredAddPathsConfig.PathType.Folder).GetControl();
                case "ConfiguredAddFileControl": return new ConfiguredAddPathsConfig(FileAudit, FileAuditCallBack, ConfiguredAddPathsConfig.PathType.File).GetControl();
                case "UserCommunityControl": return new UserCommunityConfig(FileAudit).GetControl();
                case "HelpControl": return new HelpConfig(FileAudit).GetControl();
                case "FileAuditPropertiesConfig": return new SettingsConfigForm(new FileAuditPropertiesConfig(FileAudit, FileAuditCallBack));
            }

            // The prefix cases come after the exact names. Every "DashboardControl_" page gets the
            // same kind of control, whichever report the name carries.
            if (controlName.StartsWith("DashboardControl_"))
            {
                return new DashboardConfig(FileAudit, FileAuditCallBack).GetControl();
            }
            if (controlName.StartsWith("PrintDashboard_"))
            {
                // For example, "PrintDashboard_X" asks GetPrintForm for the dashboard printout of
                // the page "X".
                return GetPrintForm(controlName.Substring("PrintDashboard_".Length), true);
            }
            if (controlName.StartsWith("Print_"))
            {
                return GetPrintForm(controlName.Substring("Print_".Length), false);
            }

            // The report forms of ReportList, named after their class
            Type reportFormType = typeof(FileAccessViewerForm).Assembly.GetType(typeof(FileAccessViewerForm).Namespace + "." + controlName);
            // The class is looked up by name in FileAccessViewerForm's namespace and assembly. It
            // must have a constructor taking the service, the callback and this form, or Activator
            // throws into QueryControl's catch. An unknown name gives null.
            return reportFormType != null ? (Control)Activator.CreateInstance(reportFormType, FileAudit, FileAuditCallBack, this) : null;
        }

        /// <summary>
        /// The printout a report form made of its data (printCustom) or of its dashboard.
        /// </summary>
        private static DocumentForm GetPrintForm(string reportControlName, bool dashboard)
        {
            // Uses the first Document with that name. If the report's control has not been created
            // yet, Control is null and no printout is returned.
            Document document = FileAuditMetroHelper.FindDocument(reportControlName);
            switch (document?.Control)
            {
                case FileAccessViewerForm form: return dashboard ? form.PrintDashboardDocumentForm : form.PrintCustomDocumentForm;
                case PermissionAccessFormBase form: return dashboard ? form.PrintDashboardDocumentForm : form.PrintCustomDocumentForm;
                case AlertAccessFormBase form: return dashboard ? form.PrintDashboardDocumentForm : form.PrintCustomDocumentForm;
            }
            return null;
        }

        #region MainFormBase
        protected override void MainFormBase_Load(object sender, EventArgs e)
        {
            // The base loads the user's configuration, which holds the connection preferences
            base.MainFormBase_Load(sender, e);
            // Without arguments a failed connection shows the retry popup. The favourite tiles and
            // the hub come after, whether or not it connected.
            OnConnectedService();
            UpdateHubTileFavoriteReport();
            FileAuditMetroHelper.ActivateHub();
        }

        protected override void MainFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.MainFormBase_FormClosed(sender, e);
            // The in-process engine's configuration is saved here, after the base has handled the
            // closing.
            Disconnect();
        }

        /// <summary>
        /// The document configurations of FileAudit, as the service loads them
        /// </summary>
        protected override void LoadIntegratedConfigurations(TreeListNode ApplicationRootNode, ref List<IContainerConfiguration> containers)
        {
            try
            {
                // Both loads share one try, so a ReflectionTypeLoadException from the first
                // assembly skips the second.
                LoadDocumentConfigurations(typeof(FileAuditFolderEnumeration).Assembly, ApplicationRootNode, ref containers);
                LoadDocumentConfigurations(typeof(ObtaTia.FileAuditAPI.FileAudit).Assembly, ApplicationRootNode, ref containers);
            }
            catch (ReflectionTypeLoadException ex)
            {
                foreach (var e in ex.LoaderExceptions)
                {
                    TraceLog.TraceError(e.Message);
                }
            }

            // The keys are literal former type names and do not follow a rename. The values come
            // from typeof and always name the current type.
            DocumentTreeHelper.DocumentTreeLegacy["ObtaTia.FileAuditLibrary.DocumentConfigurations.FileAccessFilterConfig"] = typeof(FileAccessFilterConfig).ToString();
            DocumentTreeHelper.DocumentTreeLegacy["ObtaTia.FileAuditLibrary.DocumentConfigurations.FileAuditNotificationConfig"] = typeof(FileAuditNotificationConfig).ToString();
            DocumentTreeHelper.DocumentTreeLegacy["ObtaTia.FileAuditLibrary.DocumentConfigurations.OptionsConfig"] = typeof(OptionsConfig).ToString();
            DocumentTreeHelper.DocumentTreeLegacy["ObtaTia.FileAuditLibrary.DatabaseManager.FileAuditCleanerConfig"] = typeof(ObtaTia.FileAuditAPI.DatabaseManager.FileAuditCleanerConfig).ToString();
            DocumentTreeHelper.DocumentTreeLegacy["ObtaTia.FileAuditLibrary.FrequencyMonitorRule"] = typeof(FrequencyMonitorRule).ToString();
        }

        protected override void DisplayAbout()
        {
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            MetroMessageBox.Show(this, string.Format("{0} {1}", Global.ApplicationName, fileVersionInfo.FileVersion), Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
        }

        protected override void DisplayLicense()
        {
            using (LicenseForm licenseForm = new LicenseForm())
            {
                licenseForm.ShowDialog(this);
            }
            // Refreshes the caption with the status after the dialog. Does nothing when not
            // connected.
            CheckLicense();
        }

        /// <summary>
        /// Adds a path to audit: the path flyout runs the path wizard (ConfigPathWizardForm) on it.
        /// </summary>
        protected override void DisplayWizard()
        {
            FileAuditMetroHelper.ShowFlyoutAddPath(this, FileAudit, FileAuditCallBack, FlyoutAudit.WindowsAudit);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IFileAuditMainForm
        public IFileAudit FileAudit
        {
            get { return _fileAudit; }
            set { _fileAudit = value; }
        }

        public FileAuditCallBack FileAuditCallBack
        {
            get { return _fileAuditCallBack; }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
        }

        public bool ChangedSettingsConfig { get; set; }

        public bool ChangedTileNotification { get; set; }

        public bool AddRecommendationInTileNotification { get; set; }

        public bool IsChannelOpen()
        {
            // In process there is no channel
            return _channel == null ? _fileAudit != null : _channel.State == CommunicationState.Opened;
        }

        /// <summary>
        /// Connects to the service the preferences name; after a service restart, with the TCP port
        /// and remote access it was given.
        /// </summary>
        public bool OnConnectedService(bool silent = false, int port = -1, bool remoteService = false)
        {
            try
            {
                FileAuditPreferencesConfig preferences = new FileAuditPreferencesConfig(true);
                // -1 keeps the port of the saved preferences. A given port changes only this
                // preferences object.
                if (port != -1)
                {
                    preferences.Port = port;
                    // &= can only turn remote access off. With Enabled true and remoteService
                    // false the result is false; with Enabled false it stays false.
                    preferences.RemoteService.Enabled &= remoteService;
                }
                // Created once and reused across reconnections.
                if (_fileAuditCallBack == null)
                {
                    _fileAuditCallBack = new FileAuditCallBack();
                }
                _fileAudit = FileAuditHelper.ConnectToFileAudit(preferences, _fileAuditCallBack, ref _channel, ref _fileAuditClient);
                // Set before CheckLicense, which returns early while not connected.
                _isConnected = true;
                CheckLicense();
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.TraceException(ex);
                _isConnected = false;
                // Silent callers get only false, with no popup.
                if (!silent)
                {
                    DisplayServicePopup();
                }
                return false;
            }
        }

        public void Disconnect()
        {
            // Cleared first, so CheckLicense does nothing from here on.
            _isConnected = false;
            // In process the window hosts the engine: it saves the engine's configuration when it lets
            // the engine go, as the service does when it stops
            if (_fileAuditClient != null && _fileAuditClient.InProcess)
            {
                _fileAuditClient.SaveToFile();
            }
            if (_channel != null)
            {
                try
                {
                    _channel.Close();
                }
                catch (CommunicationException)
                {
                    // Close throws these when the channel cannot close cleanly. Abort then tears
                    // it down without waiting.
                    _channel.Abort();
                }
                catch (TimeoutException)
                {
                    _channel.Abort();
                }
                _channel = null;
            }
        }

        /// <summary>
        /// A page lost the connection to the service
        /// </summary>
        public void OnDisconnected()
        {
            // The channel is closed before the popup, so a retry builds a new one.
            Disconnect();
            DisplayServicePopup();
        }

        public void DisplayServicePopup()
        {
            FileAuditPreferencesConfig preferences = new FileAuditPreferencesConfig(true);
            // For example, a remote service "SRV1" on port 5000 shows "SRV1:5000". Without remote
            // access it shows this machine's name.
            string service = preferences.RemoteService.Enabled ? string.Format("{0}:{1}", preferences.RemoteService.Value, preferences.Port) : Environment.MachineName;
            if (MetroMessageBox.Show(this,
                    string.Format("Unable to connect to the FileAudit service on {0}. Check that the service is started.{1}Try again?", service, Environment.NewLine),
                    Global.ApplicationName, MetroMessageBoxButtons.YesNo, MetroMessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Not silent, so each failed retry opens the popup again from within this call
                // until the user answers No.
                OnConnectedService();
            }
        }

        /// <summary>
        /// Shows the licence status the service reports
        /// </summary>
        public void CheckLicense()
        {
            if (!IsConnected)
            {
                return;
            }
            string licenseStatus = string.Format("{0} - {1}: {2}", Global.ApplicationName, FileAudit.ServerName, FileAudit.LicenseStatus);
            // Both the window title and the view caption show the service's name and licence
            // status.
            this.Text = licenseStatus;
            this.windowsUIView.Caption = licenseStatus;
        }

        /// <summary>
        /// The hub shows a tile for each favourite report
        /// </summary>
        public void UpdateHubTileFavoriteReport()
        {
            // The earlier favourite tiles are removed first, so calling this again does not add
            // duplicates.
            foreach (Document document in favoriteDocuments)
            {
                this.tileContainerHub.Items.Remove(document);
            }
            favoriteDocuments.Clear();
            foreach (Report report in new ReportList())
            {
                if (report.Favorite)
                {
                    favoriteDocuments.Add(FileAuditMetroHelper.FindDocument(report.ControlName));
                }
            }
            this.tileContainerHub.Items.AddRange(favoriteDocuments);
        }

        /// <summary>
        /// Releases the data the other report forms hold, before a report queries anew.
        /// </summary>
        public void ReleaseExitingData()
        {
            foreach (Document document in this.windowsUIView.Documents)
            {
                // The active page is skipped so the report about to query keeps its data. Pages
                // whose control is of another type, or not created yet, match no case.
                if (document == this.windowsUIView.ActiveDocument)
                {
                    continue;
                }
                switch (document.Control)
                {
                    case FileAccessViewerForm form: form.ReleaseData(); break;
                    case PermissionAccessFormBase form: form.ReleaseData(); break;
                    case AlertAccessFormBase form: form.ReleaseData(); break;
                }
            }
        }
        #endregion
    }
}
