/*
 * Hosts a stack of configuration sections in a navigation bar next to a document panel, and runs
 * the document's work on a background thread. InitSections builds one section per page of the
 * current DocumentConfiguration, loads each from an XML configuration node (read from a file or
 * set directly), and UnitSections writes them back, detaches them and may save the file.
 * SaveSections and LoadSections move all sections to and from a "Configuration" XML root, and
 * PrepareConfig feeds that XML into the document configuration before ShowDocument. Start runs the
 * overridable Execute on a worker thread whose outcome is marshalled back through Invoke to
 * OnCompleted or OnFailed; closing while busy offers to abort it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTabbedMdi;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
    public class DocumentForm : XtraForm, IProgress
    {
        #region Enums

        /// <summary>
        /// The alias names share the values of the three base modes, so GenericView and Main both
        /// equal ConfigAndDoc and land in the same case of FormViewMode.
        /// </summary>
        public enum ViewMode
        {
            ConfigAndDoc, ConfigOnly, DocOnly,
            // the names of the scheduler screen
            GenericView = ConfigAndDoc, SectionView = ConfigOnly,
            // the names of the report forms
            Main = ConfigAndDoc, SectionsOnly = ConfigOnly, FormOnly = DocOnly
        }

        #endregion Enums

        #region Delegates

        public delegate void DoneNotification(object sender);

        /// <summary>
        /// In the completion path, message 0 means Execute returned normally and 1 means it threw,
        /// with the exception passed as data.
        /// </summary>
        public delegate void ProgressNotification(int message, object sender, object data);

        #endregion Delegates

        #region Private fields

        #region Form controls

        protected XtraTabbedMdiManager _MdiManager;

        protected SplitContainerControl splitContainerControlDoc;
        protected NavBarControl navBarControl1;

        #endregion Form controls

        /// <summary>
        /// An empty file name means there is no configuration file, which makes IsConfigFile false
        /// and ConfigurationNode return null unless a node was set directly.
        /// </summary>
        protected string _ConfigurationFile;
        protected string _ConfigurationPath;
        /// <summary>
        /// When set, this node takes precedence over anything read from the configuration file.
        /// </summary>
        private XmlNode _ConfigurationNode;

        protected Thread _WorkerThread;
        /// <summary>
        /// Start sets this to false, and only a normal return from Execute sets it back to true;
        /// after a failure IsBusy relies on the thread state instead.
        /// </summary>
        private bool _IsComplete = true;
        /// <summary>
        /// The closing handler sets this to false when the worker thread could not be stopped in
        /// time.
        /// </summary>
        protected bool AllowDispose;

        /// <summary>
        /// Each added section's NotifyDone is attached here and detached again when the section is
        /// removed.
        /// </summary>
        public DoneNotification NotifyCompleted;

        protected int _SplitterPositionBackup = 200;
        private Control _CurrentControl;
        /// <summary>
        /// True while InitSections builds the groups, so expand events raised during loading do not
        /// trigger splitter recalculation.
        /// </summary>
        private bool _NavGroupLoading;

        /// <summary>
        /// Passed by reference to every section so each one can add or remove its own handler in
        /// this shared chain; _NotifyView forwards to it.
        /// </summary>
        private ConfigurationControl.ChangeNotification _ChangeNotificationCallback;


        // Grid views configuration.
        private static int _GridViewInitedNumber = 0;
        /// <summary>
        /// Set while SplitterPosition is changed in code, so the moved handler does not overwrite
        /// the user's backup position.
        /// </summary>
        private bool _TrackSplitterMoved;
        protected DocumentConfiguration m_DocConfig;
        private ViewMode _ViewMode;

        #endregion Private fields

        public DocumentForm()
        {

            _ConfigurationFile = string.Empty;
            _ConfigurationPath = string.Empty;
            _IsComplete = true;
            AllowDispose = true;

            InitializeComponent();
            // The backup starts at the designer's splitter position, replacing the field's default
            // of 200.
            _SplitterPositionBackup = splitContainerControlDoc.SplitterPosition;

            // The counter is static, so constructing any form restarts grid best-fit counting for
            // every open form.
            _GridViewInitedNumber = 0;
        }

        #region Private methods

        private void _NotifyView(string action, ConfigurationControl control, object data)
        {
            // The chain stays null until some section registers a handler, so notifications are
            // then dropped.
            if (_ChangeNotificationCallback != null) _ChangeNotificationCallback(action, control, data);
        }

        /// <summary>
        /// Creates a <see cref="ConfigurationSection"/> instance contained in the <see cref="ConfigurationPageDefinition"/>.
        /// </summary>
        /// <param name="pageDef"><see cref="ConfigurationPageDefinition"/> of the the instance to be created.</param>
        /// <returns><see cref="ConfigurationSection"/> set with values contained in <see cref="ConfigurationPageDefinition"/> provided.</returns>
        public static ConfigurationSection CreateConfigurationSection(ConfigurationPageDefinition pageDef)
        {
            ConfigurationSection control;

            // The constructor arity follows which parameters are set: none, Param1 only, or both;
            // when Param1 is null but Param2 is set, the third branch passes null as the first
            // argument.
            if (pageDef.Param1 == null && pageDef.Param2 == null)
            {
                control = (ConfigurationSection)Activator.CreateInstance(pageDef.ConfigurationPageType);
            }
            else if (pageDef.Param2 == null)
            {
                control = (ConfigurationSection)Activator.CreateInstance(pageDef.ConfigurationPageType, pageDef.Param1);
            }
            else
            {
                control = (ConfigurationSection)Activator.CreateInstance(pageDef.ConfigurationPageType, pageDef.Param1, pageDef.Param2);
            }

            control.DisplayName = pageDef.DisplayName;

            return control;
        }

        private void _AddConfigurationSection(ConfigurationPageDefinition page, XmlNode configNode, bool displayGroup)
        {
            // Without a configuration node the page gets no section at all, so a page is skipped
            // when both the form's node and the caller's node are null.
            if (configNode == null) return;

            try
            {
                var control = CreateConfigurationSection(page);

                var navGroup = navBarControl1.Groups.Add();
                navGroup.Name = page.InternalName;

                // The callback field is passed by reference so the section can hook itself into
                // the form's shared notification chain.
                control.InitNotification(_NotifyView, ref _ChangeNotificationCallback);
                control.IsReadyNotification += ReadyNotification;
                NotifyCompleted += control.NotifyDone;

                navGroup.Caption = page.DisplayName;
                navGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
                navGroup.ControlContainer.Controls.Add(control);
                // The extra 5 pixels leave room for the top offset of 5 given to the control
                // below.
                navGroup.GroupClientHeight = control.Height + 5;

                navGroup.Expanded = true;
                // The final expanded state is the caller's display flag, which InitSections reads
                // from the saved ConfigPages settings.
                navGroup.Expanded = displayGroup;

                control.Left = 5;
                // The width leaves 5 pixels on the left and 2 on the right, and the anchor keeps
                // the control stretching with the container.
                control.Width = navGroup.ControlContainer.ClientSize.Width - 7;
                control.Top = 5;
                control.Anchor = AnchorStyles.Left | AnchorStyles.Right;

                _CurrentControl = control;
            }
            catch (Exception ex)
            {
                // A section that fails to build reports the error here and the remaining pages
                // still go on.
                MetroMessageBox.Show(string.Format("{0} {1}", Resources.UnableInitSectionError, ex.Message), Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverses the three registrations made in _AddConfigurationSection, saving the section's
        /// values first when a target node exists.
        /// </summary>
        private void _SaveRemoveConfigurationSection(NavBarGroup navGroup, ConfigurationSection control, XmlNode configNode)
        {
            if (control == null) return;

            if (configNode != null)
            {
                control.SaveConfig(configNode);
            }

            control.UninitNotification(ref _ChangeNotificationCallback);
            control.IsReadyNotification -= ReadyNotification;
            NotifyCompleted -= control.NotifyDone;
        }

        #endregion Private methods

        #region UI Section Handlers

        /// <summary>
        /// The form's own configuration node wins over the caller's for section values, but the
        /// display flags are always read from the caller's node. Silent sections are added only
        /// when the document configuration is in silent mode.
        /// </summary>
        public void InitSections(XmlNode configNode)
        {
            XmlNode docConfigNode = ConfigurationNode;

            _NavGroupLoading = true;

            // Layout is suspended and the bar hidden so adding each group does not repaint and
            // relayout the bar one group at a time.
            navBarControl1.SuspendLayout();
            navBarControl1.Visible = false;

            foreach (var page in m_DocConfig.ConfigurationPagesList)
            {
                try
                {
                    if (!page.SilentSection || m_DocConfig.SilentMode)
                    {
                        // For a page with InternalName "Filter", the flag comes from
                        // "ConfigPages/DisplayFilter" and defaults to true, so the group opens
                        // expanded.
                        _AddConfigurationSection(page, docConfigNode ?? configNode, XmlDataHelper.ReadBool(configNode, string.Format("ConfigPages/Display{0}", page.InternalName), true));
                    }
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(string.Format("{0} {1}", Resources.UnableInitSectionError, ex.Message), Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
                }
            }

            // Sections are loaded in a second pass, after every group has been created and wired.
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                if (group.ControlContainer == null || group.ControlContainer.Controls[0] is ConfigurationSection)
                {
                    ((ConfigurationSection)group.ControlContainer.Controls[0]).LoadSection(docConfigNode ?? configNode);
                }
            }

            navBarControl1.ResumeLayout();
            navBarControl1.Visible = true;

            // Pending expand and layout events are processed while the loading flag is still set,
            // so they skip recalculation; one recalculation follows below.
            Application.DoEvents();

            _NavGroupLoading = false;

            _UpdateSplitterPosition();
        }

        public void UnitSections(XmlNode configNode)
        {
            try
            {
                // The node is fetched once here because the getter loads a fresh document on each
                // call; sections save into this same document, which is then written to disk.
                XmlNode docConfigNode = ConfigurationNode;

                XmlNode configPagesNode = XmlDataHelper.GetCreateNode(configNode, "ConfigPages");

                foreach (NavBarGroup group in navBarControl1.Groups)
                {
                    // Each group's expanded state is stored as "Display" plus its name under
                    // ConfigPages in the caller's node, which InitSections reads back later.
                    XmlDataHelper.WriteBool(configPagesNode, string.Format("Display{0}", group.Name), group.Expanded);
                    _SaveRemoveConfigurationSection(group, (ConfigurationSection)group.ControlContainer.Controls[0], docConfigNode ?? configNode);
                }

                // Groups are cleared on both the normal and the error path, so the bar is empty
                // after this call either way.
                navBarControl1.Groups.Clear();

                if (IsConfigFile)
                {
                    if (docConfigNode != null)
                    {
                        // The whole owner document of the node is written, not just the selected
                        // sub-node.
                        docConfigNode.OwnerDocument.Save(_ConfigurationFile);
                    }
                }
            }
            catch (Exception ex)
            {
                navBarControl1.Groups.Clear();

                Global.DisplayException(ex);
            }
        }

        /// <summary>
        /// Every section writes into the same node, in group order.
        /// </summary>
        public void SaveSections(XmlNode configNode)
        {
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                ((ConfigurationSection)group.ControlContainer.Controls[0]).SaveConfig(configNode);
            }
        }

        public void LoadSections(XmlNode configNode)
        {
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                ((ConfigurationSection)group.ControlContainer.Controls[0]).LoadSection(configNode);
            }
        }

        public void SaveSections(out XmlDocument documentConfig)
        {
            SaveSections(out documentConfig, false);
        }

        public void SaveSections(out XmlDocument documentConfig, bool saveChilds)
        {
            SaveSections(out documentConfig, saveChilds, false);
        }

        /// <summary>
        /// Builds a new document with a "Configuration" root that records the full type name of the
        /// current document configuration, an optional new GUID as Id, every section's values, and
        /// optionally child data through SaveChilds.
        /// </summary>
        public void SaveSections(out XmlDocument documentConfig, bool saveChilds, bool generateId)
        {
            documentConfig = new XmlDocument();

            var configurationRootNode = documentConfig.CreateElement("Configuration");
            documentConfig.AppendChild(configurationRootNode);

            XmlDataHelper.WriteString(configurationRootNode, "SelectedDocument", m_DocConfig.GetType().FullName);

            if (generateId)
            {
                XmlDataHelper.WriteString(configurationRootNode, "Id", Guid.NewGuid().ToString());
            }

            SaveSections(configurationRootNode);

            if (saveChilds)
            {
                SaveChilds(configurationRootNode, generateId);
            }
        }

        /// <summary>
        /// Creates a new instance of the current configuration's type through its parameterless
        /// constructor and loads into it the saved sections, including children.
        /// </summary>
        public void SaveSections(out DocumentConfiguration documentConfig)
        {
            documentConfig = (DocumentConfiguration)Activator.CreateInstance(m_DocConfig.GetType());
            XmlDocument docConfigXml;
            SaveSections(out docConfigXml, true);
            documentConfig.Load(docConfigXml);
        }

        /// <summary>
        /// Both hooks do nothing here; subclasses that hold child documents override them to add or
        /// read their data under the root node.
        /// </summary>
        protected virtual void SaveChilds(XmlNode xmlConfigNode, bool generateId) { }
        protected virtual void LoadChilds(XmlNode xmlConfigNode) { }

        public void LoadSections(XmlDocument documentConfig)
        {
            LoadSections(documentConfig, false);
        }

        public void LoadSections(XmlDocument documentConfig, bool loadChilds)
        {
            // SelectSingleNode returns null when the document has no "Configuration" root.
            var configurationRootNode = documentConfig.SelectSingleNode("Configuration");
            LoadSections(configurationRootNode);

            if (loadChilds)
            {
                LoadChilds(configurationRootNode);
            }
        }

        // Document setup info
        public DocumentConfiguration DocumentConfig
        {
            set { m_DocConfig = value; }
            get { return m_DocConfig; }
        }

        /// <summary>
        /// Sums a 25-pixel header per group plus the client height of each expanded group; for
        /// example, two groups with one expanded at 120 give 25 + 25 + 120 = 170.
        /// </summary>
        private void _UpdateSplitterPosition()
        {
            if (_NavGroupLoading)
            {
                return;
            }

            int contentHeight = 0;

            foreach (NavBarGroup navBarGroup in navBarControl1.Groups)
            {
                contentHeight += 25;

                if (navBarGroup.Expanded)
                {
                    contentHeight += navBarGroup.GroupClientHeight;
                }
            }
        }

        private void NavBarControl1GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            _UpdateSplitterPosition();
        }

        private void NavBarControl1GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            _UpdateSplitterPosition();
        }

        /// <summary>
        /// Panel2 holds the navigation bar with the sections and Panel1 the document area, so
        /// ConfigOnly shows Panel2 and DocOnly shows Panel1.
        /// </summary>
        public ViewMode FormViewMode
        {
            get { return _ViewMode; }
            set
            {
                _ViewMode = value;

                switch (_ViewMode)
                {
                    case ViewMode.ConfigAndDoc:
                        {
                            splitContainerControlDoc.PanelVisibility = SplitPanelVisibility.Both;
                        }
                        break;

                    case ViewMode.ConfigOnly:
                        {
                            splitContainerControlDoc.PanelVisibility = SplitPanelVisibility.Panel2;
                        }
                        break;

                    case ViewMode.DocOnly:
                        {
                            splitContainerControlDoc.PanelVisibility = SplitPanelVisibility.Panel1;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Never does nothing; Init fits only the first GridViewNumberToInit views counted since
        /// the last reset; Always resets the counter on each call, so every view is fitted when
        /// that number is above zero.
        /// </summary>
        protected virtual void GridViewBestFitColumns(GridView gridView)
        {
            switch (m_DocConfig.BestFitColumns)
            {
                case DocumentConfiguration.BestFitColumnsMode.Never:
                    return;

                case DocumentConfiguration.BestFitColumnsMode.Init:
                    break;

                case DocumentConfiguration.BestFitColumnsMode.Always:
                    _GridViewInitedNumber = 0;
                    break;

                default:
                    return;
            }

            if (_GridViewInitedNumber < m_DocConfig.GridViewNumberToInit)
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    column.BestFit();

                    // String columns are capped at 250 before widening; a string column
                    // best-fitted to 300 becomes 250 and then 250*115/100 = 287.
                    if (column.ColumnType == typeof (string) && column.VisibleWidth > 250)
                    {
                        column.Width = 250;
                    }

                    // Each column is widened by 15 percent using integer arithmetic, so 100
                    // becomes 115 and 33 becomes 37.
                    column.Resize(column.VisibleWidth*115/100);
                }

                _GridViewInitedNumber++;
            }
        }

        public void ShowDocument(DocumentConfiguration documentConfiguration)
        {
            DocumentConfig = documentConfiguration;
            ShowDocument();
        }

        public virtual void ShowDocument()
        { }

        [Obsolete]
        public virtual void ShowDocument(XmlDocument documentConfig)
        {
            // Loads the given XML, or the current sections when it is null, into the configuration
            // before the virtual ShowDocument runs.
            PrepareConfig(documentConfig);
            ShowDocument();
        }

        /// <summary>
        /// Does nothing without a document configuration; with a null document it serializes the
        /// current sections, without children or Id, and loads that instead.
        /// </summary>
        protected void PrepareConfig(XmlDocument documentConfig)
        {
            if (m_DocConfig == null) return;

            if (documentConfig == null)
            {
                SaveSections(out documentConfig);
            }

            // Feed prepared document configuration node to document configuration.
            m_DocConfig.Load(documentConfig);
        }
        #endregion UI Section Handlers

        #region Properties

        public XtraTabbedMdiManager MdiManager
        {
            get { return _MdiManager; }
            set { _MdiManager = value; }
        }

        public string ConfigurationFile
        {
            get { return _ConfigurationFile; }
            set { _ConfigurationFile = value; }
        }

        public string ConfigurationPath
        {
            get { return _ConfigurationPath; }
            set { _ConfigurationPath = value; }
        }

        /// <summary>
        /// Resolution order: a node set directly, then null when there is no file name, then the
        /// file contents, with an empty document if the file is missing.
        /// </summary>
        public XmlNode ConfigurationNode
        {
            get
            {
                if (_ConfigurationNode != null)
                {
                    return _ConfigurationNode;
                }

                if (!IsConfigFile)
                {
                    return null;
                }

                var document = new XmlDocument();

                if (File.Exists(_ConfigurationFile))
                {
                    document.Load(_ConfigurationFile);
                }

                // With no path the root "Configuration" element is returned, and created in memory
                // if absent; otherwise a path of "Reports/Daily" selects
                // "Configuration/Reports/Daily", which may be null.
                if (string.IsNullOrEmpty(_ConfigurationPath))
                {
                    var configRootNode = document.SelectSingleNode("Configuration");

                    if (configRootNode == null)
                    {
                        configRootNode = document.CreateElement("Configuration");
                        document.AppendChild(configRootNode);
                    }

                    return configRootNode;
                }

                return document.SelectSingleNode(string.Format("Configuration/{0}", _ConfigurationPath));
            }
            set { _ConfigurationNode = value; }
        }

        public bool IsConfigFile
        {
            get { return !string.IsNullOrEmpty(_ConfigurationFile); }
        }

        public Thread WorkerThread
        {
            get { return _WorkerThread; }
        }

        /// <summary>
        /// Not busy when no thread was started, when the thread has stopped, or when Execute has
        /// returned normally.
        /// </summary>
        public virtual bool IsBusy
        {
            get
            {
                if (_WorkerThread == null || (_WorkerThread.ThreadState & System.Threading.ThreadState.Stopped) != 0 || _IsComplete)
                {
                    return false;
                }

                return true;
            }
        }

        protected virtual void Abort()
        {
            // Thread.Abort raises ThreadAbortException inside the worker, which the worker
            // rethrows so it is not reported as a failure.
            _WorkerThread.Abort();
        }

        #endregion Properties

        #region Work thread

        /// <summary>
        /// Asks before closing while work runs; No cancels the close, and Yes aborts the worker and
        /// waits for it.
        /// </summary>
        private void DocumentFormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsBusy)
            {
                if (MetroMessageBox.Show(Resources.CancelCurrentOperation, Text, MetroMessageBoxButtons.YesNo,
                                         MetroMessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    Abort();

                    var waitCompletion = false;

                    for (int i = 0; i < 10; i++)
                    {
                        // The worker completes through Invoke, which blocks until the UI thread
                        // processes it, so messages are pumped between the ten one-second joins.
                        Application.DoEvents();

                        if (_WorkerThread.Join(1000))
                        {
                            waitCompletion = true;

                            break;
                        }
                    }

                    if (!waitCompletion)
                    {
                        // Unable to cancel operation.
                        MetroMessageBox.Show(Resources.UnableCancelOperation, Text, MetroMessageBoxButtons.OK,
                                             MetroMessageBoxIcon.Error);

                        // The close is not cancelled here; the form keeps closing with this flag
                        // cleared.
                        AllowDispose = false;

                        return;
                    }
                }
                else
                {
                    // Cancelling keeps the form open and leaves the worker running.
                    e.Cancel = true;
                }
            }
        }

        protected virtual void Execute()
        {
        }

        /// <summary>
        /// Runs on the worker thread; Invoke reports the outcome synchronously on the UI thread,
        /// with 0 for success and 1 with the exception for failure.
        /// </summary>
        private void _WorkerThreadFunc()
        {
            try
            {
                Execute();

                _IsComplete = true;

                Invoke(new ProgressNotification(_CompleteResult), new object[] {0, this, null});
            }
            catch (ThreadAbortException)
            {
                // An abort is passed on unchanged so it ends the thread rather than being reported
                // to OnFailed.
                throw;
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.Message);

                Invoke(new ProgressNotification(_CompleteResult), new object[] {1, this, ex});
            }
        }

        public void Start()
        {
            // The flag is cleared before the thread starts, so IsBusy is true as soon as the
            // thread is running.
            _IsComplete = false;

            _WorkerThread = new Thread(_WorkerThreadFunc);
            _WorkerThread.CurrentUICulture = Global.Culture;
            // A background thread does not keep the process alive, and the UI culture set here
            // makes resource lookups in Execute use the application's culture.
            _WorkerThread.IsBackground = true;

            _WorkerThread.Start();
        }

        #endregion Work thread

        #region Execute result and progress notifications

        /// <summary>
        /// Called from the worker; Invoke runs ProcessNotification on the UI thread and blocks the
        /// worker until it returns.
        /// </summary>
        public void NotifyProgress(int message, object sender, object data)
        {
            Invoke(new ProgressNotification(ProcessNotification), new object[] {message, sender, data});
        }

        protected virtual void ProcessNotification(int message, object sender, object data)
        {
        }

        private void _CompleteResult(int message, object sender, object data)
        {
            // Any nonzero message is treated as a failure whose data is the exception.
            if (message == 0)
            {
                OnCompleted();
            }
            else
            {
                Exception ex = (Exception) data;
                OnFailed(ex);
            }
        }

        protected virtual void OnCompleted()
        {
        }

        protected virtual void OnFailed(Exception ex)
        {
        }

        #endregion Execute result and progress notifications

        /// <summary>
        /// Each section's IsReadyNotification is wired to this hook, which subclasses override to
        /// react when readiness changes.
        /// </summary>
        public virtual void ReadyNotification()
        {
        }

        /// <summary>
        /// False when there are no sections, when the document configuration is not executable, or
        /// when any section is not ready.
        /// </summary>
        protected bool IsReady
        {
            get
            {
                if (navBarControl1.Groups.Count == 0) return false;

                if (DocumentConfig != null && !DocumentConfig.IsExecutable) return false;

                foreach (NavBarGroup group in navBarControl1.Groups)
                {
                    if (group.ControlContainer == null) return false;
                    if (!((ConfigurationSection)group.ControlContainer.Controls[0]).IsReady) return false;
                }

                return true;
            }
        }

        /// <summary>
        /// True as soon as any section reports a modification; false when there are no sections.
        /// </summary>
        protected bool IsModified
        {
            get
            {
                if (navBarControl1.Groups.Count == 0) return false;

                foreach (NavBarGroup group in navBarControl1.Groups)
                {
                    if (group.ControlContainer != null && ((ConfigurationSection)group.ControlContainer.Controls[0]).IsModified)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Forwards the start of execution to every section.
        /// </summary>
        protected void NotifyStarted()
        {
            if (navBarControl1.Groups.Count == 0) return;

            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                if (group.ControlContainer == null || group.ControlContainer.Controls[0] is ConfigurationSection)
                {
                    ((ConfigurationSection)group.ControlContainer.Controls[0]).NotifyStarted();
                }
            }
        }

        public virtual void PrepareActionItems() { }

        public string InternalName
        {
            get
            {
                // Without a configuration the name is an empty string.
                if (DocumentConfig == null)
                {
                    return string.Empty;
                }

                return DocumentConfig.InternalName;
            }
        }

        public int SplitterPositionBackup
        {
            get { return _SplitterPositionBackup; }
            set { _SplitterPositionBackup = value; }
        }

        private void splitContainerControlDoc_SplitterMoved(object sender, EventArgs e)
        {
            // Programmatic moves through SplitterPosition are ignored, so only user drags update
            // the backup.
            if (_TrackSplitterMoved)
            {
                return;
            }

            _SplitterPositionBackup = splitContainerControlDoc.SplitterPosition;
        }

        public int SplitterPosition
        {
            get { return splitContainerControlDoc.SplitterPosition; }
            set
            {
                _TrackSplitterMoved = true;
                splitContainerControlDoc.SplitterPosition = value;
                _TrackSplitterMoved = false;
            }
        }

        private void navBarControl1_Resize(object sender, EventArgs e)
        {
            // Above 900 pixels the groups are centred in a 900-pixel column; a width of 1300 gives
            // an indent of 200 on each side.
            if (navBarControl1.Width > 900)
            {
                navBarControl1.ExplorerBarGroupOuterIndent = (navBarControl1.Width - 900)/2;
            }
            else
            {
                navBarControl1.ExplorerBarGroupOuterIndent = -1;
            }
        }

        public virtual void ShowContextHelp()
        {
            Global.DisplayHelpFile();
        }

        #region Appearance settings

        public void BarButtonSuperTip(DevExpress.XtraBars.BarButtonItem barButtonItem, string container)
        {
            // Same tooltip without a title line.
            BarButtonSuperTip(barButtonItem, string.Empty, container);
        }

        public void BarButtonSuperTip(DevExpress.XtraBars.BarButtonItem barButtonItem, string title, string container)
        {
            var superTip = new DevExpress.Utils.SuperToolTip();
            var toolTipItem = new DevExpress.Utils.ToolTipItem();

            // The title item is added only when text is given; the body item is always added.
            if (!string.IsNullOrEmpty(title))
            {
                superTip.Items.AddTitle(title);
            }

            toolTipItem.Text = container;
            superTip.Items.Add(toolTipItem);
            barButtonItem.SuperTip = superTip;
        }

        #endregion Appearance settings

        // display document : documents
        protected internal void DisplayDocument(DocumentConfiguration documentConfig)
        {
            try
            {
                // Create instance of document form.
                var documentForm = documentConfig.GetDocumentForm();
                // The new form gets this form's MDI parent, so it opens as a sibling window
                // showing only the document area.
                documentForm.DocumentConfig = documentConfig;
                documentForm.MdiParent = FindForm().MdiParent;
                documentForm.FormViewMode = ViewMode.DocOnly;
                // The form is shown before ShowDocument runs, so it is already visible while the
                // document is produced.
                documentForm.Show();

                // Executes document procedure and displays result obtained.
                documentForm.ShowDocument();
            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }
        }

        #region Cloning properties

        /// <summary>
        /// Loading, applying and post-apply notification of shared properties are each forwarded to
        /// every section in group order.
        /// </summary>
        public void LoadProperties(object propertyObject)
        {
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                if (group.ControlContainer == null || group.ControlContainer.Controls[0] is ConfigurationSection)
                {
                    ((ConfigurationSection)group.ControlContainer.Controls[0]).LoadProperties(propertyObject);
                }
            }
        }

        public void ApplyProperties(object propertyObject)
        {
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                if (group.ControlContainer == null || group.ControlContainer.Controls[0] is ConfigurationSection)
                {
                    ((ConfigurationSection)group.ControlContainer.Controls[0]).ApplyProperties(propertyObject);
                }
            }
        }

        public void OnPropertiesApplied(object propertyObject)
        {
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                if (group.ControlContainer == null || group.ControlContainer.Controls[0] is ConfigurationSection)
                {
                    ((ConfigurationSection)group.ControlContainer.Controls[0]).OnPropertiesApplied(propertyObject);
                }
            }
        }

        #endregion Cloning properties

        #region Windows Form Designer generated code

        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The split container is docked to fill and stacks its panels vertically, and the
        /// navigation bar fills Panel2 with a minimum width of 540.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControlDoc = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc
            // 
            this.splitContainerControlDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlDoc.Horizontal = false;
            this.splitContainerControlDoc.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.Name = "splitContainerControlDoc";
            this.splitContainerControlDoc.Panel1.Text = "Panel1";
            this.splitContainerControlDoc.Panel2.Controls.Add(this.navBarControl1);
            this.splitContainerControlDoc.Panel2.Text = "Panel2";
            this.splitContainerControlDoc.Size = new System.Drawing.Size(569, 304);
            this.splitContainerControlDoc.TabIndex = 0;
            this.splitContainerControlDoc.Text = "splitContainerControl1";
            this.splitContainerControlDoc.SplitterMoved += new System.EventHandler(this.splitContainerControlDoc_SplitterMoved);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.ExplorerBarGroupInterval = 10;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.MinimumSize = new System.Drawing.Size(540, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 569;
            this.navBarControl1.Size = new System.Drawing.Size(569, 200);
            this.navBarControl1.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.InvisibleScrollBar;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.navBarControl1.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.NavBarControl1GroupExpanded);
            this.navBarControl1.GroupCollapsed += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.NavBarControl1GroupCollapsed);
            this.navBarControl1.Resize += new System.EventHandler(this.navBarControl1_Resize);
            // 
            // DocumentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(569, 304);
            this.Controls.Add(this.splitContainerControlDoc);
            this.Name = "DocumentForm";
            this.Text = "DocumentForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
