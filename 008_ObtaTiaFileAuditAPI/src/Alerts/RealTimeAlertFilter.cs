/*
 * Holds the criteria for searching stored alerts and turns them into a SELECT over the FA_Alert
 * table. GetQuery calls the virtual BuildConditions, which writes one SQL fragment per active
 * criterion into the shared AlertConditions object, then joins the fragments with AND after WHERE.
 * GetFilteredAlertTable runs that query and returns the rows as a named DataTable. A subclass adds
 * its own conditions by overriding BuildConditions and calling the base first, because the base
 * starts from a fresh condition set. The KnownType attribute lets data-contract serialization
 * carry that subclass where this type is declared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.Alerts
{
    [KnownType(typeof(AlertFilter))]
    [DataContract]
    public class RealTimeAlertFilter
    {
        /// <summary>
        /// Rebuilt from scratch by every BuildConditions call and read by GetQuery right after; it
        /// is protected so an override can add its own fragments.
        /// </summary>
        protected AlertQueryConditions AlertConditions;
        private List<AuditedPath> _pathFilters;
        private AlertType _alertType;
        private AccessStatus _status;
        private string _alertName;
        private string _serverName;
        private string _domainName;
        private string _userName;
        private string _mailRecipient;
        private string _script;
        private string _path;
        private string _clientName;
        private string _clientAddress;
        private AccessTypeFilter _accessType;
        private string _process;
        private int _effectiveCount;
        private int _effectiveTimePeriodInSec;

        public RealTimeAlertFilter()
        {
            // Strings start empty rather than null and the path list starts empty, so a default
            // filter builds no string or path conditions.
            AlertConditions = new AlertQueryConditions();
            _pathFilters = new List<AuditedPath>();
            AlertName = string.Empty;
            ServerName = string.Empty;
            DomainName = string.Empty;
            UserName = string.Empty;
            MailRecipient = string.Empty;
            Script = string.Empty;
            Path = string.Empty;
            ClientName = string.Empty;
            ClientAddress = string.Empty;
            Process = string.Empty;
        }

        public RealTimeAlertFilter(List<AuditedPath> pathFilters, AlertType alertType, AccessStatus status, string alertName, string serverName,
            string domainName, string userName, string mailRecipient, string script, string path, string clientName, string clientAddress, AccessTypeFilter accessType, 
            string process, int effectiveCount, int effectiveTimePeriodInSec)
        {
            AlertConditions = new AlertQueryConditions();
            _pathFilters = new List<AuditedPath>();
            // This replaces the list just created; passing null leaves PathFilters null, and
            // BuildConditions then throws when it iterates over it.
            PathFilters = pathFilters;

            AlertType = alertType;
            Status = status;
            AlertName = alertName;
            ServerName = serverName;
            DomainName = domainName;
            UserName = userName;
            MailRecipient = mailRecipient;
            Script = script;
            Path = path;
            ClientName = clientName;
            ClientAddress = clientAddress;
            AccessType = accessType;
            Process = process;
            EffectiveCount = effectiveCount;
            EffectiveTimePeriodInSec = effectiveTimePeriodInSec;
        }

        [SerializeProperty]
        [DataMember]
        public List<AuditedPath> PathFilters
        {
            get { return _pathFilters; }
            set { _pathFilters = value; }
        }

        [DataMember]
        [SerializeProperty]
        public AlertType AlertType
        {
            get { return _alertType; }
            set { _alertType = value; }
        }

        [DataMember]
        [SerializeProperty]
        public ObtaTia.FileAuditAPI.MonitorRules.AccessStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string AlertName
        {
            get { return _alertName; }
            set { _alertName = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        [DataMember]
        [SerializeProperty]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string MailRecipient
        {
            get { return _mailRecipient; }
            set { _mailRecipient = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string Script
        {
            get { return _script; }
            set { _script = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        [DataMember]
        [SerializeProperty]
        public string ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }

        [DataMember]
        [SerializeProperty]
        public string ClientAddress
        {
            get { return _clientAddress; }
            set { _clientAddress = value; }
        }

        [DataMember]
        [SerializeProperty]
        public AccessTypeFilter AccessType
        {
            get { return _accessType; }
            set { _accessType = value; }
        }

        [SerializeProperty]
        [DataMember]
        public string Process
        {
            get { return _process; }
            set { _process = value; }
        }

        [SerializeProperty]
        [DataMember]
        public int EffectiveCount
        {
            get { return _effectiveCount; }
            set { _effectiveCount = value; }
        }

        [SerializeProperty]
        [DataMember]
        public int EffectiveTimePeriodInSec
        {
            get { return _effectiveTimePeriodInSec; }
            set { _effectiveTimePeriodInSec = value; }
        }

        /// <summary>
        /// Builds the SQL through GetQuery, so each call also rebuilds AlertConditions, then fills
        /// a new table over the given connection.
        /// </summary>
        public DataTable GetFilteredAlertTable(DbConnectionEx cnx)
        {
            string query = GetQuery(cnx);
            var result = new DataTable();

            FillDataTable.FillExistingDataTable(cnx, query, result, 50000);
            // A DataTable needs a name before it can be serialized, and the binary remoting format
            // applies when it is serialized for transfer.
            result.RemotingFormat = SerializationFormat.Binary;
            result.TableName = "QueryResult";
            return result;
        }

        /// <summary>
        /// Example: with AlertName set to Daily, EffectiveCount set to 3 and nothing else active,
        /// the result is SELECT * FROM FA_Alert WHERE AlertName IN ('Daily') AND EffectiveCount
        /// &gt;= 3. With no active criterion, the WHERE keyword is left out and every row is
        /// selected.
        /// </summary>
        public string GetQuery(DbConnectionEx cnx)
        {
            const string selectedFields = "*";

            const string tableFrom = "FA_Alert";
            BuildConditions(cnx);
            string allConditions = string.Join(" AND ", AlertConditions.ToList());

            return string.Format("SELECT {0} FROM {1}{2}{3}", selectedFields, tableFrom, allConditions != string.Empty ? " WHERE " : string.Empty, allConditions);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal: it's becomes
        /// it''s. Callers pass only non-empty strings, since Replace on a null reference would
        /// throw.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value.Replace("'", "''");
        }

        protected virtual void BuildConditions(DbConnectionEx cnx)
        {
            // A fresh instance on each call keeps fragments, above all the appended PathFilters,
            // from piling up across repeated GetQuery calls. It also covers an object created by
            // data-contract deserialization, where constructors do not run.
            AlertConditions = new AlertQueryConditions();
            foreach (AuditedPath path in PathFilters)
            {
                // Each audited path yields its own condition on the Path and ServerName columns.
                // Empty results are skipped and the rest are joined with OR, the first without a
                // leading OR, so two paths give c1 OR c2.
                string pathCondition = path.GetSqlCondition(cnx, "Path", "ServerName");
                if (!string.IsNullOrEmpty(pathCondition))
                {
                    AlertConditions.PathFilters += string.Format("{0}{1}", (string.IsNullOrEmpty(AlertConditions.PathFilters) ? "" : " OR "), pathCondition);
                }
            }

            // The parentheses keep the OR group from binding with the AND that joins it to the
            // other fragments.
            if (!string.IsNullOrEmpty(AlertConditions.PathFilters))
                AlertConditions.PathFilters = "(" + AlertConditions.PathFilters + ")";

            // None and All both mean no restriction; otherwise the column is tested against the
            // enum's integer value with a bitwise AND.
            if ((AlertType != AlertType.None) && (AlertType != AlertType.All))
                AlertConditions.AlertType = string.Format("AlertType & {0}", (int)AlertType);

            if ((Status != AccessStatus.None) && (Status != ObtaTia.FileAuditAPI.MonitorRules.AccessStatus.All))
                AlertConditions.Status = string.Format("Status & {0}", (int) Status);

            // The name fields use an exact match against one quoted value. The recipient, script,
            // path, client and process fields below match any substring through LIKE with % on
            // both sides, so Script set to backup gives Script LIKE ('%backup%').
            if (!string.IsNullOrEmpty(AlertName))
                AlertConditions.AlertName = "AlertName IN ('" + EscapeSqlLiteral(AlertName) + "')";

            if (!string.IsNullOrEmpty(ServerName))
                AlertConditions.ServerName = "ServerName IN ('" + EscapeSqlLiteral(ServerName) + "')";

            if (!string.IsNullOrEmpty(DomainName))
                AlertConditions.DomainName = "DomainName IN ('" + EscapeSqlLiteral(DomainName) + "')";

            if (!string.IsNullOrEmpty(UserName))
                AlertConditions.UserName = "UserName IN ('" + EscapeSqlLiteral(UserName) + "')";

            if (!string.IsNullOrEmpty(MailRecipient))
                AlertConditions.MailRecipient = "MailRecipient LIKE ('%" + EscapeSqlLiteral(MailRecipient) + "%')";

            if (!string.IsNullOrEmpty(Script))
                AlertConditions.Script = "Script LIKE ('%" + EscapeSqlLiteral(Script) + "%')";

            if (!string.IsNullOrEmpty(Path))
                AlertConditions.Path = "Path LIKE ('%" + EscapeSqlLiteral(Path) + "%')";

            if (!string.IsNullOrEmpty(ClientName))
                AlertConditions.ClientName = "ClientName LIKE ('%" + EscapeSqlLiteral(ClientName) + "%')";

            if (!string.IsNullOrEmpty(ClientAddress))
                AlertConditions.ClientAddress = "ClientAddress LIKE ('%" + EscapeSqlLiteral(ClientAddress) + "%')";

            if ((AccessType != AccessTypeFilter.None) && (AccessType != AccessTypeFilter.All))
            {
                // On SQL Server, the chosen flags are expanded into a list of their integer
                // values. Any other database tests the column with a bitwise AND against the
                // combined value, which matches rows that share any bit with it.
                if (cnx.DbImplementation == SqlGenerator.DbImplementation.SqlServer)
                {
                    var allValues = new List<int>();
                    foreach (AccessTypeFilter mask in Enum.GetValues(typeof(AccessTypeFilter)))
                    {
                        // None is skipped because HasFlag with a zero value is always true. A
                        // filter combining flags whose values are 1 and 4 yields AccessType IN
                        // (1,4), plus any other defined value whose bits are all contained in the
                        // filter.
                        if ((mask != AccessTypeFilter.None) && AccessType.HasFlag(mask))
                        {
                            allValues.Add((int)mask);
                        }
                    }
                    AlertConditions.AccessType = "(AccessType IN (" + string.Join(",", allValues) + "))";
                }
                else
                {
                    AlertConditions.AccessType = string.Format("(AccessType & {0}) <> 0", (int)AccessType);
                }
            }

            if (!string.IsNullOrEmpty(Process))
                AlertConditions.Process = "Process LIKE ('%" + EscapeSqlLiteral(Process) + "%')";

            // A zero or negative count adds no condition; a positive one keeps rows whose
            // EffectiveCount is at least this value.
            if (EffectiveCount > 0)
                AlertConditions.EffectiveCount = string.Format("EffectiveCount >= {0}", EffectiveCount);

            // Likewise, a positive period keeps rows whose EffectiveTimePeriodInSec is at most
            // this value, and zero or less adds no condition.
            if (EffectiveTimePeriodInSec > 0)
                AlertConditions.EffectiveTimePeriodInSec = string.Format("EffectiveTimePeriodInSec <= {0}", EffectiveTimePeriodInSec);
        }
    }
}
