/*
 * Drives a folder scan across computers. A scan pool collects data from each computer and feeds it
 * into a single-thread database pool. ScanFolderConfig holds the options, stores them in XML and
 * renders them as agent ini text. StartScan computes the next snapshot number, starts the database
 * pool and then the scan pool, and finally submits the computers. A counter of started items,
 * guarded by a lock together with a prepared flag, decides when the scan is stopped. ScanTrace is
 * a progress sink that writes to the trace log.
 */
#region Using directives
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

using System;
using System.Collections;
using System.Threading;
using System.Xml;
using System.Collections.Generic;

using NativeLibrary;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

#endregion

namespace ObtaTia.FileAuditAPI.Scanner
{
	/// <summary>
	/// Remaining, Scanned and Inserted all read 0 until the matching pool exists.
	/// </summary>
	public abstract class ScanEngine : NetworkEngineBase
	{
		#region Protected members
		protected DataBaseThreadPool _DataBaseThreadPool;
		protected ScanThreadPool _ScanThreadPool;
		protected FileAuditAPI.DatabaseHelper.DatabaseDefinition dbDef;

		protected int _CurrentSnapshot;
		protected IScanProgressForm _ScanProgressControl;
		#endregion

		#region Properties
		public int CurrentSnapshot
		{
			get { return _CurrentSnapshot; }
		}
		public int Remaining
		{
			get { return _ScanThreadPool == null ? 0 : _ScanThreadPool.QueuedItems; }
		}

		public int Scanned
		{
			get { return _ScanThreadPool == null ? 0 : _ScanThreadPool.CompletedItems; }
		}

		public int Inserted
		{
			get { return _DataBaseThreadPool == null ? 0 : _DataBaseThreadPool.CompletedItems; }
		}

		DateTime startTime;
		public DateTime StartTime
		{
			get { return startTime; }
			set { startTime = value; }
		}

		#endregion

		public ScanEngine(IScanProgressForm scanProgressControl)
		{
			dbDef = new FileAuditAPI.DatabaseHelper.DatabaseDefinition();
			
			// Agent launcher, service and pipe names are set on Connection, and passwords are
			// loaded, before any pool is created.
			Connection.LauncherName = "FileAuditAgent.exe";
			Connection.LauncherService = "FALauncherService";
			Connection.CommunicationPipe = "FileAuditData";
			Connection.LoadPasswords();

			_ScanProgressControl = scanProgressControl;
		}

		#region DataBaseThreadPool notifications
		public delegate void InsertErrorRoutine(string item, string step, string message);

		protected void DatabaseNotification(PooledWorkerThread pooledDataBaseThread, PooledWorkerThread.NotifyLevel notifyLevel, object param)
		{
			if (_ScanProgressControl != null)
				_ScanProgressControl.DatabaseNotification(pooledDataBaseThread, notifyLevel, param);
		}

		protected void DatabasePoolNotification(WorkerThreadPool pool, WorkerThreadPool.Action action)
		{
			if (_ScanProgressControl != null)
				_ScanProgressControl.DatabasePoolNotification(pool, action);
		}
		#endregion

		#region Protected member methods
		/// <summary>
		/// The scan pool is stopped before the database pool it feeds.
		/// </summary>
		public void StopScan()
		{
			if (_ScanThreadPool != null) _ScanThreadPool.Stop();
			if (_DataBaseThreadPool != null) _DataBaseThreadPool.Stop();
		}

		public void AbortScan()
		{
			// Clearing the progress control first means later pool notifications are dropped,
			// because the forwarding methods check for null.
			_ScanProgressControl = null;
			if (_ScanThreadPool != null) _ScanThreadPool.Abort();
			if (_DataBaseThreadPool != null) _DataBaseThreadPool.Abort();
		}
		#endregion

		public override ConnectionThreadPool ConnectionThreadPool
		{
			get { return _ScanThreadPool; }
		}

		public override DocumentLibrary.DocumentForms.IProgressForm ProgressForm
		{
			get { return _ScanProgressControl; }
		}
	}

	[SrDisplay("ScanConfig_Title", "Scanner", 0, "StartHere")]
	public class ScanFolderConfig : ScanConfig
	{
		/// <summary>
		/// None is an alias with the same value as No.
		/// </summary>
		public enum SnapshotMode { No, New, Complete, Update, None = No }

		public SnapshotMode _ScanMode = SnapshotMode.New;

		public SnapshotMode ScanMode
		{
			get { return _ScanMode; }
			set { _ScanMode = value; }
		}

		// Options
		public TypeBool<string> _SnapshotDescription;

		protected DbImplementation m_DatabaseImplementation;

		string[] computerList;
		public string[] ComputerList
		{
			get { return computerList; }
			set { computerList = value; }
		}

		#region Scan elements
		class ScanElement
		{
			public string Name;
			public string Section;
			public bool DefaultValue;
			public ScanElement(string section, string name) : this(section, name, true) { }
			public ScanElement(string section, string name, bool defaultValue) { Name = name; Section = section; DefaultValue = defaultValue; }
		}
		/// <summary>
		/// These three elements are read by Load, written by Save and passed to ScanFolderSync, and
		/// each defaults to true.
		/// </summary>
		static ScanElement[] nameList = new ScanElement[]
		{
			new ScanElement("SoftwareSection", "folders"),
			new ScanElement("SoftwareSection", "files"),
			new ScanElement("SoftwareSection", "FilesPermissions"),
		};

		/// <summary>
		/// Filled by Load for every name in nameList. Save and GenerateDocuments index it by those
		/// names, and SortedList throws KeyNotFoundException for a missing key.
		/// </summary>
		public SortedList<string, bool> _Elements = new SortedList<string, bool>();
		#endregion

		public string[] _FilePatterns = new string[0];
		public string[] _FolderRestrictions;
		public string[] _FileRestrictions = new string[0];

		public System.Threading.AutoResetEvent ScanCompleted;
		
		#region XML Methods
		public override void Load(System.Xml.XmlDocument configuration)
		{
			base.Load(configuration);
			
			// Entries are split on commas, and each one has the "path;bool" form that
			// FolderRestriction.Build reads.
			_FolderRestrictions = ReadStringList("Configuration/ScanFolderConfig/FolderRestrictions", ',');

			foreach (ScanElement element in nameList)
			{
				_Elements[element.Name] = ReadBool(string.Format("Configuration/ScanFolderConfig/{0}", element.Name), element.DefaultValue);
			}
		}
		public string SnapshotDescription
		{
			get
			{
				if (!_SnapshotDescription.Enabled) return string.Empty;
				return _SnapshotDescription.Value;
			}
		}

		public override string DescriptionReportFooter
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// Builds "key=value" lines separated by CRLF. Elements come out in SortedList key order;
		/// for example, folders=true, files=false and FilesPermissions=true give "files=0",
		/// "FilesPermissions=1", "folders=1".
		/// </summary>
		string GetElementAgentConfig(bool isSQLAudit)
		{
			string configuration = string.Empty;

			foreach (KeyValuePair<string, bool> pair in _Elements)
			{
				// SharedOnly is written inverted under the key "hidden": true yields hidden=0.
				if (pair.Key == "SharedOnly")
				{
					configuration += string.Format("{0}={1}\r\n", "hidden", pair.Value ? 0 : 1);
				}
				else
				{
					configuration += string.Format("{0}={1}\r\n", pair.Key, pair.Value ? 1 : 0);
				}
			}

			// _FilePatterns and _FileRestrictions are not set in Load; they start out empty
			// unless assigned before this runs.
			foreach (string filePattern in _FilePatterns)
			{
				configuration += string.Format("PATTERN={0}\r\n", filePattern);
			}

			#region Restrictions
			// For example, "C:\Data;True" becomes "FOLDERTOSCAN=C:\Data,1".
			foreach (string folderRestriction in _FolderRestrictions)
			{
				FolderRestriction restriction = FolderRestriction.Build(folderRestriction);
				configuration += string.Format("FOLDERTOSCAN={0},{1}\r\n", restriction.Path, restriction.Recursive ? 1 : 0);
			}

			foreach (string fileRestriction in _FileRestrictions)
			{
				configuration += string.Format("FILETOSCAN={0}\r\n", fileRestriction);
			}

			#endregion

			return configuration;
		}

		public override string AgentConfiguration
		{
			get { return GetElementAgentConfig(true); }
		}

		/// <summary>
		/// Writes under a node named ScanFolderConfig, which mirrors the
		/// Configuration/ScanFolderConfig paths that Load reads.
		/// </summary>
		public override void Save(XmlNode xmlConfigurationNode)
		{
			base.Save(xmlConfigurationNode);

			XmlNode xmlScanFolderConfigNode = XmlDataHelper.GetCreateNode(xmlConfigurationNode, typeof(ScanFolderConfig).Name);

			XmlDataHelper.WriteStringList(xmlScanFolderConfigNode, "FolderRestrictions", _FolderRestrictions);

			foreach (ScanElement element in nameList)
			{
				XmlDataHelper.WriteBool(xmlScanFolderConfigNode, element.Name, _Elements[element.Name]);
			}
		}

		public class FolderRestriction
		{
			string path;
			bool recursive;

			public FolderRestriction(string path, bool recursive)
			{
				this.path = path;
				this.recursive = recursive;
			}

			public string Path
			{
				get { return path; }
				set { path = value; }
			}

			public bool Recursive
			{
				get { return recursive; }
				set { recursive = value; }
			}

			public override string ToString()
			{
				return path + (recursive ? string.Format(" ({0})", "Recursive") : string.Empty);
			}

			/// <summary>
			/// Needs exactly one ';'. Any other number of parts returns null. Convert.ToBoolean
			/// accepts "True" or "False" in any case and throws FormatException on anything else.
			/// </summary>
			public static FolderRestriction Build(string value)
			{
				string[] values = value.Split(';');
				if (values.Length == 2)
				{
					return new FolderRestriction(values[0], Convert.ToBoolean(values[1]));
				}
				return null;
			}

			public string TextInfo
			{
				// Produces the "path;bool" text that Build parses back.
				get { return string.Format("{0};{1}", path, recursive); }
			}
		}
		#endregion

		protected override void AddPages()
		{
			AddPage("ComputerSelection", "Computers to scan", typeof(ObtaTia.DocumentConfigurations.ConfigurationSections.ComputerSelectionSection));
			AddPage("Database", "Database", typeof(ObtaTia.DocumentConfigurations.ConfigurationSections.DatabaseSection), Profile);
		}

		public override object GetDocument()
		{
			// The engine is created without a progress form.
			return new FileAuditAPI.Scanner.ScanScanEngine(this);
		}

		public override void GenerateDocuments(ref System.Collections.Generic.List<string> files)
		{
			// The three element flags are passed in the order files, folders, permissions; the
			// files list parameter is not touched.
			FileAudit.DefaultInstance.ScanFolderSync(_Elements["files"], _Elements["folders"], _Elements["FilesPermissions"]);
		}
	}

	public class ScanScanEngine : ScanEngine
	{
		public ScanFolderConfig ScanConfig
		{
			get { return scanConfig; }
			set { scanConfig = value; }
		}
		private ScanFolderConfig scanConfig;
		public ScanScanEngine(FileAuditAPI.Scanner.ScanFolderConfig scanConfig) : this(scanConfig, null) {}
		public ScanScanEngine(ScanFolderConfig scanConfig, FileAuditAPI.Scanner.IScanProgressForm scanProgressControl) : base(scanProgressControl)
		{
			this.scanConfig = scanConfig;

		}
		/// <summary>
		/// Order matters here. The snapshot is computed first, then the database pool starts so
		/// that it exists before the scan pool produces into it, and only then are computers
		/// submitted.
		/// </summary>
		public void StartScan()
		{
			_Prepared = false;

			try
			{
				StartTime = DateTime.Now;
				DatabaseConnectionSettings dbConnectionSettings = new DatabaseConnectionSettings(scanConfig.ConnectionString, scanConfig.DatabaseProvider, scanConfig.DatabasePassword);

				#region Get current snapshot
				// If the query fails, 1 is used, so the increment below yields snapshot 2. An
				// existing value of 7 yields 8.
				try { _CurrentSnapshot = CommonQueries.GetSnapshot(scanConfig.DatabaseProvider, scanConfig.ConnectionString, 1); }
				catch (Exception) { _CurrentSnapshot = 1; }

				try 
				{
					CommonQueries.GetSnapshot(scanConfig.DatabaseProvider, scanConfig.ConnectionString, 1, 0, "Scans", "id_scan");
				}
				catch {}
				_CurrentSnapshot ++;

				#endregion

				#region Start database thread pool
				// Set up database pool
				_DataBaseThreadPool = new FolderDataBaseThreadPool(dbConnectionSettings, 1, _CurrentSnapshot, this.ScanConfig);
				// The database pool, created just above with one thread and the new snapshot, has
				// its notifications forwarded to the progress form before it starts.
				_DataBaseThreadPool.Notifications += new PooledWorkerThread.Notification(DatabaseNotification);
				_DataBaseThreadPool.PoolNotifications += new WorkerThreadPool.PoolNotification(DatabasePoolNotification);

				_DataBaseThreadPool.Start();
				#endregion

				#region Start scanning thread pool
				_ScanThreadPool = new ScanFolderThreadPool(scanConfig.ThreadCount, _DataBaseThreadPool, ScanConfig.ScanMode);

				// The agent ini text is built once from the configuration when the scan starts.
				_ScanThreadPool.IniConfiguration = scanConfig.AgentConfiguration;
				_ScanThreadPool.Start();
				_ScanThreadPool.Notifications += new PooledConnectionThread.Notification(_ScanProgressControl_ProgressNotification);

				#endregion

				PrepareComputerList();

				bool finish;
				// The _Prepared flag, set under the same lock the progress handler uses, keeps the
				// handler from stopping the scan while computers are still being submitted. If
				// every started item has already finished, the stop happens here instead.
				lock (this)
				{
					_Prepared = true;
					finish = _StartedItems == 0;
				}

				// When nothing was submitted, the scan is aborted. When items are still running,
				// the progress handler calls StopScan once the last one finishes.
				if (_ScanThreadPool.SubmitedItems == 0) AbortScan();
				else if (finish) StopScan();
			}
			catch (ThreadAbortException)
			{
				// Both pools are aborted before rethrowing, so a failed start leaves no threads
				// running.
				AbortScan();
				throw;
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.TraceError(ex.Message);
				System.Diagnostics.Trace.WriteLine(string.Empty);
				AbortScan();
				throw;
			}
		}

		/// <summary>
		/// Runs on pool threads. A failing progress form is only logged, so the counter update
		/// below still runs.
		/// </summary>
		void _ScanProgressControl_ProgressNotification(ConnectionItem clientItem, PooledWorkerThread.NotifyLevel notifyLevel)
		{
			try
			{
				if (ProgressForm != null) ProgressForm.ProgressNotification(clientItem, notifyLevel);

			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
			}

			bool finish = false;

			lock (this)
			{
				if (notifyLevel == PooledWorkerThread.NotifyLevel.Error)
				{
					_StartedItems--;
					_Errors++;
				}
				else if (notifyLevel == PooledWorkerThread.NotifyLevel.Finish)
				{
					_StartedItems--;
				}

				// State checks are independent of the level checks; for example, a Finish
				// notification whose state is Connection lowers _StartedItems by two.
				if (clientItem.State == PooledConnectionThread.State.Connection)
				{
					_StartedItems--;
				}
				else if (clientItem.State == PooledConnectionThread.State.NotLicensed)
				{
					_StartedItems --;
					_Avoided ++;
				}
				// Stops only after StartScan has set _Prepared, so an early zero during submission
				// does not end the scan.
				finish = _StartedItems == 0 && _Prepared;
			}

			if (finish)
			{
				StopScan();
			}
		}

		public void WaitScan()
		{
			if (_DataBaseThreadPool != null)
			{
				// Blocks until the database pool stops, then detaches the handlers. Removal with
				// new delegates works because delegates compare equal by target and method.
				_DataBaseThreadPool.WaitStopped();
				_DataBaseThreadPool.Notifications -= new PooledWorkerThread.Notification(DatabaseNotification);
				_DataBaseThreadPool.PoolNotifications -= new WorkerThreadPool.PoolNotification(DatabasePoolNotification);

				_DataBaseThreadPool = null;
			}
		}
		protected override void Stop()
		{
			StopScan();
		}

		public override NetworkItem[] TargetItems
		{
			get { return this.ScanConfig.TargetItems; }
		}
	}

	/// <summary>
	/// Progress sink that writes computer progress to the trace log and ignores database and title
	/// notifications.
	/// </summary>
	class ScanTrace : IScanProgressForm, DocumentLibrary.DocumentForms.IProgressForm
	{
		ProgressLevel progressLevel;

		public ScanTrace() : this(ProgressLevel.Result) { }
		public ScanTrace(ProgressLevel progressLevel)
		{
			this.ProgressLevel = progressLevel;
		}

		public ProgressLevel ProgressLevel
		{
			get { return progressLevel; }
			set { progressLevel = value; }
		}

		public void DatabaseNotification(PooledWorkerThread pooledDataBaseThread, PooledWorkerThread.NotifyLevel notifyLevel, System.Object param)
		{

		}

		public void DatabasePoolNotification(WorkerThreadPool pool, WorkerThreadPool.Action action)
		{

		}

		public void SetProgressTitle(string title)
		{
		}

		/// <summary>
		/// Error notifications get the engine's error description, and all others get the item's
		/// own description.
		/// </summary>
		static string GetErrorInfo(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel)
		{
			if (notifyLevel == PooledWorkerThread.NotifyLevel.Error)
			{
				return NetworkEngineBase.GetErrorDescription(connectionItem);
			}
			else
			{
				return connectionItem.Description;
			}
		}

		public void ProgressNotification(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel)
		{
			// Full logs every notification. Result logs only errors or items in the Connection
			// state, because && binds tighter than ||.
			if (ProgressLevel == FileAuditAPI.Scanner.ProgressLevel.Full ||
				ProgressLevel == FileAuditAPI.Scanner.ProgressLevel.Result && (notifyLevel == PooledWorkerThread.NotifyLevel.Error || connectionItem.State == PooledConnectionThread.State.Connection))
			{
				Base.TraceLog.TraceInformation("{0}  {1}  {2}  {3}  {4}", connectionItem.ComputerName, DateTime.Now, DocumentLibrary.FieldConverter.Translate(notifyLevel), PooledConnectionThread.GetStateText(connectionItem.State, notifyLevel, connectionItem.CustomState), GetErrorInfo(connectionItem, notifyLevel));
			}
		}

		public void InsertProgressError(string item, string step, string message)
		{
			Base.TraceLog.TraceError("{0} {1} {2}", item, step, message);
		}
	}
}
