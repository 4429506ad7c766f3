/*
 * Shows file access events from a file audit service in a DevExpress grid grouped by day and then
 * by time, inside a document form of the main window. The constructor sets the UI culture and
 * builds the grid grouping and formatting. It then connects to the service itself or adopts a
 * supplied instance, loads recent filter values and calendar settings from the user config XML,
 * reads the caller's rights and finally hands the filters to InitializeReport. Static helpers keep
 * recent-value lists keyed by upper-case text, and run the audit check chain CheckConfigureAudit →
 * CheckAudit → ConfigurarWizard, which opens a setup wizard when auditing for a path is not fully
 * in place.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using MetroButton = ObtaTia.DocumentLibrary.Controls.MetroButton;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary.Wizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	public partial class FileAccessViewerForm : DocumentForm, IDisplayEventForm, IStatusForm, IWin32Window, ISupportDocumentActions
    {
		/// <summary>
		/// Current filter set: replaced as a whole by InitializeReport, while SetPath rewrites only
		/// its AuditedPath.
		/// </summary>
		private AccessFilters _accessFilters;
		private IFileAuditMainForm _mainForm;
		private FileAuditClient _client;
		private bool _isScheduleExport;
		private bool _expandedData;
		private bool _isExpandedRelationBasic = true;
		private bool _isChangedService;
		/// <summary>
		/// Rights flags from GetMyRights; if that call throws in the constructor they stay at the
		/// enum default and TestRight then returns false for every right.
		/// </summary>
		private FileAuditRights _MyRights;
		/// <summary>
		/// Stays true when the constructor opens its own connection; it is cleared when an existing
		/// IFileAudit is passed in, and the scheduler starts only while it is true.
		/// </summary>
		private bool _iAmTheServer = true;
		private FileAuditCallBack _fileAuditCallBack;
		/// <summary>
		/// Channel filled by reference, together with _client, by
		/// FileAuditHelper.ConnectToFileAudit.
		/// </summary>
		private IClientChannel _MyInnerChanel;
		private IFileAudit _fileAudit;

		private readonly SortedList<string, ComputerItem> NamesCacheTable = new SortedList<string, ComputerItem>();
		private readonly SortedList<string, StatValue> _statValues = new SortedList<string, StatValue>();
		private DateTime _dateLoad;
		private bool _executeFirstToday;
		private Stream _saveLayoutData;
		private bool _isLoadedAuditedPaths;
		private DataSet _fileAccessViewerDataSet;
		private bool _canExportRawValues;
		private List<AuditedPath> _auditedPathList = new List<AuditedPath>();
		private bool _selectAll;
		private object _scheduledReportSelected;
		private bool _isClipped;
		private bool _bDoNotEnableAutomatic;
		private int _intPath = -1;
		private DocumentForm _openedForm;
		private DocumentForm _relatedForm;
		private Queue<AccessEvent> _accessEventQueue = new Queue<AccessEvent>();
		protected object _DisplayLock = new object();
		private object _displayState;
		private string _selectFolderRefreshText = Resources.SelectFolderRefresh;
		public MyPopupMenu _PopupMenuActions;
		public BarManager _BarManager = new BarManager();

		private IContainer components;
		/// <summary>
		/// Alias of the designer column gridColumnFile, so settings made through either name land
		/// on the same column.
		/// </summary>
		private GridColumn gridColumnPath => gridColumnFile;
		private GridColumn gridColumnUser;
		private GridColumn gridColumnAccessType;
		/// <summary>
		/// Alias of gridColumnTime, so the format and group settings the constructor applies here
		/// change gridColumnTime itself.
		/// </summary>
		private GridColumn gridColumnDateTime => gridColumnTime;
		private GridColumn gridColumnFolder;
		private GridColumn gridColumnStatus;
		private GridColumn gridColumnTime;
		/// <summary>
		/// Hidden column bound to EventLocalTime, sorted newest first and shown as a short date
		/// ("d"); the constructor makes it group level 0 so rows are split per day.
		/// </summary>
		private GridColumn gridColumnDate = new GridColumn { Name = "gridColumnDate", Caption = "Date", FieldName = "EventLocalTime", SortOrder = ColumnSortOrder.Descending,
			DisplayFormat = { FormatType = FormatType.DateTime, FormatString = "d" }, OptionsColumn = { ShowInCustomizationForm = false } };
		private GridColumn gridColumnServer;
		private ImageCollection imageCollectionMain;
		private System.Windows.Forms.Timer timerRefresh;
		private LabelControl labelStatus;
		private LabelControl labelStatusTitle => labelStatus;
		private ImageCollection imageCollectionStatus;
		private CustomGridControl gridControlAccess => customGridControlAccesses;
		private CustomGridView gridViewAccess => customGridViewAccesses;
		private RepositoryItemImageComboBox repositoryItemImageComboBoxAccessType;
		private GridColumn gridColumnDomain;
		private GridColumn gridColumnClientIP;
		private GridColumn gridColumnClientName;
		private GridColumn gridColumnProcess;
		private SaveFileDialog saveFileDialog;
		private GridColumn gridColumnServerType;
		private GridColumn gridColumnAccessMask;
		private GridColumn gridColumnComment;
		private MetroButton buttonRefresh;
		private MetroButton buttonExport;
		private MetroButton buttonPrint;
		private MetroButton buttonSchedule;
		private MetroButton buttonFilter;
		private MetroButton buttonConfigure;
		private MetroButton buttonFavorite;
		private MetroButton buttonExportRawData => metroButtonRAW;
		private RepositoryItemPictureEdit repositoryItemPictureEdit;
		private RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
		private ImageCollection imageCollectionServer;
		private RepositoryItemImageComboBox repositoryItemImageComboBoxServer;
		private RepositoryItemImageComboBox repositoryItemImageComboBoxPermission;
		private LabelControl labelQueryTime;
		private LabelControl labelQueryTimeTitle => labelQueryTime;
		protected TableLayoutPanel tableLayoutPanelGridView;
		protected TableLayoutPanel tableLayoutHeader;
		private MetroNoBorderButton buttonGenerate;
		private ButtonEdit buttonEditQuickSearch => buttonEditFind;
		protected MetroCalendarControl metroCalendarViewer;
		private GridColumn gridColumnNewFileName;
		private MetroButton buttonDisplayColumns;
		protected internal ImageCollection imagePermissionType;
		protected internal ImageCollection imageCollectionChekbox;
		protected internal ImageCollection imageCollectionArrow;
		private MetroNoBorderButton buttonExportOptions;
		private TableLayoutPanel tableLayoutPanelButtons;
		private PopupControlContainer popupControlContainerExport;
		private TableLayoutPanel tableLayoutPanelExport;
		private Panel panelExport;
		private TableLayoutPanel tableLayoutPanelExportOptions;
		private Panel panelExportOptions;
		private TableLayoutPanel tableLayoutPanelExportButtons;
		private TableLayoutPanel tableLayoutPanelExportHeader;
		private MetroButton buttonCloseExport;
		private PictureEdit pictureEditExport;
		private LabelControl labelExportData => labelExport;
		private TableLayoutPanel tableLayoutPanelStatus;

		public enum SelectAccountEnum
		{
			User,
			Group
		}

		/// <summary>
		/// Reads the ';'-separated list stored under xmlValue and keys each StatValue by its
		/// upper-cased value, so entries that differ only in case overwrite each other in the list.
		/// A null combo box fills only the list, as the constructor does.
		/// </summary>
		public static void LoadRecentValues(XmlSection fileAccessViewerSection, SortedList<string, StatValue> sortedList, ComboBoxEdit comboBox, string xmlValue)
		{
			foreach (string s in fileAccessViewerSection.ReadStringList(xmlValue, ';'))
			{
				var statValue = new StatValue(s);
				sortedList[statValue.Value.ToUpper()] = statValue;
                if (comboBox != null)
                    comboBox.Properties.Items.Add(statValue.Value);
            }
		}
		/// <summary>
		/// Rebuilds the access-type check list with every type checked, skipping Created and All in
		/// the loop and inserting them afterwards next to the file-permission entry.
		/// </summary>
		public static void LoadAccessType(CheckedComboBoxEdit checkedComboBoxEdit)
		{
			checkedComboBoxEdit.Properties.Items.Clear();
			int cloudItemIndex = -1;
			// Each access type once: the enum also names several of them a second time.
			foreach (AccessType accessType in Enum.GetValues(typeof(AccessType)).Cast<AccessType>().Distinct())
			{
				if (accessType != AccessType.Created && accessType != AccessType.All)
				{
					// Display text comes from Access.AccessTypeIds, indexed by the enum's integer
					// value.
					int index = checkedComboBoxEdit.Properties.Items.Add(accessType, Access.AccessTypeIds[(int)accessType], CheckState.Checked, true);
					if (accessType == AccessType.FilePermission)
					{
						cloudItemIndex = index;
						// Right after FilePermission, an unchecked, disabled "CloudMode" item is
						// added; it is not an access type and is drawn below as a heading.
						checkedComboBoxEdit.Properties.Items.Add("CloudMode", CheckState.Unchecked, false);
						// The popup handler finds the check list inside the popup window and hooks
						// its item drawing so only the "CloudMode" row is custom painted.
						checkedComboBoxEdit.Popup += (a, c) =>
						{
							//for each item in the check list box in the popup list
							var popupControlContainers = MetroHelper.GetAllControls((a as IPopupControl).PopupWindow, typeof(PopupContainerControl));
							// Hooks drawing only when exactly one PopupContainerControl is found
							// in the popup window.
							if (popupControlContainers.Count == 1)
							{
								var checkListBox = (CheckedListBoxControl) popupControlContainers[0].Controls[0];
								checkListBox.DrawItem += (ListBoxDrawItemEventHandler) ((o, args) =>
								{
									//if the item equals "CloudMode"
									if (args.Item.ToString() == "CloudMode")
									{
										//set the color of bounds
										var bounds = args.Bounds;
										// Paints the row background, then the bold CloudOnly text
										// vertically centred; Handled = true stops the default
										// drawing of the raw "CloudMode" text.
										args.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100)), bounds);
										//draw the item
										var sf = new StringFormat{LineAlignment = StringAlignment.Center,Alignment = StringAlignment.Near};
										args.Graphics.DrawString(FileAuditLibrary.Properties.Resources.CloudOnly, new Font(args.Appearance.Font, FontStyle.Bold), new SolidBrush(ColorTranslator.FromHtml(ColorHelper.TextPrimary900)), bounds, sf);
										args.Handled = true;
									}
								});
							}
						};
					}
				}
			}
			// Both inserts use the same index, so All ends up before Created: with FilePermission
			// at 5, the order becomes All 5, Created 6, FilePermission 7, CloudMode 8.
			checkedComboBoxEdit.Properties.Items.Insert(cloudItemIndex, new CheckedListBoxItem(AccessType.Created, Access.AccessTypeIds[(int)AccessType.Created], CheckState.Checked, true));
			checkedComboBoxEdit.Properties.Items.Insert(cloudItemIndex, new CheckedListBoxItem(AccessType.All, FileAuditLibrary.Properties.Resources.All, CheckState.Checked, true));
		}

		public FileAccessViewerForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
		{
			// Set before InitializeComponent so designer resources and later Resources lookups use
			// Global.Culture.
			Thread.CurrentThread.CurrentUICulture = Global.Culture;
			InitializeComponent();
			splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = true;

            // Labels use markup tags for size, colour and bold, which the label renders instead of
            // showing them as text.
            labelExportData.Text = $"<size=+4>{Resources.ExportData}</size>";
            buttonExportRawData.ButtonText = Resources.ToolTip_ButtonExportRawData;
			buttonGenerate.Text = Resources.Generate;
			buttonEditQuickSearch.Properties.NullValuePrompt = Resources.QuickSearch;
            labelStatusTitle.Text = $"<color={ColorHelper.TextTertiary600}><size=0><b>{Resources.Status}</b></size></color>";
            labelQueryTimeTitle.Text = $"<color={ColorHelper.TextTertiary600}><size=0><b>{Resources.QueryTime}</b></size></color>";

            //grid view Dates group setting
            gridViewAccess.Columns.Add(gridColumnDate);
            gridColumnDate.Visible = false;
			// Level 0 groups by the date's display text, one group per day; level 1 below it
			// groups the time column by date interval.
			gridColumnDate.GroupIndex = 0;
			gridColumnDate.GroupInterval = ColumnGroupInterval.DisplayText;
			// Adds milliseconds to the culture's first general pattern: en-US "M/d/yyyy h:mm:ss
			// tt" becomes "M/d/yyyy h:mm:ss.fff tt". ":ss" is tried before ":s" so two-digit
			// seconds stay whole.
			string dateTimeFormat = DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('G')[0];
			dateTimeFormat = Regex.Replace(dateTimeFormat, "(:ss|:s)", "$1.fff");
            gridColumnDateTime.DisplayFormat.FormatString = dateTimeFormat;
            gridColumnDateTime.GroupIndex = 1;
			gridColumnDateTime.GroupInterval = ColumnGroupInterval.Date;
            gridViewAccess.OptionsFind.AllowFindPanel = false;

			// Without a supplied service the form connects by itself and keeps acting as the
			// server; otherwise it takes the given service and callback.
			if (fileAudit == null)
			{
                ConnectToFileAudit();
			}
			else
			{
				FileAudit = fileAudit;
				_fileAuditCallBack = fileAuditCallBack;
				_iAmTheServer = false;
			}
			var filters = new AccessFilters();
			if (Global.UserConfigNode != null)
			{
				// The config element is looked up by the runtime type name, so a derived form
				// reads its own element rather than this one's.
				var fileAccessViewerNode = Global.UserConfigNode.SelectSingleNode(GetType().Name);
				if (fileAccessViewerNode != null)
				{
					var fileAccessViewerSection = new XmlSection(fileAccessViewerNode);
					LoadRecentValues(fileAccessViewerSection, filters.AuditedPathsStatList, null, "AuditedPaths");
					LoadRecentValues(fileAccessViewerSection, filters.DomainsStatList, null, "Domains");
                    LoadRecentValues(fileAccessViewerSection, filters.UsersStatList, null, "Accounts");
                    LoadRecentValues(fileAccessViewerSection, filters.ClientIPsStatList, null, "ClientIPs");
                    LoadRecentValues(fileAccessViewerSection, filters.ClientNamesStatList, null, "ClientNames");
                    LoadRecentValues(fileAccessViewerSection, filters.LocalProcessesStatList, null, "LocalProcesses");
					LoadConfigDate(fileAccessViewerSection);
			        // Mode flags are stored inverted as integers: a selected calendar mode gives
			        // 0, an unselected one gives 1.
			        filters.BeginModeSelected = !metroCalendarViewer.BeginModeSelected ? 1 : 0;
			        filters.EndModeSelected = !metroCalendarViewer.EndModeSelected ? 1 : 0;
			        filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
			        filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
					// RealTime defaults to false when the attribute is absent; the two Enable
					// flags are forced on whenever a config element exists.
					filters.RealTime = fileAccessViewerSection.ReadBool("RealTime", false);
			        filters.AccessStatusEnable = true;
					filters.AccessTypesEnable = true;
				}
			}
			// The scheduler is started only for the in-process default instance when this form
			// owns the connection.
			if (_iAmTheServer && FileAuditHelper.InProcess)
			{
				var fileAuditInstance = FileAuditHelper.DefaultInstance as FileAudit;
				fileAuditInstance?.StartScheduler();
			}

            // Grid Repo for columns
            //Windows Server Repo
            var windowsServerTextEdit = new RepositoryItemTextEdit();
            windowsServerTextEdit.Name = nameof(windowsServerTextEdit);
            windowsServerTextEdit.ContextImageOptions.Image = FileAuditLibrary.Properties.Resources.Windows_20x20;
            gridControlAccess.RepositoryItems.Add(windowsServerTextEdit);
            //Cloud Server Repo
            var cloudServerTextEdit = new RepositoryItemTextEdit();
            cloudServerTextEdit.Name = nameof(cloudServerTextEdit);
            cloudServerTextEdit.ContextImageOptions.Image = FileAuditLibrary.Properties.Resources.Cloud_20x20;
            gridControlAccess.RepositoryItems.Add(cloudServerTextEdit);
            //Granted Access repo
            var grantedAccessTextEdit = new RepositoryItemTextEdit();
            grantedAccessTextEdit.Name = nameof(grantedAccessTextEdit);
            grantedAccessTextEdit.ContextImageOptions.Image = FileAuditLibrary.Properties.Resources.icon_connected_16x16;
            gridControlAccess.RepositoryItems.Add(grantedAccessTextEdit);
            //Denied Access repo
            var deniedAccessTextEdit = new RepositoryItemTextEdit();
            deniedAccessTextEdit.Name = nameof(deniedAccessTextEdit);
            deniedAccessTextEdit.ContextImageOptions.Image = FileAuditLibrary.Properties.Resources.icon_error_16x16;
            gridControlAccess.RepositoryItems.Add(deniedAccessTextEdit);

			var gridGroupSummaryItem1 = new GridGroupSummaryItem();
			// Doubled braces leave a literal {0} in the string, so each group row shows its row
			// count, e.g. "(12 accesses)".
			gridGroupSummaryItem1.DisplayFormat = $"<size=-1><color={ColorHelper.TextQuarterary500}> ({{0}} {Resources.accesses})</color></size>";
			gridGroupSummaryItem1.SummaryType = SummaryItemType.Count;
			gridViewAccess.GroupSummary.Add(gridGroupSummaryItem1);
			GetDefaultViewLayout();
			new OpenLinkColumnGridView(gridViewAccess, new List<GridColumn>{gridColumnPath, gridColumnFolder});

			try
			{
				// Any failure while reading rights is swallowed so the form still opens; _MyRights
				// then keeps its default.
				_MyRights = FileAudit.GetMyRights();
			}
			catch { }

			_mainForm = fileAuditMainForm;
			// InitializeReport is virtual and runs from the base constructor, so an override
			// executes before the derived class's own constructor body.
			InitializeReport(filters);
            // Reset last, after setup, so the form starts with no pending service change.
            IsChangedService = false;
		}
		public CustomGridView GridViewAccess
		{
			get { return gridViewAccess; }
		}
		public bool IsScheduleExport
		{
			get { return _isScheduleExport; }
			set { _isScheduleExport = value; }
		}
		public bool ExpandedData
		{
			get { return _expandedData; }
			set { _expandedData = value; }
		}
		public bool IsExpandedRelationBasic
		{
			get { return _isExpandedRelationBasic; }
			set { _isExpandedRelationBasic = value; }
		}
        public virtual bool IsChangedService
        {
        	get { return _isChangedService; }
        	set { _isChangedService = value; }
        }
        /// <summary>
        /// Each get or set builds a new ReportList and finds the report whose ControlName equals
        /// this form's Name.
        /// </summary>
        public bool IsFavoriteReport
		{
			get
			{
				var rList = new ReportList();
				return rList.Find(r => r.ControlName == Name).Favorite;
			}
			set
			{
				var rList = new ReportList();
				rList.Find(r => r.ControlName == Name).Favorite = value;
			}
		}
		/// <summary>
		/// Showing the column places it right after the path column at width 250; hiding it leaves
		/// position and width as they were.
		/// </summary>
		public bool IsDisplayColumnNewFileName
		{
			get { return gridColumnNewFileName.Visible; }
			set
			{
				gridColumnNewFileName.Visible = value;
				if (value)
				{
					gridColumnNewFileName.VisibleIndex = gridColumnPath.VisibleIndex + 1;
					gridColumnNewFileName.Width = 250;
				}
			}
		}
		public virtual void InitializeReport(AccessFilters filters)
		{
			_accessFilters = filters;													 
		}

		/// <summary>
		/// Virtual hook called from the constructor that loads both calendar bounds and their modes
		/// from the section node; the favorite flag defaults to false.
		/// </summary>
		protected virtual void LoadConfigDate(XmlSection section)
		{
			metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section.Node, "dateTimeConfigFrom");
			metroCalendarViewer.EndDateTimeConfig.LoadConfig(section.Node, "dateTimeConfigTo");
			metroCalendarViewer.BeginModeConfig.LoadConfig(section.Node);
			metroCalendarViewer.EndModeConfig.LoadConfig(section.Node);
			IsFavoriteReport = section.ReadBool("Favorite", false);
		}

        public void ConnectToFileAudit()
		{
            FileAudit = FileAuditHelper.ConnectToFileAudit(_fileAuditCallBack, ref _MyInnerChanel, ref _client);
		}

    /// <summary>
    /// True when any bit of rightToTest is set: testing a combination of two flags passes if the
    /// caller holds just one of them.
    /// </summary>
    public bool TestRight(FileAuditRights rightToTest)
		{
			return (_MyRights & rightToTest) != 0;
		}

    	/// <summary>
    	/// Without a main form the connection is always treated as up.
    	/// </summary>
    	private bool IsConnected => _mainForm == null || _mainForm.IsConnected;
        private void CallDisconnected()
		{
			_mainForm?.OnDisconnected();
		}

		/// <summary>
		/// Periodic keep-alive ping: only a CommunicationException is turned into a disconnect
		/// notice to the main form, while any other exception propagates.
		/// </summary>
		private void TimerStatus_Tick(object sender, EventArgs e)
		{
			if (!IsConnected)
				return;
			try
			{
				FileAudit.KeepAlive();
			}
			catch (CommunicationException)
			{
				CallDisconnected();
			}
		}

		private bool IsFileAccessReport(Report report)
		{
			return report.ControlName == Name;
		}

		public IFileAudit FileAudit
		{
			get { return _fileAudit; }
			set { _fileAudit = value; }
		}

		/// <summary>
		/// Splits on '\n', encodes each line and joins them with commas into AuditedPath: two lines
		/// give two comma-separated entries.
		/// </summary>
		public void SetPath(string path)
		{
			var result = new MergeableString();
			var paths = path.Split('\n');
			foreach (string split in paths)
			{
				result.MergeWithComa(EncodePath(split));
			}
            _accessFilters.AuditedPath = result.String;
			// Before the handle exists the value is only stored; the grid is refreshed from
			// filters only once the window is created.
			if (IsHandleCreated)
				InitializeFromFilters();
		}
		/// <summary>
		/// Resolves the path, then queries the service for the audited path, folder configuration,
		/// object access audit, NTFS audit status and licence, all under an hourglass cursor.
		/// </summary>
		public static void CheckAudit(string folder, string path, ref string finalPath,
			out AuditedPath pathFilter, out bool objectauditEnabled,
			out NtfsAuditStatus ntfsAuditConfigured,
			out bool isNtfsAuditInherited, out bool isServerLicensed, IFileAudit fileAudit)
		{
			using (new HourGlass())
			{
				// Only a relative local path without the wildcards * or % is joined to folder:
				// "D:\Share" and "docs" give "D:\Share\docs". Any other path keeps the caller's
				// finalPath.
				if (!path.Contains("*") && !path.Contains("%") && !FileSystem.IsCloudPath(path) && !Path.IsPathRooted(path))
					finalPath = Path.Combine(folder, path);
				pathFilter = fileAudit.GetAuditedPath(finalPath);
				var pathAuditConfigured = fileAudit.IsPathInConfiguredFolder(pathFilter.EffectivePath);
				objectauditEnabled = fileAudit.CheckObjectAccessAudit(pathFilter.Server);
				// A path inside a configured folder needs only the minimum NTFS check level; any
				// other path gets the maximum check.
				ntfsAuditConfigured = fileAudit.CheckNtfsAuditEx(pathFilter, pathAuditConfigured ? NtfsAuditCheckLevel.Minimum : NtfsAuditCheckLevel.Maximum, out isNtfsAuditInherited);
				isServerLicensed = fileAudit.IsServerLicensed(pathFilter.ServerName);
			}
		}
		/// <summary>
		/// Returns true without UI when object audit is on, the server is licensed, and NTFS audit
		/// is Full, or is at least partial inside a configured folder.
		/// </summary>
		private static bool ConfigurarWizard(AuditedPath pathFilter, bool objectauditEnabled,
			NtfsAuditStatus ntfsAuditConfigured, bool isNtfsAuditInherited, bool isServerLicensed,
			IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IWin32Window owner, ref Filters filters)
		{
			bool isOK;
			var isPathInConfiguredFolder = fileAudit.IsPathInConfiguredFolder(pathFilter.EffectivePath);
			if ((objectauditEnabled) && ((ntfsAuditConfigured == NtfsAuditStatus.Full) || (isPathInConfiguredFolder && ntfsAuditConfigured != NtfsAuditStatus.None)) && isServerLicensed)
			{
				isOK = true;
			}
			else
			{
				// A UNC path that fails these checks is refused with a UserException carrying the
				// file-not-found message instead of opening the wizard.
				if (pathFilter.PathType == AuditedPathType.UniversalNamingConvention)
					throw new UserException(new FileNotFoundException().Message);
				if (new ConfigPathWizardForm(pathFilter, objectauditEnabled, ntfsAuditConfigured, isNtfsAuditInherited, isServerLicensed, fileAudit.IsServerScheduled(pathFilter.ServerName), true, fileAudit, fileAuditCallBack).ShowDialog(owner) == DialogResult.OK)
				{
					isOK = true;
				}
				else
				{
					isOK = false;
					// Cancelling the wizard clears the audited path in the caller's filters.
					filters.AuditedPath = "";
				}
			}
			return isOK;
		}
		public static bool CheckConfigureAudit(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IStatusForm owner, string path, out AuditedPath pathFilter, ref Filters filters)
		{
			// The folder passed on is the directory part of path, used by CheckAudit only when
			// path is relative.
			return CheckConfigureAudit(Path.GetDirectoryName(path), path, out pathFilter, fileAudit, fileAuditCallBack, owner, ref filters);
		}
		public static bool CheckConfigureAudit(string folder, string path, out AuditedPath pathFilter, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IStatusForm owner, ref Filters filters)
		{
			string finalPath = path;
			owner.SetStatus(FileAuditAPI.Properties.Resources.Configuring);
			// DoEvents lets the "Configuring" status repaint before the blocking service calls in
			// CheckAudit.
			Application.DoEvents();
			CheckAudit(folder, path, ref finalPath, out pathFilter, out var objectauditEnabled, out var ntfsAuditConfigured, out var isNtfsAuditInherited, out var isServerLicensed, fileAudit);
			return ConfigurarWizard(pathFilter, objectauditEnabled, ntfsAuditConfigured, isNtfsAuditInherited, isServerLicensed, fileAudit, fileAuditCallBack, owner, ref filters);
		}
		/// <summary>
		/// Case-insensitive usage count: empty text is ignored, new text is stored and added to the
		/// combo box, and repeated text only increments its entry, so "abc" then "ABC" count as one
		/// value used twice.
		/// </summary>
		public static void KeepValue(ComboBoxEdit comboBox,SortedList<string, StatValue> sortedList)
		{
			if (string.IsNullOrEmpty(comboBox.Text))
				return;

			if (!sortedList.ContainsKey(comboBox.Text.ToUpper()))
			{
				sortedList[comboBox.Text.ToUpper()] = new StatValue(comboBox.Text);
				comboBox.Properties.Items.Add(comboBox.Text);
			}
			else
				sortedList[comboBox.Text.ToUpper()].Inc();
		}

        /// <summary>
        /// Public entry point that re-applies the current filters to the grid through
        /// InitializeFromFilters.
        /// </summary>
        public void RefreshGridView()
        {
            InitializeFromFilters();
        }
	}
}
