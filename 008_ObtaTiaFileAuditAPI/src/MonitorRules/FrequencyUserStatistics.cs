/*
 * Keeps a per-user sliding window of access-event counts and decides when the owning
 * FrequencyRuleEngine's rule should fire. WdFloor assigns each event to a time slot of length
 * TimeResolution. The open slot lives in _currentIntervalStat, closed slots wait in _queue, and
 * _frequency holds the sum of their counts. When the sum reaches CountLimit and LatencyPeriod has
 * passed since the last firing, ProcessAccessEvent merges all slots into a FrequencyEvent that
 * carries a query filter from CreateFilter. FrequencyRuleEngine must be assigned before the first
 * event, since every step reads its rule and resolution.
 */
namespace ObtaTia.FileAuditAPI.MonitorRules
{
    using System;
    using System.Collections.Generic;

    using ObtaTia.FileAuditAPI.DocumentConfigurations;
    using ObtaTia.FileAuditAPI.Properties;
    using ObtaTia.FileAccessLibrary;
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using ObtaTia.DocumentLibrary;

    class FrequencyUserStatistics
    {
        #region Private fields

        /// <summary>
        /// Supplies the rule settings (TimePeriod, CountLimit, LatencyPeriod) and TimeResolution.
        /// It is read on every event and in CreateFilter, so it must be set before
        /// ProcessAccessEvent is called.
        /// </summary>
        private FrequencyRuleEngine _frequencyRuleEngine;
        private string _userName;
        private string _userDomain;
        private IntervalStat _currentIntervalStat;
        /// <summary>
        /// Running total of Count over _queue plus _currentIntervalStat. It rises by one per event
        /// and falls only when a queued slot expires.
        /// </summary>
        private int _frequency = 0;
        /// <summary>
        /// Closed slots in arrival order, oldest at the front, so expiry can stop at the first slot
        /// still inside TimePeriod.
        /// </summary>
        private Queue<IntervalStat> _queue;
        /// <summary>
        /// Time of the last FrequencyEvent. It starts at DateTime.MinValue, so the first time the
        /// limit is reached the latency check passes.
        /// </summary>
        private DateTime _lastEventFiredTime;

        #endregion Private fields

        #region Public properties
        public FrequencyRuleEngine FrequencyRuleEngine
        {
            get { return _frequencyRuleEngine; }
            set { _frequencyRuleEngine = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string DomainName
        {
            get { return _userDomain; }
            set { _userDomain = value; }
        }
        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Here main logic occurs. Algorithm calculates source event frequency and generates
        /// <see cref="FrequencyEvent"/> if needed by rule.
        /// </summary>
        /// <param name="accessEvent">incoming access event</param>
        /// <returns>new <see cref="FrequencyEvent"/> or null</returns>
        public BaseEvent ProcessAccessEvent(AccessEvent accessEvent)
        {
            // Locks on the instance so that concurrent events for the same user update the queue,
            // the current slot and _frequency as one step.
            lock (this)
            {
                _frequency++;
                if (_currentIntervalStat == null)
                {
                    // Count starts at 0 and the following ProcessAccessEvent call raises it to 1.
                    // Each slot gets its own sets, so queued slots keep their own names.
                    _currentIntervalStat = new IntervalStat()
                    {
                        Time = WdFloor(accessEvent.AccessTime),
                        Count = 0,
                        ServerNames = new SortedSet<string>(),
                        ClientNames = new SortedSet<string>(),
                        ClientAddresses = new SortedSet<string>(),
                        ComputerFileNames = new SortedSet<string>()
                    };
                    _currentIntervalStat.ProcessAccessEvent(accessEvent);
                }
                else
                {
                    DateTime accessEventDateTime = WdFloor(accessEvent.AccessTime);
                    //new interval is created if time of interval is different to previous.
                    if (accessEventDateTime == _currentIntervalStat.Time)   // new interval is not created
                    {
                        _currentIntervalStat.ProcessAccessEvent(accessEvent);       // just update current interval.
                    }
                    else
                    {
                        _queue.Enqueue(_currentIntervalStat);//push current to queue
                        //create next interval
                        _currentIntervalStat = new IntervalStat()
                        {
                            Time = accessEventDateTime,
                            Count = 0,
                            ServerNames = new SortedSet<string>(),
                            ClientNames = new SortedSet<string>(),
                            ClientAddresses = new SortedSet<string>(),
                            ComputerFileNames = new SortedSet<string>()
                        };
                        _currentIntervalStat.ProcessAccessEvent(accessEvent);

                        //remove from queue old intervals by TimePeriod
                        IntervalStat peek = _queue.Count > 0 ? _queue.Peek() : null;
                        // Expiry runs only when a new slot opens. Example: with TimePeriod 60 s
                        // and a new slot at 12:01:00, a queued slot at 12:00:00 (gap 60 s) is
                        // dropped and its count subtracted, while one at 12:00:10 (gap 50 s) stops
                        // the loop.
                        while (peek != null && accessEventDateTime - peek.Time >= FrequencyRuleEngine.FrequencyMonitorRule.TimePeriod)
                        {
                            _queue.Dequeue();
                            _frequency -= peek.Count;
                            peek = _queue.Count > 0 ? _queue.Peek() : null;
                        }
                    }
                }
                // Firing needs both the count limit and the latency gap; if the gap has not
                // passed, null is returned even though the limit is met.
                if (_frequency >= FrequencyRuleEngine.FrequencyMonitorRule.CountLimit)
                {
                    if (accessEvent.AccessTime - _lastEventFiredTime >= FrequencyRuleEngine.FrequencyMonitorRule.LatencyPeriod)
                    {
                        TimeSpan eventPeriod;   // event period
                        IntervalStat front = _queue.Count > 0 ? _queue.Peek() : null;
                        if (front != null)
                        {
                            // Span covered by the window, counting both end slots. Example: front
                            // 12:00:10, current 12:01:00 and resolution 10 s give 60 s. With
                            // nothing queued the span is zero.
                            eventPeriod = _currentIntervalStat.Time - front.Time
                                    + FrequencyRuleEngine.TimeResolution;
                        }
                        else
                        {
                            eventPeriod = new TimeSpan(0);
                        }

                        // Recorded before the event is built, so later calls stay silent until
                        // LatencyPeriod has passed from this event's time.
                        _lastEventFiredTime = accessEvent.AccessTime;

                        // The query starts at the oldest queued slot; with an empty queue it
                        // starts one resolution step before the current slot.
                        AccessEventFilter filter = CreateFilter(front != null ? front.Time : _currentIntervalStat.Time - FrequencyRuleEngine.TimeResolution);

                        SortedSet<string> serverNames = new SortedSet<string>();
                        SortedSet<string> clientNames = new SortedSet<string>();
                        SortedSet<string> clientAddresses = new SortedSet<string>();
                        SortedSet<string> computerFileNames = new SortedSet<string>();
                        AccessTypeFilter accessType = AccessTypeFilter.None;
                        FileSystemObjectTypeFilter objectType = FileSystemObjectTypeFilter.None;
                        AccessStatus status = AccessStatus.None;

                        //merging stats from queue...
                        if (front != null)
                        {
                            // ToArray gives a snapshot to iterate. Sets are unioned and flags ORed
                            // across all queued slots, and the current slot is added afterwards.
                            foreach (IntervalStat st in _queue.ToArray())
                            {
                                serverNames.UnionWith(st.ServerNames);
                                clientNames.UnionWith(st.ClientNames);
                                clientAddresses.UnionWith(st.ClientAddresses);
                                computerFileNames.UnionWith(st.ComputerFileNames);
                                accessType |= st.AccessType;
                                objectType |= st.ObjectType;
                                status |= st.Status;
                            }
                        }
                        //merging stats from currentInterval...
                        serverNames.UnionWith(_currentIntervalStat.ServerNames);
                        StringMerger mergeServerNames = new StringMerger();
                        // SortedSet iterates in sorted order, so each name is passed once, in
                        // order, with the ', ' separator.
                        foreach (string serverName in serverNames)
                        {
                            mergeServerNames.MergeWithSeparator(serverName, ", ");
                        }

                        clientNames.UnionWith(_currentIntervalStat.ClientNames);
                        StringMerger mergeClientNames = new StringMerger();
                        foreach (string clientName in clientNames)
                        {
                            mergeClientNames.MergeWithSeparator(clientName, ", ");
                        }

                        clientAddresses.UnionWith(_currentIntervalStat.ClientAddresses);
                        StringMerger mergeClientAddresses = new StringMerger();
                        foreach (string clientAddress in clientAddresses)
                        {
                            mergeClientAddresses.MergeWithSeparator(clientAddress, ", ");
                        }

                        computerFileNames.UnionWith(_currentIntervalStat.ComputerFileNames);
                        SortedSet<string> mergedFilenames = new SortedSet<string>();
                        string folderCurrent = string.Empty;
                        string folderPrevious = string.Empty;
                        // Collapses the sorted full paths into common parent folders.
                        // folderCurrent is where the run has reached and folderPrevious is its
                        // parent. A name under folderCurrent is absorbed, a name under
                        // folderPrevious widens the run one level up, and any other name closes
                        // the run and starts a new one. Example: \\s\d$\a\x.txt followed by
                        // \\s\d$\a\y.txt widens the run to \\s\d$\a.
                        foreach (string fileName in computerFileNames)
                        {
                            if (string.IsNullOrEmpty(folderCurrent))
                            {
                                folderCurrent = fileName;
                                folderPrevious = System.IO.Path.GetDirectoryName(fileName);
                            }
                            else if (!fileName.StartsWith(folderCurrent, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The empty check stops widening once GetDirectoryName has no
                                // parent to give.
                                if (!string.IsNullOrEmpty(folderPrevious) && fileName.StartsWith(folderPrevious, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    folderCurrent = folderPrevious;
                                    folderPrevious = System.IO.Path.GetDirectoryName(folderCurrent);
                                }
                                else
                                {
                                    mergedFilenames.Add(folderCurrent);
                                    folderCurrent = fileName;
                                    folderPrevious = System.IO.Path.GetDirectoryName(fileName);
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(folderCurrent))
                            mergedFilenames.Add(folderCurrent);

                        StringMerger mergedFilesNamesBuilder = new StringMerger();
                        StringMerger mergedLocalFilesNamesBuilder = new StringMerger();

                        foreach (string fileName in mergedFilenames)
                        {
                            mergedFilesNamesBuilder.MergeWithSeparator(fileName, "\n");
                            // Admin-share paths are also given in local form: the substring starts
                            // at the drive letter before '$\', which becomes ':\', so \\s\d$\a
                            // gives d:\a. Other names, including any with '$\' at index 0, are
                            // copied as they are.
                            if (fileName.IndexOf("$\\") > 0)
                            {
                                mergedLocalFilesNamesBuilder.MergeWithSeparator(fileName.Substring(fileName.IndexOf("$\\") - 1).Replace("$\\", ":\\"), "\n");
                            }
                            else
                            {
                                mergedLocalFilesNamesBuilder.MergeWithSeparator(fileName, "\n");
                            }
                        }

                        accessType |= _currentIntervalStat.AccessType;
                        objectType |= _currentIntervalStat.ObjectType;
                        status |= _currentIntervalStat.Status;

                        // EffectiveCount is the window total including this event; user and domain
                        // come from the triggering event.
                        return new FrequencyEvent()
                        {
                            EventTime = accessEvent.AccessTime,
                            DomainName = accessEvent.DomainName,
                            UserName = accessEvent.UserName,
                            ServerName = mergeServerNames.String,
                            EffectiveCount = _frequency,
                            EffectiveTimePeriod = eventPeriod,
                            MonitorRule = FrequencyRuleEngine.FrequencyMonitorRule,
                            Filter = filter,
                            ClientNames = mergeClientNames.String,
                            ClientAddresses = mergeClientAddresses.String,
                            TopFolders = mergedFilesNamesBuilder.String,
                            TopLocalFolders = mergedLocalFilesNamesBuilder.String,
                            AccessType = accessType,
                            ObjectType = objectType,
                            Status = status
                        };
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Builds a query for this user's events starting at timeFrom. CloneTo copies the rule's
        /// filter settings first, then the begin and end modes, start time, user and domain are
        /// set, so these override whatever the copy carried.
        /// </summary>
        private AccessEventFilter CreateFilter(DateTime timeFrom)
        {
            AccessEventFilter filter = new AccessEventFilter();
            FrequencyRuleEngine.FrequencyMonitorRule.CloneTo(filter);
            filter.EndModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.LastEvent;
            filter.BeginModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.EventFrom;
            filter.FromDateTime = timeFrom;
            filter.UserAccount = UserName;
            filter.DomainName = DomainName;
            return filter;
        }
        #endregion Public methods
        #region Private methods
        /// <summary>
        /// Rounds down to the start of the slot by truncating the time of day to a whole multiple
        /// of TimeResolution, counted from midnight. Example: a resolution of 10 s turns 12:00:37
        /// into 12:00:30. A zero resolution throws DivideByZeroException.
        /// </summary>
        private DateTime WdFloor(DateTime accessEventDateTime)
        {
            return accessEventDateTime.Date +
                new TimeSpan(accessEventDateTime.TimeOfDay.Ticks / FrequencyRuleEngine.TimeResolution.Ticks * FrequencyRuleEngine.TimeResolution.Ticks);
        }
        #endregion Private methods

        #region Construction
        public FrequencyUserStatistics()
        {
            _queue = new Queue<IntervalStat>();
        }
        #endregion Construction
    }
}
