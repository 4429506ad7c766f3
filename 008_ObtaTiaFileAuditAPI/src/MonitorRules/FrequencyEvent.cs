/*
 * Carries the data of one frequency event. It stores a timestamp, the count and time span actually
 * observed, the event filter, folder and client strings, and the access type, object type and
 * status. The limit and display values are not stored on the event but read through from the
 * linked FrequencyMonitorRule. MonitorRule must therefore be assigned before CountLimit,
 * TimePeriod, LatencyPeriod, DisplayAccessTypes or DisplayAccessStatus are read. Every setter
 * stores its value without validation.
 */
using System;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditAPI.MonitorRules
{   
    public class FrequencyEvent : BaseEvent
    {
        DateTime eventTime;
        /// <summary>
        /// The observed values are kept apart from CountLimit and TimePeriod, which always reflect
        /// the rule's current configuration rather than what was measured.
        /// </summary>
        int effectiveCount;
        TimeSpan effectiveTimePeriod;

        AccessEventFilter filter;
        string topFolders;
        string topLocalFolders;
        string clientNames;
        string clientAddresses;
        /// <summary>
        /// The only link to the rule; the five read-only properties below dereference it, so a null
        /// rule throws NullReferenceException from any of them.
        /// </summary>
        FrequencyMonitorRule frequencyMonitorRule;
        AccessTypeFilter accessTypes;
        FileSystemObjectTypeFilter objectType;
        AccessStatus accessStatus;

        public DateTime EventTime
        {
            get
            {
                return eventTime;
            }
            set
            {
                eventTime = value;
            }
        }

        public int EffectiveCount
        {
            get
            {
                return effectiveCount;
            }
            set
            {
                effectiveCount = value;
            }
        }

        public TimeSpan EffectiveTimePeriod
        {
            get
            {
                return effectiveTimePeriod;
            }
            set
            {
                effectiveTimePeriod = value;
            }
        }

        public AccessEventFilter Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        public string TopFolders
        {
            get
            {
                return topFolders;
            }
            set
            {
                topFolders = value;
            }
        }

        public string TopLocalFolders
        {
            get
            {
                return topLocalFolders;
            }
            set
            {
                topLocalFolders = value;
            }
        }

        public string ClientNames
        {
            get
            {
                return clientNames;
            }
            set
            {
                clientNames = value;
            }
        }

        public string ClientAddresses
        {
            get
            {
                return clientAddresses;
            }
            set
            {
                clientAddresses = value;
            }
        }

        public FrequencyMonitorRule MonitorRule
        {
            get
            {
                return frequencyMonitorRule;
            }
            set
            {
                frequencyMonitorRule = value;
            }
        }

        /// <summary>
        /// Reads live from the rule, so a later change to the rule's limit also changes what this
        /// event reports.
        /// </summary>
        public int CountLimit
        {
            get
            {
                return this.MonitorRule.CountLimit;
            }
        }

        public TimeSpan TimePeriod
        {
            get
            {
                return this.MonitorRule.TimePeriod;
            }
        }

        public TimeSpan LatencyPeriod
        {
            get
            {
                return this.MonitorRule.LatencyPeriod;
            }
        }

        /// <summary>
        /// This is the rule's configured filter; the AccessType property below is stored on the
        /// event and can hold a different value.
        /// </summary>
        public AccessTypeFilter DisplayAccessTypes
        {
            get
            {
                return this.MonitorRule.AccessTypes;
            }
        }

        /// <summary>
        /// The rule's configured status, as opposed to Status, which is stored on the event itself.
        /// </summary>
        public AccessStatus DisplayAccessStatus
        {
            get
            {
                return this.MonitorRule.AccessStatus;
            }
        }

        /// <summary>
        /// Despite its name, this property holds an AccessTypeFilter bit set, not a single
        /// AccessType.
        /// </summary>
        public AccessTypeFilter AccessType
        {
            get
            {
                return accessTypes;
            }
            set
            {
                accessTypes = value;
            }
        }

        public FileSystemObjectTypeFilter ObjectType
        {
            get
            {
                return objectType;
            }
            set
            {
                objectType = value;
            }
        }

        public AccessStatus Status
        {
            get
            {
                return accessStatus;
            }
            set
            {
                accessStatus = value;
            }
        }
    }
}
