/*
 * Shows file-audit alerts in a grid for a date range and a set of filters, and offers printing,
 * exporting and scheduling of that same query. The constructor connects to the audit service (or
 * takes one in), restores saved filter values and the calendar range, and snapshots the empty grid
 * layout. A Generate or Filters click copies the calendar into _filters and calls
 * BeginAlertAccesses, which resolves the selected paths and calls Start. Execute then fills
 * _dataTable, and OnCompleted shows it through UpdateResults, or OnFailed restores the controls.
 * GetAlertFilters turns the shared _filters object into the query used by loading, printing and
 * scheduling alike.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Threading;
using System.ServiceModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.ConfigurationItems;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

using PathEx = ObtaTia.Base.PathEx;
using Keys = System.Windows.Forms.Keys;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
   /// <summary>
   /// Implements ISupportDocumentActions through OnQueryDocumentActions, which puts a return-to-hub
   /// button and an options button on the hosting content container.
   /// </summary>
   public class AlertAccessFormBase : DocumentForm, IStatusForm, ISupportDocumentActions
   {
      #region Fields

      /// <summary>
      /// Grid layout captured in the constructor right after the columns are cleared and before the
      /// registry layout is applied, so ResetViewLayout can replay this bare layout.
      /// </summary>
      private Stream _gridStream;
      /// <summary>
      /// Current filter set, shared by the filter flyout (which may replace it through ref),
      /// OnGenerateClick, BeginAlertAccesses and GetAlertFilters.
      /// </summary>
      private AlertFilters _filters;
      private IFileAuditMainForm _fileAuditMainForm;
      /// <summary>
      /// Filled by reference, together with _channel, when ConnectToFileAudit builds its own
      /// connection.
      /// </summary>
      private FileAuditClient _client;
      /// <summary>
      /// False only when a service instance was handed to the constructor; only a local form starts
      /// and stops the in-process scheduler.
      /// </summary>
      private bool _localFileAudit = true;
      /// <summary>
      /// Set only when the constructor receives an existing service; it is passed on to path checks
      /// and the filter flyout.
      /// </summary>
      private FileAuditCallBack _messenger;
      private IClientChannel _channel;
      private IFileAudit _fileAudit = null;
      private bool _isScheduleExport;
      private bool _isChangedService;
      /// <summary>
      /// Rights flags read once in the constructor; if that call throws, no flag is set and
      /// TestRight returns false for every right.
      /// </summary>
      private FileAuditRights _myRight;
      private DataTable _dataTable;
      /// <summary>
      /// Server name to computer item for the paths resolved in the last run; a repeated server
      /// name overwrites its earlier entry.
      /// </summary>
      private readonly SortedList<string, ComputerItem> _computers = new SortedList<string, ComputerItem>();
      private List<AuditedPath> _auditedPaths = new List<AuditedPath>();
      private bool _noDataTableFiltering;
      /// <summary>
      /// Moment the current query started; UpdateResults shows the time elapsed since then.
      /// </summary>
      private DateTime _time;
      private bool _saveLayout;
      /// <summary>
      /// Message drawn over the empty grid; it becomes the no-event text once a query has
      /// completed.
      /// </summary>
      private string _noResultText = Properties.Resources.SelectFolderRefresh;
      private DocumentForm _printCustomDocumentForm = null;
      private DocumentForm _printDashboardDocumentForm = null;
      private bool _isExport;
      /// <summary>
      /// True while the header controls are disabled during a query; ActionOption_Invoke then
      /// refuses to open the menu.
      /// </summary>
      private bool _paramIsVisible;
      private object _scheduledReportSelected;
      /// <summary>
      /// Screen point at which the options popup menu opens.
      /// </summary>
      private readonly Point _popupPoint = new Point(10, 10);

      #endregion

      #region Constructors

      /// <summary>
      /// Builds only the controls: it makes no connection, sets no filters and takes no layout
      /// snapshot, so members that read _filters, FileAudit or _gridStream need the other
      /// constructor.
      /// </summary>
      public AlertAccessFormBase()
      {
         _localFileAudit = true;
         _computers = new SortedList<string, ComputerItem>();
         _auditedPaths = new List<AuditedPath>();
         _noResultText = FileAuditLibrary.Properties.Resources.SelectFolderRefresh;
         InitializeComponent();
      }

      /// <summary>
      /// Order matters here: culture before controls, connection before reading rights, layout
      /// snapshot before loading the saved layout, and filters last.
      /// </summary>
      public AlertAccessFormBase(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
      {
         _localFileAudit = true;
         _computers = new SortedList<string, ComputerItem>();
         _auditedPaths = new List<AuditedPath>();
         _noResultText = FileAuditLibrary.Properties.Resources.SelectFolderRefresh;

        // The UI culture is set before InitializeComponent so resource strings loaded while the
        // controls are built use Global.Culture.
        System.Threading.Thread.CurrentThread.CurrentUICulture = Global.Culture;
         InitializeComponent();

        labelExport.Text = "<size=+4>" + Properties.Resources.ExportData + "</size>";
        metroButtonRAW.ButtonText = Properties.Resources.ToolTip_ButtonExportRawData;
        buttonGenerate.Text = Properties.Resources.Generate;
        buttonEditFind.Properties.NullValuePrompt = Properties.Resources.QuickSearch;
        metroButtonCancelExport.Location = new Point(20, 490); 
        labelStatus.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0><b>" + Properties.Resources.Status + "</b></size></color>";
        labelQueryTime.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0><b>" + Properties.Resources.QueryTime + "</b></size></color>";

        // With no service given, the form connects on its own and stays local; otherwise it adopts
        // the given service and callback.
        if (fileAudit == null) ConnectToFileAudit();
         else
         {
            FileAudit = fileAudit;
            _messenger = fileAuditCallBack;
            _localFileAudit = false;
         }

        // A fresh filter set keeps its defaults unless the user configuration holds an
        // AlertAccessFormBase section.
        AlertFilters alertFilter = new AlertFilters();

        if (Global.UserConfigNode != null)
        {
          XmlNode section = Global.UserConfigNode.SelectSingleNode("AlertAccessFormBase");

          if (section != null)
          {
            XmlSection xmlsection = new XmlSection(section);
            
            // Restores the recent-value lists that BeginAlertAccessForm_FormClosing writes under
            // the same three keys.
            FileAccessViewerForm.LoadRecentValues(xmlsection, alertFilter.AuditedPathsStatList, null, "AuditedPaths");
            FileAccessViewerForm.LoadRecentValues(xmlsection, alertFilter.DomainsStatList, null, "Domains");
            FileAccessViewerForm.LoadRecentValues(xmlsection, alertFilter.UsersStatList, null, "Accounts");
            
            // LoadConfigDate reads the saved date range and modes from the "AlertAccessFormBase"
            // section.
            LoadConfigDate(xmlsection);
            // Calendar flags map to filter modes as true to 0 and false to 1; OnGenerateClick uses
            // the same mapping.
            alertFilter.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            alertFilter.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            alertFilter.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            alertFilter.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            // The real-time flag defaults to false when the section has no value for it.
            alertFilter.RealTime = xmlsection.ReadBool("RealTime", false);
          }
        }

        // Starts the scheduler only for a local connection to an in-process service; the closing
        // handler saves it and stops it under the same test.
        if (_localFileAudit && FileAuditHelper.InProcess)
          {
           if (FileAuditHelper.DefaultInstance is FileAudit local)
             local.StartScheduler();
          }

        // Columns are removed and the find panel disabled before the snapshot, so the stream holds
        // a layout with no data columns.
        customGridViewAccesses.Columns.Clear();
        customGridViewAccesses.OptionsFind.AllowFindPanel = false;

        _gridStream = new System.IO.MemoryStream();
        customGridViewAccesses.SaveLayoutToStream(_gridStream);
        // Rewinds so the first restore reads the layout from its start.
        _gridStream.Seek(0, System.IO.SeekOrigin.Begin);
        LoadViewLayout();

        // A failure to read rights is swallowed, leaving _myRight at no rights.
        try
        {
           _myRight = FileAudit.GetMyRights();
        }
        catch
        {
        }

         _fileAuditMainForm = fileAuditMainForm;
         // Virtual hook; the base only stores the filters, and IsChangedService is reset after it
         // so whatever an override sets is cleared.
         InitializeReport(alertFilter);
         IsChangedService = false;
      }

      public IFileAudit FileAudit
      {
         get { return _fileAudit; }
         set { _fileAudit = value; }
      }

      public CustomGridView GridViewAccess
      {
         get { return customGridViewAccesses; }
      }

      public bool IsScheduleExport
      {
         get { return _isScheduleExport; }
         set { _isScheduleExport = value; }
      }

      public virtual bool IsChangedService
      {
         get { return _isChangedService; }
         set { _isChangedService = value; }
      }

      /// <summary>
      /// Looks up the saved report whose ControlName equals this form's Name, so an entry with that
      /// name must exist; each access builds a new ReportList.
      /// </summary>
      public bool IsFavoriteReport
      {
        get
        {
          return new ReportList().Find(a => a.ControlName == Name).Favorite;
        }
        set
        {
          (new ReportList()).Find(a => a.ControlName == Name).Favorite = value;
        }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Stores the filter set that every later query, print and schedule reads; overrides may
      /// prepare the report further.
      /// </summary>
      public virtual void InitializeReport(AlertFilters filters)
      {
        _filters = filters;
      }

      /// <summary>
      /// Loads the begin and end dates and modes into the calendar, then the favorite flag from the
      /// same section.
      /// </summary>
      protected virtual void LoadConfigDate(XmlSection section)
      {
        metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section.Node, "dateTimeConfigFrom");
        metroCalendarViewer.EndDateTimeConfig.LoadConfig(section.Node, "dateTimeConfigTo");
        metroCalendarViewer.BeginModeConfig.LoadConfig(section.Node);
        metroCalendarViewer.EndModeConfig.LoadConfig(section.Node);

        IsFavoriteReport = section.ReadBool("Favorite", false);
      }

      /// <summary>
      /// Writes the calendar settings under the same node names LoadConfigDate reads.
      /// </summary>
      protected virtual void SaveConfigDate(XmlSection section)
      {
        metroCalendarViewer.BeginDateTimeConfig.SaveConfig(section.Node, "dateTimeConfigFrom");
        metroCalendarViewer.EndDateTimeConfig.SaveConfig(section.Node, "dateTimeConfigTo");
        metroCalendarViewer.BeginModeConfig.SaveConfig(section.Node);
        metroCalendarViewer.EndModeConfig.SaveConfig(section.Node);
      }

      /// <summary>
      /// Tells the main form the connection is lost; used when the service channel has faulted.
      /// </summary>
      private void DisconnectFileAudit()
      {
         if (_fileAuditMainForm != null) _fileAuditMainForm.OnDisconnected();
      }

      public void ConnectToFileAudit()
      {
         // Hands the callback, channel and client to the helper; the channel and client fields are
         // written back by reference.
         FileAudit = FileAuditHelper.ConnectToFileAudit(_messenger, ref _channel, ref _client);
      }

      /// <summary>
      /// True if any of the tested flags is held; for example, with only Auditor held, testing
      /// Auditor gives a nonzero mask and returns true.
      /// </summary>
      public bool TestRight(FileAuditRights rightToTest)
      {
         return (_myRight & rightToTest) != 0;
      }

      public DataTable DataSource
      {
         get
         {
            return _dataTable;
         }
      }

      private void ShowHub()
      {
         _fileAuditMainForm.ReleaseExitingData();
      }

      /// <summary>
      /// Detaches the grid before clearing the table so the grid is not bound to rows being
      /// removed, then asks for a collection.
      /// </summary>
      public void ReleaseData()
      {
         customGridControlAccesses.DataSource = null;
         if (_dataTable != null) _dataTable.Clear();
         _dataTable = null;
         GC.Collect();
      }

      /// <summary>
      /// Runs on the UI thread: checks and resolves the selected paths, then disables the header
      /// and starts the background load; any error here is shown instead of starting.
      /// </summary>
      private void BeginAlertAccesses()
      {
         try
         {
            labelQueryTimeResult.Text = String.Empty;
            // KeepAlive is called first so a broken connection throws into the catch below before
            // any state is changed.
            FileAudit.KeepAlive();
            SetStatus(FileAuditLibrary.Properties.Resources.Initializing);
            // DoEvents lets the status label repaint before the slower steps that follow.
            Application.DoEvents();

            customGridControlAccesses.DataSource = null;
            _noDataTableFiltering = false;
            _computers.Clear();
            _auditedPaths = new List<AuditedPath>();
            ShowHub();

            // check if paths exist
            Filters filters = _filters;
            // A path of "*" or an empty path skips all per-path checks and goes to the server-only
            // branch.
            if (filters.AuditedPath != "*" && !string.IsNullOrEmpty(filters.AuditedPath))
            {

              // The first path's parent folder is used as the common path for every check; for a
              // first path of C:\Data\Reports it is C:\Data.
              string[] fileSystemPathSelected = filters.AuditedPath.QuotedSplit(',');
              string commonPath = fileSystemPathSelected.Length > 0 ? Path.GetDirectoryName(FileAccessViewerForm.DecodePath(fileSystemPathSelected[0])) : string.Empty;

              foreach (string path in fileSystemPathSelected)
              {

                SetStatus(FileAuditLibrary.Properties.Resources.Checking);
                Application.DoEvents();

                AuditedPath auditedPath;
                string cloudProvider = FileAccessViewerForm.GetCloudProvider(path);
                // Cloud paths are taken as they are, keyed by their provider, without asking the
                // service.
                if (FileSystem.IsCloudProvider(cloudProvider)) // no check for cloud
                {
                  auditedPath = new AuditedPath(cloudProvider, FileAccessViewerForm.GetCloudPath(path), null);
                  _auditedPaths.Add(auditedPath);
                  _computers[auditedPath.ServerName] = auditedPath.Server;
                }
                else if (!string.IsNullOrWhiteSpace(filters.Server)) // no check for server
                {
                  // With an explicit server each selected path is added, decoded, for that
                  // server, without any check against the service.
                  auditedPath = new AuditedPath(filters.Server, FileAccessViewerForm.DecodePath(path), null);
                  _auditedPaths.Add(auditedPath);
                  _computers[auditedPath.ServerName] = auditedPath.Server;
                }
                else
                {
                  // CheckConfigureAudit may return a changed filter set through ref; on failure
                  // its AuditedPath replaces the shared one.
                  Filters checkedFilters = filters;
                  if (FileAccessViewerForm.CheckConfigureAudit(commonPath, FileAccessViewerForm.DecodePath(path), out auditedPath, FileAudit, _messenger, this, ref checkedFilters))
                  {
                    _auditedPaths.Add(auditedPath);
                    _computers[auditedPath.ServerName] = auditedPath.Server;

                    // After a path is accepted, the audited folder and server documents are
                    // initialised again, and an open settings form is switched to its scan
                    // options.
                    FileAuditMetroHelper.InitializeDocument("AuditedFoldersFilesControl");
                    FileAuditMetroHelper.InitializeDocument("AuditedServersControl");
                    Document doc = FileAuditMetroHelper.FindDocument("FileAuditPropertiesConfig");
                    if (doc.Form != null)
                    {
                      (doc.Form as SettingsConfigForm).DisplaySection("ScanOptions");
                    }
                  }
                  else
                  {
                    filters.AuditedPath = checkedFilters.AuditedPath;
                  }
                }
              }

               // If no path survived the checks, the run stops here with a Canceled status while
               // the controls are still enabled.
               if (_auditedPaths.Count == 0)
               {
                  SetStatus(FileAuditLibrary.Properties.Resources.Canceled);
                  return;
               }
               // Records the path text in the recent-values list that is saved when the form
               // closes.
               filters.InsertValueInStatList(filters.AuditedPath, filters.AuditedPathsStatList);

               StringMerger computersName = new StringMerger();
               foreach (string computer in _computers.Keys)
               {
                  computersName.MergeWithComa(computer);
               }
            }
            else
            {
               // A server with no path queries everything on that server through a "*" path; in
               // any other case the path list is cleared.
               if (string.IsNullOrEmpty(_filters.AuditedPath) && !string.IsNullOrEmpty(_filters.Server))
               {
                  _auditedPaths.Add(new AuditedPath(_filters.Server, "*", null));
               }
               else
               {
                  _auditedPaths.Clear();
               }
            }

            tableLayoutPanelStatus.Visible = true;
            SetStatus(FileAuditLibrary.Properties.Resources.Working);
            // Disables the header; OnCompleted re-enables it unless exporting, and OnFailed always
            // does.
            ControlsEnabled(false);

            _time = DateTime.Now;
            labelQueryTimeResult.Text = String.Empty;
            tableLayoutPanelGridView.Visible = true;
            buttonGenerate.Text = FileAuditLibrary.Properties.Resources.Refresh;
            MetroHelper.ActivateProgressPanel(customGridControlAccesses, true);
            // Start is reached only after the status, timer, button caption and progress panel are
            // set.
            Start();
         }
         catch (Exception exception)
         {
            SetStatus(FileAuditLibrary.Properties.Resources.Error);
            // A faulted channel tells the main form it is disconnected before the message is
            // shown.
            CommunicationObjectFaultedException comfe = exception as CommunicationObjectFaultedException;
            FaultException fe = exception as FaultException;
            if (comfe != null)
            {
               DisconnectFileAudit();
               Global.DisplayError(this, comfe.Message);
            }
            else if (fe != null && fe.Code != null && fe.Code.Name == "5" && fe.Message.EndsWith(NativeLibrary.Connection.GetString("AccessDenied").Substring(20)))
            {
               Global.DisplayException(this, exception);
               BeginInvoke((MethodInvoker) delegate { FileAuditConfigurationControl.DisplaySettings("Accounts"); });
            }
            else
            {
               Global.DisplayException(this, exception);
            }
         }
      }

      /// <summary>
      /// Passing false marks a query as running; every control GetAllControls returns for the
      /// header is switched, and the calendar is switched separately.
      /// </summary>
      private void ControlsEnabled(bool value)
      {
        _paramIsVisible = !value;

        foreach (Control control in MetroHelper.GetAllControls(tableLayoutHeader, new[] { typeof(TableLayoutPanel), typeof(MetroCalendarControl) }, true))
        {
          control.Enabled = value;
        }
        metroCalendarViewer.Enabled = value;

      }

      /// <summary>
      /// Gets alerts from database
      /// </summary>
      protected override void Execute()
      {
         if (!IsExport) InvokeSetStatus(FileAuditLibrary.Properties.Resources.LoadingFromDatabase);
         // GetAccesses checks the Auditor right first and throws a UserException if it is missing,
         // which ends this run.
         _dataTable = ((DataSet)GetAccesses()).Tables[0];
      }

      /// <summary>
      /// Invoke blocks the caller until SetStatus has run on the UI thread.
      /// </summary>
      private void InvokeSetStatus(string value)
      {
         Invoke(new BeginAlertStatusDelegate(SetStatus), new object[] { value });
      }

      /// <summary>
      /// Wraps the text in the label's HTML markup for colour and size; callers pass plain text.
      /// </summary>
      public void SetStatus(string status)
      {
         labelStatusResult.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + status + "</size></color>";
      }
      private delegate void BeginAlertStatusDelegate(string value);

      /// <summary>
      /// Displays _dataTable, which Execute filled, then restores the controls unless exporting.
      /// </summary>
      protected override void OnCompleted()
      {
         UpdateResults();
         if (!IsExport) ControlsEnabled(true);
         this.Text = "AlertAccessFormBase";
      }

      protected override void OnFailed(Exception ex)
      {
         MetroHelper.ActivateProgressPanel(customGridControlAccesses, false);
         ControlsEnabled(true);
         this.Text = "AlertAccessFormBase";
         Application.DoEvents();
         Global.DisplayException(this, ex);
      }

      /// <summary>
      /// Formats elapsed time with total hours that do not wrap at a day; 1 h 2 min 3.045 s gives
      /// 1:02:03.045 and 26 hours give 26:00:00.000.
      /// </summary>
      string Human(TimeSpan t)
      {
         return String.Format("{0}:{1:00}:{2:00}.{3:000}", (int)t.TotalHours, t.Minutes, t.Seconds, t.Milliseconds);
      }

      /// <summary>
      /// Binds the loaded table to the grid, updates the empty-grid message, query time and row
      /// count, and closes the progress panel unless exporting.
      /// </summary>
      private void UpdateResults()
      {
        if (!IsExport) SetStatus(FileAuditLibrary.Properties.Resources.DisplayingData);

        _noResultText = FileAuditLibrary.Properties.Resources.NoAccessEventFound;

        // With several comma-separated paths, a second hint is appended after a blank line.
        if (_filters.AuditedPath.Contains(","))
        {
          _noResultText = string.Format("{0}{1}{1}{2}", _noResultText, Environment.NewLine, FileAuditLibrary.Properties.Resources.NoAccessEventFoundComma);
        }

        labelQueryTimeResult.Text = string.Format("<size=-1>{0}</size>", Human(DateTime.Now - _time));
        Application.DoEvents();

        using (new HourGlass())
        {
            DateTime time = DateTime.Now;
            customGridControlAccesses.DataSource = null;
            // Saving is turned off while columns are rebuilt so layout events fired by
            // PopulateColumns do not overwrite the saved layout.
            SaveLayout = false;
            customGridViewAccesses.PopulateColumns(_dataTable);
            customGridControlAccesses.DataSource = _dataTable;

            SaveLayout = true;
            // The override hook runs after saving is turned back on; the base version reloads the
            // saved layout over the new columns.
            CustomGridView(customGridViewAccesses);
            if (!IsExport) SetStatus(string.Format("{0} {1}", _dataTable.Rows.Count, ObtaTia.DocumentConfigurations.Properties.Resources.Items));
         }

         if (!IsExport) MetroHelper.ActivateProgressPanel(customGridControlAccesses, false);
      }

      /// <summary>
      /// Returns false without a data source; otherwise replays the snapshot, rewinds it for the
      /// next reset, and applies the hook with initColumn set.
      /// </summary>
      public virtual bool ResetViewLayout()
      {
         if (customGridControlAccesses.DataSource == null)
         {
            return false;
         }
         customGridViewAccesses.RestoreLayoutFromStream(_gridStream);
         _gridStream.Seek(0, System.IO.SeekOrigin.Begin);
         CustomGridView(customGridViewAccesses, true);

         customGridViewAccesses.GridControl.ForceInitialize();

         return true;
      }

      public bool SaveLayout
      {
         get { return _saveLayout; }
         set { _saveLayout = value; }
      }

      /// <summary>
      /// Called on every grid layout change; writes to the registry only when the form has a Name
      /// and saving is on, and any error is ignored.
      /// </summary>
      private void SaveViewLayout()
      {
         try
         {
            if (Name != string.Empty)
            {
               if (SaveLayout)
               {
                  customGridViewAccesses.SaveLayoutToRegistry(string.Format("HKEY_CURRENT_USER\\Software\\ObtaTia\\{1}\\{2}\\{0}", Name, Global.ApplicationName, Global.GridViewLayoutsKey));
               }
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Turns saving on before reading, so each load also re-enables layout saving; a missing or
      /// unreadable entry is ignored.
      /// </summary>
      public void LoadViewLayout()
      {
         try
         {
            SaveLayout = true;
            if (Name != string.Empty)
            {
               customGridViewAccesses.RestoreLayoutFromRegistry(string.Format("HKEY_CURRENT_USER\\Software\\ObtaTia\\{1}\\{2}\\{0}", Name, Global.ApplicationName, Global.GridViewLayoutsKey));
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Loads and binds in one synchronous call on the caller's thread, without the rights check
      /// that the parameterless GetAccesses makes.
      /// </summary>
      public void FillDataGrid(AlertFilter filter)
      {
        customGridControlAccesses.DataSource = ((DataSet)GetAccesses(filter)).Tables[0];
        CustomGridView(customGridViewAccesses);
      }

      /// <summary>
      /// Hook for derived forms to set up columns; the base ignores initColumn and only reloads the
      /// saved layout.
      /// </summary>
      protected virtual void CustomGridView(CustomGridView customGridView, bool initColumn = false)
      {
         LoadViewLayout();
      }

      private object GetAccesses()
      {
         if ((FileAudit.GetMyRights() & FileAuditRights.Auditor) == 0)
            throw new UserException(FileAuditLibrary.Properties.Resources.NotAllowSeeFileAccessData);
         return GetAccesses(GetAlertFilters());
      }

      /// <summary>
      /// Wraps the service table in a DataSet and adds two display columns; the casts assume the
      /// Status and AccessType columns hold those enum values.
      /// </summary>
      private object GetAccesses(AlertFilter a)
      {
        DataSet ds = new DataSet();
        ds.Tables.Add(FileAudit.GetAlerts(a));
        ds.Tables[0].Columns.AddRange(new DataColumn[]
        {
          new DataColumn("_StatusText"),
          new DataColumn("_AccessTypeText"),
        });

        foreach (DataRow dr in ds.Tables[0].Rows)
        {
          dr["_StatusText"] = EnumTranslater.Translate((AccessStatus) dr["Status"]);
          // Each comma-separated part of the translated access type goes on its own line, so Read,
          // Write is shown as Read above Write.
          dr["_AccessTypeText"] = EnumTranslater.Translate((AccessTypeFilter) dr["AccessType"]).Replace(", ", Environment.NewLine);
        }
        return ds;
      }

      /// <summary>
      /// Builds the query from the shared filters with an empty path list, the custom time frame,
      /// and domain and user trimmed; the database settings stay null when no database info is set.
      /// </summary>
      private AlertFilter GetAlertFilters()
      {
        return new AlertFilter(new List<AuditedPath>(),
          _filters.BeginDateTimeConfig.DateTime, _filters.EndDateTimeConfig.DateTime,
          (ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode) _filters.BeginModeSelected, (ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode) _filters.EndModeSelected,
          ObtaTia.DocumentConfigurations.DocumentConfigurations.TimeFrameSelectionMode.Custom, 0,
          _filters.AlertType, _filters.AccessStatus, "",
          _filters.Server, _filters.Domain.Trim(), _filters.User.Trim(), "", "", "", "", "",
          _filters.AccessTypes, "", 0, 0
          )
        {
          DatabaseConnectionSettings = _filters.DatabaseInfo?.DbCnxSettings
        };
      }

      /// <summary>
      /// Shows the count of active filters on the button, such as 1 with the singular text or 3
      /// with the plural; with none it shows the plain caption and is inactive.
      /// </summary>
      private void EnableFilters2()
      {
        if (_filters.GetActiveFilters == 0)
        {
          buttonFilters.IsActive = false;
          buttonFilters.Text = FileAuditLibrary.Properties.Resources.Filters;
        }
        else
        {
          buttonFilters.IsActive = true;
          buttonFilters.Text = string.Format("{0} {1}", _filters.GetActiveFilters,
            _filters.GetActiveFilters == 1
              ? FileAuditLibrary.Properties.Resources.FilterApplied
              : FileAuditLibrary.Properties.Resources.FiltersApplied);
        }
      }



      #endregion

      #region Events

      /// <summary>
      /// Saves the recent values, calendar and real-time flag, then saves and stops a local
      /// in-process service; errors are only traced so closing goes on.
      /// </summary>
      private void BeginAlertAccessForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         try
         {
            if (Global.UserConfigNode != null)
            {
               XmlSection section = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "AlertAccessFormBase"));

               FileAccessViewerForm.SaveStatsValues(section, _filters.AuditedPathsStatList.Values, "AuditedPaths");
               FileAccessViewerForm.SaveStatsValues(section, _filters.DomainsStatList.Values, "Domains");
               FileAccessViewerForm.SaveStatsValues(section, _filters.UsersStatList.Values, "Accounts");
               SaveConfigDate(section);

               section.WriteBool("RealTime", _filters.RealTime);
            }
            if (_localFileAudit && FileAuditHelper.InProcess)
            {
               if (FileAuditHelper.DefaultInstance is FileAudit local)
               {
                  local.SaveToFile();
                  local.StopScheduler();
               }
            }
         }
         catch (Exception exc)
         {
            Trace.TraceWarning(exc.ToString());
         }
      }

      public DocumentForm PrintCustomDocumentForm
      {
         get { return _printCustomDocumentForm; }
         set { _printCustomDocumentForm = value; }
      }

      public DocumentForm PrintDashboardDocumentForm
      {
         get { return _printDashboardDocumentForm; }
         set { _printDashboardDocumentForm = value; }
      }

      /// <summary>
      /// Copies the report header and footer options from the service into Global before a report
      /// is built.
      /// </summary>
      private void LoadOption()
      {
        Global.NoReportHeaderLogo = FileAudit.NoReportHeaderLogo;
        Global.NoReportFooterLogo = FileAudit.NoReportFooterLogo;
        Global.NoHeaderText = FileAudit.NoHeaderText;
        Global.ReportHeaderLogoPath = FileAudit.ReportHeaderLogoPath;
        Global.ReportFooterLogoPath = FileAudit.ReportFooterLogoPath;
        Global.ReportHeaderText = FileAudit.ReportHeaderText;
      }

      /// <summary>
      /// Builds the print configuration, renders it into a document form kept for reuse, then shows
      /// the page named after the active MDI child of _barManager, which PopupMenuInit creates.
      /// </summary>
      protected void Print()
      {
        try
        {
          LoadConfigurationForPrint();

          PrintCustomHelper print = new PrintCustomHelper(this, PrintCustomDocumentForm);
          print.Landscape = true;
          print.PrintAllInCustomReport();
          PrintCustomDocumentForm = print.DisplayInDocumentForm;
          
          FileAuditMetroHelper.ActivatePage("Print_" + _barManager.ActiveMdiChild.Name);
        }
        catch (Exception exception)
        {
          Global.DisplayException(this, exception);
        }
      }

      /// <summary>
      /// Fill the m_DocConfig for printing
      /// </summary>
      private void LoadConfigurationForPrint()
      {
         LoadOption();

        AlertFilterConfig docConfig = new AlertFilterConfig(GetAlertFilters(), DocumentConfigTitle);

         docConfig.FileToGenerate1.Enabled = true;
         docConfig.FileToGenerate1.Value = Global.CommonApplicationDataFolder + @"\Reports\Test.pdf";

         DatabaseConnectionSettings dbcs = FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
         docConfig.DatabaseProvider = dbcs.DatabaseProvider;
         docConfig.ConnectionString = dbcs.ConnectionString;

         m_DocConfig = docConfig;
      }

      /// <summary>
      /// Returns the title of the saved report matching this form.
      /// </summary>
      private string DocumentConfigTitle
      {
         get
         {
           ReportList savedReports = new ReportList();
           return savedReports.Find(a => a.ControlName == GetType().Name).Title;
         }
      }

      public bool IsExport
      {
         get { return _isExport; }
         set { _isExport = value; }
      }

      /// <summary>
      /// Sets IsExport first so status updates and control toggling are skipped, then fills the
      /// grid from the given configuration and writes the file.
      /// </summary>
      public void LoadFormToExport(object filters, string filePath)
      {
         IsExport = true;

         FillDataGrid(((AlertFilterConfig)filters).GetAlertFilter());

         m_DocConfig = (AlertFilterConfig)filters;
         Export(filePath);
      }

      /// <summary>
      /// Produces the full report into the file without sending it to a printer.
      /// </summary>
      public virtual void Export(string filePath)
      {
         LoadOption();
         // generate report with all data
         PrintCustomHelper print = new PrintCustomHelper(this, null);
         print.Print = PrintCustomHelper.PrintOption.NoPrinting;
         print.Landscape = true;
         print.Export(filePath);
      }

      /// <summary>
      /// Picks the grid exporter by extension, case-insensitively; only the seven listed ones write
      /// a file, so .xlsx or .html write nothing.
      /// </summary>
      public void ExportData(string filePath)
      {
         switch (Path.GetExtension(filePath).ToUpper())
         {
            case ".PDF":
               customGridControlAccesses.ExportToPdf(filePath);
               break;
            case ".XLS":
               customGridControlAccesses.ExportToXls(filePath);
               break;
            case ".CSV":
               customGridControlAccesses.ExportToCsv(filePath);
               break;
            case ".HTM":
               customGridControlAccesses.ExportToHtml(filePath);
               break;
            case ".MHT":
               customGridControlAccesses.ExportToMht(filePath);
               break;
            case ".RTF":
               customGridControlAccesses.ExportToRtf(filePath);
               break;
            case ".TXT":
               customGridControlAccesses.ExportToText(filePath);
               break;
         }
      }

     /// <summary>
     /// Runs on Load as well as on refresh: hides the grid until a query runs, clears the find text
     /// and updates the filter button.
     /// </summary>
     private void buttonRefresh_MouseDown(object sender, EventArgs e)
      {
         tableLayoutPanelGridView.Visible = false;
         buttonGenerate.Text = FileAuditLibrary.Properties.Resources.Generate;
         AddFilterText(true);

         EnableFilters2();
      }

      void buttonClearFind_MouseDown(object sender, EventArgs e)
      {
         AddFilterText(true);
      }

      void buttonAddFilterFind_MouseDown(object sender, EventArgs e)
      {
         // Wired to the find box's EditValueChanged, so each edit applies the typed text as the
         // grid's find filter.
         customGridViewAccesses.FindFilterText = buttonEditFind.Text;
         AddFilterText();
      }

      /// <summary>
      /// Hides the built-in find panel, clears the search when remove is true, and shows the clear
      /// button only while the box holds text.
      /// </summary>
      private void AddFilterText(bool remove = false)
      {
         if (customGridViewAccesses.IsFindPanelVisible)
         {
            customGridViewAccesses.HideFindPanel();
         }

         if (remove)
         {
            customGridViewAccesses.ApplyFindFilter("");
            buttonEditFind.Text = "";
         }

         if (!string.IsNullOrWhiteSpace(buttonEditFind.Text))
         {
            buttonEditFind.Properties.Buttons[0].Visible = true;
            buttonEditFind.Properties.Buttons[0].Click += buttonClearFind_MouseDown;
         }
         else
         {
            buttonEditFind.Properties.Buttons[0].Visible = false;
            buttonEditFind.Properties.Buttons[0].Click -= buttonClearFind_MouseDown;
         }
      }

      private void gridView_Layout(object sender, EventArgs e)
      {
        SaveViewLayout();
      }

      /// <summary>
      /// Draws only when the view has no rows: the logo sits centred with its bottom 48 px above
      /// the middle, and the text is centred over the whole area; with bounds Y 0, height 400 and a
      /// 64 px logo, the logo top is 200 - 64 - 48 = 88.
      /// </summary>
      private void OnCustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
      {
        if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView gridview) || gridview.RowCount != 0)
        {
          return;
        }

        using (StringFormat sf = new StringFormat())
        {
          sf.Alignment = StringAlignment.Center;
          sf.LineAlignment = StringAlignment.Center;
          e.Graphics.DrawImage(FileAuditLibrary.Properties.Resources.NoDataLogo, e.Bounds.Width / 2 - FileAuditLibrary.Properties.Resources.NoDataLogo.Width / 2, e.Bounds.Height / 2 + e.Bounds.Y - FileAuditLibrary.Properties.Resources.NoDataLogo.Height - 48, FileAuditLibrary.Properties.Resources.NoDataLogo.Width, FileAuditLibrary.Properties.Resources.NoDataLogo.Height);
          e.Graphics.DrawString(_noResultText, new Font(FontHelper.FamilyName, 12, FontStyle.Bold), new SolidBrush(ColorTranslator.FromHtml(ColorHelper.TextPrimary900)), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
        }
      }

      /// <summary>
      /// Prints using the clicked button's name and no Ctrl flag, then calls
      /// DisplayPopupControlContainer with true.
      /// </summary>
      private void OnPrintClick(object sender, EventArgs e)
      {
        var report = new PrintReport(this, FileAudit, ((System.Windows.Forms.Button)sender).Name, customGridControlAccesses, GetAlertFilters(), false) { DocumentConfigTitle = DocumentConfigTitle };
        report.Print();

        MetroHelper.DisplayPopupControlContainer(_popupControlContainerExport, true);
      }

      private void OnPrintMouseDown(object sender, MouseEventArgs e)
      {
        // A left click held with Ctrl passes true to the report; every other click passes false.
        var controlPressed = e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control;
        var report = new PrintReport(this, FileAudit, ((System.Windows.Forms.Button)sender).Name, customGridControlAccesses, GetAlertFilters(), 
          controlPressed) { DocumentConfigTitle = DocumentConfigTitle };
        report.Print();

        MetroHelper.DisplayPopupControlContainer(_popupControlContainerExport, true);
      }

      /// <summary>
      /// Opens the detail flyout only when the double click lands on a row or row cell; clicks on
      /// headers or empty space do nothing.
      /// </summary>
      private void OnGridViewDoubleClick(object sender, EventArgs e)
      {
        var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        var hitInfo = gridView.CalcHitInfo(gridView.GridControl.PointToClient(Control.MousePosition));
        if (hitInfo.InRow || hitInfo.InRowCell)
        {
          DataRow dataRow = gridView.GetDataRow(hitInfo.RowHandle);
          FileAuditMetroHelper.ShowFlyoutAlertDetail(this, FileAudit, dataRow);
        }
      }

      public object ScheduledReportSelected
      {
        get => _scheduledReportSelected;
        set => _scheduledReportSelected = value;
      }

      /// <summary>
      /// Prepares a new scheduled report from the current filters and opens the automatic report
      /// page on it; errors are shown, not thrown.
      /// </summary>
      private void CreateScheduleReport()
      {
        try
        {
          var report = new ScheduledAlertReport(GetAlertFilters());
          report.Name = FileAuditAPI.Properties.Resources.NewScheduledReport;

          // A UNC output path on another server is pointed at the service's server, so
          // \\OLD\share\r.pdf with service server SRV becomes \\SRV\share\r.pdf; Replace changes
          // every occurrence of the old name.
          if (PathEx.IsUnc(report.FilePath) && PathEx.GetServerFromUnc(report.FilePath) != FileAudit.ServerName)
          {
            report.FilePath = report.FilePath.Replace(PathEx.GetServerFromUnc(report.FilePath), FileAudit.ServerName);
          }

          ScheduledReportSelected = report;

          // The name of the active MDI child is handed to the configuration control along with the
          // report held in ScheduledReportSelected.
          FileAuditLibrary.Controls.AutomaticReportConfigurationControl.FromReportForm = _barManager.ActiveMdiChild.Name;

          FileAuditMetroHelper.ActivatePage("AutomaticReportConfigurationControl");
        }
        catch (Exception exception)
        {
          Global.DisplayException(exception);
        }
      }

      #endregion

      #region Document events

      /// <summary>
      /// Replaces the container's buttons with return-to-hub and options; the colours below are set
      /// by index, so the order in which they are added matters.
      /// </summary>
      public void OnQueryDocumentActions(IDocumentActionsArgs args)
      {
        DelegateAction actionClose = new DelegateAction(ActionEnabled, ActionClose_Invoke)
        {
          Type = ActionType.Context,
          Behavior = ActionBehavior.HideBarOnClick,
          Edge = ActionEdge.Right,
          Image = FileAuditLibrary.Properties.Resources.ActionButtonHub,
          Description = "Return to main menu"
        };
        DelegateAction actionOptions = new DelegateAction(ActionEnabled, ActionOption_Invoke)
        {
          Type = ActionType.Context,
          Behavior = ActionBehavior.HideBarOnClick,
          Edge = ActionEdge.Right,
          Image = FileAuditLibrary.Properties.Resources.ActionButtonOption,
          Description = "Action"
        };

        BaseContentContainer container = (BaseContentContainer)args.View.ActiveContentContainer;

        container.ButtonInterval = 6;
        container.Buttons.Clear();

        container.Buttons.AddAction(actionClose);
        container.Buttons.AddAction(actionOptions);

        container.Buttons[0].Properties.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
        container.Buttons[0].Properties.Appearance.BackColor = ColorTranslator.FromHtml("#D0D3E5");
        container.Buttons[1].Properties.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
        container.Buttons[1].Properties.Appearance.BackColor = ColorTranslator.FromHtml("#D0D3E5");

      }

      private bool ActionEnabled()
      {
        return true;
      }

      void ActionClose_Invoke()
      {
        FileAuditMetroHelper.ActivateHub();
      }

      /// <summary>
      /// Does nothing while a query runs; otherwise rebuilds the menu so captions and enabled
      /// states match the grid's current state.
      /// </summary>
      void ActionOption_Invoke()
      {
        if (_paramIsVisible) return;

        PopupMenuInit();
        _popupMenu.ShowPopup(_popupPoint);
      }

      #endregion

      #region Popup Context menu

      private BarManager _barManager;
      private MyPopupMenu _popupMenu;

      /// <summary>
      /// Creates the bar manager and menu on first use; later calls clear the items and links
      /// before adding them again.
      /// </summary>
      private void PopupMenuInit()
      {
        #region Create instance

        if (_barManager == null)
        {
          _barManager = new BarManager();
          _popupMenu = new MyPopupMenu(components);
          _popupMenu.Manager = _barManager;
          _barManager.Form = ParentForm;
          _popupMenu.Control = this;
          _popupMenu.Popup += PopupMenu_Popup;
        }
        else
        {
          _barManager.Items.Clear();
          _popupMenu.ItemLinks.Clear();
        }

        #endregion

        // Items that act on data need a bound grid; scheduling also needs the production database
        // or no database info.
        bool isSelected = customGridViewAccesses.DataSource != null;
        bool isRegular = _filters.DatabaseInfo == null || _filters.DatabaseInfo.DbType == DbType.Production;

        CreatePopupMenuItem(_popupMenu.ItemLinks, "Favorite", IsFavoriteReport ? FileAuditLibrary.Properties.Resources.RemoveToFavorite : FileAuditLibrary.Properties.Resources.AddToFavorite, ButtonAddRemoveFavorite_ItemClick, true, true, IsFavoriteReport ? FileAuditLibrary.Properties.Resources.icon_favorite_full_20 : FileAuditLibrary.Properties.Resources.icon_favorite_empty_20);
        CreatePopupMenuItem(_popupMenu.ItemLinks, "ShowGroup", customGridViewAccesses.OptionsView.ShowGroupPanel ? FileAuditLibrary.Properties.Resources.Popup_HideGroupBox : FileAuditLibrary.Properties.Resources.Popup_ShowGroupBox, OnShowGroupedByClick, isSelected, icon:FileAuditLibrary.Properties.Resources.icon_show_group_16x16);
        CreatePopupMenuItem(_popupMenu.ItemLinks, "ColumnChooser", customGridViewAccesses.CustomizationForm == null ? FileAuditLibrary.Properties.Resources.Popup_ShowColumnChooser : FileAuditLibrary.Properties.Resources.Popup_HideColumnChooser, OnShowColumnChooserClick, isSelected, icon:FileAuditLibrary.Properties.Resources.icon_column_chooser_16x16);
        CreatePopupMenuItem(_popupMenu.ItemLinks, "FilterEditor", customGridViewAccesses.IsShowFilterPanel ? FileAuditLibrary.Properties.Resources.Popup_HideFilterPanel : FileAuditLibrary.Properties.Resources.Popup_ShowFilterPanel, OnShowFilterPopupMenu, isSelected, icon: FileAuditLibrary.Properties.Resources.icon_filter_16x16);
        
        CreatePopupMenuItem(_popupMenu.ItemLinks, "Print", FileAuditLibrary.Properties.Resources.Print, OnPrintPopup, isSelected, icon: FileAuditLibrary.Properties.Resources.icon_print_16x16, shortcut: new BarShortcut(Keys.Control | Keys.P));

        CreatePopupMenuItem(_popupMenu.ItemLinks, "ExportData", FileAuditLibrary.Properties.Resources.ExportData, OnExportPopup, isSelected, icon: FileAuditLibrary.Properties.Resources.icon_export_16x16);
        // The Auditor right and the database test are joined with a non-short-circuit and, so both
        // are evaluated each time.
        CreatePopupMenuItem(_popupMenu.ItemLinks, "ScheduleThisReport", FileAuditLibrary.Properties.Resources.Popup_ScheduleReport, OnScheduleThisReport, TestRight(FileAuditRights.Auditor) & isRegular, true, icon: FileAuditLibrary.Properties.Resources.icon_scheduled_16x16);

      }

      /// <summary>
      /// Method to create a popup menu item with given parameters: used by popup menu.
      /// </summary>
      /// <param name="links">The popup menu links where to add the new item.</param>
      /// <param name="name">The name of the new item.</param>
      /// <param name="caption">The displayed caption of the new item.</param>
      /// <param name="itemClick">The method associated with the new item click event.</param>
      /// <param name="enabled">The control state (enabled or disabled).</param>
      /// <param name="beginGroup">Should there be a separator line before this item?</param>
      /// <param name="icon">Button's image.</param>
      /// <param name="shortcut">Control key to trigger the action of this item.</param>
      /// <returns></returns>
      private BarButtonItem CreatePopupMenuItem(BarItemLinkCollection links, string name, string caption, ItemClickEventHandler itemClick = null, bool enabled = true, bool beginGroup = false, Image icon = null, BarShortcut shortcut = null)
      {
        BarButtonItem button = new BarButtonItem
        {
          Name = name,
          Caption = "<size=+1>" + caption + "</size>",
          AllowHtmlText = DevExpress.Utils.DefaultBoolean.True,
          AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True
        };

        button.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        button.ItemAppearance.Normal.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
        button.ItemAppearance.Hovered.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

        if (icon != null) button.ImageOptions.Image = icon;
        if (itemClick != null) button.ItemClick += itemClick;
        button.Enabled = enabled;
        if (shortcut != null)
        {
          button.ItemShortcut = shortcut;
          button.ShowItemShortcut = DefaultBoolean.True;
        }
        _barManager.Items.Add(button);
        // BeginGroup is set on the link, which is what draws the separator before the item in this
        // menu.
        links.Add(button).BeginGroup = beginGroup;
        return button;
      }

      protected void ButtonAddRemoveFavorite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        IsFavoriteReport = !IsFavoriteReport;
      }

      private void OnShowGroupedByClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        customGridViewAccesses.OptionsView.ShowGroupPanel = !customGridViewAccesses.OptionsView.ShowGroupPanel;
      }

      private void OnShowColumnChooserClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        customGridViewAccesses.ShowCustomization();
      }

      /// <summary>
      /// When the filter panel is shown this hides the active editor; otherwise it opens the filter
      /// editor on the first visible column, so at least one column must be visible.
      /// </summary>
      private void OnShowFilterPopupMenu(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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

      private void OnPrintPopup(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        PrintCustomReport(customGridControlAccesses);
      }

      /// <summary>
      /// Print with the PrintCustomHelper 
      /// </summary>
      /// <param name="customGridControl"></param>
      protected virtual void PrintCustomReport(CustomGridControl customGridControl)
      {
        Print();
      }

      private void OnExportPopup(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        MetroHelper.DisplayPopupControlContainer(_popupControlContainerExport);
      }

      private void OnScheduleThisReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        CreateScheduleReport(); 
      }

      /// <summary>
      /// The flyout may replace _filters through ref; the button is refreshed whatever the result,
      /// but only OK starts a query.
      /// </summary>
      private void OnFilterClick(object sender, System.EventArgs e)
      {
        DialogResult res = FileAuditMetroHelper.ShowFlyoutFiltersAlert(this, FileAudit, _messenger, ref _filters);

        EnableFilters2();

        if (res == DialogResult.OK) BeginAlertAccesses();
      }

      /// <summary>
      /// Copies the calendar's modes and dates into the shared filters before the query so the run
      /// uses what is on screen.
      /// </summary>
      private void OnGenerateClick(object sender, System.EventArgs e)
      {
        _filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
        _filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;

        _filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
        _filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;

        BeginAlertAccesses();
      }

      /// <summary>
      /// Hooks MouseLeave on the menu's custom control so the menu closes when the pointer leaves
      /// it.
      /// </summary>
      private void PopupMenu_Popup(object sender, EventArgs e)
      {
        // for context menu -> "Leave" (=close need to be overridden to see after popup)
        (_popupMenu.IPopup.CustomControl as Control).MouseLeave += PopupMenuLeave;
      }

      /// <summary>
      /// Unhooks itself before hiding, so each popup adds exactly one handler and none pile up.
      /// </summary>
      private void PopupMenuLeave(object sender, EventArgs e)
      {
        (_popupMenu.IPopup.CustomControl as Control).MouseLeave -= PopupMenuLeave;
        _popupMenu.HidePopup();
      }

      #endregion

      #region Part of the automatically generated code

      /// <summary>
      /// Disposes the designer's component container, which also owns the popup menu and export
      /// popup, then the base form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      #region Component Designer generated code

      private System.ComponentModel.IContainer components = null;
      protected System.Windows.Forms.TableLayoutPanel tableLayoutHeader;
      private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonGenerate;
      private DevExpress.XtraEditors.ButtonEdit buttonEditFind;
      protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelGridView;
      private ObtaTia.DocumentLibrary.Controls.CustomGridControl customGridControlAccesses;
      private ObtaTia.DocumentLibrary.Controls.CustomGridView customGridViewAccesses;
      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
      protected ObtaTia.ConfigurationItems.MetroCalendarControl metroCalendarViewer;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
      private DevExpress.XtraEditors.LabelControl labelQueryTime;
      private DevExpress.XtraEditors.LabelControl labelStatusResult;
      private DevExpress.XtraEditors.LabelControl labelStatus;
      private DevExpress.XtraEditors.LabelControl labelQueryTimeResult;
      private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonFilters;
      private DevExpress.XtraBars.PopupControlContainer _popupControlContainerExport;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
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
      private DevExpress.XtraEditors.PictureEdit pictureEdit1;
      private DevExpress.XtraEditors.LabelControl labelExport;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;

      /// <summary>
      /// Builds a 46 px header with the calendar, Generate, quick search and Filters; below it the
      /// grid and its status strip; and a hidden export popup whose format buttons print on mouse
      /// down, while RAW DATA and cancel print on click.
      /// </summary>
      private void InitializeComponent()
      {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertAccessFormBase));
        this.tableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
        this.metroCalendarViewer = new ObtaTia.ConfigurationItems.MetroCalendarControl();
        this.buttonFilters = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
        this.buttonGenerate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
        this.buttonEditFind = new DevExpress.XtraEditors.ButtonEdit();
        this._popupControlContainerExport = new DevExpress.XtraBars.PopupControlContainer(this.components);
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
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
        ((System.ComponentModel.ISupportInitialize)(this._popupControlContainerExport)).BeginInit();
        this._popupControlContainerExport.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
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
        this.splitContainerControlDoc.Panel1.Controls.Add(this._popupControlContainerExport);
        this.splitContainerControlDoc.Panel1.Controls.Add(this.tableLayoutPanelMain);
        this.splitContainerControlDoc.PanelVisibility = ((DevExpress.XtraEditors.SplitPanelVisibility)(DevExpress.XtraEditors.SplitPanelVisibility.Panel1));
        this.splitContainerControlDoc.Size = new System.Drawing.Size(1043, 551);
        this.splitContainerControlDoc.SplitterPosition = 192;
        // 
        // tableLayoutHeader
        // 
        this.tableLayoutHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.tableLayoutHeader.BackColor = System.Drawing.Color.Transparent;
        this.tableLayoutHeader.ColumnCount = 9;
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
        this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
        this.tableLayoutHeader.Controls.Add(this.metroCalendarViewer, 2, 1);
        this.tableLayoutHeader.Controls.Add(this.buttonFilters, 8, 1);
        this.tableLayoutHeader.Controls.Add(this.buttonGenerate, 4, 1);
        this.tableLayoutHeader.Controls.Add(this.buttonEditFind, 6, 1);
        this.tableLayoutHeader.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutHeader.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutHeader.Name = "tableLayoutHeader";
        this.tableLayoutHeader.RowCount = 3;
        this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
        this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutHeader.Size = new System.Drawing.Size(1043, 46);
        this.tableLayoutHeader.TabIndex = 69;
        // 
        // metroCalendarViewer
        // 
        this.metroCalendarViewer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.metroCalendarViewer.BeginDateTime = new System.DateTime(2026, 2, 17, 0, 0, 0, 0);
        this.metroCalendarViewer.BeginModeSelected = false;
        this.metroCalendarViewer.BeginRelativeDate = 7;
        this.metroCalendarViewer.DisplayPeriodText = true;
        this.metroCalendarViewer.EndDateTime = new System.DateTime(2026, 2, 24, 12, 6, 35, 902);
        this.metroCalendarViewer.EndModeSelected = true;
        this.metroCalendarViewer.EndRelativeDate = 0;
        this.metroCalendarViewer.Location = new System.Drawing.Point(0, 8);
        this.metroCalendarViewer.Margin = new System.Windows.Forms.Padding(0);
        this.metroCalendarViewer.Name = "metroCalendarViewer";
        this.metroCalendarViewer.SelectedPredefinedPeriod = ObtaTia.ConfigurationItems.MetroCalendarControl.PredefinedPeriod.Last7Days;
        this.metroCalendarViewer.Size = new System.Drawing.Size(250, 30);
        this.metroCalendarViewer.TabIndex = 67;
        // 
        // buttonFilters
        // 
        this.buttonFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.buttonFilters.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (241)))), ((int) (((byte) (245)))));
        this.buttonFilters.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (179)))), ((int) (((byte) (184)))), ((int) (((byte) (219)))));
        this.buttonFilters.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (41)))), ((int) (((byte) (35)))), ((int) (((byte) (66)))));
        this.buttonFilters.Appearance.Options.UseBackColor = true;
        this.buttonFilters.Appearance.Options.UseBorderColor = true;
        this.buttonFilters.Appearance.Options.UseForeColor = true;
        this.buttonFilters.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (241)))), ((int) (((byte) (245)))));
        this.buttonFilters.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (213)))), ((int) (((byte) (217)))), ((int) (((byte) (235)))));
        this.buttonFilters.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (155)))), ((int) (((byte) (161)))), ((int) (((byte) (191)))));
        this.buttonFilters.AppearanceDisabled.Options.UseBackColor = true;
        this.buttonFilters.AppearanceDisabled.Options.UseBorderColor = true;
        this.buttonFilters.AppearanceDisabled.Options.UseForeColor = true;
        this.buttonFilters.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (233)))), ((int) (((byte) (243)))));
        this.buttonFilters.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (179)))), ((int) (((byte) (184)))), ((int) (((byte) (219)))));
        this.buttonFilters.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (41)))), ((int) (((byte) (35)))), ((int) (((byte) (66)))));
        this.buttonFilters.AppearanceHovered.Options.UseBackColor = true;
        this.buttonFilters.AppearanceHovered.Options.UseBorderColor = true;
        this.buttonFilters.AppearanceHovered.Options.UseForeColor = true;
        this.buttonFilters.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (233)))), ((int) (((byte) (243)))));
        this.buttonFilters.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (241)))), ((int) (((byte) (245)))));
        this.buttonFilters.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (179)))), ((int) (((byte) (184)))), ((int) (((byte) (219)))));
        this.buttonFilters.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (41)))), ((int) (((byte) (35)))), ((int) (((byte) (66)))));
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
        this.buttonFilters.TabIndex = 61;
        this.buttonFilters.Text = "Filters";
        this.buttonFilters.WithBorder = true;
        this.buttonFilters.Click += new System.EventHandler(this.OnFilterClick);
        // 
        // buttonGenerate
        // 
        this.buttonGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.buttonGenerate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (91)))), ((int) (((byte) (224)))));
        this.buttonGenerate.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (88)))), ((int) (((byte) (56)))), ((int) (((byte) (201)))));
        this.buttonGenerate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
        this.buttonGenerate.Appearance.Options.UseBackColor = true;
        this.buttonGenerate.Appearance.Options.UseBorderColor = true;
        this.buttonGenerate.Appearance.Options.UseForeColor = true;
        this.buttonGenerate.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (190)))), ((int) (((byte) (188)))), ((int) (((byte) (246)))));
        this.buttonGenerate.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (156)))), ((int) (((byte) (149)))), ((int) (((byte) (240)))));
        this.buttonGenerate.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
        this.buttonGenerate.AppearanceDisabled.Options.UseBackColor = true;
        this.buttonGenerate.AppearanceDisabled.Options.UseBorderColor = true;
        this.buttonGenerate.AppearanceDisabled.Options.UseForeColor = true;
        this.buttonGenerate.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (88)))), ((int) (((byte) (56)))), ((int) (((byte) (201)))));
        this.buttonGenerate.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (73)))), ((int) (((byte) (46)))), ((int) (((byte) (169)))));
        this.buttonGenerate.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
        this.buttonGenerate.AppearanceHovered.Options.UseBackColor = true;
        this.buttonGenerate.AppearanceHovered.Options.UseBorderColor = true;
        this.buttonGenerate.AppearanceHovered.Options.UseForeColor = true;
        this.buttonGenerate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (88)))), ((int) (((byte) (56)))), ((int) (((byte) (201)))));
        this.buttonGenerate.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (91)))), ((int) (((byte) (224)))));
        this.buttonGenerate.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (73)))), ((int) (((byte) (46)))), ((int) (((byte) (169)))));
        this.buttonGenerate.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
        this.buttonGenerate.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.buttonGenerate.AppearancePressed.Options.UseBackColor = true;
        this.buttonGenerate.AppearancePressed.Options.UseBorderColor = true;
        this.buttonGenerate.AppearancePressed.Options.UseForeColor = true;
        this.buttonGenerate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonGenerate.IsActive = true;
        this.buttonGenerate.IsBackgroundDark = false;
        this.buttonGenerate.Location = new System.Drawing.Point(258, 8);
        this.buttonGenerate.Margin = new System.Windows.Forms.Padding(0);
        this.buttonGenerate.Name = "buttonGenerate";
        this.buttonGenerate.Size = new System.Drawing.Size(100, 30);
        this.buttonGenerate.TabIndex = 61;
        this.buttonGenerate.Text = "Generate";
        this.buttonGenerate.WithBorder = true;
        this.buttonGenerate.Click += new System.EventHandler(this.OnGenerateClick);
        // 
        // buttonEditFind
        // 
        this.buttonEditFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.buttonEditFind.Location = new System.Drawing.Point(635, 8);
        this.buttonEditFind.Margin = new System.Windows.Forms.Padding(0);
        this.buttonEditFind.Name = "buttonEditFind";
        this.buttonEditFind.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.buttonEditFind.Properties.AutoHeight = false;
        editorButtonImageOptions2.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
        editorButtonImageOptions2.EnableTransparency = false;
        editorButtonImageOptions2.Image = ((System.Drawing.Image) (resources.GetObject("editorButtonImageOptions1.Image")));
        editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        serializableAppearanceObject7.BackColor = System.Drawing.Color.Transparent;
        serializableAppearanceObject7.Options.UseBackColor = true;
        serializableAppearanceObject8.BackColor = System.Drawing.Color.Transparent;
        serializableAppearanceObject8.Options.UseBackColor = true;
        this.buttonEditFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 18, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.buttonEditFind.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonEditFind.Properties.ContextImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("buttonEditFind.Properties.ContextImageOptions.Image")));
        this.buttonEditFind.Properties.NullValuePrompt = "Quick search...";
        this.buttonEditFind.Properties.NullValuePromptShowForEmptyValue = true;
        this.buttonEditFind.Size = new System.Drawing.Size(250, 30);
        this.buttonEditFind.TabIndex = 66;
        this.buttonEditFind.EditValueChanged += new System.EventHandler(this.buttonAddFilterFind_MouseDown);
        // 
        // _popupControlContainerExport
        // 
        this._popupControlContainerExport.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (52)))), ((int) (((byte) (51)))), ((int) (((byte) (81)))));
        this._popupControlContainerExport.Appearance.Options.UseBackColor = true;
        this._popupControlContainerExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this._popupControlContainerExport.Controls.Add(this.tableLayoutPanel1);
        this._popupControlContainerExport.Controls.Add(this.pictureEdit1);
        this._popupControlContainerExport.Controls.Add(this.labelExport);
        this._popupControlContainerExport.Location = new System.Drawing.Point(850, 46);
        this._popupControlContainerExport.Name = "popupControlExport";
        this._popupControlContainerExport.Padding = new System.Windows.Forms.Padding(32);
        this._popupControlContainerExport.Size = new System.Drawing.Size(232, 500);
        this._popupControlContainerExport.TabIndex = 68;
        this._popupControlContainerExport.Visible = false;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (70)))), ((int) (((byte) (77)))), ((int) (((byte) (105)))));
        this.tableLayoutPanel1.ColumnCount = 1;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 160);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 232F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(232, 340);
        this.tableLayoutPanel1.TabIndex = 22;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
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
        this.tableLayoutPanelPopupVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
        this.metroButtonPDF.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonPDF.ButtonText = "PDF";
        this.metroButtonPDF.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonPDF.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonPDF.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonPDF.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonPDF.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonPDF.ImageDisabled")));
        this.metroButtonPDF.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonPDF.ImageHover")));
        this.metroButtonPDF.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonPDF.ImageNormal")));
        this.metroButtonPDF.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonPDF.ImagePressed")));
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
        this.metroButtonPDF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonRAW
        // 
        this.metroButtonRAW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonRAW.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonRAW.Appearance.Options.UseFont = true;
        this.metroButtonRAW.AutoSize = true;
        this.metroButtonRAW.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonRAW.ButtonText = "RAW DATA";
        this.metroButtonRAW.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonRAW.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonRAW.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonRAW.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonRAW.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonRAW.ImageDisabled")));
        this.metroButtonRAW.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonRAW.ImageHover")));
        this.metroButtonRAW.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonRAW.ImageNormal")));
        this.metroButtonRAW.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonRAW.ImagePressed")));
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
        this.metroButtonRAW.MetroButtonClick += new System.EventHandler(this.OnPrintClick);
        // 
        // metroButtonXLSX
        // 
        this.metroButtonXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonXLSX.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonXLSX.Appearance.Options.UseFont = true;
        this.metroButtonXLSX.AutoSize = true;
        this.metroButtonXLSX.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonXLSX.ButtonText = "XLSX";
        this.metroButtonXLSX.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonXLSX.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonXLSX.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonXLSX.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonXLSX.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonXLSX.ImageDisabled")));
        this.metroButtonXLSX.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonXLSX.ImageHover")));
        this.metroButtonXLSX.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonXLSX.ImageNormal")));
        this.metroButtonXLSX.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonXLSX.ImagePressed")));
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
        this.metroButtonXLSX.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonMHT
        // 
        this.metroButtonMHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonMHT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonMHT.Appearance.Options.UseFont = true;
        this.metroButtonMHT.AutoSize = true;
        this.metroButtonMHT.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonMHT.ButtonText = "MHT";
        this.metroButtonMHT.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonMHT.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonMHT.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonMHT.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonMHT.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonMHT.ImageDisabled")));
        this.metroButtonMHT.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonMHT.ImageHover")));
        this.metroButtonMHT.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonMHT.ImageNormal")));
        this.metroButtonMHT.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonMHT.ImagePressed")));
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
        this.metroButtonMHT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonCSV
        // 
        this.metroButtonCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonCSV.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonCSV.Appearance.Options.UseFont = true;
        this.metroButtonCSV.AutoSize = true;
        this.metroButtonCSV.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonCSV.ButtonText = "CSV";
        this.metroButtonCSV.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonCSV.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonCSV.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonCSV.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonCSV.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonCSV.ImageDisabled")));
        this.metroButtonCSV.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonCSV.ImageHover")));
        this.metroButtonCSV.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonCSV.ImageNormal")));
        this.metroButtonCSV.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonCSV.ImagePressed")));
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
        this.metroButtonCSV.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonXLS
        // 
        this.metroButtonXLS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonXLS.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonXLS.Appearance.Options.UseFont = true;
        this.metroButtonXLS.AutoSize = true;
        this.metroButtonXLS.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonXLS.ButtonText = "XLS";
        this.metroButtonXLS.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonXLS.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonXLS.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonXLS.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonXLS.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonXLS.ImageDisabled")));
        this.metroButtonXLS.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonXLS.ImageHover")));
        this.metroButtonXLS.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonXLS.ImageNormal")));
        this.metroButtonXLS.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonXLS.ImagePressed")));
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
        this.metroButtonXLS.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonHTML
        // 
        this.metroButtonHTML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonHTML.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonHTML.Appearance.Options.UseFont = true;
        this.metroButtonHTML.AutoSize = true;
        this.metroButtonHTML.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonHTML.ButtonText = "HTML";
        this.metroButtonHTML.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonHTML.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonHTML.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonHTML.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonHTML.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonHTML.ImageDisabled")));
        this.metroButtonHTML.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonHTML.ImageHover")));
        this.metroButtonHTML.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonHTML.ImageNormal")));
        this.metroButtonHTML.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonHTML.ImagePressed")));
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
        this.metroButtonHTML.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonTXT
        // 
        this.metroButtonTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonTXT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonTXT.Appearance.Options.UseFont = true;
        this.metroButtonTXT.AutoSize = true;
        this.metroButtonTXT.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonTXT.ButtonText = "TXT";
        this.metroButtonTXT.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonTXT.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonTXT.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonTXT.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonTXT.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonTXT.ImageDisabled")));
        this.metroButtonTXT.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonTXT.ImageHover")));
        this.metroButtonTXT.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonTXT.ImageNormal")));
        this.metroButtonTXT.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonTXT.ImagePressed")));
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
        this.metroButtonTXT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // metroButtonRTF
        // 
        this.metroButtonRTF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.metroButtonRTF.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.metroButtonRTF.Appearance.Options.UseFont = true;
        this.metroButtonRTF.AutoSize = true;
        this.metroButtonRTF.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (45)))), ((int) (((byte) (39)))), ((int) (((byte) (70)))));
        this.metroButtonRTF.ButtonText = "RTF";
        this.metroButtonRTF.ColorDisabled = System.Drawing.Color.Empty;
        this.metroButtonRTF.ColorHover = System.Drawing.Color.Empty;
        this.metroButtonRTF.ColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (53)))), ((int) (((byte) (56)))));
        this.metroButtonRTF.ColorPressed = System.Drawing.Color.Empty;
        this.metroButtonRTF.ImageDisabled = ((System.Drawing.Image) (resources.GetObject("metroButtonRTF.ImageDisabled")));
        this.metroButtonRTF.ImageHover = ((System.Drawing.Image) (resources.GetObject("metroButtonRTF.ImageHover")));
        this.metroButtonRTF.ImageNormal = ((System.Drawing.Image) (resources.GetObject("metroButtonRTF.ImageNormal")));
        this.metroButtonRTF.ImagePressed = ((System.Drawing.Image) (resources.GetObject("metroButtonRTF.ImagePressed")));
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
        this.metroButtonRTF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrintMouseDown);
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (52)))), ((int) (((byte) (51)))), ((int) (((byte) (81)))));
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
        this.metroButtonCancelExport.ButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (52)))), ((int) (((byte) (51)))), ((int) (((byte) (81)))));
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
        this.metroButtonCancelExport.MetroButtonClick += new System.EventHandler(this.OnPrintClick);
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
        this.labelExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (155)))), ((int) (((byte) (161)))), ((int) (((byte) (191)))));
        this.labelExport.Appearance.Options.UseForeColor = true;
        this.labelExport.Appearance.Options.UseTextOptions = true;
        this.labelExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelExport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
        this.labelQueryTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
        this.labelStatusResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
        this.labelStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
        this.labelQueryTimeResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
        this.customGridViewAccesses.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
        this.customGridViewAccesses.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
        this.customGridViewAccesses.OptionsView.ShowGroupedColumns = true;
        this.customGridViewAccesses.OptionsView.ShowGroupPanel = false;
        this.customGridViewAccesses.OptionsView.ShowIndicator = false;
        this.customGridViewAccesses.RowHeight = 24;
        this.customGridViewAccesses.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
        this.customGridViewAccesses.DoubleClick += new System.EventHandler(this.OnGridViewDoubleClick);
        this.customGridViewAccesses.Layout += new System.EventHandler(this.gridView_Layout);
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
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short) (0)), 0),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((short) (1)), 1)});
        this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
        // 
        // tableLayoutPanelMain
        // 
        this.tableLayoutPanelMain.ColumnCount = 1;
        this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanelMain.Controls.Add(this.tableLayoutHeader, 0, 0);
        this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelGridView, 0, 1);
        this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
        this.tableLayoutPanelMain.RowCount = 2;
        this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
        this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelMain.Size = new System.Drawing.Size(1043, 551);
        this.tableLayoutPanelMain.TabIndex = 70;
        // 
        // AlertAccessFormBase
        // 
        this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (250)))), ((int) (((byte) (252)))));
        this.Appearance.Options.UseBackColor = true;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        this.ClientSize = new System.Drawing.Size(1084, 551);
        this.Name = "AlertAccessFormBase";
        this.Padding = new System.Windows.Forms.Padding(21, 0, 20, 0);
        this.SplitterPosition = 192;
        this.SplitterPositionBackup = 192;
        this.Text = "AlertAccessFormBase";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BeginAlertAccessForm_FormClosing);
        this.Load += new System.EventHandler(this.buttonRefresh_MouseDown);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
        this.splitContainerControlDoc.ResumeLayout(false);
        this.tableLayoutHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.buttonEditFind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._popupControlContainerExport)).EndInit();
        this._popupControlContainerExport.ResumeLayout(false);
        this._popupControlContainerExport.PerformLayout();
        this.tableLayoutPanel1.ResumeLayout(false);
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

      #endregion
   }
}
