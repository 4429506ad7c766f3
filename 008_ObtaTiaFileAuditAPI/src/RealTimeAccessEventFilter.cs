/*
 * Holds the criteria for selecting file access events and applies them in two ways: Validate
 * checks one AccessEvent in memory by ANDing per-criterion checks, and BuildConditions writes the
 * same criteria as a SQL WHERE clause on FA_Events. All query builders except the Id block query
 * start from BuildConditions and differ only in their SELECT shape and dialect syntax; the public
 * Get methods execute them. User and group lists are comma-separated, where a leading '-' excludes
 * and a leading '*' skips, and they are parsed lazily into caches that their setters reset. The
 * legacy ProcessName value resolves on first read into LocalProcess or ClientIp, so it must be
 * assigned before those two.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// This class represents an event filter that enables browsing through events
    /// as if they were flowing in real-time
    /// </summary>
    [DataContract]
    [KnownType(typeof(AccessEventFilter))]
    public class RealTimeAccessEventFilter
    {
        /// <summary>
        /// Raw comma-separated user list as assigned, already trimmed by the setter; UserAccounts
        /// parses it on demand.
        /// </summary>
        private string _userAccount;
        /// <summary>
        /// Row cap used by the public GetQuery and GetDataSource overloads; depending on the
        /// database it becomes TOP 500000 or LIMIT 0,500000.
        /// </summary>
        public const int MaxRecords = 500000;
        private string _name;
        /// <summary>
        /// Validate requires an event to match at least one of these paths, so an empty list
        /// rejects every event in memory.
        /// </summary>
        private List<AuditedPath> _pathFilters;
        /// <summary>
        /// Chooses how TimeFrames apply: NoFilter ignores them, WhiteList keeps events inside some
        /// frame, and BlackList keeps events outside every frame.
        /// </summary>
        private HoursFilterMode _hoursFilterMode;
        private List<TimeFrame> _timeFrames;
        /// <summary>
        /// Cache of UserAccount parsed by GetFriendlyNames, keyed by the lowercased name; null
        /// means not parsed yet, and the UserAccount setter resets it to null.
        /// </summary>
        private SortedList<string, string> _userAccounts;
        private string _domainName;
        /// <summary>
        /// Holds the value assigned through ProcessName until LocalProcess or ClientIp reads it;
        /// they set it to an empty string once resolved, and only then do their setters accept
        /// direct values.
        /// </summary>
        private string _remoteClientName;
        /// <summary>
        /// Null means not yet resolved from the ProcessName value; an empty string means no client
        /// address filter.
        /// </summary>
        private string _clientIp;
        /// <summary>
        /// Null means not yet resolved from the ProcessName value; an empty string means no local
        /// process filter.
        /// </summary>
        private string _localProcess;
        private string _clientName;
        private FileSystemObjectTypeFilter _objectType;
        private AccessTypeFilter _accessType;
        private AccessStatus _accessStatus;
        private string _groupName;
        /// <summary>
        /// Cache of GroupName parsed by GetFriendlyNames; the GroupName setter resets it to null so
        /// the next GroupNames read re-parses.
        /// </summary>
        private SortedList<string, string> _groupNames;

        /// <summary>
        /// Initializes a new instance of the RealTimeAccessEventFilter class.
        /// </summary>
        public RealTimeAccessEventFilter()
        {
            // Defaults accept every access type, status and object type, but PathFilters starts
            // empty, so Validate rejects all events until a path is added.
            PathFilters = new List<AuditedPath>();
            TimeFrames = new List<TimeFrame>();
            AccessTypes = AccessTypeFilter.All;
            AccessStatus = AccessStatus.All;
            ObjectType = FileSystemObjectTypeFilter.All;
        }

        /// <summary>
        /// Initializes a new instance of the RealTimeAccessEventFilter class and 
        /// assigns a value for each of its filters.
        /// </summary>
        /// <param name="pathFilters">A list of Path filters</param>
        /// <param name="userAccount">A User filter</param>
        /// <param name="processName">A Process filter</param>
        /// <param name="domainName">A Domain filter</param>
        /// <param name="accessTypes">An Access type filter</param>
        /// <param name="accessStatus">An Access Status filter</param>
        /// <param name="localProcess">A local process filter</param>
        /// <param name="clientIp">A client ip filter</param>
        /// <param name="clientName">A client name filter</param>
        /// <param name="objectType">An object type filter</param>
        /// <param name="groupName">An Active Directory group name for access events filter</param>
        public RealTimeAccessEventFilter(List<AuditedPath> pathFilters, string userAccount, string processName,
                                         string domainName,
                                         AccessTypeFilter accessTypes, AccessStatus accessStatus, string localProcess,
                                         string clientIp, string clientName, FileSystemObjectTypeFilter objectType,
                                         string groupName)
        {
            // The caller's list reference is stored as is, not copied.
            this.PathFilters = pathFilters;
            this.UserAccount = userAccount;
            // ProcessName is assigned before LocalProcess and ClientIp because their setters only
            // take effect while the legacy process value is null or empty.
            this.ProcessName = processName;
            this.DomainName = domainName;
            this.AccessTypes = accessTypes;
            this.AccessStatus = accessStatus;
            this.ObjectType = objectType;
            this.GroupName = groupName;

            // A non-empty processName wins: it later resolves into LocalProcess or ClientIp, so
            // the explicit localProcess, clientIp and clientName arguments are all dropped,
            // clientName included.
            if (string.IsNullOrEmpty(processName))
            {
                this.LocalProcess = localProcess;
                this.ClientIp = clientIp;
                this.ClientName = clientName;
            }
        }

        /// <summary>
        /// Gets or sets the name of the filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets a list of paths for which access events should be validated
        /// </summary>
        [DataMember, SerializeProperty]
        public List<AuditedPath> PathFilters
        {
            get { return _pathFilters; }
            set { _pathFilters = value; }
        }

        /// <summary>
        /// Gets or sets the hour filter mode to use for this filter
        /// </summary>
        [DataMember, SerializeProperty]
        public HoursFilterMode HoursFilterMode
        {
            get { return _hoursFilterMode; }
            set { _hoursFilterMode = value; }
        }

        /// <summary>
        /// Gets or sets the time frames to use, if the FilterMode is not "NoFilter"
        /// </summary>
        [DataMember, SerializeProperty]
        public List<TimeFrame> TimeFrames
        {
            get { return _timeFrames; }
            set { _timeFrames = value; }
        }

        /// <summary>
        /// Gets or sets the User filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string UserAccount
        {
            get { return _userAccount; }
            set
            {
                // Surrounding spaces are removed here, and the parsed cache is cleared so
                // UserAccounts re-parses the new text on its next read.
                _userAccount = value != null ? value.Trim() : null;
                _userAccounts = null;
            }
        }

        /// <summary>
        /// Read-only view of UserAccount split on commas; for example "Alice, -bob,ALICE" yields
        /// alice -&gt; ALICE and -bob -&gt; -bob, because a later entry overwrites an earlier one
        /// that differs only by case.
        /// </summary>
        public SortedList<string, string> UserAccounts
        {
            get
            {
                if (this._userAccounts == null)
                {
                    // Parsed once and kept until UserAccount is assigned again.
                    _userAccounts = GetFriendlyNames(_userAccount);
                }

                return _userAccounts;
            }
        }

        /// <summary>
        /// Gets or sets the Domain filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        /// <summary>
        /// Gets or sets the process filter
        /// </summary>
        [SerializeProperty]
        public string ProcessName
        {
            // The getter always returns an empty string, so the legacy value cannot be read back;
            // it lives in _remoteClientName and surfaces through LocalProcess or ClientIp. Without
            // DataMember, this property is not part of the data contract.
            get { return string.Empty; }
            set
            {
                // Assigning a different value discards any resolved local process and client IP so
                // both are derived again from the new value; assigning the same value keeps them.
                if (_remoteClientName != value)
                {
                    _clientIp = null;
                    _localProcess = null;
                    _remoteClientName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Local Process filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string LocalProcess
        {
            get
            {
                // Lazy resolution: an IP-shaped legacy value is not a process, so the local
                // process becomes empty and the value is left for ClientIp; any other value, such
                // as "explorer.exe", becomes the local process and the legacy value is consumed.
                if (_localProcess == null)
                {
                    IPAddress ip;
                    if (_remoteClientName != null && IPAddress.TryParse(_remoteClientName, out ip))
                    {
                        _localProcess = string.Empty;
                    }
                    else
                    {
                        // If the legacy value is null, _localProcess stays null on this read and
                        // the legacy value becomes empty, so the first read returns null and the
                        // next read stores and returns an empty string.
                        _localProcess = _remoteClientName;
                        _remoteClientName = string.Empty;
                    }
                }
                return _localProcess;
            }
            set
            {
                // Direct assignment is ignored while a legacy ProcessName value is pending, so the
                // legacy value takes precedence over an explicit local process.
                if (string.IsNullOrEmpty(_remoteClientName))
                {
                    _localProcess = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Client Ip filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string ClientIp
        {
            get
            {
                // Mirror of LocalProcess: an IP-shaped legacy value is normalized through
                // IPAddress.ToString and consumed; any other value leaves this filter empty and
                // the legacy value for LocalProcess to take.
                if (_clientIp == null)
                {
                    IPAddress ip;
                    if (_remoteClientName != null && IPAddress.TryParse(_remoteClientName, out ip))
                    {
                        _clientIp = ip.ToString();
                        _remoteClientName = string.Empty;
                    }
                    else
                    {
                        _clientIp = string.Empty;
                    }
                }
                return _clientIp;
            }
            set
            {
                // As with LocalProcess, a pending legacy value blocks direct assignment.
                if (string.IsNullOrEmpty(_remoteClientName))
                {
                    _clientIp = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Client Name filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }

        /// <summary>
        /// Gets or sest the ObjectType filter
        /// </summary>
        [DataMember, SerializeProperty]
        public FileSystemObjectTypeFilter ObjectType
        {
            get { return _objectType; }
            // Assigning None is ignored and keeps the previous value, so this setter can never
            // store None; after the default constructor that previous value is All.
            set { _objectType = (value != FileSystemObjectTypeFilter.None ? value : _objectType); }
        }

        /// <summary>
        /// Gets the source (concretely, local process or remote host) for the access events.
        /// Obsolete, we kept it for backward compatibility.
        /// LocalProcess and ClientIp/ClientName shold be used intead. 
        /// </summary>
        [DataMember]
        public string Source
        {
            get
            {
                // Computed on every read from LocalProcess, ClientIp and ClientName, so reading
                // Source also triggers their lazy resolution of the ProcessName value.
                return FileAccessFieldTranslator.GetSource(LocalProcess, ClientIp, ClientName);
            }
            private set
            {
                //nothing to do here. we need to keep the setter and the compiler insists
            }
        }

        /// <summary>
        /// Gets or sets the Access Type filter
        /// </summary>
        [DataMember, SerializeProperty]
        public AccessTypeFilter AccessTypes
        {
            get { return _accessType; }
            set { _accessType = value; }
        }

        /// <summary>
        /// Gets or sets the Access Status filter
        /// </summary>
        [DataMember, SerializeProperty]
        public AccessStatus AccessStatus
        {
            get { return _accessStatus; }
            set { _accessStatus = value; }
        }

        /// <summary>
        /// Gets or sets the Active Directory Group filter
        /// </summary>
        [DataMember, SerializeProperty]
        public string GroupName
        {
            get { return _groupName; }
            set
            {
                // Trimmed like UserAccount, and the parsed group cache is cleared so GroupNames
                // re-parses.
                _groupName = value != null ? value.Trim() : null;
                _groupNames = null;
            }
        }

        /// <summary>
        /// Parsed the same way as UserAccounts; each value is a directory group name, optionally
        /// prefixed with '-' to exclude its members or '*' to skip it.
        /// </summary>
        public SortedList<string, string> GroupNames
        {
            get
            {
                if (this._groupNames == null)
                {
                    _groupNames = GetFriendlyNames(_groupName);
                }

                return _groupNames;
            }
        }

        /// <summary>
        /// Copies every criterion except Name, HoursFilterMode and TimeFrames onto the target.
        /// ProcessName always reads as empty here, which clears the target's legacy value and lets
        /// the following LocalProcess and ClientIp assignments take effect; assigning it after them
        /// would reset those two on the target.
        /// </summary>
        public virtual void CloneTo(AccessEventFilter accessEventFilter)
        {
            accessEventFilter.AccessStatus = this.AccessStatus;
            accessEventFilter.AccessTypes = this.AccessTypes;
            accessEventFilter.PathFilters = this.PathFilters;
            accessEventFilter.ProcessName = this.ProcessName;
            accessEventFilter.UserAccount = this.UserAccount;
            accessEventFilter.GroupName = this.GroupName;
            accessEventFilter.DomainName = this.DomainName;
            // Reading this.LocalProcess and this.ClientIp first resolves any legacy value on this
            // instance, so the target receives the already split values.
            accessEventFilter.LocalProcess = this.LocalProcess;
            accessEventFilter.ClientIp = this.ClientIp;
            accessEventFilter.ClientName = this.ClientName;
            accessEventFilter.ObjectType = this.ObjectType;
        }

        /// <summary>
        /// At least one audited path must accept the event; an empty PathFilters list therefore
        /// rejects every event.
        /// </summary>
        private bool ValidatePath(AccessEvent accessEvent)
        {
            foreach (AuditedPath auditedPath in PathFilters)
            {
                if (auditedPath.Validate(accessEvent))
                {
                    return true;
                }
            }
            return false;
        }

        private bool ValidateUserAccount(AccessEvent accessEvent)
        {

            // No user filter text means every user passes.
            if (string.IsNullOrEmpty(UserAccount))
            {
                return true;
            }
            HashSet<string> users = new HashSet<string>();
            HashSet<string> excludingUsers = new HashSet<string>();

            // Splits the parsed names into included and excluded sets; entries starting with '*'
            // fall into neither.
            AddUsersToListAndToExcludingListDependingIfPlasByMinus(this.UserAccounts,
                users,
                excludingUsers);

            // Reached when the text holds only '*' entries or blank parts, such as "*" or " , ";
            // the filter then accepts every user.
            if (users.Count == 0 && excludingUsers.Count == 0)
            {
                return true;
            }

          

            // HashSet<string> uses the default ordinal comparer, so the event's user name must
            // match the listed spelling and case exactly, unlike the case-insensitive domain and
            // process checks below.
            string eventUser = accessEvent.UserName;
            if (excludingUsers.Count == 0)
            {
                // Only inclusions: the user must be listed.
                return users.Contains(eventUser);
            }
            if (users.Count == 0)
            {
                // Only exclusions: anyone not excluded passes.
                return !excludingUsers.Contains(eventUser);
            }
            // With both kinds present, exclusions are subtracted from the inclusions:
            // "alice,bob,-bob" leaves {alice}, so only alice passes and unlisted users are
            // rejected.
            users.RemoveWhere(u => excludingUsers.Contains(u));
            return users.Contains(eventUser);
        }


        private bool ValidateDomain(AccessEvent accessEvent)
        {
            if (string.IsNullOrEmpty(DomainName))
            {
                return true;
            }

            // Case-insensitive comparison by upper-casing both sides.
            return accessEvent.DomainName.ToUpper() == DomainName.ToUpper();
        }

        private bool ValidateAccessStatus(bool accepted)
        {
            // The event's single status is turned into one flag, which must intersect the
            // configured AccessStatus flags.
            AccessStatus currentStatus = accepted ? AccessStatus.Accepted : AccessStatus.Refused;

            return (AccessStatus & currentStatus) > 0;
        }

        private bool ValidateAccessType(AccessType accessType)
        {
            // The event's AccessType is mapped to its filter flag, which must overlap the
            // configured AccessTypes flags.
            AccessTypeFilter currentType = AccessTypeConverter.AccessTypeToAccessTypeFilter(accessType);
            return (currentType & AccessTypes) > 0;
        }

        private bool ValidateHours(AccessEvent accessEvent)
        {
            if (HoursFilterMode == HoursFilterMode.NoFilter)
            {
                return true;
            }

            foreach (TimeFrame timeFrame in TimeFrames)
            {
                if (timeFrame.Validate(accessEvent))
                {
                    // The first matching frame decides: WhiteList accepts the event, any other
                    // mode rejects it.
                    return (HoursFilterMode == HoursFilterMode.WhiteList) ? true : false;
                }
            }

            // No frame matched: WhiteList rejects and other modes accept, so WhiteList with an
            // empty TimeFrames list rejects every event.
            return (HoursFilterMode == HoursFilterMode.WhiteList) ? false : true;
        }

        private bool ValidateLocalProcess(AccessEvent accessEvent)
        {
            if (string.IsNullOrEmpty(LocalProcess))
            {
                return true;
            }

            // Compares only the event's short process name, case-insensitively; the SQL side
            // instead tests the full Process column with a suffix pattern.
            return accessEvent.ShortProcessName.ToUpper() == LocalProcess.ToUpper();
        }

        private bool ValidateClientIp(AccessEvent accessEvent)
        {
            if (string.IsNullOrEmpty(ClientIp))
            {
                return true;
            }

            // Compared with the address as normalized by ClientIp, case-insensitively.
            return accessEvent.ClientAddress.ToUpper() == ClientIp.ToUpper();
        }

        private bool ValidateClientName(AccessEvent accessEvent)
        {
            if (string.IsNullOrEmpty(ClientName))
            {
                return true;
            }

            // Case-insensitive equality with the event's client name.
            return accessEvent.ClientName.ToUpper() == ClientName.ToUpper();
        }

        private bool ValidateObjectType(FileSystemObjectType fileSystemObjectType)
        {
            FileSystemObjectTypeFilter currentType = ObjectTypeConverter.ObjectTypeToObjectTypeFilter(fileSystemObjectType);
            // Same flag-overlap test as for access types, after mapping the event's object type to
            // its filter flag.
            return (currentType & ObjectType) > 0;
        }

        /// <summary>
        /// Calls FileAuditHelper.GetGroupMembers for each listed group on every call, then applies
        /// the same include and exclude rules as ValidateUserAccount to directory members.
        /// </summary>
        private bool ValidateGroup(AccessEvent accessEvent)
        {
            if (string.IsNullOrEmpty(GroupName))
            {
                return true;
            }

            HashSet<ADUser> users = new HashSet<ADUser>();
            HashSet<ADUser> excludingUsers = new HashSet<ADUser>();

            bool hasEmptyIncludedGroup, hasEmptyExcludedGroup;
            AddUsersToListAndToExcludingListDependingIfPlasByMinusForGroup(
                users,
                excludingUsers,
                out hasEmptyIncludedGroup,
                out hasEmptyExcludedGroup);

            // The event is matched as a domain and user name pair against the members returned by
            // the directory lookup.
            var eventADUser = new ADUser(accessEvent.DomainName, accessEvent.UserName);

            if (users.Count == 0 && excludingUsers.Count == 0)
            {
                // No members were found at all: an included group that turned out empty rejects
                // every event, while empty excluded groups alone leave every event accepted.
                return !(hasEmptyIncludedGroup);
            }
            if (excludingUsers.Count == 0)
            {
                return users.Contains(eventADUser);
            }
            if (users.Count == 0)
            {
                return !excludingUsers.Contains(eventADUser);
            }
            // Both sets present: excluded members are removed from the included ones before the
            // membership test.
            users.RemoveWhere(u => excludingUsers.Contains(u));
            return users.Contains(eventADUser);
        }

        /// <summary>
        /// All checks are ANDed with short-circuit evaluation, so the directory lookups in
        /// ValidateGroup run only for events that passed every earlier check.
        /// </summary>
        public virtual bool Validate(AccessEvent accessEvent)
        {
            return ValidatePath(accessEvent) && ValidateUserAccount(accessEvent) && ValidateDomain(accessEvent) &&
                   ValidateAccessStatus(accessEvent.Accepted) && ValidateAccessType(accessEvent.AccessType) &&
                   ValidateHours(accessEvent) && ValidateLocalProcess(accessEvent) && ValidateClientIp(accessEvent) &&
                   ValidateClientName(accessEvent) && ValidateObjectType(accessEvent.ObjectType) &&
                   ValidateGroup(accessEvent);
        }


        /// <summary>
        /// Splits on commas, trims each part and keys it by its lowercased form, so entries
        /// differing only in case or spacing collapse to the last spelling; blank parts become an
        /// empty key that later consumers skip. Null or empty input gives an empty list.
        /// </summary>
        private static SortedList<string, string> GetFriendlyNames(string namesString)
        {
            var names = new SortedList<string, string>();
            if (!string.IsNullOrEmpty(namesString))
            {
                {
                    string[] parts = namesString.Split(',');
                    foreach (string singlePart in parts)
                    {
                        names[singlePart.ToLower().Trim()] = singlePart.Trim();
                    }
                }
            }

            return names;
        }

        /// <summary>
        /// Builds a SQL predicate on conditionField from a parsed name list: included names become
        /// an OR of equalities and excluded names an AND of inequalities, each value passed through
        /// EncodeString. For example "bob,carol,-carol" on UserAccount yields a single equality for
        /// bob in parentheses.
        /// </summary>
        private static string GetNamesSearchCondition(DbConnectionEx db, SortedList<string, string> namesSortedList, string conditionField)
        {
            if (namesSortedList.Count == 0)
            {
                return string.Empty;
            }
            var names = new HashSet<string>();
            var excludingNames = new HashSet<string>();

            // Same '-' and '*' prefix rules as the in-memory user check.
            AddUsersToListAndToExcludingListDependingIfPlasByMinus(namesSortedList, names, excludingNames);
            if (names.Count > 0)
            {
                // When included names exist, exclusions are subtracted and then dropped, because
                // the equality list already rules out every unlisted name.
                names.RemoveWhere(user => excludingNames.Contains(user));
                excludingNames.Clear();
            }


            // Included names are joined with OR so a row matching any one of them qualifies.
            MergeableString names2 = new MergeableString();
            foreach (string c2 in names)
            {
                MergeableString c3 = new MergeableString(string.Format("{0} = {1}", conditionField,
                                                                       db.EncodeString(c2)));
                names2.MergeWithOr(c3);
            }

            // Excluded names are joined with AND so a row must differ from every one of them.
            MergeableString excludingNames2 = new MergeableString();
            foreach (string u in excludingNames)
            {
                MergeableString c4 = new MergeableString(string.Format("{0} <> {1}", conditionField,
                                                                       db.EncodeString(u)));
                excludingNames2.MergeWithAnd(c4);
            }
            // Returns the OR group, the AND group, or an empty string when neither has entries,
            // for instance when the list holds only '*' items; the caller then merges nothing
            // meaningful for users.
            if (string.IsNullOrEmpty(names2) || string.IsNullOrEmpty(excludingNames2))
            {
                if (string.IsNullOrEmpty(names2))
                {
                    return string.IsNullOrEmpty(excludingNames2)
                               ? string.Empty
                               : string.Format("({0})", excludingNames2);
                }
                else
                {
                    return string.Format("({0})", names2);
                }
            }
            else
            {
                return string.Format("(({0}) AND ({1}))", names2, excludingNames2);
            }
        }


        /// <summary>
        /// Appends each criterion to conditions, joined with AND; criteria left empty or at All add
        /// nothing. Every query builder here except the Id block query calls this, so a change
        /// affects the main, statistics, per-date, distinct and count queries alike. It is virtual
        /// so subclasses can add terms.
        /// </summary>
        protected virtual void BuildConditions(DbConnectionEx cnx, ref MergeableString conditions)
        {
            // Build SQL statement
            foreach (AuditedPath auditedPath in PathFilters)
            {
                // Path alternatives are ORed; the FileName and Computer column names are passed so
                // each path builds its own condition.
                conditions.MergeWithOr(auditedPath.GetSqlCondition(cnx, "FileName", "Computer"));
            }

            if (!string.IsNullOrEmpty(conditions.String))
            {
                // The OR group is parenthesized before any AND is merged, otherwise AND would bind
                // only to the last path alternative.
                conditions = new MergeableString(string.Format("({0})", conditions.String));
            }

            // UserAccount is a string field

            if (!string.IsNullOrEmpty(UserAccount))
            {
                // User names go through GetNamesSearchCondition, which handles inclusion and
                // exclusion.
                conditions.MergeWithAnd(GetNamesSearchCondition(cnx, UserAccounts, "UserAccount"));
            }

            if (!string.IsNullOrEmpty(DomainName))
            {
                // Exact equality in SQL, unlike the case-insensitive in-memory check; any case
                // folding here depends on the database collation.
                conditions.MergeWithAnd(string.Format("DomainName = {0}", cnx.EncodeString(DomainName)));
            }

            if (!string.IsNullOrEmpty(LocalProcess))
            {
                // Suffix match on the full process path: LocalProcess "notepad.exe" becomes the
                // pattern %\notepad.exe, matching any path that ends in a backslash followed by
                // that name.
                conditions.MergeWithAnd(string.Format("Process LIKE {0}",
                                                      cnx.EncodeString("%\\" + LocalProcess)));
            }

            if (!string.IsNullOrEmpty(ClientIp))
            {
                conditions.MergeWithAnd(string.Format("ClientAddress = {0}", cnx.EncodeString(ClientIp)));
            }

            if (!string.IsNullOrEmpty(ClientName))
            {
                conditions.MergeWithAnd(string.Format("ClientName = {0}", cnx.EncodeString(ClientName)));
            }

            if (AccessStatus != AccessStatus.All)
            {
                // Any status other than All is written as a single bit test: Accepted gives
                // Accepted = 1, every other value gives Accepted = 0.
                conditions.MergeWithAnd(string.Format("Accepted = {0}",
                                                      (AccessStatus == AccessStatus.Accepted ? "1" : "0")));
            }

            BuildTypesConditions(ref conditions);
            BuildObjectType(ref conditions);

            // WhiteList ORs the frame conditions so an event inside any frame passes.
            if (HoursFilterMode == HoursFilterMode.WhiteList)
            {
                // conditions to accept all the time frames
                MergeableString okCond = new MergeableString();
                foreach (TimeFrame timeFrame in TimeFrames)
                {
                    okCond.MergeWithOr(timeFrame.GetSqlCondition(cnx));
                }
                conditions.MergeWithAnd(string.Format("({0})", okCond));
            }
            else if (HoursFilterMode == HoursFilterMode.BlackList)
            {
                // conditions to not accept all the timeframes
                MergeableString nokCond = new MergeableString();
                foreach (TimeFrame timeFrame in TimeFrames)
                {
                    // BlackList requires the event to fall outside every frame, hence NOT on each
                    // frame joined with AND.
                    nokCond.MergeWithAnd(string.Format("NOT {0}", timeFrame.GetSqlCondition(cnx)));
                }
                conditions.MergeWithAnd(string.Format("({0})", nokCond));
            }

            // Group membership is merged last; it looks up the members of each listed group in the
            // directory.
            BuildGroupCondition(cnx, ref conditions);
        }

        /// <summary>
        /// All adds no condition; otherwise the flags are expanded to individual AccessType values
        /// whose integer codes form a comma-separated IN list on AccessId.
        /// </summary>
        private void BuildTypesConditions(ref MergeableString conditions)
        {
            if (AccessTypes == AccessTypeFilter.All)
            {
                return;
            }
            List<AccessType> types = AccessTypeConverter.AccessTypeFilterToAccessTypeList(AccessTypes);
            MergeableString typeCond = new MergeableString();
            foreach (AccessType type in types)
            {
                typeCond.MergeWithComa(((int)type).ToString());
            }

            conditions.MergeWithAnd(string.Format("AccessId IN ({0})", typeCond));
        }

        /// <summary>
        /// Same scheme as BuildTypesConditions, producing an IN list of integer codes on the
        /// ObjectType column.
        /// </summary>
        private void BuildObjectType(ref MergeableString conditions)
        {
            if (ObjectType == FileSystemObjectTypeFilter.All)
            {
                return;
            }

            List<FileSystemObjectType> types = ObjectTypeConverter.ObjectTypeFilterToObjectTypeList(ObjectType);
            MergeableString objectTypeCond = new MergeableString();
            foreach (FileSystemObjectType type in types)
            {
                objectTypeCond.MergeWithComa(((int)type).ToString());
            }

            conditions.MergeWithAnd(string.Format("ObjectType IN ({0})", objectTypeCond));
        }

        /// <summary>
        /// Translates GroupName into conditions on the event's domain and user account, using the
        /// same membership expansion as ValidateGroup so queries and in-memory checks select the
        /// same events.
        /// </summary>
        private void BuildGroupCondition(DbConnectionEx cnx, ref MergeableString conditions)
        {

            if (!string.IsNullOrEmpty(this.GroupName))
            {
                HashSet<ADUser> users = new HashSet<ADUser>();
                HashSet<ADUser> excludingUsers = new HashSet<ADUser>();

                bool hasEmptyIncludedGroup, hasEmptyExcludedGroup;


                AddUsersToListAndToExcludingListDependingIfPlasByMinusForGroup(
                    users,
                    excludingUsers,
                    out hasEmptyIncludedGroup,
                    out hasEmptyExcludedGroup);

                // Included members minus excluded ones; exclusions are then dropped because the IN
                // list already limits the result to included members.
                if (users.Count > 0)
                {
                    users.RemoveWhere(user => excludingUsers.Contains(user));
                    excludingUsers.Clear();
                }


                MergeableString usersList = new MergeableString();
                foreach (ADUser user in users)
                {
                    // Members are listed as upper-case NetBIOS domain, backslash, name: a member
                    // u1 in domain DOM becomes DOM\U1, to be compared with the concatenated column
                    // expression built below.
                    usersList.MergeWithComa(cnx.EncodeString(string.Format("{0}\\{1}", user.Domain.NetBiosName.ToUpper(), user.Name.ToUpper())));
                }



                MergeableString excludingList = new MergeableString();
                foreach (ADUser user in excludingUsers)
                {
                    excludingList.MergeWithComa(cnx.EncodeString(string.Format("{0}\\{1}", user.Domain.NetBiosName.ToUpper(), user.Name.ToUpper())));
                }

                if (!string.IsNullOrEmpty(usersList) || !string.IsNullOrEmpty(excludingList))
                {
                    string userOnEventsFormat;
                    // The concatenation of DomainName, a backslash and UserAccount is written per
                    // dialect: & for Jet, || for SQLite where it is also upper-cased, and CONCAT
                    // for the others.
                    if (cnx.DbImplementation == DbImplementation.OleDbJet4)
                    {
                        userOnEventsFormat = "(DomainName & '\\' & UserAccount)";
                    }
                    else if (cnx.DbImplementation == DbImplementation.SQLite || cnx.DbImplementation == DbImplementation.SQLiteDriver)
                    {
                        userOnEventsFormat = "UPPER(DomainName || '\\' || UserAccount)";
                    }
                    else
                    {
                        userOnEventsFormat = string.Format("CONCAT(DomainName, {0}, UserAccount)", cnx.EncodeString(@"\"));
                    }

                    if (users.Count != 0)
                    {
                        // Only included members remain: the combined name must be in the list.
                        conditions.MergeWithAnd(string.Format("({0} IN({1}))", userOnEventsFormat, usersList));
                    }
                    if (excludingUsers.Count != 0)
                    {
                        // Only excluded members remain: the combined name must be outside the
                        // list.
                        conditions.MergeWithAnd(string.Format("({0} NOT IN({1}))", userOnEventsFormat, excludingList));
                    }
                }
                else
                {
                    // No member list was produced: if an included group had no members, (1 = 0)
                    // makes the query return no rows, consistent with ValidateGroup rejecting
                    // every event in that case.
                    if (hasEmptyIncludedGroup)
                    {
                        conditions.MergeWithAnd("(1 = 0)");
                    }
                }

            }
        }

        /// <summary>
        /// Sorts parsed values: a leading '-' puts the rest of the name in the exclusion set, a
        /// leading '*' skips the entry, anything else is included. For example bob, -carol and *x
        /// give users {bob} and excluding {carol}. Only Values are read, so the trimmed original
        /// spelling is kept.
        /// </summary>
        private static void AddUsersToListAndToExcludingListDependingIfPlasByMinus(SortedList<string, string> usersNames, HashSet<string> users, HashSet<string> excludingUsers)
        {
            foreach (string value in usersNames.Values)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (value[0] == '-')
                    {
                        excludingUsers.Add(value.Substring(1));
                    }
                    else if (value[0] != '*')
                    {
                        users.Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// Same prefix rules as the string version, but each group name is expanded into its
        /// directory members and the sets collect those members. A group with no members leaves the
        /// sets unchanged and only raises the matching flag for the caller.
        /// </summary>
        private void AddUsersToListAndToExcludingListDependingIfPlasByMinusForGroup(
            HashSet<ADUser> users,
            HashSet<ADUser> excludingUsers,
            out bool hasEmptyIncludedGroup,
            out bool hasEmptyExcludedGroup)
        {
            hasEmptyIncludedGroup = false;
            hasEmptyExcludedGroup = false;

            foreach (string group in this.GroupNames.Values)
            {
                if (!string.IsNullOrEmpty(group))
                {

                    if (group[0] == '-')
                    {
                        // The '-' is stripped before the lookup, so "-Admins" asks for the members
                        // of Admins.
                        HashSet<ADUser> adExcludingUsers = FileAuditHelper.DefaultInstance.GetGroupMembers(group.Substring(1));
                        if (adExcludingUsers.Count > 0)
                        {
                            excludingUsers.UnionWith(adExcludingUsers);
                        }
                        else
                        {
                            hasEmptyExcludedGroup = true;
                        }

                    }
                    else if (group[0] != '*')
                    {

                        HashSet<ADUser> adUsers = FileAuditHelper.DefaultInstance.GetGroupMembers(group);
                        if (adUsers.Count > 0)
                        {
                            users.UnionWith(adUsers);
                        }
                        else
                        {
                            hasEmptyIncludedGroup = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the query for gettting access events
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="selectAll">determines if the query should be select * or specific columns (should be used along with total count)</param>
        /// <returns></returns>
        public string GetQuery(DbConnectionEx cnx, bool selectAll = true)
        {
            // Public entry point that caps the result at MaxRecords.
            return GetQuery(cnx, MaxRecords, selectAll);
        }

        private string GetQuery(DbConnectionEx cnx, int maxRecords, bool selectAll = true)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);

            // Join conditions statement
            string condCommand = string.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                condCommand = string.Format(" WHERE {0}", conditions.String);
            }

            // SQLite and MySQL take a trailing LIMIT 0,n and the other dialects a leading TOP n;
            // exactly one of the two placeholders is non-empty.
            string selectTop = cnx.DbImplementation == DbImplementation.SQLite || cnx.DbImplementation == DbImplementation.SQLiteDriver || cnx.DbImplementation == DbImplementation.MySql
                ? string.Empty
                : string.Format("TOP {0}", maxRecords);

            string selectLimit = cnx.DbImplementation == DbImplementation.SQLite || cnx.DbImplementation == DbImplementation.SQLiteDriver || cnx.DbImplementation == DbImplementation.MySql
                ? string.Format("LIMIT 0,{0}", maxRecords)
                : string.Empty;

            // Sorting by EventTime descending makes the cap keep the newest events; selectAll
            // false selects an explicit column list instead of every column.
            string sqlCommand = string.Format(selectAll
                                                  ? "SELECT {1} * FROM FA_Events {0} ORDER BY EventTime DESC {2}"
                                                  : "SELECT {1} Computer, FileName, UserAccount, DomainName, Process, Accepted, AccessRights,\r\n                                            Privileges, AccessId, RecordNumber, EventTime, EventLocalTime, ObjectType, ClientAddress,\r\n                                            LogonId, Id, ClientName, UniqueId, OldFileName, FileUniqueId, NewFileName \r\n                                            FROM FA_Events {0} ORDER BY EventTime DESC {2}",
                                              condCommand, selectTop, selectLimit);

            return sqlCommand;
        }

        /// <summary>
        /// Per-value counts for one column under the current filter, with the latest and earliest
        /// event times, most frequent values first.
        /// </summary>
        private string GetStatisticsQuery(DbConnectionEx cnx, string field, int topCount)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);

            // Join conditions statement
            string condCommand = string.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                condCommand = string.Format(" WHERE {0}", conditions.String);
            }

            // A topCount of zero or less means no cap, so neither TOP nor LIMIT is emitted. For
            // example field UserAccount with topCount 10 on SQLite ends in GROUP BY UserAccount
            // ORDER BY COUNT(*) DESC LIMIT 0,10.
            string selectTop =
                cnx.DbImplementation == DbImplementation.SQLite ||
                cnx.DbImplementation == DbImplementation.SQLiteDriver || cnx.DbImplementation == DbImplementation.MySql || topCount <= 0
                    ? string.Empty
                    : string.Format("TOP {0}", topCount);

            string selectLimit = (cnx.DbImplementation == DbImplementation.SQLite ||
                                  cnx.DbImplementation == DbImplementation.SQLiteDriver || cnx.DbImplementation == DbImplementation.MySql) && topCount > 0
                                     ? string.Format("LIMIT 0,{0}", topCount)
                                     : string.Empty;

            // EventCount is column 0 and the grouped field is column 1; GetPartialStatistics reads
            // rows by those positions.
            string sqlCommand = string.Format(
                "SELECT {2} COUNT(*) AS EventCount, {1}, MAX(EventTime) AS MaxTime, MIN(EventTime) AS MinTime " +
                "FROM FA_Events {0} GROUP BY {1} ORDER BY COUNT(*) DESC {3}", condCommand, field, selectTop,
                selectLimit);

            return sqlCommand;
        }

        /// <summary>
        /// Counts filtered events per calendar day; the result columns EventDate and EventCount
        /// match the pre-typed table built by GetAccessEvolution. There is no ORDER BY, so days
        /// come back in no specified order.
        /// </summary>
        private string GetProcessFilesHitsPerDateQuery(DbConnectionEx cnx)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);

            // Join conditions statement
            string condCommand = string.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                condCommand = string.Format(" WHERE {0}", conditions.String);
            }

            string datePart;

            // Each dialect truncates EventTime to a date differently: DATEVALUE for Jet, DATE for
            // SQLite, CAST AS Date for the others.
            if (cnx.DbImplementation == DbImplementation.OleDbJet4)
            {
                datePart = "DATEVALUE(EventTime)";
            }
            else if (cnx.DbImplementation == DbImplementation.SQLite || cnx.DbImplementation == DbImplementation.SQLiteDriver)
            {
                datePart = "DATE(EventTime)";
            }
            else
            {
                datePart = "CAST(EventTime AS Date)";
            }

            string sqlCommand =
                string.Format("SELECT {1} AS EventDate, COUNT(*) AS EventCount FROM FA_Events {0} GROUP BY {1}",
                              condCommand, datePart);

            return sqlCommand;
        }

        private string GetDistinctValuesQuery(DbConnectionEx cnx, string field)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);

            // Join conditions statement
            string condCommand = string.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                condCommand = string.Format(" WHERE {0}", conditions.String);
            }

            // Distinct values of one column among the events that match the filter, with no cap or
            // ordering.
            string sqlCommand = string.Format("SELECT DISTINCT {1} FROM FA_Events {0}", condCommand, field);

            return sqlCommand;
        }

        private string GetEventsCountQuery(DbConnectionEx cnx)
        {
            return GetValuesCountQuery(cnx, string.Empty);
        }

        /// <summary>
        /// An empty field or * counts matching events; any other field counts its distinct values
        /// under the filter.
        /// </summary>
        private string GetValuesCountQuery(DbConnectionEx cnx, string field)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);

            // Join conditions statement
            string condCommand = string.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                condCommand = string.Format(" WHERE {0}", conditions.String);
            }

            string fieldName = "*";
            if (!string.IsNullOrEmpty(field) && (field != "*"))
            {
                fieldName = string.Format("DISTINCT {0}", field);
            }

            string sqlCommand = string.Format("SELECT COUNT({1}) FROM FA_Events {0}", condCommand, fieldName);

            // For Jet the distinct count is taken over a subquery of distinct values instead of
            // COUNT(DISTINCT ...).
            if (cnx.DbImplementation == DbImplementation.OleDbJet4 && !string.IsNullOrEmpty(field) && field != "*")
            {
                sqlCommand = string.Format("SELECT COUNT(*) FROM (SELECT DISTINCT({1}) FROM FA_Events {0})",
                                           condCommand, field);
            }

            return sqlCommand;
        }

        /// <summary>
        /// Counts distinct combinations of several columns: fields A and B give SELECT COUNT(*)
        /// FROM (SELECT DISTINCT A, B FROM FA_Events WHERE ...) AS DistinctValues. An empty list,
        /// or one whose joined names are only whitespace, counts all matching events.
        /// </summary>
        private string GetValuesCountQuery(DbConnectionEx cnx, IList<string> fields)
        {
            MergeableString conditions = new MergeableString();
            BuildConditions(cnx, ref conditions);

            // Join conditions statement
            string condCommand = string.Empty;

            if (!string.IsNullOrEmpty(conditions.String))
            {
                condCommand = string.Format(" WHERE {0}", conditions.String);
            }

            string fieldName = "*";
            if (fields.Count > 0)
            {
                var sb = new System.Text.StringBuilder();

                foreach (var field in fields)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(field);
                }

                var inner = sb.ToString();
                if (!string.IsNullOrWhiteSpace(inner))
                {
                    fieldName = string.Format("DISTINCT {0}", inner);
                }
            }

            string sqlCommand = string.Format("SELECT COUNT({1}) FROM FA_Events {0}", condCommand, fieldName);

            // The COUNT(DISTINCT ...) form built above is replaced whenever distinct fields are
            // present, so multi-column counts use the subquery form on every dialect.
            if (fieldName != "*")
            {
                sqlCommand = string.Format("SELECT COUNT(*) FROM (SELECT {1} FROM FA_Events {0}) AS DistinctValues",
                    condCommand,
                    fieldName);
            }

            return sqlCommand;
        }

        /// <summary>
        /// Gets the query for a block of events, by id, starting at the given id
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="blocSize"></param>
        /// <param name="startId"></param>
        /// <returns></returns>
        private string GetDataBlocQuery(DbConnectionEx cnx, int blocSize, ulong startId)
        {
            // Selects a half-open Id range without BuildConditions, so none of this filter's
            // criteria apply; startId 1000 and blocSize 500 fetch Ids 1000 through 1499, with the
            // addition done in SQL.
            string sqlCommand = string.Format("SELECT * FROM FA_Events WHERE Id >= {0} AND Id < {0} + {1}", startId,
                                              blocSize);

            return sqlCommand;
        }

        /// <summary>
        /// Gets statistics for the current filter
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="field">Field to gets statistics on</param>
        /// <param name="topCount">Max number of distinct values to get</param>
        /// <returns>A datatable containing statistics results</returns>
        public DataTable GetStatistics(DbConnectionEx cnx, string field, int topCount)
        {
            string sqlCommand = GetStatisticsQuery(cnx, field, topCount);
            // FillDataTable runs the query when constructed; the table is named QueryResult and
            // set to binary remoting format before field translation.
            FillDataTable data = new FillDataTable(cnx, sqlCommand)
            {
                RemotingFormat = SerializationFormat.Binary,
                TableName = @"QueryResult"
            };
            FileAccessFieldTranslator.TranslateFileAccessFields(data);

            return data;
        }

        /// <summary>
        /// Gets access evolution statistics for the current filter
        /// </summary>
        /// <param name="cnx">connectionn to db</param>
        /// <returns>A datatable containing statistics results</returns>
        public DataTable GetAccessEvolution(DbConnectionEx cnx)
        {
            // Columns are created with fixed types before filling, so the returned table always
            // has EventDate as DateTime and EventCount as long.
            string sqlCommand = GetProcessFilesHitsPerDateQuery(cnx);
            DataTable table = new DataTable();
            table.Columns.Add("EventDate", typeof(DateTime));
            table.Columns.Add("EventCount", typeof(long));
            FillDataTable.FillExistingDataTable(cnx, sqlCommand, table);
            table.RemotingFormat = SerializationFormat.Binary;
            table.TableName = @"QueryResult";

            return table;
        }

        /// <summary>
        /// Gets statistics like GetStatistics in this class but returns values
        /// as a List instead of a DataTable.
        /// This call is extremely useful when the aggreated data is partial and
        /// they must be merged with other results.
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="field"></param>
        /// <param name="separator"></param>
        /// <param name="topCount"></param>
        /// <returns></returns>
        public SortedList<string, int> GetPartialStatistics(DbConnectionEx cnx, string field, char separator,
                                                            int topCount)
        {
            // Statistics are fetched with topCount first and merged afterwards, so the cap applies
            // to the raw values, not to the merged keys.
            DataTable dataTable = GetStatistics(cnx, field, topCount);
            SortedList<string, int> statistics = new SortedList<string, int>();

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // A DBNull or non-string key becomes an empty string.
                string key = dataRow[1] as string ?? string.Empty;
                // The count column may come back as long or int depending on the provider; a long
                // is narrowed to int.
                int count = dataRow[0] is long ? (int)((long)dataRow[0]) : (int)dataRow[0];

                //I hope the key is not null.. it should be...
                string subKey = key.Split(separator)[0];
                // Values sharing the text before the first separator are summed: with separator
                // '.', rows srv1.a with 3 and srv1.b with 2 merge into srv1 with 5.
                if (statistics.ContainsKey(subKey))
                {
                    statistics[subKey] += count;
                }
                else
                {
                    statistics.Add(subKey, count);
                }
            }

            return statistics;
        }

        private DataTable GetStatistics(string connectionString, string dbProvider, string dbPassword, string field,
                                        int topCount)
        {
            // The connection exists only for this call and is disposed after the table is filled;
            // the DataTable keeps its rows after that.
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, dbProvider, dbPassword))
            {
                return GetStatistics(cnx, field, topCount);
            }
        }

        /// <summary>
        /// Gets distinct values of a property
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="field">Field to gests distinct values on</param>
        /// <returns>A datatable containing distinct values</returns>
        private SortedSet<string> GetDistinectValues(DbConnectionEx cnx, string field)
        {
            string sqlCommand = GetDistinctValuesQuery(cnx, field);

            // The table is disposed once its first column has been copied into a sorted set, which
            // also removes duplicates.
            using (DataTable table = new FillDataTable(cnx, sqlCommand))
            {
                SortedSet<string> distinctValues = new SortedSet<string>();
                foreach (DataRow dataRow in table.Rows)
                {
                    //the value is hopefully a string 
                    distinctValues.Add((string)dataRow[0]);
                }
                return distinctValues;
            }
        }

        /// <summary>
        /// Gets distinct values of a property
        /// </summary>
        /// <param name="connectionString"></param> 
        /// <param name="databaseProvider"></param>
        /// <param name="databasePassword"></param>
        /// <param name="field">Field to gests distinct values on</param>
        /// <returns></returns>
        public SortedSet<string> GetDistinctValues(string connectionString, string databaseProvider, string databasePassword, string field)
        {
            // Opens a connection only for this lookup and disposes it before returning the set.
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider, databasePassword))
            {
                return GetDistinectValues(cnx, field);
            }
        }


        /// <summary>
        /// Gets the number of events of the current filter
        /// </summary>
        /// <param name="cnx">Database connection</param>
        /// <returns>Number of events</returns>
        public int GetEventCount(DbConnectionEx cnx)
        {
            // An empty field name makes GetValuesCountQuery count rows instead of distinct values.
            return GetValuesCount(cnx, string.Empty);
        }

        private int GetEventCount(string connectionString, string dbProvider, string dbPassword)
        {
            // Same row count, on a connection opened and disposed for this call.
            return GetValuesCount(connectionString, dbProvider, dbPassword, string.Empty);
        }

        /// <summary>
        /// Gets the number of distinct values in a field of the current filter
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="field">field to validate the distinct values on</param>
        /// <returns></returns>
        public int GetValuesCount(DbConnectionEx cnx, string field)
        {
            string sqlCommand = GetValuesCountQuery(cnx, field);
            object result = QueryHelper.GetScalar(cnx, sqlCommand);

            // Providers return the scalar as long or int, so both are handled before narrowing to
            // int.
            if (result is long)
            {
                return (int)((long)result);
            }
            else
            {
                return (int)result;
            }
        }

        public int GetValuesCount(DbConnectionEx cnx, IList<string> fields)
        {
            // Distinct combinations of the given columns; an empty list counts all matching
            // events.
            string sqlCommand = GetValuesCountQuery(cnx, fields);
            object result = QueryHelper.GetScalar(cnx, sqlCommand);

            if (result is long)
            {
                return (int)((long)result);
            }
            else
            {
                return (int)result;
            }
        }

        private int GetValuesCount(string connectionString, string dbProvider, string dbPassword, string field)
        {
            // Connection opened and disposed around a single count.
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, dbProvider, dbPassword))
            {
                return GetValuesCount(cnx, field);
            }
        }

        /// <summary>
        /// Gets a datatable containing access events for the current filter
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="databaseProvider"></param>
        /// <param name="databasePassword"></param>
        /// <param name="selectAll">determines if the query should be select * or specific columns (should be used along with total count)</param>
        /// <returns></returns>
        public DataTable GetDataSource(string connectionString, string databaseProvider, string databasePassword, bool selectAll = true)
        {
            // Capped at MaxRecords, newest events first.
            return GetDataSource(connectionString, databaseProvider, databasePassword, MaxRecords, selectAll);
        }


        /// <summary>
        /// Gets a datatable containing access events for the current filter
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="selectAll">determines if the query should be select * or specific columns (should be used along with total count)</param>
        /// <returns></returns>
        public DataTable GetDataSource(DbConnectionEx cnx, bool selectAll = true)
        {
            return GetDataSource(cnx, MaxRecords, selectAll);
        }

        private DataTable GetDataSource(DbConnectionEx cnx, int maxRecords, bool selectAll = true)
        {
            // Builds the filtered, capped query and returns its rows newest first after field
            // translation.
            string sqlCommand = GetQuery(cnx, maxRecords, selectAll);

            FillDataTable data = new FillDataTable(cnx, sqlCommand)
            {
                RemotingFormat = SerializationFormat.Binary,
                TableName = @"QueryResult"
            };

            FileAccessFieldTranslator.TranslateFileAccessFields(data);
            return data;
        }

        private DataTable GetDataSource(string connectionString, string databaseProvider, string databasePassword,
                                        int maxRecords, bool selectAll = true)
        {
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider, databasePassword))
            {
                return GetDataSource(cnx, maxRecords, selectAll);
            }
        }

        /// <summary>
        /// Gets a datatable containing access events for the current filter, grouped and bloked
        /// for tight loops.
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="blocSize"></param>
        /// <param name="startId"></param>
        /// <returns></returns>
        public DataTable GetDataBloc(DbConnectionEx cnx, int blocSize,
                                     ulong startId)
        {
            // The table name records the block size and startId plus one, so blocSize 500 and
            // startId 1000 give FA_Events_DataBloc_500_1001.
            DataTable table = new DataTable("FA_Events_DataBloc_" + blocSize + "_" + (startId + 1));

            string sqlCommand = GetDataBlocQuery(cnx, blocSize, startId);

            FillDataTable.FillExistingDataTable(cnx, sqlCommand, table);
            table.RemotingFormat = SerializationFormat.Binary;

            try
            {
                return table;
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets an array containing access events for the current filter
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="maxRecords">Max number of records</param>
        /// <returns>An array of access events</returns>
        public AccessEvent[] GetAccessEvents(DbConnectionEx cnx, int maxRecords)
        {
            List<AccessEvent> resultEvents = new List<AccessEvent>();

            // Rows arrive newest first and capped at maxRecords.
            DataTable dataTable = GetDataSource(cnx, maxRecords);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                try
                {
                    // Rows that AccessEvent.FromRow cannot convert are skipped without notice, so
                    // the array can be shorter than the row count; the newest-first order is kept.
                    AccessEvent previousEvent = AccessEvent.FromRow(dataRow);

                    resultEvents.Add(previousEvent);
                }
                catch (Exception)
                {
                }
            }

            return resultEvents.ToArray();
        }



        private AccessEvent[] GetAccessEvents(string connectionString, string databaseProvider, string databasePassword,
                                              int maxRecords)
        {
            // Opens a connection only for this call and disposes it once the events have been
            // built.
            using (DbConnectionEx cnx = new DbConnectionEx(connectionString, databaseProvider, databasePassword))
            {
                return GetAccessEvents(cnx, maxRecords);
            }
        }
    }
}
