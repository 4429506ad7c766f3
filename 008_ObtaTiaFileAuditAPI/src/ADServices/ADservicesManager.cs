/*
 * Keeps an in-memory picture of Active Directory group membership and resolves users by SID or
 * mail address. A worker derived from TimerThread runs OnProcess, which calls
 * IterateThroughADGroups: QueryADGroups fills a scratch dictionary keyed by group name, taken
 * either from every domain group or only from groups already cached, and that result is then
 * merged into _groups. GetGroup, GetUser and IsValidGroup serve callers from the caches and query
 * the directory on a miss. The group caches and the search mode are read and written under _lock,
 * and progress of each pass is reported through the start, update and end events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Text;
using System.Threading;
using ObtaTia.Base;

namespace ObtaTia.FileAuditAPI.ADServices
{
    public class ADServicesManager : TimerThread
    {
        #region Private Members

        /// <summary>
        /// Single monitor guarding _groups, _groupsEnumerated, _emailUsers, _searchMode and
        /// _queryModeKnownGroups; Monitor is reentrant, so the SearchMode property can be used
        /// while the lock is already held.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Master switch for AD group enumeration: when false, QueryADGroups returns at once and
        /// the merge step only fills _groups if it is empty. It is cleared for good when the domain
        /// cannot be found; nothing in this class sets it back.
        /// </summary>
        private bool _queryModeKnownGroups = true;
        /// <summary>
        /// Maps a domain name to its NetBIOS name so GetDomainNetbiosName asks the directory once
        /// per domain; an empty cached value counts as a miss and is fetched again.
        /// </summary>
        private Dictionary<string, string> _netBiosNameCache;
        /// <summary>
        /// Group cache keyed by name; names from a full enumeration are lower-cased, names added by
        /// GetGroup are kept as the caller passed them. A value can be null when a lookup failed.
        /// </summary>
        private Dictionary<string, ADGroup> _groups;
        /// <summary>
        /// Cache of mail-address lookups, null results included, so an address that matched nobody
        /// is not queried again.
        /// </summary>
        private Dictionary<string, ADUser> _emailUsers;
        /// <summary>
        /// SID strings of the non-null cached groups, rebuilt after each successful merge;
        /// IsValidGroup consults it in FindAllGroups mode.
        /// </summary>
        private List<string> _groupsEnumerated;
        private string _domain;
        private string _user;
        private string _pass;
        private SearchMode _searchMode;
        private string _domainController;
        private bool _isInitialized;

        #endregion Private Members

        #region Constructor

        public ADServicesManager(int msTimeoutBetweenQueries, string domain, string user, string password)
        {
            _netBiosNameCache = new Dictionary<string, string>();
            _groups = new Dictionary<string, ADGroup>();
            _emailUsers = new Dictionary<string, ADUser>();
            _groupsEnumerated = new List<string>();
            // A zero delay disables background enumeration entirely: for example 0 gives false, so
            // each pass skips the directory and only fills _groups from the scratch dictionary
            // when _groups is empty.
            _queryModeKnownGroups = msTimeoutBetweenQueries != 0;
            TimeOut = msTimeoutBetweenQueries;
            Priority = ThreadPriority.BelowNormal;
            _isInitialized = false;
            // Goes through the property rather than the field, so the (still empty) group cache is
            // cleared as on any mode change.
            SearchMode = SearchMode.FindAllGroups;
            _domain = domain;
            _user = user;
            _pass = password;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Asks WMI for this computer's Win32_ComputerSystem record on every read, so each access
        /// costs a management query made while holding _lock.
        /// </summary>
        public bool IsWorkGroup
        {
            get
            {
                lock (_lock)
                {
                    using (ManagementObject mo = new ManagementObject("Win32_ComputerSystem.Name='" + Environment.MachineName + "'"))
                    {
                        try
                        {
                            mo.Get();
                        }
                        catch (NotImplementedException)
                        {
                            // A host without WMI (Mono): a computer whose accounts' domain is its
                            // own name is in a workgroup.
                            return Environment.UserDomainName == Environment.MachineName;
                        }

                        // A non-empty Workgroup property marks the computer as a workgroup member;
                        // a domain-joined computer leaves it empty.
                        if (!string.IsNullOrEmpty((string)mo["Workgroup"]))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        public SearchMode SearchMode
        {
            get
            {
                lock (_lock)
                {
                    return _searchMode;
                }
            }
            // Any assignment, even of the current value, empties the group cache, because entries
            // gathered under one mode do not match what the other mode enumerates.
            set
            {
                lock (_lock)
                {
                    _searchMode = value;
                    _groups.Clear();
                }
            }
        }

        /// <summary>
        /// Name of the PDC role owner found by the last group enumeration; null until a pass
        /// reaches the domain, and only read by later lookups that build principal contexts.
        /// </summary>
        public string DomainController
        {
            get { return _domainController; }
            private set { _domainController = value; }
        }

        /// <summary>
        /// Becomes true after the first pass of IterateThroughADGroups that is not cut short by a
        /// stop request, whether or not the directory was reachable.
        /// </summary>
        public bool IsInitialized
        {
            get { return _isInitialized; }
            private set { _isInitialized = value; }
        }

        /// <summary>
        /// In FindAllGroups mode a SID is valid only if the last completed merge saw that group, so
        /// before the first pass every SID is rejected; in FindKnownGroups mode every SID is
        /// accepted because no full list exists.
        /// </summary>
        public bool IsValidGroup(string sid)
        {
            lock (_lock)
            {
                if(SearchMode == SearchMode.FindAllGroups)
                {
                    return _groupsEnumerated.Contains(sid);
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Returns a copy of the keys taken under the lock, so callers can enumerate it while the
        /// worker keeps changing the cache.
        /// </summary>
        public List<string> GetGroupNames()
        {
            lock (_lock)
            {
                return _groups.Keys.ToList();
            }
        }

        /// <summary>
        /// On a miss, the group is looked up in the directory while _lock is still held, so other
        /// cache readers wait for that query to finish.
        /// </summary>
        public ADGroup GetGroup(string name)
        {
            lock(_lock)
            {
                if (_groups.Keys.Contains(name))
                {
                    return _groups[name];
                }
                else
                {
                    ADGroup group = QueryADGroup(name);
                    // The result is cached even when null, so a name that failed once keeps
                    // returning null here until a background merge drops or replaces the entry.
                    _groups[name] = group;
                    return group;
                }
            }
        }

        /// <summary>
        /// Tries the domain first and falls back to the local machine's accounts, both when the
        /// domain lookup finds nothing and when it throws; null comes back only when the local
        /// lookup also fails.
        /// </summary>
        public ADUser GetUser(SecurityIdentifier sid)
        {
            ADUser user = null;
            try
            {
                user = QueryAD_SID(sid);
                if (user == null)
                {
                    user = QueryLocal_SID(sid);
                }
            }
            catch (Exception e1)
            {
                TraceLog.TraceError(string.Format("Domain - GetUser SID {0}: {1}", e1.GetType().Name, e1.Message));

                try
                {
                    user = QueryLocal_SID(sid);
                }
                catch (Exception e2)
                {
                    TraceLog.TraceError(string.Format("Local -  GetUser SID {0}: {1}", e2.GetType().Name, e2.Message));
                }
            }
            return user;
        }

        /// <summary>
        /// Null or empty addresses return null without touching the directory or the cache.
        /// </summary>
        public ADUser GetUser(string emailAddress)
        {
            if (string.IsNullOrEmpty(emailAddress))
            {
                return null;
            }

            ADUser user = null;
            try
            {
                lock (_lock)
                {
                    if (_emailUsers.Keys.Contains(emailAddress))
                    {
                        return user = _emailUsers[emailAddress];
                    }

                    // The cache entry is written only after a query returns, so an address whose
                    // lookup threw is not cached and will be retried on the next call.
                    user = QueryAD_Email(emailAddress);
                    _emailUsers[emailAddress] = user;
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError(string.Format("ADServices GetUser {0}: {1}", e.GetType().Name, e.Message));
            }
            return user;
        }

        #region Public Events

        /// <summary>
        /// Raised synchronously on the worker thread with the domain, controller and number of
        /// groups about to be enumerated.
        /// </summary>
        public event EventHandler OnStartQuery;
        /// <summary>
        /// Raised once per enumerated group with its running number and a readable progress line.
        /// </summary>
        public event EventHandler OnUpdateQuery;
        /// <summary>
        /// Raised from a finally block at the end of every directory pass, with the group count (-1
        /// if the pass failed) and the caught exception, if any.
        /// </summary>
        public event EventHandler OnEndQuery;

        #endregion Public Events

        #endregion Public Members

        #region Private Members

        protected override void OnThreadStart()
        {
            TraceLog.TraceInformation("AD Query Thread is started.");
        }

        /// <summary>
        /// One worker cycle: every exception, including each inner exception of an
        /// AggregateException, is logged and swallowed so a failed pass does not end the thread.
        /// </summary>
        protected override void OnProcess()
        {
            try
            {
                IterateThroughADGroups();
            }
            catch (AggregateException ae)
            {
                ae.Handle( e => {
                    TraceLog.TraceError(string.Format("AD Services OnProcess {0} - {1}", e.GetType().Name, e.Message));
                    return true;
                });
            }
            catch (Exception e)
            {
                TraceLog.TraceError(string.Format("AD Services OnProcess {0} - {1}", e.GetType().Name, e.Message));
            }
        }

        protected override void OnThreadStop()
        {
            TraceLog.TraceInformation("AD Query Thread is stopping.");
        }

        #region Iterate AD Groups

        /// <summary>
        /// In FindKnownGroups mode the scratch dictionary is seeded with the cached entries so
        /// QueryADGroups knows which names to query; in FindAllGroups mode it starts empty and is
        /// filled from a full enumeration.
        /// </summary>
        private void IterateThroughADGroups()
        {
            Dictionary<string, ADGroup> groupQueryResult = new Dictionary<string, ADGroup>();
            
            lock (_lock)
            {
                if (SearchMode == SearchMode.FindKnownGroups)
                {
                    _groups.Keys.ToList().ForEach(key => groupQueryResult[key] = _groups[key]);
                }
            }

            QueryADGroups(groupQueryResult);

            // A stop request during the query leaves the cache untouched and IsInitialized
            // unchanged.
            if (!CanRun())
            {
                return;
            }

            lock (_lock)
            {
                // Merge rules per cached group present in the result: a success (result 0)
                // replaces its member list and clears its error; a failure copies only the result
                // code, keeping the previous members; the entry is then taken out of the scratch
                // dictionary so only new groups remain for the add step.
                if (_queryModeKnownGroups)
                {
                    List<string> removed = new List<string>();
                    foreach (KeyValuePair<string, ADGroup> kvpA in _groups)
                    {
                        if (_groups[kvpA.Key] != null && groupQueryResult.ContainsKey(kvpA.Key))
                        {
                            if (groupQueryResult[kvpA.Key] != null && groupQueryResult[kvpA.Key].result == 0)
                            {
                                // Logs recovery only when a group that had failed and had no
                                // members has now been read successfully.
                                if (_groups[kvpA.Key].users.Count == 0 && _groups[kvpA.Key].result != 0)
                                {
                                    TraceLog.TraceInformation(string.Format("The members of {0} container have been successfully updated",
                                        kvpA.Key));
                                }
                                _groups[kvpA.Key].users = groupQueryResult[kvpA.Key].users;
                                _groups[kvpA.Key].result = 0;
                            }
                            else if (groupQueryResult[kvpA.Key] != null)
                            {
                                _groups[kvpA.Key].result = groupQueryResult[kvpA.Key].result;
                            }
                            groupQueryResult.Remove(kvpA.Key);
                        }
                        else
                        {
                            // Cached groups missing from this query result, and null entries, are
                            // dropped from the cache. A null entry found again is re-added below.
                            removed.Add(kvpA.Key);
                        }

                        // A stop request ends the merge early; the return below then skips
                        // removals and additions, so only the updates already made are kept.
                        if (!CanRun())
                        {
                            break;
                        }
                    }

                    if (!CanRun())
                    {
                        return;
                    }

                    foreach (string key in removed)
                    {
                        _groups.Remove(key);
                    }
                    // Whatever is left in the scratch dictionary are groups not cached before,
                    // added as returned.
                    foreach (KeyValuePair<string, ADGroup> kvpN in groupQueryResult)
                    {
                        _groups[kvpN.Key] = kvpN.Value;
                    }
                    _groupsEnumerated = _groups.Values.Where(group => group != null).Select(group => group.Sid).ToList();
                }
                else
                {
                    // With enumeration disabled QueryADGroups did nothing, so the scratch
                    // dictionary holds only what was seeded and is adopted only when the cache is
                    // empty.
                    if (_groups.Count == 0)
                    {
                        _groups = groupQueryResult;
                    }
                }
            }

            _isInitialized = true;
        }

        /// <summary>
        /// Fills groupQueryResult with each group's members and a result code (0 read, -1 failed),
        /// keyed by the lower-cased group name. The end event is raised in every case, including
        /// the early failures caught below.
        /// </summary>
        private void QueryADGroups(Dictionary<string, ADGroup> groupQueryResult)
        {
            Stopwatch timer;
            int seenGroupsCount;
            Exception err;

            lock (_lock)
            {
                if (!_queryModeKnownGroups)
                {
                    return;
                }
            }

            timer = new Stopwatch();
            timer.Start();
            // -1 is what the end event reports when the pass fails before the count is taken.
            seenGroupsCount = -1;
            err = null;

            try
            {
                using (Domain domain = Domain.GetDomain(GetDirectoryContext()))
                {
                    // Records the PDC role owner so later user and group lookups have a controller
                    // name.
                    DomainController = domain.PdcRoleOwner.Name;

                    using (PrincipalContext context = CreatePrincipalContext(domain.Name, DomainController))
                    {
                        using (GroupPrincipal qbeGroup = new GroupPrincipal(context))
                        {
                            using (PrincipalSearcher searcher = new PrincipalSearcher(qbeGroup))
                            {

                                List<Principal> groups = GetQueryGroups(context, searcher, groupQueryResult);

                                RaiseStartQuery(domain.Name, DomainController, groups.Count());
                                int groupNumber = 0;
                                foreach (var g in groups)
                                {
                                    try
                                    {

                                        if (!CanRun())
                                        {
                                            break;
                                        }

                                        lock (_lock)
                                        {
                                            // A full enumeration running past one hour (3,600,000
                                            // ms) switches to known-group mode: the setter empties
                                            // _groups and the scratch result is cleared, so this
                                            // pass merges nothing and later passes only refresh
                                            // groups that GetGroup adds back.
                                            if (SearchMode == SearchMode.FindAllGroups && timer.ElapsedMilliseconds > 3600000) // timeOut is 1 hour
                                            {
                                                TraceLog.TraceInformation("Switching to Known Groups AD enumeration.");
                                                SearchMode = SearchMode.FindKnownGroups;
                                                groupQueryResult.Clear();
                                                break;
                                            }
                                        }

                                        groupNumber++;

                                        // Principals other than groups, and null entries from an
                                        // unmatched known-group search, produce no result entry;
                                        // each principal is disposed in the finally below either
                                        // way.
                                        using (GroupPrincipal gp = g as GroupPrincipal)
                                        {
                                            if (gp != null)
                                            {
                                                string name = gp.Name.ToLower();
                                                string sid = gp.Sid != null ? gp.Sid.ToString() : null;

                                                try
                                                {
                                                    List<ADUser> groupUsers = GetQueryGroupUsers(domain, gp);
                                                    foreach (var m in groupUsers)
                                                    {
                                                        AddUserToGroup(groupQueryResult, name, m, sid);
                                                    }
                                                    // Written after the members so a group with no users
                                                    // still gets an entry with code 0.
                                                    AddResultCodeToGroup(groupQueryResult, name, 0, sid);

                                                    RaiseUpdateQuery(groupNumber,
                                                        string.Format("*** Group n°{0}: {1} - {2} users found ***{3}", groupNumber, name, groupUsers.Count, Environment.NewLine));
                                                }
                                                catch (Exception e)
                                                {
                                                    // A group whose member read fails keeps any members
                                                    // already added for it but is marked -1, which the
                                                    // merge treats as a failure.
                                                    AddResultCodeToGroup(groupQueryResult, name, -1, sid);
                                                    TraceLog.TraceError(string.Format("{0} exception caught while enumerating AD group {1} members: {2}{3}{4}", e.GetType().Name, name, e.Message, Environment.NewLine, e));
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        if (g != null)
                                        {
                                            g.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Counts distinct group names gathered in this pass, which is what the end
                    // event reports on success.
                    seenGroupsCount = groupQueryResult.Count;
                }
            }
            catch (ActiveDirectoryObjectNotFoundException e)
            {
                lock (_lock)
                {
                    // A domain that cannot be found switches off all later enumeration passes.
                    _queryModeKnownGroups = false;
                }
                err = e;
            }
            catch (ActiveDirectoryOperationException e)
            {
                err = e;
            }
            catch (Exception e)
            {
                err = e;
            }
            finally
            {
                RaiseEndQuery(seenGroupsCount, err, timer.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Members are read recursively, so users of nested groups are listed under the outer group
        /// as well; members that are not user principals, or that cannot be resolved, are skipped.
        /// </summary>
        private List<ADUser> GetQueryGroupUsers(Domain domain, GroupPrincipal group)
        {
            List<ADUser> users = new List<ADUser>();
            using (PrincipalSearchResult<Principal> members = group.GetMembers(true))
            {
                if (members.Count() > 0)
                {
                    foreach (var p in members)
                    {
                        if (!CanRun())
                        {
                            break;
                        }

                        using (UserPrincipal up = p as UserPrincipal)
                        {
                            ADUser user = GetADUserPrincipal(up, domain);
                            if (user != null)
                            {
                                users.Add(user);
                            }
                        }
                    }
                }
            }
            return users;
        }

        /// <summary>
        /// FindAllGroups, and any unexpected mode, return every group found by the searcher, copied
        /// into a list before the search result is disposed. FindKnownGroups runs one search per
        /// cached name, matched by account name; a name with no match adds a null entry that the
        /// caller skips.
        /// </summary>
        private List<Principal> GetQueryGroups(PrincipalContext context, PrincipalSearcher searcher, Dictionary<string, ADGroup> groupQueryResult)
        {
            lock (_lock)
            {
                List<Principal> groups = new List<Principal>();
                switch (SearchMode)
                {
                    case SearchMode.FindAllGroups:
                    default:
                        using (PrincipalSearchResult<Principal> qbeGroups = searcher.FindAll())
                        {
                            groups = qbeGroups.ToList();
                            return groups;
                        }
                    case SearchMode.FindKnownGroups:
                        foreach (var name in groupQueryResult.Keys)
                        {
                            using (GroupPrincipal g = new GroupPrincipal(context))
                            {
                                g.SamAccountName = name;
                                searcher.QueryFilter = g;
                                groups.Add(searcher.FindOne());
                            }
                        }
                        return groups;
                }
            }
        }

        /// <summary>
        /// Looks up a single group by account name and reads its members recursively; every
        /// failure, including a group that is not found, is logged and returns null.
        /// </summary>
        private ADGroup QueryADGroup(string groupName)
        {
            try
            {
                using (Domain domain = Domain.GetDomain(GetDirectoryContext()))
                {
                    using (PrincipalContext context = CreatePrincipalContext(domain.Name, DomainController))
                    {
                        using (PrincipalSearcher searcher = new PrincipalSearcher())
                        {
                            using (GroupPrincipal c = new GroupPrincipal(context))
                            {
                                c.SamAccountName = groupName;
                                searcher.QueryFilter = c;
                                using (GroupPrincipal g = searcher.FindOne() as GroupPrincipal)
                                {
                                    if (g != null)
                                    {
                                        ADGroup group = new ADGroup(g.Sid.ToString());
                                        GetQueryGroupUsers(domain, g).ForEach(member => group.users.Add(member));
                                        return group;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ActiveDirectoryObjectNotFoundException e)
            {
                TraceLog.TraceError(string.Format("QueryADGroup ({0}) ActiveDirectoryObjectNotFoundException: {1}", groupName, e.Message));
            }
            catch (ActiveDirectoryOperationException e)
            {
                TraceLog.TraceError(string.Format("QueryADGroup ({0}) ActiveDirectoryOperationException: {1}", groupName, e.Message));
            }
            catch (Exception e)
            {
                TraceLog.TraceError(string.Format("QueryADGroup ({0}) {1}: {2}", groupName, e.GetType().Name, e.Message));
            }
            return null;
        }

        /// <summary>
        /// Wraps a user principal together with its domain's DNS and NetBIOS names; a null
        /// principal or domain, or any error while building the user, yields null.
        /// </summary>
        private ADUser GetADUserPrincipal(UserPrincipal up, Domain domain)
        {
            try
            {
                if (domain == null)
                {
                    TraceLog.TraceError("GetUser - domain is null");
                }

                if (up != null && domain != null)
                {
                    return new ADUser(new ADDomain(domain.Name, GetDomainNetbiosName(domain)), up);
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError("{0} exception caught while trying to resolve {1} user principal: {2}{3}{4}", e.GetType().Name, up.Name, e.Message, Environment.NewLine, e);
            }
            return null;
        }

        /// <summary>
        /// Creates the group entry on first use, or when it is null, tagging it with the group SID
        /// before the user is appended.
        /// </summary>
        private void AddUserToGroup(Dictionary<string, ADGroup> d, string groupname, ADUser user, string sid)
        {
            if (!d.Keys.Contains(groupname) || d[groupname] == null)
            {
                d[groupname] = new ADGroup(sid);
            }
            d[groupname].users.Add(user);
        }

        /// <summary>
        /// Creates the entry the same way as AddUserToGroup, so a result code can be set for a
        /// group that has no members.
        /// </summary>
        private void AddResultCodeToGroup(Dictionary<string, ADGroup> d, string groupname, int resultCode, string sid)
        {
            if (!d.Keys.Contains(groupname) || d[groupname] == null)
            {
                d[groupname] = new ADGroup(sid);
            }
            d[groupname].result = resultCode;
        }

        /// <summary>
        /// Picks the connection: explicit credentials when a user name is set, even if _domain is
        /// empty; otherwise the named domain; otherwise the default domain with the process's own
        /// credentials.
        /// </summary>
        private DirectoryContext GetDirectoryContext()
        {
            if (!string.IsNullOrEmpty(_user))
            {
                return new DirectoryContext(DirectoryContextType.Domain, _domain, _user, _pass);
            }
            else if (!string.IsNullOrEmpty(_domain))
            {
                return new DirectoryContext(DirectoryContextType.Domain, _domain);
            }
            else
            {
                return new DirectoryContext(DirectoryContextType.Domain);
            }
        }

        /// <summary>
        /// Chooses the same three cases as GetDirectoryContext, from the configured domain, user
        /// and password.
        /// </summary>
        private PrincipalContext CreatePrincipalContext(string domainName, string domainController)
        {
            if (!string.IsNullOrEmpty(_user))
            {
                return new PrincipalContext(ContextType.Domain, _domain, _user, _pass);
            }
            else if (!string.IsNullOrEmpty(_domain))
            {
                return new PrincipalContext(ContextType.Domain, _domain);
            }
            else
            {
                return new PrincipalContext(ContextType.Domain);
            }
        }

        /// <summary>
        /// Returns the cached NetBIOS name when present; otherwise queries and caches it. On error
        /// it logs and returns null without caching, so the next call retries.
        /// </summary>
        private string GetDomainNetbiosName(Domain domain)
        {
            try
            {
                string netBiosName = _netBiosNameCache.Keys.Contains(domain.Name) ? _netBiosNameCache[domain.Name] : string.Empty;
                if (!string.IsNullOrEmpty(netBiosName))
                {
                    return netBiosName;
                }
                else
                {
                    netBiosName = domain.GetNetbiosName(_user, _pass);
                    _netBiosNameCache[domain.Name] = netBiosName;
                    return netBiosName;
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError("{0} exception caught while getting Netbios Domain Name for {1}: {2}{3}{4}", e.GetType().Name, domain.Name, e.Message, Environment.NewLine, e);
            }
            return null;
        }

        /// <summary>
        /// Handlers are copied to a local first, so a handler removed on another thread between the
        /// null check and the call does not cause a null invocation.
        /// </summary>
        private void RaiseStartQuery(string domainName, string domainController, int groupCount)
        {
            EventHandler handler = OnStartQuery;
            if (handler != null)
            {
                handler(this, new ADStartQueryEventArgs(domainName, domainController, groupCount));
            }
        }

        private void RaiseUpdateQuery(int groupNumber, string message)
        {
            EventHandler handler = OnUpdateQuery;
            if (handler != null)
            {
                handler(this, new ADUpdateQueryEventArgs(groupNumber, message));
            }
        }

        private void RaiseEndQuery(int seenGroupsCount, Exception err, long elapsedMilliseconds)
        {
            EventHandler handler = OnEndQuery;
            if (handler != null)
            {
                handler(this, new ADEndQueryEventArgs(seenGroupsCount, err, elapsedMilliseconds));
            }
        }

        #endregion Iterate AD Groups

        #region AD Services

        /// <summary>
        /// Resolves a domain user by SID; a SID with no domain match returns null from
        /// GetADUserPrincipal, which lets GetUser fall back to the local accounts.
        /// </summary>
        private ADUser QueryAD_SID(SecurityIdentifier sid)
        {
            using (Domain domain = Domain.GetDomain(GetDirectoryContext()))
            {
                using (PrincipalContext context = CreatePrincipalContext(domain.Name, DomainController))
                {
                    using (UserPrincipal up = QueryUserSID(context, sid, ContextType.Domain))
                    {
                        return GetADUserPrincipal(up, domain);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a domain user from a mail address through the LDAP search in
        /// FindUserPrincipalRobust; no match returns null.
        /// </summary>
        private ADUser QueryAD_Email(string emailAddress)
        {
            using (Domain domain = Domain.GetDomain(GetDirectoryContext()))
            {
                using (PrincipalContext context = CreatePrincipalContext(domain.Name, DomainController))
                {
                    using (UserPrincipal up = QueryUserEmail(context, emailAddress))
                    {
                        return GetADUserPrincipal(up, domain);
                    }
                }
            }
        }
        
        /// <summary>
        /// Local-account lookup; the domain part carries no DNS name and uses the computer name as
        /// the NetBIOS name.
        /// </summary>
        private ADUser QueryLocal_SID(SecurityIdentifier sid)
        {
            using (PrincipalContext context = new PrincipalContext(ContextType.Machine))
            {
                using (UserPrincipal up = QueryUserSID(context, sid, ContextType.Machine))
                {
                    return new ADUser(new ADDomain(null, Environment.MachineName), up);
                }
            }
        }

        /// <summary>
        /// For the local machine every user is listed and the SID strings are compared ignoring
        /// case; for a domain the SID string is passed straight to FindByIdentity.
        /// </summary>
        private UserPrincipal QueryUserSID(PrincipalContext context, SecurityIdentifier sid, ContextType contextType)
        {
            if (contextType == ContextType.Machine)
            {
                using (var qbeUser = new UserPrincipal(context))
                {
                    using (var searcher = new PrincipalSearcher(qbeUser))
                    {
                        using (var principalSearchResult = searcher.FindAll())
                        {
                            return principalSearchResult
                                .Cast<UserPrincipal>()
                                .FirstOrDefault(u => u.Sid.Value.Equals(sid.ToString(), StringComparison.OrdinalIgnoreCase));
                        }
                    }
                }
            }

            return UserPrincipal.FindByIdentity(context, sid.ToString());
        }

        private UserPrincipal QueryUserEmail(PrincipalContext context, string emailAddress)
        {
            return FindUserPrincipalRobust(context, emailAddress);
        }

        /// <summary>
        /// Matches either the mail attribute or an smtp: entry in proxyAddresses, then reloads the
        /// first hit by its samaccountname through the principal context. For the input a(b) the
        /// filter becomes (|(mail=a\28b\29)(proxyAddresses=smtp:a\28b\29)).
        /// </summary>
        private static UserPrincipal FindUserPrincipalRobust(PrincipalContext ctx, string mail)
        {
            string escapedMail = EscapeLdapFilterValue(mail);
            string searchFilter =
                $"(|(mail={escapedMail})(proxyAddresses=smtp:{escapedMail}))";

            using (var de = new DirectoryEntry("LDAP://" + ctx.ConnectedServer))
            {
                using (var ds = new DirectorySearcher())
                {
                    ds.Filter = searchFilter;
                    ds.PageSize = 1;
                    var result = ds.FindOne();
                    if (result != null)
                    {
                        var id = result.Properties["samaccountname"][0].ToString(); 
                        return UserPrincipal.FindByIdentity(ctx, IdentityType.SamAccountName, id);
                    }

                    return null;
                }
            }

        }

        /// <summary>
        /// Replaces the characters that carry meaning in an LDAP filter with a backslash and two
        /// hex digits, so an input such as x*y becomes x\2ay and matches literally instead of as a
        /// wildcard; null and empty input come back unchanged.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.ToString();
        }
        #endregion AD Services
        #endregion Private Members
    }
}
