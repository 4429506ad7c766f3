using System;
using System.Collections.Generic;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
    class FrequencyRuleEngine : MonitorRuleEngine
    {
        FrequencyMonitorRule frequencyMonitorRule;
        SortedList<string,FrequencyUserStatistics> userStatistics;
        TimeSpan timeResolution;     // basic unit to summarize events and to check limit on time

        public FrequencyRuleEngine(FrequencyMonitorRule frequencyMonitorRule) 
        {
            this.userStatistics = new SortedList<string, FrequencyUserStatistics>();
            this.FrequencyMonitorRule = frequencyMonitorRule;
            // Fixed at construction; a changed TimePeriod makes IsNewEngineNeeded true, so a new
            // engine is built rather than this value being updated.
            this.TimeResolution = CalculateTimeResolution(this.FrequencyMonitorRule.TimePeriod);
        }

        public FrequencyMonitorRule FrequencyMonitorRule
        {
            get
            {
                return frequencyMonitorRule;
            }
            private set
            {
                frequencyMonitorRule = value;
            }
        }

        public override BaseEvent ProcessAccessEvent(AccessEvent accessEvent)
        {
            // The lock covers both creating a missing entry and updating it, so concurrent events
            // for the same new user share one statistics object. Replay in InitializeFromDatabase
            // takes it once per event.
            lock (this)
            {
                FrequencyUserStatistics statistics;

                // SortedList's default string comparer is case-sensitive, so "DOM\bob" and
                // "dom\bob" are counted as separate users.
                string key = accessEvent.DomainName + "\\" + accessEvent.UserName;
                if (!userStatistics.TryGetValue(key, out statistics))
                {
                    statistics = new FrequencyUserStatistics();
                    statistics.FrequencyRuleEngine = this;
                    statistics.UserName = accessEvent.UserName;
                    statistics.DomainName = accessEvent.DomainName;
                    userStatistics[key] = statistics;
                }

                return statistics.ProcessAccessEvent(accessEvent);
            }
        }

        public TimeSpan TimeResolution
        {
            get { return timeResolution; }
            private set { timeResolution = value; }
        }

        /// <summary>
        /// Thresholds are tested from largest to smallest and the first match wins. For example, 90
        /// minutes is at least 1 hour, giving 1 minute. One day or more gives 1 hour, 5 minutes
        /// gives 5 seconds, and anything under 2 minutes gives 1 second.
        /// </summary>
        static TimeSpan CalculateTimeResolution(TimeSpan timePeriod)
        {
            if (timePeriod >= new TimeSpan(1, 0, 0, 0))
                return new TimeSpan(1, 0, 0);
            if (timePeriod >= new TimeSpan(6, 0, 0))
                return new TimeSpan(0, 10, 0);
            if (timePeriod >= new TimeSpan(2, 0, 0))
                return new TimeSpan(0, 5, 0);
            if (timePeriod >= new TimeSpan(1, 0, 0))
                return new TimeSpan(0, 1, 0);
            if (timePeriod >= new TimeSpan(0, 30, 0))
                return new TimeSpan(0, 0, 30);
            if (timePeriod >= new TimeSpan(0, 10, 0))
                return new TimeSpan(0, 0, 10);
            if (timePeriod >= new TimeSpan(0, 2, 0))
                return new TimeSpan(0, 0, 5);
            return new TimeSpan(0, 0, 1);
        }

        public override void InitializeFromDatabase(DbConnectionEx cnx)
        {
            AccessEventFilter eventFilter = new AccessEventFilter();
            // The rule's own filter settings are copied first; only the time window is then
            // overridden.
            this.FrequencyMonitorRule.CloneTo(eventFilter);
            eventFilter.EndModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.LastEvent; // From now
            eventFilter.BeginModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.EventFrom; // To time period backward

            // The window reaches back one TimePeriod from the local clock, matching the span the
            // rule counts over.
            eventFilter.FromDateTime = DateTime.Now - this.FrequencyMonitorRule.TimePeriod;

            // At most AccessEventFilter.MaxRecords events are returned, so any beyond that cap are
            // not replayed.
            AccessEvent[] events = eventFilter.GetAccessEvents(cnx, AccessEventFilter.MaxRecords);
            // Walks the array from last element to first, replaying events in the reverse of the
            // order GetAccessEvents returns them.
            for (int i = events.Length - 1; i >= 0; i--)
            {
                ProcessAccessEvent(events[i]);
            }
        }
    }
}
