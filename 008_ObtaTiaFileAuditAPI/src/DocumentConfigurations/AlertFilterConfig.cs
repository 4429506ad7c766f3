/*
 * Holds the settings of a scheduled alert report and turns them into an alert query, an RTF
 * description and output files. An instance starts with broad defaults or copies an existing
 * AlertFilter, whose comma-separated text fields become lists. GetAlertFilter rebuilds an
 * AlertFilter from the current values, and Query goes through it each time it is read. Description
 * shows only the criteria that differ from All or blank. GenerateDocuments picks the output path
 * and impersonates when direct write access is not confirmed. It then writes either a formatted
 * report through the static DocumentGenerator or a raw HTML or CSV table, and reports success or
 * failure to FileAudit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using ObtaTia.BaseLibrary.Main;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Properties;
using NativeLibrary;
using System.Diagnostics;

namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    [SrDisplayAttribute("AlertConfig_Title", "FileAuditReports", 1)]
    public class AlertFilterConfig : EventReportConfiguration
    {

        #region Constructors

        /// <summary>
        /// Sets each enum filter to All, the text filters to empty strings and lists, and the count
        /// and period to zero, so none of these criteria appear in Description for a new instance.
        /// </summary>
        public AlertFilterConfig()
        {
            DebugEx.AssertCallFromUIThreadOnly();

            m_Title = string.Empty;
            m_PathFilters = new List<AuditedPath>();

            MailRecipient = new List<string>();
            Script = new List<string>();
            Path = new List<string>();
            ClientName = new List<string>();
            ClientAddress = new List<string>();

            // For how common use cases use default settings
            this.PathFilters = new List<AuditedPath>();
            this.AlertType = AlertType.All;
            this.Status = AccessStatus.All;
            this.AccessType = AccessTypeFilter.All;
            this.AlertName = string.Empty;
            this.ServerName = string.Empty;
            this.DomainName = string.Empty;
            this.UserName = string.Empty;
            this.MailRecipient = new List<string>();
            this.Script = new List<string>();
            this.Path = new List<string>();
            this.ClientName = new List<string>();
            this.ClientAddress = new List<string>();
            this.Process = string.Empty;
            this.EffectiveCount = 0;
            this.EffectiveTimePeriodInSec = 0;
        }

        /// <summary>
        /// Runs the default constructor first, then copies each criterion from alertFilter. The
        /// comma-separated text fields are split with empty entries kept: "a,,b" gives three items,
        /// and an empty string gives one empty item. The time-frame modes come over through casts
        /// of BeginModeEx and EndModeEx. A blank title leaves Title falling back to the base title.
        /// </summary>
        public AlertFilterConfig(AlertFilter alertFilter, string title = "")
            : this()
        {
            DebugEx.AssertCallFromUIThreadOnly();

            PathFilters = alertFilter.PathFilters;
            this.AlertType = alertFilter.AlertType;
            this.Status = alertFilter.Status;
            this.AccessType = alertFilter.AccessType;
            this.AlertName = alertFilter.AlertName;
            this.ServerName = alertFilter.ServerName;
            this.DomainName = alertFilter.DomainName;
            this.UserName = alertFilter.UserName;
            this.MailRecipient = alertFilter.MailRecipient.Split(new string[] { "," }, StringSplitOptions.None).ToList();
            this.Script = alertFilter.Script.Split(new string[] { "," }, StringSplitOptions.None).ToList();
            this.Path = alertFilter.Path.Split(new string[] { "," }, StringSplitOptions.None).ToList();
            this.ClientName = alertFilter.ClientName.Split(new string[] { "," }, StringSplitOptions.None).ToList();
            this.ClientAddress = alertFilter.ClientAddress.Split(new string[] { "," }, StringSplitOptions.None).ToList();
            this.Process = alertFilter.Process;
            this.EffectiveCount = alertFilter.EffectiveCount;
            this.EffectiveTimePeriodInSec = alertFilter.EffectiveTimePeriodInSec;

            BeginMode = (BeginTimeMode)alertFilter.BeginModeEx;
            EndMode = (EndTimeMode)alertFilter.EndModeEx;
            DateTimeBegin = alertFilter.FromDateTime;
            DateTimeEnd = alertFilter.ToDateTime;
            NumberOfDays = alertFilter.NumberOfDays;
            TimeFrameMode = alertFilter.TimeFrameMode;

            m_Title = title;
        }

        #endregion

        #region Base Report Members

        /// <summary>
        /// Returns the title given at construction unless it is null, empty or whitespace, in which
        /// case the base class title is used.
        /// </summary>
        public override string Title
        {
            get
            {
                if (string.IsNullOrWhiteSpace(m_Title)) return base.Title;
                return m_Title;
            }
        }
        private string m_Title;

        #endregion

        #region Public Properties

        /// <summary>
        /// Server and local path pairs the alert is limited to; Description lists each pair, and
        /// GetAlertFilter hands this list to the new AlertFilter.
        /// </summary>
        [SerializeProperty(typeof(FileAuditSection))]
        public List<AuditedPath> PathFilters
        {
            get { return m_PathFilters; }
            set { m_PathFilters = value; }
        }
        private List<AuditedPath> m_PathFilters;

        [SerializeProperty(typeof(FileAuditSection))]
        public AlertType AlertType
        {
            get { return _alertType; }
            set { _alertType = value; }
        }
        private AlertType _alertType;

        [SerializeProperty(typeof(FileAuditSection))]
        public AccessStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private AccessStatus _status;

        [SerializeProperty(typeof(FileAuditSection))]
        public AccessTypeFilter AccessType
        {
            get { return _accessType; }
            set { _accessType = value; }
        }
        private AccessTypeFilter _accessType;

        [SerializeProperty(typeof(FileAuditSection))]
        public string AlertName
        {
            get { return _alertName; }
            set { _alertName = value; }
        }
        private string _alertName;

        [SerializeProperty(typeof(FileAuditSection))]
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        private string _serverName;

        [SerializeProperty(typeof(FileAuditSection))]
        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }
        private string _domainName;

        [SerializeProperty(typeof(FileAuditSection))]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private string _userName;

        [SerializeProperty(typeof(FileAuditSection))]
        public string Process
        {
            get { return _process; }
            set { _process = value; }
        }
        private string _process;


        /// <summary>
        /// Defaults to zero and, like EffectiveTimePeriodInSec, is passed unchanged to AlertFilter;
        /// neither value appears in Description.
        /// </summary>
        [SerializeProperty(typeof(FileAuditSection))]
        public int EffectiveCount
        {
            get { return _effectiveCount; }
            set { _effectiveCount = value; }
        }
        private int _effectiveCount;

        [SerializeProperty(typeof(FileAuditSection))]
        public int EffectiveTimePeriodInSec
        {
            get { return _effectiveTimePeriodInSec; }
            set { _effectiveTimePeriodInSec = value; }
        }
        private int _effectiveTimePeriodInSec;

        /// <summary>
        /// Creates a DbConnectionEx from the configured connection string, provider and password
        /// only while the SQL is built, then disposes it. Each read therefore builds a new
        /// connection and a new AlertFilter.
        /// </summary>
        public override string Query
        {
            get
            {
                using (var conn = new DbConnectionEx(ConnectionString, DatabaseProvider, Password))
                {
                    return GetAlertFilter().GetQuery(conn);
                }
            }
        }

        /// <summary>
        /// Each of these list fields holds one value per entry and is serialized like the
        /// properties above; each list is flattened into a single string when an AlertFilter is
        /// built.
        /// </summary>
        [SerializeProperty(typeof(FileAuditSection))]
        public List<string> MailRecipient;

        [SerializeProperty(typeof(FileAuditSection))]
        public List<string> Script;

        [SerializeProperty(typeof(FileAuditSection))]
        public List<string> Path;

        [SerializeProperty(typeof(FileAuditSection))]
        public List<string> ClientName;

        [SerializeProperty(typeof(FileAuditSection))]
        public List<string> ClientAddress;

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a new AlertFilter on every call from the current settings, including the time
        /// frame held by the base configuration, so later changes to this object are not reflected
        /// in filters built earlier.
        /// </summary>
        public AlertFilter GetAlertFilter()
        {
            return new AlertFilter(PathFilters, DateTimeBegin,
                    DateTimeEnd, BeginMode, EndMode, TimeFrameMode, NumberOfDays,
                    this.AlertType, this.Status, this.AlertName, this.ServerName, this.DomainName, this.UserName, string.Join("\n", this.MailRecipient), string.Join("\n", this.Script), string.Join("\n", this.Path),
                    string.Join("\n", this.ClientName), string.Join("\n", this.ClientAddress),
                    this.AccessType, this.Process, this.EffectiveCount,
                    this.EffectiveTimePeriodInSec);
        }

        /// <summary>
        /// Builds RTF text in two parts: a configuration section that lists every audited server
        /// and path, and a filter section that holds only the criteria that narrow the result. Mail
        /// recipients, scripts, paths, clients, process and the effective count and period are not
        /// shown.
        /// </summary>
        public override string Description
        {
            get
            {
                string tmpPathFilters = string.Empty;
                foreach (AuditedPath path in this.PathFilters)
                {
                    tmpPathFilters += RtfHelper.GetBoolSectionDescription(Resources.Server, path.ServerName, true);
                    tmpPathFilters += RtfHelper.GetBoolSectionDescription(Resources.Path, path.LocalPath, true);
                }

                // The configuration heading is added only when at least one path exists; otherwise
                // the result starts with the bare paragraph break that is added at the end.
                if (tmpPathFilters != string.Empty)
                    tmpPathFilters = RtfHelper.GetSectionDescription(Resources.Configuration, tmpPathFilters);

                string sResult = string.Empty;

                // Each criterion is skipped when it is All or blank, so a configuration with
                // default criteria adds nothing here.
                sResult += this.AlertType != AlertType.All ? RtfHelper.GetBoolSectionDescription(Resources.AlertType, GetAlertTypeDescription(this.AlertType), true) : "";
                sResult += this.Status != AccessStatus.All ? RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.Access, GetStatusDescription(this.Status), true) : "";
                sResult += this.AccessType != AccessTypeFilter.All ? RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.AccessType, GetAccessTypeDescription(this.AccessType), true) : "";
                sResult += !string.IsNullOrWhiteSpace(this.DomainName) ? RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.DomainName, this.DomainName, true) : "";
                sResult += !string.IsNullOrWhiteSpace(this.UserName) ? RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.UserName, this.UserName, true) : "";

                // Separates the filter lines from the event range that may follow them.
                if (sResult != string.Empty)
                    sResult += @"\par";

                // The event range is shown when either end is fixed, and an end left at FirstEvent
                // or LastEvent prints " -- ". For example, a fixed begin with EndMode at LastEvent
                // shows the begin date followed by " -- ".
                if (BeginMode != BeginTimeMode.FirstEvent || EndMode != EndTimeMode.LastEvent)
                {
                    sResult += RtfHelper.GetDiffDescription(ObtaTia.DocumentConfigurations.Properties.Resources.Events
                        , BeginMode != BeginTimeMode.FirstEvent ? DateTimeBegin.ToString() : " -- "
                        , EndMode != EndTimeMode.LastEvent ? DateTimeEnd.ToString() : " -- ");
                }

                if (sResult != string.Empty)
                    sResult = RtfHelper.GetSectionDescription(ObtaTia.DocumentConfigurations.Properties.Resources.SortFilter, sResult);

                // The %NoData% marker is appended whether or not any filter text was produced.
                sResult += "%NoData%";
                return RtfHelper.GetFormatGlobalDescription(tmpPathFilters + @"\par" + sResult);

            }
        }

        /// <summary>
        /// Expands the flag filter into individual access types and names each one from
        /// Access.AccessTypeIds, joining the names with commas. An id at or beyond the table length
        /// becomes the Unknown resource instead of indexing past the array.
        /// </summary>
        private string GetAccessTypeDescription(AccessTypeFilter type)
        {
            List<string> tmpResult = new List<string>();
            foreach (AccessType id in AccessTypeConverter.AccessTypeFilterToAccessTypeList(type))
            {
                tmpResult.Add((int)id < Access.AccessTypeIds.Length ? Access.AccessTypeIds[(int)id]
                    : ObtaTia.FileAccessLibrary.Properties.Resources.Unknown);
            }
            return string.Join(", ", tmpResult.ToArray());
        }

        /// <summary>
        /// Only reached for values other than All, because Description skips All; None and any
        /// unlisted value give the None text.
        /// </summary>
        private string GetStatusDescription(AccessStatus status)
        {
            switch (status)
            {
                case AccessStatus.Accepted:
                    return ObtaTia.FileAccessLibrary.Properties.Resources.Granted;
                case AccessStatus.Refused:
                    return ObtaTia.FileAccessLibrary.Properties.Resources.Denied;
                case AccessStatus.None:
                default:
                    return ObtaTia.FileAccessLibrary.Properties.Resources.None;
            }
        }

        /// <summary>
        /// Only reached when the alert type is not All; None and any unlisted value give the None
        /// text.
        /// </summary>
        private string GetAlertTypeDescription(AlertType alertType)
        {
            switch (alertType)
            {
                case AlertType.SingleAlert:
                    return Resources.Alert_SingleAlert;
                case AlertType.MassAlert:
                    return Resources.Alert_MassAlert;
                case AlertType.None:
                default:
                    return ObtaTia.FileAccessLibrary.Properties.Resources.None;
            }
        }
        #endregion

        /// <summary>
        /// Must be assigned before GenerateDocuments runs with RawData false, because that branch
        /// calls GenerateReport on it.
        /// </summary>
        public static IDocumentGenerator DocumentGenerator = null;

        /// <summary>
        /// No document object is returned; output is produced only by GenerateDocuments.
        /// </summary>
        public override object GetDocument()
        {
            return null;
        }

        /// <summary>
        /// Writes one output file and adds its path to files. Any exception releases impersonation,
        /// is reported through NotifyScheduledTaskError and is rethrown, so
        /// NotifyScheduledTaskSuccess runs only after a complete pass.
        /// </summary>
        public override void GenerateDocuments(ref List<string> files)
        {
            ImpersonateEngine impersonate = null;
            try
            {
                string fileToGenerateFirst = FileToGenerate1.Value;
                
                // With KeepHistory, a timestamp is inserted before the extension so earlier runs
                // are kept: report.csv becomes report.<yyyy-MM-ddTHHmmss>.csv.
                if (KeepHistory)
                {
                    fileToGenerateFirst = System.IO.Path.ChangeExtension(fileToGenerateFirst, DateTime.Now.ToString("yyyy-MM-ddTHHmmss") + System.IO.Path.GetExtension(fileToGenerateFirst));
                }

                bool isImpersonate = false;
                // Impersonation is used when the write and delete check fails or throws, for
                // example on an unreachable share; the server for it is taken from the UNC path.
                try
                {
                    if (!PathEx.CheckWriteDeletePermissions(fileToGenerateFirst))
                        isImpersonate = true;
                }
                catch(Exception)
                {
                    isImpersonate = true;
                }

                if (isImpersonate)
                {
                    impersonate = new ImpersonateEngine(PathEx.GetServerFromUnc(fileToGenerateFirst));
                }

                if (!RawData)
                {
                    DocumentGenerator.GenerateReport(fileToGenerateFirst, this);
                }
                else
                {
                    // Raw output needs a DataTable: either the data source itself or the first
                    // table of a DataSet. When neither is available, nothing is written here, yet
                    // the path is still added to files.
                    var dataSource = this.DataSource;
                    var ds = dataSource as DataTable;
                    if (ds == null)
                    {
                        var dataSet = dataSource as DataSet;
                        if (dataSet != null && dataSet.Tables.Count >= 1)
                        {
                            ds = dataSet.Tables[0];
                        }
                    }
                    if (ds != null)
                    {
                        // The extension comparison ignores case through ToUpper; .htm and .html
                        // produce HTML, and any other extension produces CSV.
                        string ext = System.IO.Path.GetExtension(fileToGenerateFirst).ToUpper();
                        if (ext == ".HTM" || ext == ".HTML")
                        {
                            HtmlConvertor htmlConv = new HtmlConvertor();
                            htmlConv.Convert(ds, fileToGenerateFirst);
                        }
                        else
                        {
                            CsvConvertor.Convert(ds, fileToGenerateFirst);
                        }
                    }
                }

                files.Add(fileToGenerateFirst);

                // Impersonation ends before the method returns; the variable is set to null so the
                // catch block cannot dispose it a second time.
                if (impersonate != null)
                {
                    impersonate.Dispose();
                    impersonate = null;
                }

            }
            catch (Exception ex)
            {
                if (impersonate != null)
                {
                    impersonate.Dispose();
                }

                FileAudit.DefaultInstance.NotifyScheduledTaskError(ex);

                throw;
            }
            FileAudit.DefaultInstance.NotifyScheduledTaskSuccess();
        }

        public override void Save(XmlNode xmlConfigurationNode)
        {
            base.Save(xmlConfigurationNode);
        }

        public override void Load(XmlNode configNode)
        {
            base.Load(configNode);
        }

        protected override void AddPages()
        {
            base.AddPages();
        }
    }
}
