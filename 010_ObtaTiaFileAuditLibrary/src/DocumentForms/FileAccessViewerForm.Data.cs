/*
 * Loads file-access audit events into the viewer's grid and keeps them current.
 * InitializeFromFilters turns the comma-separated audited-path filter into a list of AuditedPath
 * entries and a cache of server names, releases earlier data, disables the header and calls Start.
 * Execute loads the data while reporting status through Invoke, and OnCompleted or OnFailed then
 * update the grid and re-enable the controls. In real-time mode the form registers with the
 * callback object and receives events through Display, which filters them by path, queues them and
 * appends them to the bound table from a background task. Layout, filter history, printing and
 * export all reuse the filter built by GetAccessEventFilter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraGrid.Views.Base;
using ObtaTia.Base;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ConfigurationItems = ObtaTia.ConfigurationItems;
using ObtaTia.FileAuditLibrary.Properties;
using Prefs = ObtaTia.DocumentConfigurations.Properties;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class FileAccessViewerForm : DocumentForm, IDisplayEventForm, IStatusForm
    {
        /// <summary>
        /// Rebuilds the query from _accessFilters and starts a load. Each comma-separated path
        /// becomes an AuditedPath in one of three ways: from a cloud provider prefix, on an
        /// explicit Server, or through CheckConfigureAudit. If every path is rejected, the status
        /// shows Canceled and no load starts.
        /// </summary>
        void InitializeFromFilters()
        {
            try
            {
                labelQueryTimeResult.Text          = string.Empty;
                FileAudit.KeepAlive();

                // Any live real-time view is stopped before the data it appends to is released, so
                // no event is added to a table that is being cleared.
                StopRTViewSync();
                SetStatus(Resources.Initializing);
                // DoEvents lets the status label repaint before the slower work that follows on
                // the UI thread.
                Application.DoEvents();
                customGridControlAccesses.DataSource   = null;
                _expandedData        = false;
                // The name cache maps server names to ComputerItem values. RefreshFlushToDatabase
                // later uses it to choose which servers to scan, so it is rebuilt on every run.
                NamesCacheTable.Clear();
                _auditedPathList          = new List<AuditedPath>();

                ReleaseExitingData();

                if (_accessFilters.AuditedPath != "*" && !string.IsNullOrEmpty(_accessFilters.AuditedPath))
                {
                    // Paths that contain commas are expected in quotes, as EncodePath writes them.
                    // Each piece goes through DecodePath before it is used as a path.
                    string[] arrPaths = _accessFilters.AuditedPath.QuotedSplit(',');

                    // pathDir, the folder of the first path, is passed to CheckConfigureAudit for
                    // every path. Example: "C:\Data\A,B",C:\Other gives C:\Data. An empty array
                    // gives an empty string.
                    string pathDir = arrPaths.Length == 0 ? string.Empty : Path.GetDirectoryName(DecodePath(arrPaths[0]));

                    foreach (string pathCommaValidated in arrPaths)
                    {
                        SetStatus(Resources.Checking);
                        Application.DoEvents();

                        AuditedPath auditedPath;

                        // GetCloudProvider returns the upper-cased text before the first
                        // backslash. For a local path such as C:\Data this is C:, which falls
                        // through to the server or audit check unless IsCloudProvider accepts it.
                        var cloudProvider = GetCloudProvider(pathCommaValidated);
                        if (FileSystem.IsCloudProvider(cloudProvider))
                        {
                            // The raw, still-encoded piece is passed to GetCloudPath, which keeps
                            // the text from its first double backslash.
                            auditedPath  = new AuditedPath(cloudProvider, GetCloudPath(pathCommaValidated), null);
                            _auditedPathList.Add(auditedPath);
                            // ServerName is the cache key, so several paths on the same server
                            // share one entry instead of adding duplicates.
                            NamesCacheTable[auditedPath.ServerName] = auditedPath.Server;
                        }
                        else if (!string.IsNullOrWhiteSpace(_accessFilters.Server))
                        {
                            // With a Server filter, CheckConfigureAudit is skipped and the decoded
                            // path is taken as it is on that server.
                            auditedPath  = new AuditedPath(_accessFilters.Server, DecodePath(pathCommaValidated), null);
                            _auditedPathList.Add(auditedPath);
                            NamesCacheTable[auditedPath.ServerName] = auditedPath.Server;
                        }
                        else
                        {
                            Filters filtersTemp = _accessFilters;
                            // CheckConfigureAudit can change filtersTemp through ref. Only when it
                            // returns false is that copy's AuditedPath written back into
                            // _accessFilters.
                            if (CheckConfigureAudit(pathDir, DecodePath(pathCommaValidated), out auditedPath, FileAudit, _fileAuditCallBack, this, ref filtersTemp))
                            {
                                _auditedPathList.Add(auditedPath);
                                NamesCacheTable[auditedPath.ServerName] = auditedPath.Server;

                                // Once a path is accepted, the audited-folders and audited-servers
                                // documents are initialized. If the properties form is open, it is
                                // switched to its ScanOptions section.
                                FileAuditMetroHelper.InitializeDocument("AuditedFoldersFilesControl");
                                FileAuditMetroHelper.InitializeDocument("AuditedServersControl");
                                var documentProp = FileAuditMetroHelper.FindDocument("FileAuditPropertiesConfig");
                                if (documentProp.Form != null)
                                    ((SettingsConfigForm) documentProp.Form).DisplaySection("ScanOptions");
                            }
                            else
                            {
                                _accessFilters.AuditedPath = filtersTemp.AuditedPath;
                            }
                        }
                    }
                    // The grid was already unbound above, so returning here leaves nothing
                    // displayed and the controls still enabled.
                    if (_auditedPathList.Count == 0)
                    {
                        SetStatus(Resources.Canceled);
                        return;
                    }
                    // Only a run with at least one accepted path records the path string in the
                    // history list, which OnClosingFileAccessViewerForm later writes to the user
                    // config.
                    _accessFilters.InsertValueInStatList(_accessFilters.AuditedPath, _accessFilters.AuditedPathsStatList);
                    var stringMerger = new StringMerger();
                    foreach (string key in NamesCacheTable.Keys)
                        stringMerger.MergeWithComa(key);
                }
                else if (string.IsNullOrEmpty(_accessFilters.AuditedPath) && !string.IsNullOrEmpty(_accessFilters.Server))
                {
                    // A server with no path becomes a "*" path on that server. An empty path with
                    // no server, or "*", leaves _auditedPathList empty, and FilterPath then accepts
                    // every event.
                    _auditedPathList.Add(new AuditedPath(_accessFilters.Server, "*", null));
                }

                // From here on the form is committed to a load. Controls stay disabled until
                // OnCompleted or OnFailed, and _dateLoad is the start time for the duration that
                // DisplayData shows.
                labelStatusResult.Visible = true;
                SetStatus(Resources.Working);
                EnableControls(false);
                _dateLoad = DateTime.Now;
                labelQueryTimeResult.Text      = string.Empty;
                tableLayoutPanelGridView.Visible = true;

                buttonGenerate.Text = Resources.Refresh;
                MetroHelper.ActivateProgressPanel(customGridControlAccesses, true, "", false);
                Start();
            }
            catch (Exception ex)
            {
                SetStatus(Resources.Error);

                // A faulted channel means the service connection is gone, so CallDisconnected runs
                // before the message is shown.
                if (ex is CommunicationObjectFaultedException commEx)
                {
                    CallDisconnected();
                    Global.DisplayError(this, commEx.Message);
                }
                else if (ex is FaultException fex && fex.Code != null && fex.Code.Name == "5" && 
                    fex.Message.EndsWith(NativeLibrary.Connection.GetString("AccessDenied").Substring(20)))
                {
                    // A fault whose code name is 5 and whose message ends with the access-denied
                    // text is treated as lost access. ReturnToHub is posted with BeginInvoke, so
                    // it runs after this handler has unwound.
                    Global.DisplayException(this, ex);
                    BeginInvoke(new MethodInvoker(ReturnToHub));
                }
                else
                {
                    Global.DisplayException(this, ex);
                }
            }
        }

        /// <summary>
        /// Public alias that only forwards to ReleaseData.
        /// </summary>
        public void ReleaseExitingData()
        {
            ReleaseData();
        }

        /// <summary>
        /// Unbinds the grid first so it stops reading the tables. Constraints go first, then
        /// relations, then tables, because DataSet refuses to remove a table that a relation still
        /// ties to another. A null data set is simply left null.
        /// </summary>
        public void ReleaseData()
        {
            customGridControlAccesses.DataSource = null;

            if (_fileAccessViewerDataSet != null)
            {
                if (_fileAccessViewerDataSet.Relations.Count > 0)
                {
                    ClearConstraints();
                    _fileAccessViewerDataSet.Relations.Clear();
                }

                _fileAccessViewerDataSet.Tables.Clear();
                _fileAccessViewerDataSet.Clear();
            }

            _fileAccessViewerDataSet = null;
            // A full collection is forced so the memory of the released tables is reclaimed before
            // the next result is loaded.
            GC.Collect();
        }

        private void ClearConstraints()
        {
            foreach (DataTable table in _fileAccessViewerDataSet.Tables)
            {
                // The loop walks backwards so that removals do not shift the indexes still to
                // visit. CanRemove skips constraints the collection will not drop yet, such as a
                // unique key that a foreign key depends on.
                for (int i = table.Constraints.Count - 1; i >= 0; i--)
                {
                    if (table.Constraints.CanRemove(table.Constraints[i]))
                    {
                        table.Constraints.Remove(table.Constraints[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Example: abc\x\y gives ABC. A string with no backslash is returned whole in upper case,
        /// and an empty string gives an empty string.
        /// </summary>
        public static string GetCloudProvider(string path)
        {
            int infPos = path.IndexOf('\\');
            var result = infPos == -1 ? path : path.Substring(0, infPos);
            return result.ToUpper();
        }

        /// <summary>
        /// Returns null unless the prefix is a known cloud provider. Otherwise the result starts at
        /// the first double backslash, which it keeps; with none, the result is \*. Example:
        /// PROV\\share\x gives \\share\x.
        /// </summary>
        public static string GetCloudPath(string path)
        {
            if (!FileSystem.IsCloudProvider(GetCloudProvider(path)))
                return null;
            int infPos = path.IndexOf(@"\\");
            path       = infPos == -1 ? @"\*" : path.Substring(infPos);
            return path;
        }

        /// <summary>
        /// Builds the query from the current filter fields. Text fields are trimmed, the time frame
        /// is always Custom, and the access and object type edits are converted from their string
        /// form. PathFilters supplies the paths accepted by the last InitializeFromFilters, and the
        /// grid load, the real-time feed and the print configuration all use this filter.
        /// </summary>
        private AccessEventFilter GetAccessEventFilter()
        {
            var accessEventFilter = new AccessEventFilter(PathFilters, _accessFilters.User.Trim(),
                null, _accessFilters.Domain.Trim(),
                _accessFilters.BeginDateTimeConfig.DateTime, _accessFilters.EndDateTimeConfig.DateTime,
                (BeginTimeMode)_accessFilters.BeginModeSelected,
                (EndTimeMode)_accessFilters.EndModeSelected,
                TimeFrameSelectionMode.Custom,
                0, FileAuditAPI.MonitorRules.AccessTypeConverter.StringToAccessTypes((string)_accessFilters.AccessTypesEdit),
                _accessFilters.AccessStatus, _accessFilters.LocalProcess.Trim(), _accessFilters.ClientIp.Trim(),
                _accessFilters.ClientName.Trim(),
                FileAuditAPI.MonitorRules.ObjectTypeConverter.StringToObjectTypes((string)_accessFilters.ObjectTypesEdit),
                _accessFilters.Group.Trim());

            // A null DatabaseInfo leaves the connection settings null.
            accessEventFilter.DatabaseConnectionSettings = _accessFilters.DatabaseInfo?.DbCnxSettings;
            return accessEventFilter;
        }

        /// <summary>
        /// Loads synchronously on the calling thread with the limited query and binds only the
        /// first table. SaveLayout is cleared first, and CustomGridViewColumn turns it back on
        /// through LoadViewLayout unless this is a scheduled export.
        /// </summary>
        public void FillDataGrid(AccessEventFilter filter)
        {
            SaveLayout = false;
            customGridControlAccesses.DataSource = ((DataSet)GetDataSource(filter)).Tables[0];
            CustomGridViewColumn(customGridViewAccesses);
        }

        /// <summary>
        /// For a scheduled export no stored layout is applied, and SaveLayout keeps its current
        /// value.
        /// </summary>
        protected virtual void CustomGridViewColumn(CustomGridView customGridView)
        {
            if (IsScheduleExport) return;

            LoadViewLayout();
        }

        /// <summary>
        /// Captures the current grid layout in memory and rewinds the stream so it can be read from
        /// the start. It must run before ResetViewLayout, which reads _saveLayoutData.
        /// </summary>
        protected virtual void GetDefaultViewLayout()
        {
            _saveLayoutData = new MemoryStream();
            customGridViewAccesses.SaveLayoutToStream(_saveLayoutData);
            _saveLayoutData.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Returns false when nothing is bound. After restoring, the stream is rewound again so the
        /// same default can be applied on later resets.
        /// </summary>
        public virtual bool ResetViewLayout()
        {
            if (customGridControlAccesses.DataSource == null)
                return false;
            customGridViewAccesses.RestoreLayoutFromStream(_saveLayoutData);
            _saveLayoutData.Seek(0, SeekOrigin.Begin);
            customGridControlAccesses.ForceInitialize();
            return true;
        }

        /// <summary>
        /// Gates SaveViewLayout. LoadViewLayout sets it to true and FillDataGrid sets it to false.
        /// </summary>
        public bool SaveLayout { get;set; }

        private void SaveViewLayout()
        {
            try
            {
                // Stored under HKCU\Software\ObtaTia\<application>\<layouts key>\<form Name>. Any
                // registry failure is swallowed so closing or refreshing is never blocked.
                if (Name != string.Empty && SaveLayout)
                {
                    customGridViewAccesses.SaveLayoutToRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}", 
                        Name, Global.ApplicationName, Global.GridViewLayoutsKey));
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// SaveLayout is set before the read, so the user's later changes can be saved even when no
        /// stored layout exists.
        /// </summary>
        protected void LoadViewLayout()
        {
            try
            {
                SaveLayout = true;
                // Read from HKCU\Software\ObtaTia\<application>\<layouts key>\<type name>. A
                // missing key or a read error is ignored.
                if (GetType().Name != string.Empty)
                {
                customGridViewAccesses.RestoreLayoutFromRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                    GetType().Name, Global.ApplicationName, Global.GridViewLayoutsKey));
            }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Checks the caller's rights first. Without the Auditor bit the load stops with a
        /// UserException, which Execute does not catch.
        /// </summary>
        protected object GetDataSource()
        {
            if ((FileAudit.GetMyRights() & FileAuditRights.Auditor) == 0)
                throw new UserException(Resources.NotAllowSeeFileAccessData);
            return GetDataSource(GetAccessEventFilter());
        }

        /// <summary>
        /// Unlimited variant: it calls GetFilteredAccessEvents instead of the limited call, and
        /// still records in _isClipped whether the result was cut.
        /// </summary>
        protected virtual object GetDataSourceExtended(AccessEventFilter accessEventFilter)
        {
            return GetDataSourceEx(accessEventFilter, out _isClipped);
        }

        /// <summary>
        /// Wraps the one returned table in a new DataSet, and callers read Tables[0]. The service
        /// call sets _isClipped, which DisplayData shows as ≥ before the row count.
        /// </summary>
        protected virtual object GetDataSource(AccessEventFilter accessEventFilter)
        {
            var dataSet = new DataSet
                              {
                                  Tables = { FileAudit.GetFilteredAccessEventsLimited(accessEventFilter, out _isClipped) }
                              };
            return dataSet;
        }

        private object GetDataSourceEx(AccessEventFilter accessEventFilter, out bool clipped)
        {
            var dataSet = new DataSet
                              {
                                  Tables = { FileAudit.GetFilteredAccessEvents(accessEventFilter, out clipped) }
                              };
            return dataSet;
        }

        /// <summary>
        /// Formats the load time as days, then two zero-padded fields and three-digit milliseconds.
        /// Example: 2.5 seconds gives 0:00:02.500.
        /// </summary>
        private string getDurationString(TimeSpan elapsedTime)
        {
            return string.Format("{0}:{1:00}:{2:00}.{3:000}", elapsedTime.Days, elapsedTime.Hours, elapsedTime.Seconds, elapsedTime.Milliseconds);
        }

        /// <summary>
        /// Runs on the UI thread once the load has finished. It binds the first table, reports the
        /// row count, applies the stored layout and then hides the progress panel.
        /// </summary>
        private void DisplayData()
        {
            SetStatus(Resources.DisplayingData);
            // The empty-grid message gains a second hint, after a blank line, when several
            // comma-separated paths were given.
            _selectFolderRefreshText = Resources.NoAccessEventFound;
            if (_accessFilters.AuditedPath.Contains(","))
            {
                _selectFolderRefreshText = string.Format("{0}{1}{1}{2}", _selectFolderRefreshText, Environment.NewLine, Resources.NoAccessEventFoundComma);
            }
            
            // The color and size tags are label markup, in the same form SetStatus uses.
            labelQueryTimeResult.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + getDurationString(DateTime.Now - _dateLoad) + "</size></color>";            
            Application.DoEvents();
            using (new HourGlass())
            {
                customGridControlAccesses.DataSource = _fileAccessViewerDataSet.Tables[0];
                
                // Example: 1000 rows with _isClipped true shows ≥1000 followed by the events text,
                // meaning more matching events may exist.
                SetStatus(
                    (_isClipped ? "≥" : string.Empty) +
                _fileAccessViewerDataSet.Tables[0].Rows.Count + " " + Prefs.Resources.Events);
                CustomGridViewColumn(customGridViewAccesses);
            }
            MetroHelper.ActivateProgressPanel(customGridControlAccesses, false, "", false);
        }

        public DataSet DataSetSource => _fileAccessViewerDataSet;

        /// <summary>
        /// Runs only when the service's RefreshWithFlushToDatabase is set. An empty cache means no
        /// path named a server, so everything is flushed. A wildcard in any server name also
        /// flushes everything, because no list of servers can be scanned; otherwise only the named
        /// servers are scanned. Example: keys SRV1 and SRV* lead to FlushToDatabase.
        /// </summary>
        private void RefreshFlushToDatabase()
        {
            if (!FileAudit.RefreshWithFlushToDatabase)
                return;

            if (NamesCacheTable.Count == 0) //Searching all servers
            {
                FileAudit.FlushToDatabase();
            }
            else
            {
                foreach (KeyValuePair<string, ComputerItem> entry in NamesCacheTable)
                {
                    if (entry.Key.Contains("*") || entry.Key.Contains("?"))
                    {
                        FileAudit.FlushToDatabase();
                        return;
                    }
                }

                // Every key is a plain name at this point, so the cached ComputerItem values are
                // scanned directly.
                FileAudit.ScanEx(NamesCacheTable.Values);
            }
        }

        /// <summary>
        /// Work step of the load. It must not touch controls directly, so its status goes through
        /// SetStatusThreaded, and the result is left in _fileAccessViewerDataSet for DisplayData.
        /// </summary>
        protected override void Execute()
        {
            SetStatusThreaded(Resources.ScanningSecurityLog);
            
            RefreshFlushToDatabase();

            SetStatusThreaded(Resources.LoadingFromDatabase);
            _fileAccessViewerDataSet = (DataSet)GetDataSource();
        }

        /// <summary>
        /// Must run on the UI thread; other threads go through SetStatusThreaded.
        /// </summary>
        public void SetStatus(string status)
        {
            labelStatusResult.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + status + "</size></color>";
        }

        private void SetStatusThreaded(string status)
        {
            // Invoke blocks the calling thread until the label has been updated.
            Invoke(new MethodInvoker(delegate { SetStatus(status); }));
        }

        /// <summary>
        /// Switches the header controls returned by MetroHelper.GetAllControls, and the calendar
        /// viewer, together. _bDoNotEnableAutomatic holds the inverse, so it is true while a load
        /// runs.
        /// </summary>
        private void EnableControls(bool enabled)
        {
            _bDoNotEnableAutomatic = !enabled;

            foreach (Control control in MetroHelper.GetAllControls(tableLayoutHeader,
                new[] { typeof (TableLayoutPanel), typeof (ConfigurationItems.MetroCalendarControl) },
                true))
                control.Enabled = enabled;
            metroCalendarViewer.Enabled = enabled;
        }      

        /// <summary>
        /// The data is bound before the real-time view starts, because Display appends rows to
        /// DataSetSource.Tables[0], the table DisplayData has just bound.
        /// </summary>
        protected override void OnCompleted()
        {
            DisplayData();
            EnableControls(true);
            if (_accessFilters.RealTime) StartRealTimeDisplay();
            this.Text                  = Resources.FileAccessViewer;
        }

        /// <summary>
        /// The progress panel is closed and the controls re-enabled before the error is shown, so
        /// the form is usable again once the message is dismissed.
        /// </summary>
        protected override void OnFailed(Exception ex)
        {
            MetroHelper.ActivateProgressPanel(customGridControlAccesses, false, "", false);
            EnableControls(true);
            this.Text = Resources.FileAccessViewer;
            Application.DoEvents();
            Global.DisplayException(this, ex);
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            InitializeFromFilters();
        }

        /// <summary>
        /// Virtual so a derived view can supply other paths to the query. By default it returns the
        /// list built by InitializeFromFilters.
        /// </summary>
        public virtual List<AuditedPath> PathFilters => _auditedPathList;

        /// <summary>
        /// An empty list accepts every path. Otherwise a path passes as soon as one AuditedPath's
        /// ValidateLocalPath accepts it, and Display uses this to drop live events outside the
        /// chosen paths.
        /// </summary>
        public bool FilterPath(string pathToFilter)
        {
            if (_auditedPathList.Count == 0)
                return true;

            foreach (AuditedPath auditedPath in _auditedPathList)
            {
                if (auditedPath.ValidateLocalPath(pathToFilter))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Example: C:\a,b becomes "C:\a,b", while C:\a is returned unchanged. DecodePath reverses
        /// this.
        /// </summary>
        public static string EncodePath(string path)
        {
            if (!path.Contains(","))
                return path;
            return $"\"{path}\"";
        }

        /// <summary>
        /// One pair of surrounding quotes is removed only when both ends have one. Example:
        /// "C:\a,b" gives C:\a,b.
        /// </summary>
        public static string DecodePath(string encodedPath)
        {
            if (encodedPath.StartsWith("\"") && encodedPath.EndsWith("\""))
                return encodedPath.Substring(1, encodedPath.Length - 2);
            return encodedPath;
        }

        /// <summary>
        /// Marks that the user moved to a detail view. InitializeFromFilters resets the flag to
        /// false on each load.
        /// </summary>
        private void _ucFileAccessObjects_FocusedViewChanged(object sender, EventArgs e)
        {
            _expandedData = true;
        }

        /// <summary>
        /// The values are copied into an object array for WriteObjectList, which stores them under
        /// newVariable separated by semicolons.
        /// </summary>
        public static void SaveStatsValues(XmlSection fileAccessViewerSection, IList<StatValue> objectValues, string newVariable)
        {
            var list = new object[objectValues.Count];
            for (int i = 0; i < list.Length; i++)
                list[i] = objectValues[i];
            fileAccessViewerSection.WriteObjectList(newVariable, list, ';');
        }

        /// <summary>
        /// Writes the begin and end dates under fixed names and lets both mode controls write
        /// themselves into the same node.
        /// </summary>
        protected virtual void SaveConfigDate(XmlSection section)
        {
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(section.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(section.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).SaveConfig(section.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).SaveConfig(section.Node);
        }

        /// <summary>
        /// Stops any live view first, then saves the filter history lists, the dates and the
        /// real-time flag into a user config node named after the form. When _iAmTheServer and
        /// InProcess are both set, it also saves the service state and stops its scheduler.
        /// Exceptions are only traced, so closing goes on.
        /// </summary>
        private void OnClosingFileAccessViewerForm(object sender, FormClosingEventArgs e)
        {
            try
            {
                StopRTViewSync();

                if (Global.UserConfigNode != null)
                {
                    var section = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, Name));
                    
                    SaveStatsValues(section, _accessFilters.AuditedPathsStatList.Values, "AuditedPaths");
                    SaveStatsValues(section , _accessFilters.DomainsStatList.Values, "Domains");
                    SaveStatsValues(section , _accessFilters.GroupsStatList.Values, "Groups");
                    SaveStatsValues(section , _accessFilters.UsersStatList.Values, "Accounts");
                    SaveStatsValues(section , _accessFilters.ClientIPsStatList.Values, "ClientIPs");
                    SaveStatsValues(section , _accessFilters.ClientNamesStatList.Values, "ClientNames");
                    SaveStatsValues(section , _accessFilters.LocalProcessesStatList.Values, "Processes");
                    // _statValues holds the Sources history, which is kept outside _accessFilters.
                    SaveStatsValues(section , _statValues.Values, "Sources");
                    SaveConfigDate(section);
                    section.WriteBool("RealTime", _accessFilters.RealTime);
                }

                if (_iAmTheServer && FileAuditAPI.FileAuditHelper.InProcess)
                {
                    var fileAudit = FileAuditAPI.FileAuditHelper.DefaultInstance as FileAuditAPI.FileAudit;
                    if (fileAudit != null)
                    {
                        fileAudit.SaveToFile();
                        fileAudit.StopScheduler();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceWarning(ex.ToString());
            }
        }

        private delegate void AddRowRoutine(DataRow row);

        /// <summary>
        /// Must run on the UI thread, because the table is bound to the grid.
        /// </summary>
        private void AddRowPostHandler(DataRow row)
        {
            DataSetSource.Tables[0].Rows.Add(row);
        }

        /// <summary>
        /// Marshals the add onto the UI thread and waits until the row has been added.
        /// </summary>
        public void AddRow(DataRow row)
        {
            Invoke(new AddRowRoutine(AddRowPostHandler), new object[] {row});
        }

        private void StartRealTimeDisplay()
        {
            // Uses the same filter as the grid load, so live rows match the loaded ones.
            AccessEventFilter filter = GetAccessEventFilter();

            // The view is registered first, because its id is needed to start the real-time feed.
            // _intPath of -1 means no view is active.
            _intPath = _fileAuditCallBack.RegisterClientView(this);
            FileAudit.StartRealTimeView((RealTimeAccessEventFilter)filter, _fileAuditCallBack.ClientId, _intPath);
        }

        /// <summary>
        /// Does nothing when no view is registered, so it is safe to call before every load and on
        /// close.
        /// </summary>
        private void StopRTViewSync()
        {
            if (_intPath == -1)
                return;

            try
            {
                // A failure to stop on the service side is ignored, so the local view is still
                // unregistered and _intPath reset.
                FileAudit.StopRealTimeView(_fileAuditCallBack.ClientId, _intPath);
            }
            catch (Exception )
            {
            }

            _fileAuditCallBack.UnregisterClientView(_intPath);
            _intPath = -1;
        }

        private void StopRealTimeDisplay()
        {
            try
            {
                // Starts or stops the live view according to _accessFilters.RealTime.
                if (_accessFilters.RealTime)
                    StartRealTimeDisplay();
                else
                    StopRTViewSync();
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        public DocumentForm PrintCustomDocumentForm { get; set; }
        public DocumentForm PrintDashboardDocumentForm { get; set; }

        /// <summary>
        /// Copies the service's report header and footer settings into Global before a print or an
        /// export, so the report uses them.
        /// </summary>
        private void SetReportConfigHeaderLogos()
        {
            Global.NoReportHeaderLogo = FileAudit.NoReportHeaderLogo;
            Global.NoReportFooterLogo = FileAudit.NoReportFooterLogo;
            Global.NoHeaderText = FileAudit.NoHeaderText;
            Global.ReportHeaderLogoPath = FileAudit.ReportHeaderLogoPath;
            Global.ReportFooterLogoPath = FileAudit.ReportFooterLogoPath;
            Global.ReportHeaderText = FileAudit.ReportHeaderText;
        }


        /// <summary>
        /// BeforePrintEvent must run first because it sets m_DocConfig for this print. The returned
        /// form is kept in PrintCustomDocumentForm and passed back on the next print.
        /// </summary>
        private void Print()
        {
            try
            {
                BeforePrintEvent();

                var printHelper = new PrintCustomHelper(this, PrintCustomDocumentForm);
                printHelper.Landscape = true;
                printHelper.PrintAllInCustomReport();
                PrintCustomDocumentForm = printHelper.DisplayInDocumentForm;
                FileAuditMetroHelper.ActivatePage("Print_" + _BarManager.ActiveMdiChild.Name);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        private void BeforePrintEvent()
        {
            SetReportConfigHeaderLogos();
            // The configuration comes from the current filter and the file-access report title,
            // with its first output file enabled at a fixed path under the common application data
            // folder.
            var reportConfigRacm2 =
                new FileAccessFilterConfig(GetAccessEventFilter(), ReportTitleComboBox()) {
                    FileToGenerate1 = {Enabled = true,
                        Value =
                            Global.CommonApplicationDataFolder + @"\Reports\Test.pdf"
                }};
            
            // The provider and connection string come from the service's sync settings, not from
            // _accessFilters.DatabaseInfo.
            var connectionSettings = FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;

            reportConfigRacm2.DatabaseProvider  = connectionSettings.DatabaseProvider;
            reportConfigRacm2.ConnectionString  = connectionSettings.ConnectionString;

            m_DocConfig = reportConfigRacm2;
        }

        /// <summary>
        /// Takes the title of the first report in ReportList that IsFileAccessReport accepts.
        /// </summary>
        private string ReportTitleComboBox()
        {
            return new ReportList().Find(IsFileAccessReport).Title;
        }

        /// <summary>
        /// Unlike Print, this uses the caller's configuration unchanged and passes no existing
        /// document form.
        /// </summary>
        public void Export(FileAccessFilterConfig reportConfig, string filePath)
        {
            SetReportConfigHeaderLogos();
            m_DocConfig = reportConfig;
            var printHelper = new PrintCustomHelper(this, null) {Landscape = true};
            printHelper.Export(filePath);
        }

        /// <summary>
        /// Chooses the grid export by extension, compared in upper case so .csv and .CSV both
        /// match. Any other extension, such as .XLSX or .HTML, writes nothing.
        /// </summary>
        public void ExportData(string filePath)
        {
            var extension = Path.GetExtension(filePath).ToUpper();

            switch (extension)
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
        /// Called for each live event. Only the call that makes the queue length 1 starts a task,
        /// and later events join the queue that task drains. Example: if three events arrive before
        /// the task runs, only the first starts a task, which then adds all three.
        /// </summary>
        public void Display(AccessEvent accessEvent)
        {
            if (!FilterPath(accessEvent.FileName))
            {
                return;
            }

            bool startDisplay;
            lock (_accessEventQueue)
            {
                _accessEventQueue.Enqueue(accessEvent);
                startDisplay = _accessEventQueue.Count == 1;
            }
            if (startDisplay)
            {
                System.Threading.Tasks.Task.Factory.StartNew(new Action(DisplayAvailableNewRows));
            }
        }

        /// <summary>
        /// Drains the queue under _DisplayLock, so two tasks never build rows at once. Rows are
        /// made from the bound table's schema off the UI thread and all added in one Invoke. An
        /// event that arrives after the loop has emptied the queue starts its own task, which waits
        /// for the lock.
        /// </summary>
        protected virtual void DisplayAvailableNewRows()
        {
            var available = new List<DataRow>();

            lock (_DisplayLock)
            {
                while (GetNewRowsCount() > 0)
                {
                    AccessEvent          rowToDisplay = GetNewRowToDisplay();
                    DataRow dataRow = DataSetSource.Tables[0].NewRow();
                    rowToDisplay.ToRow(dataRow);
                    available.Add(dataRow);
                }
                Invoke(new Action(delegate
                {
                    foreach (DataRow row in available)
                    {
                        AddRowPostHandler(row);
                    }
                }));
            }

            // More than 20 rows in one batch is logged as a warning, showing that events arrived
            // faster than they were displayed.
            if (available.Count > 20)
                TraceLog.WriteLine(TraceEventType.Warning, string.Format("{0} events to display were in the queue", available.Count));
        }

        /// <summary>
        /// Takes the same queue lock that Display uses to enqueue.
        /// </summary>
        protected AccessEvent GetNewRowToDisplay()
        {
            lock (_accessEventQueue)
            {
                return _accessEventQueue.Dequeue();
            }
        }

        protected int GetNewRowsCount()
        {
            lock (_accessEventQueue)
            {
                return _accessEventQueue.Count;
            }
        }

        /// <summary>
        /// Opens the form in form-only mode.
        /// </summary>
        public static void DisplayConfigForm(DocumentConfiguration documentConfig)
        {
            DisplayConfigForm(documentConfig, false);
        }
        /// <summary>
        /// If an open GenericForm has the same internal name, its page is selected instead of
        /// opening a second one. Otherwise the configuration's form is created and shown as a child
        /// of the main form, with sections true showing only the sections view.
        /// </summary>
        public static void DisplayConfigForm(DocumentConfiguration documentConfig, bool sections)
        {
            int index = 0;
            var  form  = MdiHelper.SearchEquivalentDocument(typeof(GenericForm), documentConfig.InternalName, ref index);

            if (form == null)
            {
                var genericForm = documentConfig.GetDocumentForm();
                genericForm.DocumentConfig  = documentConfig;
                genericForm.FormViewMode    = sections ?
                    DocumentForm.ViewMode.SectionsOnly :
                    DocumentForm.ViewMode.FormOnly;
                genericForm.ShowDocument();

                genericForm.MdiParent = (Form)Global.MainForm;
                genericForm.Show();
            }
            else
            {
                MdiHelper.SelectPage(index);
            }
        }

        private void ucFileAccessObjects_Load(object sender, EventArgs e)
        {
            
        }
    }
}
