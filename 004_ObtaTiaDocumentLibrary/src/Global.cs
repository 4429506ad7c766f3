/*
 * Holds the process-wide state of a document application in static fields and provides the setup,
 * logging, error display and update-check routines built on it. The init methods depend on one
 * another: ApplicationName must be set before the registry keys, folders and help file are built
 * from it, and the folder paths must exist before the configuration and log files are placed in
 * them. Errors go through DisplayException, which traces them and shows a message box, and events
 * go to the Windows Application log once InitEvenLog has run. The version check reads optional
 * test overrides from the machine registry key, downloads a JSON description of published versions
 * and wraps either the result or the failure in a NewVersionStatus. Cleanup closes the keys and
 * event log and nulls the shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.DirectoryServices;
using System.Globalization;
using System.IO;
using System.Management;
using System.ServiceModel;
using System.Dynamic;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using System.Data.SQLite;
using System.Resources;
using NativeLibrary;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary.Forms;
using System.Runtime.CompilerServices;
using System.Net;
using System.IO.Pipes;
using Newtonsoft.Json;

namespace ObtaTia.DocumentLibrary
{
#pragma warning disable IDE1006
    public static class Global
#pragma warning restore IDE1006
    {
		/// <summary>
		/// Used as the registry subkey, data folder name, help file name and message box caption,
		/// so it must be set before any Init method runs.
		/// </summary>
		public static string ApplicationName;
		public static string ApplicationIcon;
		public static string ApplicationRootIcon;
		/// <summary>
		/// Root Configuration element of LastConfig, set by InitDefaultConfigurationFile; edits
		/// under it are persisted by SaveDefaultConfigurationFile.
		/// </summary>
		public static XmlNode UserConfigNode;
		public static MainFormBase MainForm;

		public static DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView MetroUIViewBase;
		public static DocumentForms.ConfigForm ConfigForm = null;
		public static XmlNode GlobalUserConfigNode;
		public static XmlNode MachineConfigNode;
		public static XmlNode GlobalMachineConfigNode;
		public static string EventSource;
		public static EventLog EventLog;
		public static Microsoft.Win32.RegistryKey MachineApplicationKey;
		public static Microsoft.Win32.RegistryKey UserApplicationKey;
		/// <summary>
		/// Raw culture name read from the machine registry key; InitCulture defaults it to en-US,
		/// and GetInstalledCulture maps it to a short language code.
		/// </summary>
		static private string _culture;
		public static CultureInfo Culture = null;
		public static string ApplicationDataFolder = string.Empty;
		public static string CompanyDataFolder = string.Empty;
		public static string CommonApplicationDataFolder = string.Empty;
		public static string CommonReportsFolder = string.Empty;
		public static string CommonCompanyDataFolder = string.Empty;
		public static string DefaultDatabase = string.Empty;

		/// <summary>
		/// WriteEvent writes through the EventLog created here, so this must run first; entries go
		/// to the Application log on the local machine (".") under the given source.
		/// </summary>
		public static void InitEvenLog(string eventSource)
		{
		    EventSource = eventSource;
            EventLog = new EventLog("Application", ".", EventSource);
        }

        private static string _configurationFile;
        private static string _commonConfigurationFile;
        private static XmlDocument _lastConfig;
        /// <summary>
        /// Filled on first read of NetworkDrives and dropped by Cleanup.
        /// </summary>
        private static SortedList<string, string> _networkDrives;
        public static string ReportHeaderImage;
        public static DateTime BuildDate;
        public static string BuildVersion;

        /// <summary>
        /// The per-user key under HKCU is always created. The machine key is optional and may end
        /// up null, which InitCulture and CheckForNewVersion test for.
        /// </summary>
        public static void InitRegistryKeys()
        {
            UserApplicationKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(string.Format("Software\\ObtaTia\\{0}", ApplicationName));
            try
            {
                // Creating under HKLM needs write access. If it throws, the catch falls back to a
                // read-only open, and if that also fails MachineApplicationKey keeps its null
                // value. Both attempts use the 32-bit registry view.
                MachineApplicationKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).CreateSubKey(string.Format("Software\\ObtaTia\\{0}", ApplicationName));
            }
            catch
            {
                try
                {
                    MachineApplicationKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey(string.Format("Software\\ObtaTia\\{0}", ApplicationName), false);
                }
                catch { }
            }
        }
        /// <summary>
        /// Must run after InitRegistryKeys, because it reads the Culture value from the machine
        /// key; with no key or an empty value, the thread's current UI culture is kept.
        /// </summary>
        public static void InitCulture()
        {
            _culture = MachineApplicationKey != null ? (string)MachineApplicationKey.GetValue("Culture") : string.Empty;
            if (!string.IsNullOrEmpty(_culture))
            {

                // The second argument lets user overrides apply. A name that .NET does not
                // recognise throws CultureNotFoundException, which is not caught here.
                Culture = new CultureInfo(_culture, true);
				
                System.Threading.Thread.CurrentThread.CurrentUICulture = Culture;
            }
            else
            {
                Culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            }
            // Only _culture gets this default, while Culture keeps the thread's UI culture, so
            // GetInstalledCulture reports EN whenever no culture is configured, whatever language
            // the UI runs in.
            if (string.IsNullOrWhiteSpace(_culture))
            {
                _culture = "en-US";
            }
        }

        /// <summary>
        /// The custom print-preview localizer is installed only when the UI culture is ja-JP; any
        /// failure leaves the library's default in place.
        /// </summary>
        public static void InitCustomDevExpressLocalizer() {
            try {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ja-JP") {
                    DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new CustomDevExpressLocalizer(DevExpress.XtraPrinting.Localization.PreviewLocalizer.CreateDefaultLocalizer());
                }
            }
            catch (Exception) {
                //use default localizer.
            }
        }
        /// <summary>
        /// Maps the two highest bits of a 32-bit event ID to an entry type. For example, 0x80000010
        /// &gt;&gt; 30 gives 2, which maps to Warning. Any other result, including 0, falls through
        /// to SuccessAudit.
        /// </summary>
        private static EventLogEntryType EventLogFromEventType(long e)
        {
            long et = e >> 30;
            switch (et)
            {
                case 0x00000001:
                    return EventLogEntryType.Information;
                case 0x00000002:
                    return EventLogEntryType.Warning;
                case 0x00000003:
                    return EventLogEntryType.Error;
            }
            return EventLogEntryType.SuccessAudit;
        }

        /// <summary>
        /// Report headers start with no header text until a caller sets NoHeaderText to false.
        /// </summary>
        static Global()
        {
            NoHeaderText = true;
        }

        /// <summary>
        /// Derives the entry type from the event ID itself and uses category 0 through the next
        /// overload.
        /// </summary>
        public static void WriteEvent(long eventId, params object[] values)
        {
            WriteEvent(eventId, EventLogFromEventType(eventId), values);
        }

        public static void WriteEvent(long eventId, EventLogEntryType eventType, params object[] values)
        {
            WriteEvent(eventId, 0, eventType, values);
        }

        public static void WriteEvent(long eventId, int eventCategory, EventLogEntryType eventType, params object[] values)
        {
            var instance = new EventInstance(eventId, eventCategory, eventType);
            // The values become the entry's insertion strings for the given event ID.
            EventLog.WriteEvent(instance, values);
        }

        public static void DisplayError(string message)
        {
            DisplayError(null, message);
        }

        public static void DisplayError(IWin32Window owner, string message)
        {
            ObtaTia.DocumentLibrary.Forms.MetroMessageBox.Show(owner, message, ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
        }

        public static void DisplayException(Exception ex)
        {
            DisplayException(null, ex);
        }

        /// <summary>
        /// Shows an error box for any exception and writes it to the trace log.
        /// </summary>
        public static void DisplayException(IWin32Window owner, Exception ex)
        {
            string Message;
            if (ex is DbException)
            {
                var errorException = (DbException)ex;
                Message = string.Format(Properties.Resources.GenericDatabaseError, errorException.Message);
            } else {
				Message = string.Format(Properties.Resources.ErrorOccured, ex.Message, ex.StackTrace);
			}
			
			// This check runs after the message has already been built, so for these two types the
			// formatted text is replaced by the bare ex.Message, with no stack trace, and only
			// that message is traced. All other exceptions are traced with their full ToString.
			if (ex is UserException || ex is FaultException)
			{
                Message = ex.Message;
				TraceLog.TraceError(Message);
			}
			else
			{
				TraceLog.TraceError(ex.ToString());
			}
            DisplayError(owner, Message);
        }

        /// <summary>
        /// Needs ApplicationName to be set. CreateDirectory errors are not caught and reach the
        /// caller, and CompanyDataFolder is assigned before the application subfolder is made.
        /// </summary>
        public static void InitApplicationDataFolder()
        {
            //firstly create the company folder
            string appFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ObtaTia";
            // Per-user roaming folder: AppData\ObtaTia\<ApplicationName>. The company folder must
            // exist before the application subfolder inside it.
            if (!Directory.Exists(appFolder))
            {
                // Try to create the directory.
                Directory.CreateDirectory(appFolder);
            }
            CompanyDataFolder = appFolder;
            //create folder for application
            appFolder = string.Format("{0}\\{1}", appFolder, ApplicationName);
            if (!Directory.Exists(appFolder))
            {
                // Try to create the directory.
                Directory.CreateDirectory(appFolder);
            }
            ApplicationDataFolder = appFolder;
        }

        /// <summary>
        /// Rebuilt from DefaultDatabase on every read, so it only points at a file after
        /// InitCommonApplicationDataFolder has set that path; before that, Data Source is empty.
        /// </summary>
        public static string DefaultConnectionString {
            get { return string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Data Source={0};", DefaultDatabase); }
        }

        public static string DefaultDatabaseProvider
        {
            get
            {
                return "System.Data.OleDb";
            }
        }
		
        /// <summary>
        /// With create false, only the paths are computed and no directory is touched, so the
        /// folders may not exist afterwards.
        /// </summary>
        public static void InitCommonApplicationDataFolder(bool create)
        {
            //firstly create the company folder
            string appFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ObtaTia";
            if (create && !Directory.Exists(appFolder))
            {
                // Try to create the directory.
                Directory.CreateDirectory(appFolder);
            }
            CommonCompanyDataFolder = appFolder;
            //create folder for application
            appFolder = string.Format("{0}\\{1}", appFolder, ApplicationName);
            if (create && !Directory.Exists(appFolder))
            {
                // Try to create the directory.
                Directory.CreateDirectory(appFolder);
            }
            CommonApplicationDataFolder = appFolder;
            // Ends with a separator, so callers can append a file name directly.
            CommonReportsFolder = Path.Combine(CommonApplicationDataFolder, "Reports\\");

            // The Database subfolder is only named here and is not created.
            DefaultDatabase = string.Format("{0}\\Database\\{1}.db", CommonApplicationDataFolder, ApplicationName);
        }

        public static string ConfigurationFile
        {
            get { return _configurationFile; }
            private set { _configurationFile = value; }
        }

        public static string CommonConfigurationFile
        {
            get { return _commonConfigurationFile; }
            private set { _commonConfigurationFile = value; }
        }

        public static XmlDocument LastConfig
        {
            get { return _lastConfig; }
            private set { _lastConfig = value; }
        }

        /// <summary>
        /// Needs both data folder initializers to have run, since the file paths are built from
        /// their folders. Only the per-user file is loaded; CommonConfigurationFile is just given
        /// its path.
        /// </summary>
        public static void InitDefaultConfigurationFile()
        {
            ConfigurationFile = ApplicationDataFolder + "\\Default.xml";
            CommonConfigurationFile = CommonApplicationDataFolder + "\\Default.xml";
            LastConfig = new XmlDocument();
			if (File.Exists(ConfigurationFile))
			{
                try
                {
                    LastConfig.Load(ConfigurationFile);
                }
                catch {
					LastConfig = new XmlDocument();
				}
			}

            // Ensures a Configuration root always exists, whether the file was missing, empty or
            // unreadable.
            UserConfigNode = LastConfig.SelectSingleNode("Configuration");
            if (UserConfigNode == null)
            {
                UserConfigNode = LastConfig.CreateElement("Configuration");
                LastConfig.AppendChild(UserConfigNode);
            }
        }

        /// <summary>
        /// Writes only the per-user file. LastConfig and ConfigurationFile are null before
        /// InitDefaultConfigurationFile and after Cleanup, so this needs that method to have run
        /// first.
        /// </summary>
        public static void SaveDefaultConfigurationFile()
        {
            LastConfig.Save(ConfigurationFile);
        }

        /// <summary>
        /// Closes the registry keys and the event log and nulls every shared field listed here.
        /// After this runs, the Init methods must run again before the class is used.
        /// </summary>
        public static void Cleanup()
        {
            UserConfigNode = null;
            LastConfig = null;
            if (MachineApplicationKey != null)
            {
                MachineApplicationKey.Close();
                MachineApplicationKey = null;
            }
            if (UserApplicationKey != null)
            {
                UserApplicationKey.Close();
                UserApplicationKey = null;
            }
            ApplicationDataFolder = null;
            ApplicationIcon = null;
            ApplicationName = null;
            ApplicationRootIcon = null;
            CommonApplicationDataFolder = null;
            CommonCompanyDataFolder = null;
            CompanyDataFolder = null;
            ConfigForm = null;
            ConfigurationFile = null;
            Culture = null;
            DefaultDatabase = null;
            if (EventLog != null)
            {
                EventLog.Close();
                EventLog.Dispose(); // Dispose called after close seems to be required.
                EventLog = null;
            }
            GlobalMachineConfigNode = null;
            GlobalUserConfigNode = null;
            MachineConfigNode = null;
            MainForm = null;
            MetroUIViewBase = null;
            if (_networkDrives != null)
            {
                _networkDrives.Clear();
                _networkDrives = null;
            }
            ReportHeaderImage = null;
            // Also empties the shared document tree held by DocumentTreeHelper.
            if (DocumentTreeHelper.DocumentTree != null)
            {
                DocumentTreeHelper.DocumentTree.Clear();
                DocumentTreeHelper.DocumentTree = null;
            }
        }

        /// <summary>
        /// With defaults, this logs to ApplicationDataFolder\Log.txt, or to the common folder when
        /// machine is true. The previous file is rotated first if requested or if it exceeds 1 MiB.
        /// </summary>
        public static void InitLogFile(bool machine = false, string fileName = "Log", bool clearPrevious = false)
        {
            var logPath = string.Format("{0}\\{1}.txt", machine ? CommonApplicationDataFolder : Global.ApplicationDataFolder, fileName);
            ClearLogFile(logPath, clearPrevious);
            var textWriter = new TextWriterTraceListener(logPath);
            textWriter.TraceOutputOptions = TraceOptions.DateTime;
            Trace.AutoFlush = true;
            // Removes every existing listener, including the default one, so trace output goes
            // only to this file; AutoFlush writes each line immediately.
            Trace.Listeners.Clear();
            Trace.Listeners.Add(textWriter);
        }

        /// <summary>
        /// Rotates the log by renaming it to a .bck file. Only one backup is kept.
        /// </summary>
        public static void ClearLogFile(string fileName, bool clearPrevious = false)
        {
            try
            {
                if (clearPrevious ||
                    (File.Exists(fileName) && new FileInfo(fileName).Length > 1048576))
                {
                    // The old backup is deleted first because File.Move fails when the target
                    // exists. Any failure, such as a locked or missing file, is swallowed and the
                    // log stays as it is.
                    File.Delete(fileName + ".bck");
                    File.Move(fileName, fileName + ".bck");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loaded once on first access and cached until Cleanup, so drives mapped later are not
        /// seen.
        /// </summary>
        public static SortedList<string, string> NetworkDrives
        {
            get
            {
                if (_networkDrives == null)
                {
                    SystemRoutines.GetNetworkDrives(out _networkDrives);
                }
                return _networkDrives;
            }
        }

        /// <summary>
        /// Rewrites a mapped drive path as its network share and returns true. For example,
        /// "Z:\Docs\a.txt" with Z: mapped to "\\server\share" becomes "\\server\share\Docs\a.txt".
        /// UNC paths, paths shorter than three characters, paths not starting with a letter, colon
        /// and backslash, and unmapped drives are left unchanged and return false.
        /// </summary>
        public static bool DriveToShare(ref string path)
        {
            if (path.StartsWith("\\\\"))
            {
                return false;
            }
            if (path.Length < 3)
            {
                return false;
            }
            if (path[1] != Path.VolumeSeparatorChar || path[2] != Path.DirectorySeparatorChar)
            {
                return false;
            }
            string Drive = path.Substring(0, 2);
            string Share;
            if (NetworkDrives.TryGetValue(Drive, out Share))
            {
                path = Path.Combine(Share, path.Substring(3));
                return true;
            }
            return false;
        }

        public static void DisplayHelpFile()
        {
            DisplayHelpFile(string.Empty);
        }

        /// <summary>
        /// Opens the CHM file named after ApplicationName in the executable's folder, at the given
        /// topic when one is passed.
        /// </summary>
        public static void DisplayHelpFile(string pagePath)
        {
            if (!string.IsNullOrEmpty(pagePath))
            {
                Help.ShowHelp(null, Application.StartupPath + string.Format("\\{0}.chm", ApplicationName), HelpNavigator.Topic, pagePath);
            }
            else
            {
                Help.ShowHelp(null, Application.StartupPath + string.Format("\\{0}.chm", ApplicationName));
            }
        }

        public enum TypeOfUser { DefaultAdministrator, Administrator, User }
        /// <summary>
        /// An account whose SID ends in -500 is reported as DefaultAdministrator; otherwise Windows
        /// membership in the Administrators role decides between Administrator and User.
        /// </summary>
        public static TypeOfUser GetCurrentUserRole()
        {
            WindowsIdentity wi = null;
            WindowsPrincipal wp = null;
            try
            {
                wi = WindowsIdentity.GetCurrent();
                if (wi != null && wi.User != null)
                {
                    string[] sids = wi.User.Value.Split(new char[] { '-' }); // This should split the SID of the current logged on user.
                    if (sids[sids.Length - 1] == "500") // The local administrator account should always have a SID ending with -500
                    {
                        return TypeOfUser.DefaultAdministrator;
                    }
                    else
                    {
                        wp = new WindowsPrincipal(wi);
                        if (wp != null)
                        {
                            if (wp.IsInRole(WindowsBuiltInRole.Administrator))
                            {
                                return TypeOfUser.Administrator;
                            }
                            else
                            {
                                return TypeOfUser.User;
                            }
                        }
                    }
                }
                return TypeOfUser.User;
            }
            catch (UnauthorizedAccessException)
            {
                return TypeOfUser.User;
            }
            catch (Exception)
            {
                return TypeOfUser.User;
            }
            finally
            {
                // Disposes the identity on every path, including the early returns.
                if (wi != null)
                {
                    wi.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates a new ResourceManager for the control type on each call. It returns null when
        /// the resource has no entry with that name.
        /// </summary>
        public static string GetString(string fieldName, System.Type winFormControlType) {
            ResourceManager resourceManager = new ResourceManager(winFormControlType);
            return resourceManager.GetString(fieldName);
        }

        public static bool NoReportHeaderLogo { set; get; }
        public static bool NoReportFooterLogo { set; get; }
        public static bool NoHeaderText { set; get; }
        public static string ReportHeaderLogoPath { set; get; }
        public static string ReportFooterLogoPath { set; get; }
        public static string ReportHeaderText { set; get; }

        public static string GridViewLayoutsKey { get { return "GridViewLayouts6.1"; } }
        #region New version features

        // Returns the version of the newly installed file.
        public static decimal FileVersionToDecimal(FileVersionInfo fileVersion) {
            return fileVersion.FileMajorPart + fileVersion.FileMinorPart * 0.1m + fileVersion.FileBuildPart * 0.01m + fileVersion.FilePrivatePart * 0.00001m;
        }

        // Get the version from the setup that is being executed
        public static decimal GetInstalledVersion() {
            return FileVersionToDecimal(FileVersionInfo.GetVersionInfo(Application.ExecutablePath));
        }

        // Get the version of the most current release
        public static NewVersionStatus CheckForNewVersion(DateTime maintenanceExpiration, string licenseKey) {
            // The TestVersion and TestMaintenanceExpiration registry values, when present, replace
            // the installed version and the caller's expiration date.
            decimal testVersion = 0;
            if (MachineApplicationKey != null) {
                // Parsed with the invariant culture, so the value must use a dot as decimal
                // separator; a missing or unparsable value leaves 0.
                decimal.TryParse(MachineApplicationKey.GetValue("TestVersion") as string, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out testVersion);
                if (DateTime.TryParse(MachineApplicationKey.GetValue("TestMaintenanceExpiration") as string, out var testMaintenanceExpiration)) {
                    maintenanceExpiration = testMaintenanceExpiration;
                }
            }
            // Zero means no test override, so the running executable's own version is used.
            if (testVersion == 0) {
                testVersion = GetInstalledVersion();
            }
            return CheckForNewVersion(testVersion, maintenanceExpiration, licenseKey);
        }

        /// <summary>
        /// The TestVersionUrl registry value, when non-blank, replaces the built-in endpoint.
        /// </summary>
        public static NewVersionClient GetCheckNewVersionClient() {
            string checkNewVersionEndpointUrl = "https://api.softwarevendor.example/versions/fileaudit";
            if (MachineApplicationKey != null) {
                var testUrl = MachineApplicationKey.GetValue("TestVersionUrl") as string;
                if (!string.IsNullOrWhiteSpace(testUrl)) {
                    checkNewVersionEndpointUrl = testUrl;
                }
            }

            string webjson = "";
            // Download and JSON errors are not caught here; CheckForNewVersion turns them into a
            // NewVersionStatus carrying the exception.
            using (WebClient wc = new WebClient()) {
                webjson = wc.DownloadString(checkNewVersionEndpointUrl);
            }
            return JsonConvert.DeserializeObject<NewVersionClient>(webjson);
        }
        /// <summary>
        /// Returns EN for an unknown or unset culture, including before InitCulture has run, when
        /// _culture is still null.
        /// </summary>
        public static string GetInstalledCulture() {
            switch (_culture) {
                case "en-US":
                    return "EN";
                case "fr-FR":
                    return "FR";
                case "zh-CN":
                    return "CN";
                default:
                    return "EN";
            }
        }

        /// <summary>
        /// Never throws for a network or parse failure; the exception is returned inside the status
        /// instead.
        /// </summary>
        public static NewVersionStatus CheckForNewVersion(decimal installedVersion, DateTime maintenanceExpiration, string licenseKey) {
            NewVersionClient newVersion;
            try
            {
                newVersion = GetCheckNewVersionClient();
            }
            catch (Exception ex)
            {
                return new NewVersionStatus(ex);
            }
            return new NewVersionStatus(maintenanceExpiration, newVersion, licenseKey, installedVersion);
        }

        /// <summary>
        /// An error takes precedence: the message is shown and nothing else happens. Otherwise the
        /// user sees either the new-version form or an "up to date" message.
        /// </summary>
        public static void DisplayNewVersion(Form parentForm, NewVersionStatus newVersion)
        {
            if (newVersion.Error != null)
            {
                // This exception type gets a resource message about the Internet connection; every
                // other error shows its own message.
                if (newVersion.Error is EndpointNotFoundException)
                {
                    DisplayError(parentForm, Properties.Resources.CheckNewVersionErrorInternet);
                }
                else
                {
                    DisplayError(parentForm, newVersion.Error.Message);
                }
                return;
            }
            if (newVersion.IsNewVersionExisting)
            {
                var frm = new NewVersionForm(newVersion);
                frm.Show(parentForm);
            }
            else
            {
                MessageBox.Show(parentForm, Properties.Resources.NewVersionNoAvailable, Global.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
