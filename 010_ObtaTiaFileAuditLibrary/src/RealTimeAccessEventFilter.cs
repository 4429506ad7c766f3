/*
 * Decides which file-access audit events match a set of criteria, either by testing one
 * AccessEvent in memory through IsFiltered or by turning the same criteria into SQL against the
 * FA_Events table. BuildConditions alone builds the WHERE text, and GetQuery, GetStatisticsQuery,
 * GetDistinctQuery and GetCountQuery wrap it in different SELECT shapes that the data methods run
 * through FillDataTable or QueryHelper. The overloads that take a connection string open a
 * DbConnectionEx, directly or through another overload, delegate to the connection-based version
 * and dispose the connection afterwards. UserAccount and ProcessName feed lazily built caches
 * (UserAccounts, ClientIp) that their setters reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using EventLog = ObtaTia.FileAccessLibrary.AccessEvent;

namespace ObtaTia.FileAuditLibrary
{
	/// <summary>
	/// Marked for data contract serialization; the KnownType entry lets the serializer accept
	/// AccessEventFilter instances where this type is expected.
	/// </summary>
	[KnownType(typeof(AccessEventFilter))]
	[DataContract]
    public class RealTimeAccessEventFilter
    {
        /// <summary>
        /// Default row cap used by GetQuery and GetDataSource when no limit is given: 500 * 1000 =
        /// 500000 rows.
        /// </summary>
        public const int MaxRecords = 500 * 1000;
        #region Fields
	    private string mProcessName;
        private string mClientIp;
        private string mUserAccount;
        /// <summary>
        /// Cache of the parsed UserAccount list, keyed by lower-cased name; null means it must be
        /// rebuilt on next read of UserAccounts.
        /// </summary>
        private SortedList<string, string> mUserAccounts;
        private string mName;
        private List<AuditedPath> mPaths;
        /// <summary>
        /// Treated as bit flags: FilteredByAccessStatus tests it with a bitwise AND, while
        /// BuildConditions compares it with All, Accepted and Denied.
        /// </summary>
        private AccessStatus mAccessStatus;
        private AccessTypes mAccessTypes;
        /// <summary>
        /// Selects how TimeFrames are applied: ignored, only events inside a frame, or events
        /// outside every frame.
        /// </summary>
        private HoursFilterMode mHoursFilterMode;
        private List<TimeFrame> mTimeFrames;
        private string mDomainName;
        #endregion
        #region Constructors
        const string cQueryTemplate =
        @"
SELECT {1} EventTime, Computer, FileName, AccessId, AccessRights, Accepted, Privileges, 
UserAccount, DomainName,  Process, RecordNumber, EventLocalTime, ObjectType, ClientAddress, LogonId
FROM FA_Events
{0}
ORDER BY EventTime DESC
{2}
";
		
        /// <summary>
        /// Starts with empty path and time-frame lists, so FilteredByPath and the SQL loops see "no
        /// restriction" rather than a null list.
        /// </summary>
        public RealTimeAccessEventFilter()
        {
            PathFilters = new List<AuditedPath>();
            TimeFrames = new List<TimeFrame>();
        }
        public RealTimeAccessEventFilter(List<AuditedPath> pathFilters, string userAccount, string processName,
    string domainName, AccessTypes accessTypes, AccessStatus accessStatus)
        {
            PathFilters = pathFilters;
            UserAccount = userAccount;
            ProcessName = processName;
		    DomainName = domainName;
            AccessTypes = accessTypes;
            AccessStatus = accessStatus;
        }
        #endregion
        #region Properties
        [SerializeProperty]
        [DataMember]
        public string Name
        {
            get { return mName; }
            set
            {
                mName = value;
            }
        }
		[SerializeProperty]
		[DataMember]
		public List<AuditedPath> PathFilters
        {
            get { return mPaths; }
            set 
            { 
                mPaths = value; 
            }
        }
        
        [DataMember]
		[SerializeProperty]
		public HoursFilterMode HoursFilterMode
        {
            get { return mHoursFilterMode; }
            set { mHoursFilterMode = value; }
        }
        [DataMember]
		[SerializeProperty]
		public List<TimeFrame> TimeFrames
        {
            get { return mTimeFrames; }
            set { mTimeFrames = value; }
        }
        [SerializeProperty]
        [DataMember]
        public string UserAccount
        {
            get { return mUserAccount; }
            set {
                // Trimming here means " bob " and "bob" behave the same; clearing the cache forces
                // UserAccounts to re-split the new text.
                mUserAccount = value != null ? value.Trim() : null;
                mUserAccounts = null;
            }
        }

        /// <summary>
        /// Built on first read from the comma-separated UserAccount text and reused until
        /// UserAccount is set again.
        /// </summary>
        public SortedList<string, string> UserAccounts
        {
            get
            {
                if (mUserAccounts == null)
                {
                    mUserAccounts = GetUserNames(UserAccount);
                }
                return mUserAccounts;
            }
        }

        [DataMember]
		[SerializeProperty]
		public string DomainName
        {
            get { return mDomainName; }
            set { mDomainName = value; }
        }
        /// <summary>
        /// Holds either a client IP address or a process file name; ClientIp decides which one it
        /// is.
        /// </summary>
        [SerializeProperty]
        [DataMember]
        public string ProcessName
        {
            get { return mProcessName; }
            set
            {
                if (mProcessName != value)
                {
                    // Clearing the cached IP makes ClientIp re-parse the new value on its next
                    // read.
                    mClientIp = null;
                    mProcessName = value;
                }
            }
        }

        public string ClientIp
        {
            get
            {
                if (mClientIp == null)
                {
                    IPAddress ipAddress;
                    if (IPAddress.TryParse(ProcessName, out ipAddress))
                    {
                        mClientIp = ipAddress.ToString();
                    }
                    else
                    {
                        mClientIp = string.Empty;
                    }
                }
                return mClientIp;
            }
        }

        [DataMember]
		[SerializeProperty]
        public AccessTypes AccessTypes
        {
            get { return mAccessTypes; }
            set { mAccessTypes = value; }
        }
        [SerializeProperty]
        [DataMember]
        public AccessStatus AccessStatus
        {
            get { return mAccessStatus; }
            set { mAccessStatus = value; }
        }
		#endregion

        /// <summary>
        /// Copies the status, type, path, process, user and domain criteria onto the target filter
        /// by assigning its properties.
        /// </summary>
        public virtual void CloneTo(AccessEventFilter accessEventFilter)
        {
            accessEventFilter.AccessStatus = AccessStatus;
            accessEventFilter.AccessTypes = AccessTypes;
            accessEventFilter.PathFilters = PathFilters;
            accessEventFilter.ProcessName = ProcessName;
            accessEventFilter.UserAccount = UserAccount;
            accessEventFilter.DomainName = DomainName;
        }

        #region Filters
        /// <summary>
        /// An empty path list accepts every event; otherwise the event passes when at least one
        /// AuditedPath accepts it.
        /// </summary>
        bool FilteredByPath(AccessEvent e)
        {
            if (PathFilters.Count == 0)
                return true;
            foreach (AuditedPath ap in PathFilters)
                if (ap.Filter(e))
                    return true;
            return false;
        }

        /// <summary>
        /// With NoHoursFilter every event passes. With OnlyFollowing an event passes only if some
        /// frame matches it; with any other mode it passes only if no frame matches. For example,
        /// with one frame matching the event, OnlyFollowing returns true and ExceptFollowing
        /// returns false.
        /// </summary>
        bool FilteredByHour(AccessEvent e)
        {
            if (HoursFilterMode == HoursFilterMode.NoHoursFilter)
                return true;
            foreach (TimeFrame tf in TimeFrames)
            {
                if (tf.Filter(e))
                {
                    return HoursFilterMode == HoursFilterMode.OnlyFollowing;
                }
            }
            return HoursFilterMode != HoursFilterMode.OnlyFollowing;
        }

		/// <summary>
		/// With "*" in the list the user list acts as an exclusion list: "*, -Bob" accepts everyone
		/// except bob. Without "*" only listed names pass; the event name is lower-cased to match
		/// the lower-cased keys.
		/// </summary>
		bool FilteredByUserName(AccessEvent e)
		{
		    if (string.IsNullOrEmpty(UserAccount)) return true;
			if (UserAccounts.ContainsKey("*"))
			{
				return !UserAccounts.ContainsKey("-" + (e.UserName.ToLower()));
			}
		    return UserAccounts.ContainsKey(e.UserName.ToLower());
		}
		/// <summary>
		/// Domain names are compared case-insensitively by upper-casing both sides; an empty filter
		/// domain accepts all.
		/// </summary>
		bool FilteredByDomainName(AccessEvent e)
		{
			if (string.IsNullOrEmpty(DomainName)) return true;
			return e.DomainName.ToUpper() == DomainName.ToUpper();
		}
        /// <summary>
        /// Maps the event's accepted flag to Accepted or Denied and passes when that flag shares a
        /// bit with the filter's AccessStatus.
        /// </summary>
        bool FilteredByAccessStatus(bool e)
        {
            AccessStatus accStatus = e ? AccessStatus.Accepted : AccessStatus.Denied;
            return (AccessStatus & accStatus) != 0;
        }
        /// <summary>
        /// Converts the single event type to its AccessTypes flag with MonitorRule and passes when
        /// it overlaps the selected types.
        /// </summary>
        bool FilteredByAccessType(AccessType e)
        {
            return (MonitorRule.AccessTypeToTypes(e) & AccessTypes) != 0;
        }
        /// <summary>
        /// Matches the last path component of the event's process, case-insensitively: ProcessName
        /// "notepad.exe" matches "C:\Windows\notepad.exe" because it ends with "\NOTEPAD.EXE" after
        /// upper-casing.
        /// </summary>
        bool FilteredByIP_OldVersion(AccessEvent e)
        {
            if (string.IsNullOrEmpty(ProcessName)) return true;
            if (e.Process.ToUpper().EndsWith(@"\" + ProcessName.ToUpper()))
                return true;
            return false;
        }

        /// <summary>
        /// When ProcessName parses as an IP the event's ClientAddress must equal it exactly;
        /// otherwise the process-name match is used. This mirrors the ClientAddress / Process LIKE
        /// choice in BuildConditions.
        /// </summary>
        bool FilteredByIP(AccessEvent e)
        {
            if (string.IsNullOrEmpty(ProcessName)) return true;
            if (ClientIp != string.Empty)
            {
                return e.ClientAddress == ClientIp;
            }
            return FilteredByIP_OldVersion(e);
        }

        /// <summary>
        /// Returns true when the event satisfies every criterion; the checks run in the order shown
        /// and stop at the first that rejects.
        /// </summary>
        public virtual bool IsFiltered(AccessEvent accessEvent)
        {
           if (!FilteredByPath(accessEvent)) return false;
           if (!FilteredByUserName(accessEvent)) return false;
           if (!FilteredByDomainName(accessEvent)) return false;
		   if (!FilteredByAccessStatus(accessEvent.Accepted)) return false; 
		   if (!FilteredByAccessType(accessEvent.AccessType)) return false;
		   if (!FilteredByIP(accessEvent)) return false;
		   if (!FilteredByHour(accessEvent)) return false;
           return true;
        }
        #endregion

        #region Get Sql Condition
        /// <summary>
        /// Splits on commas, trims each entry and keys it by its lower-cased text, keeping the
        /// trimmed original as the value. Duplicates differing only in case collapse to one key,
        /// with the last spelling kept: "Bob, bob" yields one key "bob" with value "bob".
        /// </summary>
        private static SortedList<string, string> GetUserNames(string value)
        {
            SortedList<string, string> result = new SortedList<string, string>();
            if (!string.IsNullOrEmpty(value))
            {
                string[] splittedList = value.Split(',');
                foreach (string s in splittedList)
                {
                    result[s.ToLower().Trim()] = s.Trim();
                }
            }
            return result;            
        }

        /// <summary>
        /// Field lists are inserted into SQL text without encoding, so each comma-separated name
        /// must be non-empty and made only of letters, digits and underscores. "Computer, FileName"
        /// passes after trimming; "EventTime DESC" throws because of the inner space. The input is
        /// returned unchanged.
        /// </summary>
        private static string CheckFieldList(string field)
        {
            if (string.IsNullOrEmpty(field))
                throw new ArgumentException("Field list is empty.", "field");
            foreach (string part in field.Split(','))
            {
                string name = part.Trim();
                if (name.Length == 0)
                    throw new ArgumentException("Invalid field list.", "field");
                foreach (char c in name)
                {
                    if (!char.IsLetterOrDigit(c) && c != '_')
                        throw new ArgumentException("Invalid field name: " + name, "field");
                }
            }
            return field;
        }

		/// <summary>
		/// Mirrors FilteredByUserName in SQL. With "*" present it ANDs a "field &lt;&gt; value"
		/// test for each "-" entry, dropping the leading "-" from the stored original text.
		/// Otherwise it ORs "field = value" for each entry not starting with "-" and wraps the
		/// result in parentheses. String values go through connection.EncodeString.
		/// </summary>
		private static string GetWhereClauseForStringParameter(DbConnectionEx connection, SortedList<string, string> accounts, string field)
		{
			if (accounts.ContainsKey("*"))
			{
				StringMerger result = new StringMerger();
				foreach (var item in accounts)
				{
					if (item.Key != "*" && item.Key.StartsWith("-"))
					{
						result.MergeWithSeparator(string.Format("{1} <> {0}", connection.EncodeString(item.Value.Substring(1)), field), " AND ");
					}
				}
				return result;
			}
			else
			{
				StringMerger result = new StringMerger();
				foreach (KeyValuePair<string, string> kvp in accounts)
				{
					if (!kvp.Key.StartsWith("-"))
					{
						result.MergeWithSeparator(string.Format("{1} = {0}", connection.EncodeString(kvp.Value), field), " OR ");
					}
				}
				return string.Format("({0})", result.String);
			}
		}
        
		/// <summary>
		/// Passed by ref because the path step may replace the MergeableString with a new
		/// parenthesised instance.
		/// </summary>
		protected virtual void BuildConditions(DbConnectionEx cnx, ref MergeableString conditions)
        {
            foreach (AuditedPath path in PathFilters)
            {
                conditions.MergeWithOr(path.GetSqlCondition(cnx));
            }
            // Wrapping the ORed path tests keeps later AND terms from binding into the OR chain:
            // "(A OR B) AND C" rather than "A OR B AND C".
            if (!string.IsNullOrEmpty(conditions.String))
                conditions = new MergeableString(string.Format("({0})", conditions.String));

            if (!string.IsNullOrEmpty(UserAccount))
            {
				conditions.MergeWithAnd(GetWhereClauseForStringParameter(cnx, UserAccounts, "UserAccount"));
            }            
			if (!string.IsNullOrEmpty(DomainName))
			{
				conditions.MergeWithAnd(string.Format("DomainName = {0}", cnx.EncodeString(DomainName)));
			}

            // Chooses between an exact ClientAddress match and a LIKE on the process path,
            // matching the in-memory FilteredByIP; "%\" plus the name matches any process whose
            // last path component is that name.
            if (!string.IsNullOrEmpty(ProcessName)) 
            {
                if (ClientIp != string.Empty)
                {
                    conditions.MergeWithAnd(string.Format("ClientAddress = {0}", cnx.EncodeString(ClientIp)));
                }
                else
                {
                    conditions.MergeWithAnd(string.Format("Process LIKE {0}", cnx.EncodeString(@"%\" + ProcessName)));
                }
            }

            // Anything other than All is written as Accepted or not: AccessStatus.Accepted gives
            // "Accepted = 1", any other value gives "Accepted = 0".
            if (AccessStatus != AccessStatus.All)
            {
                conditions.MergeWithAnd(string.Format(
                    "Accepted = {0}",
                    AccessStatus == AccessStatus.Accepted ? 1 : 0));
            }
            // The flags are expanded to a list and a comma-separated id list is built, but the IN
            // clause is added only when the list does not convert back to AccessTypes.All, so
            // selecting everything adds no condition.
            List<AccessType> accessTypes = MonitorRule.AccessTypesToTypeList(AccessTypes);
            MergeableString accessTypesStr = new MergeableString();
            foreach (AccessType accessType in accessTypes)
            {
                accessTypesStr.MergeWithComa(((int)accessType).ToString());
            }
            if (MonitorRule.AccessTypeListToTypes(accessTypes) != AccessTypes.All)
                conditions.MergeWithAnd(string.Format("AccessId IN ({0})", accessTypesStr));

            // OnlyFollowing ORs the frame conditions so an event in any frame qualifies, as
            // FilteredByHour does.
            if (HoursFilterMode == HoursFilterMode.OnlyFollowing)
            {
                MergeableString hoursStr = new MergeableString();
                foreach (TimeFrame timeFrame in TimeFrames)
                {
                    hoursStr.MergeWithOr(timeFrame.GetSqlCondition(cnx));
                }
                conditions.MergeWithAnd(string.Format("({0})", hoursStr));
            }
            else if (HoursFilterMode == HoursFilterMode.ExceptFollowing)
            {
                MergeableString hoursStr = new MergeableString();
                foreach (TimeFrame timeFrame in TimeFrames)
                {
                    hoursStr.MergeWithAnd(
                        string.Format(
                            "NOT {0}",
                            timeFrame.GetSqlCondition(cnx)));
                }
                conditions.MergeWithAnd(string.Format("({0})", hoursStr));
            }
        }
        #endregion

        #region LoadRecords
        /// <summary>
        /// Uses the MaxRecords cap of 500000 rows.
        /// </summary>
        public string GetQuery(DbConnectionEx cnx)
        {
            return GetQuery(cnx, MaxRecords);
        }
        public string GetQuery(DbConnectionEx cnx, int maxRecords)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);
            string whereStr = String.Empty;
            if (!string.IsNullOrEmpty(conditions.String))
            {
                whereStr = string.Format(" WHERE {0}", conditions.String);
            }
            // The row cap is written as TOP for engines other than MySQL and as LIMIT for MySQL;
            // only one of the two strings is non-empty. For MySQL with 100 this gives an empty TOP
            // and "LIMIT 0,100". Rows come back newest first by EventTime.
            string topStr = cnx.DbImplementation != DbImplementation.MySql ? string.Format("TOP {0}", maxRecords) : String.Empty;
            string limitStr = cnx.DbImplementation == DbImplementation.MySql ? string.Format("LIMIT 0,{0}", maxRecords) : String.Empty;
			string comm = string.Format(
@"
SELECT {1} EventTime, Computer, FileName, AccessId, AccessRights, Accepted, Privileges, 
UserAccount, DomainName,  Process, RecordNumber, EventLocalTime, ObjectType, ClientAddress, LogonId
FROM FA_Events
{0}
ORDER BY EventTime DESC
{2}
",whereStr, topStr, limitStr);
            return comm;
        }
        /// <summary>
        /// Groups matching events by the given field list and returns, per group, EventCount first,
        /// then the fields, then MaxTime and MinTime, largest groups first. A topCount of zero or
        /// less adds no TOP or LIMIT, so all groups are returned.
        /// </summary>
        public string GetStatisticsQuery(DbConnectionEx cnx, string field, int topCount)
        {
            CheckFieldList(field);
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);
            string whereStr = String.Empty;
            if (!string.IsNullOrEmpty(conditions.String))
            {
                whereStr = string.Format(" WHERE {0}", conditions.String);
            }
            string topStr = cnx.DbImplementation != DbImplementation.MySql && topCount > 0 ? string.Format("TOP {0}", topCount) : String.Empty;
            string limitStr = cnx.DbImplementation == DbImplementation.MySql && topCount > 0 ? string.Format("LIMIT 0,{0}", topCount) : String.Empty;
            string comm = string.Format("SELECT {2} COUNT(*) AS EventCount, {1}, MAX(EventTime) AS MaxTime, MIN(EventTime) AS MinTime FROM FA_Events {0} GROUP BY {1} ORDER BY COUNT(*) DESC {3}", whereStr, field, topStr, limitStr);
            return comm;
        }
        
        /// <summary>
        /// The field list is validated before it is placed in both the SELECT list and the query
        /// text.
        /// </summary>
        public string GetDistinctQuery(DbConnectionEx cnx, string field)
        {
            CheckFieldList(field);
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);
            string whereStr = String.Empty;
            if (!string.IsNullOrEmpty(conditions.String))
            {
                whereStr = string.Format(" WHERE {0}", conditions.String);
            }
            string comm = string.Format("SELECT DISTINCT {1} FROM FA_Events {0}", whereStr, field);
            return comm;
        }

        public string GetCountQuery(DbConnectionEx cnx)
        {
            return GetCountQuery(cnx, string.Empty);
        }

		/// <summary>
		/// An empty field or "*" counts all matching rows and skips validation; any other field
		/// list is validated and counted as COUNT(DISTINCT field).
		/// </summary>
		public string GetCountQuery(DbConnectionEx cnx, string field)
		{            
			if (!string.IsNullOrEmpty(field) && field != "*")
			{
				CheckFieldList(field);
			}
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);
            string whereStr = String.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                whereStr = string.Format(" WHERE {0}", conditions.String);
            }
		    string fields = "*";
			if (!string.IsNullOrEmpty(field) && field != "*")
			{
				fields = string.Format("DISTINCT {0}", field);
			}
		    string comm = string.Format("SELECT COUNT({1}) FROM FA_Events {0}", whereStr, fields);
            
			// For MS Access the distinct count is expressed as a COUNT(*) over a DISTINCT subquery
			// instead of COUNT(DISTINCT ...).
			if (cnx.DbImplementation == DbImplementation.MsAccess && !string.IsNullOrEmpty(field) && field != "*")
			{
				comm = string.Format("SELECT COUNT(*) FROM (SELECT DISTINCT({1}) FROM FA_Events {0})", whereStr, field);
			}
            return comm;
        }

        /// <summary>
        /// Runs the statistics query, sets binary remoting format and a fixed table name, then
        /// applies FileAccessFieldTranslator to the columns.
        /// </summary>
        public DataTable GetStatistics(DbConnectionEx cnx, string field, int topCount)
        {
            string comm = GetStatisticsQuery(cnx, field, topCount);
            DataTable dt = new FillDataTable(cnx, comm);
            dt.RemotingFormat = SerializationFormat.Binary;
            dt.TableName = "QueryResult";
            FileAccessFieldTranslator.TranslateFileAccessFields(dt);
            return dt;
        }

        /// <summary>
        /// Sums group counts by the part of each key before the first separator, relying on column
        /// 0 holding EventCount and column 1 the first field. Rows "srv1\a" 3 and "srv1\b" 2 with
        /// separator '\' give "srv1" 5. Only groups within topCount are included.
        /// </summary>
        public SortedList<string, int> GetPartialStatistics(DbConnectionEx cnx, string field, char separator, int topCount)
        {
            DataTable dt = GetStatistics(cnx, field, topCount);
            SortedList<string, int> result = new SortedList<string, int>();
            foreach (DataRow row in dt.Rows)
            {
                string key = row[1] as string;
                // The provider may return the count as long or int, so both are converted to int.
                int eventCount = row[0] is long ? (int)(long)row[0] : (int)row[0];
                string[] strs = key.Split(separator);
                string str = strs[0];
                if (result.ContainsKey(str))
                {
                    result[str] += eventCount;
                }
                else
                {
                    result.Add(str, eventCount);
                }
            }
            return result;
        }

        public DataTable GetStatistics(string connectionString, string databaseProvider, string field, int topCount)
        {
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider))
            {
                return GetStatistics(cnx, field, topCount);
            }
        }

        /// <summary>
        /// Reads column 0 of each row as a string; the sorted set keeps each value once in
        /// ordinal-default order.
        /// </summary>
        private SortedSet<string> GetDistinctValues(DbConnectionEx cnx, string field)
        {
            string comm = GetDistinctQuery(cnx, field);
            using (DataTable dt = new FillDataTable(cnx, comm))
            {
                SortedSet<string> result = new SortedSet<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    result.Add((string)dr[0]);
                }
                return result;
            }
        }

        public SortedSet<string> GetDistinctValues(string connectionString, string databaseProvider, string field)
        {
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider))
            {
                return GetDistinctValues(cnx, field);
            }
        }

        /// <summary>
        /// Turns each distinct Computer/FileName pair into a share-style path: "SRV1" and
        /// "C:\Data\a.txt" become "\\SRV1\C$\Data\a.txt", since ":\" is replaced by "$\".
        /// </summary>
        public SortedSet<string> GetDistinctPaths(DbConnectionEx cnx)
        {
            string comm = GetDistinctQuery(cnx, "Computer, FileName");
            using (DataTable dt = new FillDataTable(cnx, comm))
            {
                SortedSet<string> result = new SortedSet<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    result.Add((string.Format(@"\\{0}\{1}", dr[0], dr[1]).Replace(@":\", @"$\")));
                }
                return result;
            }
        }

        public SortedSet<string> GetTopFolders(string connectionString, string databaseProvider)
        {
           using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider))
            {
                return GetTopFolders(cnx);
            }            
        }
        /// <summary>
        /// Walks the sorted distinct paths keeping a current top and its parent. A path already
        /// under top is skipped; a path under the parent moves top up one level; any other path
        /// emits the current top and starts a new one. With "\\S\C$\D\a.txt" then "\\S\C$\D\b.txt",
        /// top becomes "\\S\C$\D". The emptiness check on topParent covers GetDirectoryName
        /// returning null or empty at a root.
        /// </summary>
        public SortedSet<string> GetTopFolders(DbConnectionEx cnx)
        {
            SortedSet<string> values = GetDistinctPaths(cnx);
            SortedSet<string> result = new SortedSet<string>();
            string top = string.Empty;
            string topParent = string.Empty;
            foreach (string s in values)
            {
                if (string.IsNullOrEmpty(top))
                {
                    top = s;
                    topParent = System.IO.Path.GetDirectoryName(s);
                }
                else if (!s.StartsWith(top))
                {
                    if (!string.IsNullOrEmpty(topParent) && s.StartsWith(topParent))
                    {
                        top = topParent;
                        topParent = System.IO.Path.GetDirectoryName(top);
                    }
                    else
                    {
                        result.Add(top);
                        top = s;
                        topParent = System.IO.Path.GetDirectoryName(s);
                    }
                }
            }
            // Emits the last top still being built; an empty path set leaves top empty and returns
            // an empty set.
            if (!string.IsNullOrEmpty(top))
            {
                result.Add(top);
            }
            return result;
        }
        /// <summary>
        /// Counts all matching events, since an empty field selects COUNT(*).
        /// </summary>
        public int GetEventCount(DbConnectionEx cnx)
        {
            return GetValuesCount(cnx, string.Empty);
        }

        public int GetEventCount(string connectionString, string databaseProvider)
        {
            return GetValuesCount(connectionString, databaseProvider, string.Empty);
        }

        /// <summary>
        /// Runs the count query as a scalar; the value may come back as long or int depending on
        /// the provider and is converted to int.
        /// </summary>
        public int GetValuesCount(DbConnectionEx cnx, string field)
        {
            string comm = GetCountQuery(cnx, field);
            object result = QueryHelper.GetScalar(cnx, comm);
            int eventCount = result is long ? (int)(long)result : (int)result;
            return eventCount;
        }

        public int GetValuesCount(string connectionString, string databaseProvider, string field)
        {
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider))
            {
                return GetValuesCount(cnx, field);
            }
        }

        public DataTable GetDataSource(string connectionString, string databaseProvider)
        {
            return GetDataSource(connectionString, databaseProvider, MaxRecords);
        }
        public DataTable GetDataSource(DbConnectionEx cnx)
        {
            return GetDataSourceEx(cnx, MaxRecords);
        }

        /// <summary>
        /// Shared by the GetDataSource overloads and GetAccessEvents: runs GetQuery with the given
        /// cap, then applies the same table name, binary remoting format and field translation as
        /// GetStatistics.
        /// </summary>
        private DataTable GetDataSourceEx(DbConnectionEx cnx, int maxRecords)
        {
            string cmString = GetQuery(cnx, maxRecords);
            DataTable dt = new FillDataTable(cnx, cmString);
            dt.RemotingFormat = SerializationFormat.Binary;
            dt.TableName = "QueryResult";
            FileAccessFieldTranslator.TranslateFileAccessFields(dt);
            return dt;
        }


        public DataTable GetDataSource(string connectionString, string databaseProvider, int maxRecords)
        {
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider))
            {
                return GetDataSourceEx(cnx, maxRecords);
            }
        }

        /// <summary>
        /// EventLog is an alias for AccessEvent here; each translated row is converted with
        /// FromRow, keeping the newest-first order of the query.
        /// </summary>
        public EventLog[] GetAccessEvents(DbConnectionEx cnx, int maxRecords)
        {
            List<EventLog> result = new List<EventLog>();
            DataTable dt = GetDataSourceEx(cnx, maxRecords);
            foreach (DataRow row in dt.Rows)
            {
                EventLog log = EventLog.FromRow(row);
                result.Add(log);
            }
            return result.ToArray();
        }

        public EventLog[] GetAccessEvents(string connectionString, string databaseProvider, int maxRecords)
        {
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider))
            {
                return GetAccessEvents(cnx, maxRecords);
            }
        }

        #endregion
    }
}
