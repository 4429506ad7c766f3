/*
 * Holds the filter settings for a file-access event report and turns them into a query, an RTF
 * description and output files. Each criterion is an Enabled/Value pair. The pairs can be filled
 * from an AccessEventFilter and turned back into one by GetAccessEventFilter. The Query,
 * DataSource and GenerateDocuments members all go through that filter. The layout flags are saved
 * and loaded alongside the base configuration. SrDisplayAttribute supplies the class's display
 * name and description by looking up resource keys at read time.
 */
namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using DocumentLibrary;
    using DocumentLibrary.DatabaseHelper;
    using DocumentLibrary.DocumentConfigurations;
    using EventReportLibrary.Reports;
    using ObtaTia.DocumentConfigurations.DocumentConfigurations;
    using ObtaTia.FileAccessLibrary;
    using ObtaTia.FileAuditAPI.MonitorRules;
    using ObtaTia.FileAuditAPI.Properties;
    using ObtaTia.Base;
    using NativeLibrary;

    /// <summary>
    /// Filter configuration for sorting FileAccess events
    /// </summary>
    [SrDisplay("FileAccessConfig_Title", "FileAuditReports", 1)]
    public class FileAccessFilterConfig : EventReportConfiguration
    {
        /// <summary>
        /// Starts as an empty list; the filter constructor replaces it with a separate list built
        /// by ToList, whose AuditedPath items are the same objects the filter holds.
        /// </summary>
        private List<AuditedPath> _pathFilters;
        /// <summary>
        /// Each criterion pairs an Enabled flag with a Value; GetAccessEventFilter reads them back
        /// through GetValue with a per-criterion fallback.
        /// </summary>
        private TypeBoolString _userName;
        private TypeBoolString _domainName;
        private TypeBoolString _accessTypeList;
        /// <summary>
        /// Holds an AccessStatus stored as its int value, so it can be cast back in
        /// GetAccessEventFilter and compared in Description.
        /// </summary>
        private TypeBool<int> _accepted;
        private TypeBoolString _process;
        private TypeBoolString _localProcess;
        private TypeBoolString _clientIp;
        private TypeBoolString _clientName;
        private TypeBoolString _objectTypeList;
        private TypeBoolString _fileGroup;
        private bool _includeSubfolders;
        private bool _expandedData;
        /// <summary>
        /// A new instance starts true, but Load reads this with false as the default, so a loaded
        /// configuration without the setting ends up false.
        /// </summary>
        private bool _isExpandedRelationBasic = true;
        /// <summary>
        /// Left empty unless a title is passed in; Title then falls back to the base title.
        /// </summary>
        private string _title = String.Empty;

        /// <summary>
        /// Shared by every instance; it must be assigned before GenerateDocuments runs with RawData
        /// false, since that path calls it directly.
        /// </summary>
        public static IDocumentGenerator DocumentGenerator = null;

        /// <summary>
        /// Init filter with default settings
        /// </summary>
        public FileAccessFilterConfig()
            : base()
        {
            // Every criterion object is created here, so the property getters and Description
            // never start from a null pair.
            _pathFilters = new List<AuditedPath>();
            _userName = new TypeBoolString();
            _domainName = new TypeBoolString();
            _process = new TypeBoolString();
            _accessTypeList = new TypeBoolString();
            _accepted = new TypeBool<int>();
            _localProcess = new TypeBoolString();
            _clientIp = new TypeBoolString();
            _clientName = new TypeBoolString();
            _objectTypeList = new TypeBoolString();
            _fileGroup = new TypeBoolString();
        }

        /// <summary>
        /// Construct filter using <see cref="ObtaTia.FileAuditAPI.MonitorRules.AccessEventFilter"/> object
        /// </summary>
        /// <param name="accessEventFilter">filter object to convert</param>
        public FileAccessFilterConfig(AccessEventFilter accessEventFilter, string title = "")
            : this()
        {
            // A null path list on the filter keeps the empty list created by this().
            if (accessEventFilter.PathFilters != null)
            {
                _pathFilters = accessEventFilter.PathFilters.ToList();
            }

            // Enabled comes from whether the string has text, but Value is copied either way, so a
            // disabled pair may hold null or empty.
            _userName.Enabled = !String.IsNullOrEmpty(accessEventFilter.UserAccount);
            _userName.Value = accessEventFilter.UserAccount;
            _domainName.Enabled = !String.IsNullOrEmpty(accessEventFilter.DomainName);
            _domainName.Value = accessEventFilter.DomainName;
            _process.Enabled = !String.IsNullOrEmpty(accessEventFilter.ProcessName);
            _process.Value = accessEventFilter.ProcessName;
            // The enum name is stored as a string; Description parses it back with Enum.Parse and
            // GetAccessEventFilter converts it with StringToAccessTypesEx.
            _accessTypeList.Enabled = accessEventFilter.AccessTypes != AccessTypeFilter.All;
            _accessTypeList.Value = accessEventFilter.AccessTypes.ToString();
            // Only a status other than All enables the pair; the enum is kept as its int.
            _accepted.Enabled = accessEventFilter.AccessStatus != AccessStatus.All;
            _accepted.Value = (int)accessEventFilter.AccessStatus;

            // Both dates are copied whatever the modes are; the modes decide whether Description
            // and the query treat them as bounds.
            DateTimeBegin = accessEventFilter.FromDateTime;
            DateTimeEnd = accessEventFilter.ToDateTime;
            // The boolean modes of the event filter map to EventFrom/EventTo when true and to FirstEvent/LastEvent
            // (unbounded) when false.
            BeginMode = accessEventFilter.BeginMode ? BeginTimeMode.EventFrom : BeginTimeMode.FirstEvent;
            EndMode = accessEventFilter.EndMode ? EndTimeMode.EventTo : EndTimeMode.LastEvent;
            TimeFrameMode = accessEventFilter.TimeFrameMode;
            NumberOfDays = accessEventFilter.NumberOfDays;

            _localProcess.Enabled = !String.IsNullOrEmpty(accessEventFilter.LocalProcess);
            _localProcess.Value = accessEventFilter.LocalProcess;
            _clientIp.Enabled = !String.IsNullOrEmpty(accessEventFilter.ClientIp);
            _clientIp.Value = accessEventFilter.ClientIp;
            _clientName.Enabled = !String.IsNullOrEmpty(accessEventFilter.ClientName);
            _clientName.Value = accessEventFilter.ClientName;
            _objectTypeList.Enabled = accessEventFilter.ObjectType != FileSystemObjectTypeFilter.All;
            _objectTypeList.Value = accessEventFilter.ObjectType.ToString();
            _fileGroup.Enabled = !String.IsNullOrEmpty(accessEventFilter.GroupName);
            _fileGroup.Value = accessEventFilter.GroupName;

            // An empty or whitespace title makes Title return the base title.
            _title = title;
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public List<AuditedPath> PathFilters
        {
            get { return _pathFilters; }
            set { _pathFilters = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString AccessTypeList
        {
            get { return _accessTypeList; }
            set { _accessTypeList = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBool<int> Accepted
        {
            get { return _accepted; }
            set { _accepted = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString Process
        {
            get { return _process; }
            set { _process = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString LocalProcess
        {
            get { return _localProcess; }
            set { _localProcess = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString ClientIp
        {
            get { return _clientIp; }
            set { _clientIp = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString ObjectTypeList
        {
            get { return _objectTypeList; }
            set { _objectTypeList = value; }
        }

        [SerializeProperty(typeof(FileAuditSection))]
        public TypeBoolString GroupName
        {
            get { return _fileGroup; }
            set { _fileGroup = value; }
        }

        /// <summary>
        /// Include all subfolders of paths set in Path property
        /// </summary>
        public bool IncludeSubFolders
        {
            get { return _includeSubfolders; }
            set { _includeSubfolders = value; }
        }

        /// <summary>
        /// Display extended event data in report view
        /// </summary>
        public bool ExpandedData
        {
            get { return _expandedData; }
            set { _expandedData = value; }
        }

        /// <summary>
        /// Saved and loaded with ExpandedData in the ReportLayoutSection node.
        /// </summary>
        public bool IsExpandedRelationBasic
        {
            get { return _isExpandedRelationBasic; }
            set { _isExpandedRelationBasic = value; }
        }

        /// <summary>
        /// Save configuration to xml node
        /// </summary>
        /// <param name="xmlConfigurationNode">xml node to save configuration</param>
        public override void Save(XmlNode xmlConfigurationNode)
        {
            // The layout flags go in their own child node, which is written before the base
            // settings; Load reads them after base.Load, from the same node name.
            XmlNode reportLayoutNode = XmlDataHelper.GetCreateNode(xmlConfigurationNode, "ReportLayoutSection");

            XmlDataHelper.WriteBool(reportLayoutNode, "ExpandedData", ExpandedData);
            XmlDataHelper.WriteBool(reportLayoutNode, "IsExpandedRelationBasic", IsExpandedRelationBasic);

            base.Save(xmlConfigurationNode);
        }

        /// <summary>
        /// Load configuration from xml node
        /// </summary>
        /// <param name="configNode">Xml node with scheduled configuration</param>
        public override void Load(XmlNode configNode)
        {
            base.Load(configNode);
            XmlNode reportLayoutNode = configNode.SelectSingleNode("ReportLayoutSection");
            ExpandedData = XmlDataHelper.ReadBool(reportLayoutNode, "ExpandedData", false);
            IsExpandedRelationBasic = XmlDataHelper.ReadBool(reportLayoutNode, "IsExpandedRelationBasic", false);
        }

        /// <summary>
        /// Expands the flag filter into single AccessType values and casts each to an index into
        /// Access.AccessTypeIds; an index past the table's end gives the Unknown resource text. The
        /// names are joined with ", ", so an empty expansion yields an empty string.
        /// </summary>
        private string GetAccessTypeList(AccessTypeFilter value)
        {
            List<string> result = new List<string>();
            foreach(AccessType type in AccessTypeConverter.AccessTypeFilterToAccessTypeList(value))
            {
                result.Add((int)type < Access.AccessTypeIds.Length ? Access.AccessTypeIds[(int)type] : FileAccessLibrary.Properties.Resources.Unknown);
            }

            return String.Join(", ", result.ToArray());
        }

        /// <summary>
        /// Expands the object-type filter the same way and looks up each type's name in
        /// AccessEvent.ObjectTypeIds by its int value, joining the names with ", ".
        /// </summary>
        private String GetObjectTypeList(FileSystemObjectTypeFilter value)
        {
            List<string> result = new List<string>();
            foreach (FileSystemObjectType type in ObjectTypeConverter.ObjectTypeFilterToObjectTypeList(value))
            {
                result.Add(AccessEvent.ObjectTypeIds[(int)type]);
            }
            return String.Join(", ", result.ToArray());
        }

        /// <summary>
        /// Prefers the title given to the filter constructor; null, empty or whitespace falls back
        /// to the base title.
        /// </summary>
        public override string Title
        {
            get 
            {
                if (string.IsNullOrWhiteSpace(_title))
                {
                    return base.Title;
                }

                return _title;
            }
        }

        /// <summary>
        /// Override adding the page for this instrument
        /// </summary>
        protected override void AddPages()
        {
            // Adds only the base pages.
            base.AddPages();
        }

        /// <summary>
        /// Gets the data source for the report.
        /// </summary>
        /// <value></value>
        public override Object DataSource
        {
            get
            {
                // Builds a new query object on each read, from the password-bearing connection
                // string, the provider and Query; reading Query opens a database connection, so
                // every read of DataSource opens one too.
                return new FileAccessLibrary.DatabaseHelper.QueryFileAccess(GetConnectionStringWithPassword(), m_DatabaseProvider, Query);
            }
        }

        #region Report Generation

        /// <summary>
        /// Gets the document.
        /// </summary>
        /// <returns></returns>
        public override object GetDocument()
        {
            // The report is created fresh and filled by PrepareEventReport from this configuration
            // each time.
            FileAccessReportBase report = new FileAccessReportBase();
            PrepareEventReport(report);
            return report;
        }

        /// <summary>
        /// Gets the document description.
        /// </summary>
        /// <value>The description.</value>
        public override String Description
        {
            get
            {
                // Each audited path adds a server line and a path line. The Configuration section
                // wraps them only when at least one path exists.
                string foldersList = String.Empty;
                foreach(AuditedPath item in PathFilters)
                {
                    foldersList += RtfHelper.GetBoolSectionDescription(Resources.Server, item.ServerName, true);
                    foldersList += RtfHelper.GetBoolSectionDescription(Resources.Path, item.LocalPath, true);
                }
                if (foldersList != String.Empty)
                {
                    foldersList = RtfHelper.GetSectionDescription(Resources.Configuration, foldersList);
                }
                // The access-status line shows the status text only for Accepted or Denied; any
                // other value, such as All, shows a single space.
                string report = Accepted.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.Access), Accepted.Value == (int)FileAccessLibrary.DatabaseHelper.FileAccessFieldTranslator.AccessStatus.Accepted || Accepted.Value == (int)FileAccessLibrary.DatabaseHelper.FileAccessFieldTranslator.AccessStatus.Denied ? FileAccessLibrary.DatabaseHelper.FileAccessFieldTranslator.AccessStatusIds[Accepted.Value] : " ");
                // An empty access type value is treated as "All"; Enum.Parse still throws if the
                // value is not a valid AccessTypeFilter name.
                report += RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.AccessType, GetAccessTypeList((AccessTypeFilter)Enum.Parse(typeof(AccessTypeFilter), !String.IsNullOrEmpty(AccessTypeList.Value) ? AccessTypeList.Value : "All")), true);
                // Each optional criterion contributes through its own AddConditionDescription,
                // which is given the localized label.
                report += UserName.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.UserName));
                report += DomainName.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.DomainName));
                report += Process.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.Process));
                report += LocalProcess.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.LocalProcess));
                report += ClientIp.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.ClientIp));
                report += ClientName.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.ClientName));
                // The subfolder line appears only when IncludeSubFolders is set.
                report += IncludeSubFolders ? RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.IncludeSubfolder) : String.Empty;
                // An empty object-type value is described as All.
                report += RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.ObjectType, GetObjectTypeList((FileSystemObjectTypeFilter)Enum.Parse(typeof(FileSystemObjectTypeFilter), ObjectTypeList.Value.Length > 0 ? ObjectTypeList.Value : "All")), true);
                report += GroupName.AddConditionDescription(String.Format("{0}", FileAccessLibrary.Properties.Resources.GroupName));

                // The time range line appears when either bound is set; an unbounded side prints "
                // -- ". For example, BeginMode EventFrom with EndMode LastEvent shows the begin
                // date and " -- ".
                if (BeginMode != BeginTimeMode.FirstEvent || EndMode != EndTimeMode.LastEvent)
                {
                    report += RtfHelper.GetDiffDescription(ObtaTia.DocumentConfigurations.Properties.Resources.Events, (BeginMode != BeginTimeMode.FirstEvent ? DateTimeBegin.ToString() : " -- "), (EndMode != EndTimeMode.LastEvent ? DateTimeEnd.ToString() : " -- "));
                }
                				
                // The filter lines are wrapped in the SortFilter section only when some text was
                // produced.
                if (report != String.Empty)
                {
					report = RtfHelper.GetSectionDescription(ObtaTia.DocumentConfigurations.Properties.Resources.SortFilter, report);
                }
                // The %NoData% token is appended whether or not any filter text exists.
                report += "%NoData%";

                // The folders part and the filter part are separated by an RTF paragraph break
                // before the global formatting is applied.
                return RtfHelper.GetFormatGlobalDescription(foldersList + "\\par" + report);
            }
        }

        /// <summary>
        /// Gets the document footer.
        /// </summary>
        /// <value>The description.</value>
        public override String DescriptionReportFooter
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Reverses the filter constructor. Strings fall back to null, the type lists fall back to
        /// "All", and the status falls back to AccessStatus.All, using whatever GetValue returns
        /// for each pair.
        /// </summary>
        public AccessEventFilter GetAccessEventFilter()
        {
            return new AccessEventFilter(_pathFilters,
                _userName.GetValue(null), _process.GetValue(null), _domainName.GetValue(null),
                DateTimeBegin, DateTimeEnd, BeginMode, EndMode, TimeFrameMode, NumberOfDays,
                AccessTypeConverter.StringToAccessTypesEx(_accessTypeList.GetValue("All")),
                (AccessStatus)_accepted.GetValue((int)AccessStatus.All),
                _localProcess.GetValue(null), _clientIp.GetValue(null), _clientName.GetValue(null),
                ObjectTypeConverter.StringToObjectTypesEx(_objectTypeList.GetValue("All")),
                _fileGroup.GetValue(null));
        }

        /// <summary>
        /// Gets the query used for preview and report generation.
        /// </summary>
        /// <value>The query.</value>
        public override String Query
        {
            get
            {
                // The connection is needed only to build the query text and is disposed by using
                // once the text is returned.
                using (DbConnectionEx connection = new DbConnectionEx(ConnectionString, DatabaseProvider, Password))
                {
                    return GetAccessEventFilter().GetQuery(connection, true);
                }
            }
        }

        /// <summary>
        /// Generate All the Documents
        /// </summary>    
        /// <param name="files">List of files returned by this method</param>
        public override void GenerateDocuments(ref List<string> files)
        {
            // Created only when impersonation is needed. It is disposed on both the success and
            // failure paths.
            ImpersonateEngine impere = null;
            //Try to generate Documents
            try
            {
                // With KeepHistory set, a timestamp goes before the extension: report.csv becomes
                // report.yyyy-MM-ddTHHmmss.csv. Two runs in the same second therefore produce the
                // same name.
                string filename = base.FileToGenerate1.Value;

                if (base.KeepHistory)
                    filename = Path.ChangeExtension(
                        filename, DateTime.Now.ToString("yyyy-MM-ddTHHmmss") + Path.GetExtension(filename));

                //impersonate for network administrator if we do not have access already
                bool impersonate = false;
                // A failed permission check or an exception from it both lead to impersonation
                // against the server parsed from the UNC path.
                try
                {
                    //is there write permissions on the path
                    if (!PathEx.CheckWriteDeletePermissions(filename))
                    {
                        //try again with impersonation 
                        impersonate = true;
                    }
                }
                catch (Exception)
                {
                    //is there write permissions on the path
                    //try again with impersonation 
                    impersonate = true;
                }
                if (impersonate)
                {
                    impere = new ImpersonateEngine(PathEx.GetServerFromUnc(filename));
                }

                // Normal output goes through the shared DocumentGenerator. Raw output writes the
                // first table of the data source instead.
                if (!RawData)
                {
                    DocumentGenerator.GenerateReport(filename, this);
                }
                else
                {
                    //Dump Raw file                    
                    object data = DataSource;
                    // A DataSet is accepted in place of a DataTable, and its first table is used.
                    // If neither is produced, nothing is written, but the filename is still added
                    // below.
                    DataTable dt = data as DataTable;
                    if (dt == null)
                    {
                        DataSet ds = data as DataSet;
                        if (ds != null && ds.Tables.Count >= 1)
                        {
                            dt = ds.Tables[0];
                        }
                    }
                    if (dt != null)
                    {
                        // The extension is compared in upper case, so .htm and .HTML both choose
                        // HTML; every other extension gets CSV.
                        string ext = Path.GetExtension(filename).ToUpper();
                        if (ext == ".HTM" || ext == ".HTML")
                        {
                            (new HtmlConvertor()).Convert(dt, filename);
                        }
                        else
                        {
                            CsvConvertor.Convert(dt, filename);
                        }
                    }
                }
                // Reached only after writing succeeds; a failure skips this and leaves the list
                // unchanged.
                files.Add(filename);  // tell return list we created this one file

                // Impersonation ends before the success notice is sent.
                if (impere != null)
                {
                    impere.Dispose();
                    impere = null;
                }

            }
            catch (Exception exception)
            {
                // On failure the impersonation is released, the error is reported, and throw
                // rethrows the original exception with its stack intact.
                if (impere != null)
                {
                    impere.Dispose();
                }

                FileAudit.DefaultInstance.NotifyScheduledTaskError(exception);
                throw;
            }

            // The success notice is sent only when no exception escaped the try block.
            FileAudit.DefaultInstance.NotifyScheduledTaskSuccess();
        }

        #endregion Report Generation
    }

    /// <summary>
    /// Attribute to mark localizeable objects to provide access to the resources
    /// </summary>
    class SrDisplayAttribute : DocumentLibrary.DocumentConfigurations.DisplayAttribute
    {
        /// <summary>
        /// Both overrides below treat the stored strings as resource keys and look them up each
        /// time they are read; a key with no resource yields null.
        /// </summary>
        private static global::System.Resources.ResourceManager _rManager = new global::System.Resources.ResourceManager("ObtaTia.FileAuditAPI.Properties.Resources", typeof(SrDisplayAttribute).Assembly);

        public SrDisplayAttribute(string displayName, string path, int sortIndex, string description)
            : base(displayName, path, sortIndex, description)
        {
        }

        /// <summary>
        /// The description key defaults to the display-name key.
        /// </summary>
        public SrDisplayAttribute(string displayName, string path, int sortIndex)
            : this(displayName, path, sortIndex, displayName)
        {
        }

        /// <summary>
        /// The sort index defaults to -1 and the description key to the display-name key.
        /// </summary>
        public SrDisplayAttribute(string displayName, string path)
            : this(displayName, path, -1, displayName)
        {
        }

        public override string DisplayName { get { return _rManager.GetString(base.DisplayName); } set { base.DisplayName = value; } }
        public override string Description { get { return _rManager.GetString(base.Description); } set { base.Description = value; } }
    }
}
