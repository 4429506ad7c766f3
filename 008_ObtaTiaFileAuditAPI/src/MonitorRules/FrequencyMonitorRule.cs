/*
 * Holds the count limit, time period and latency period of a frequency rule, on top of the base
 * MonitorRule settings. It hands each access event to the MonitorRuleEngine registered under the
 * rule's Name in the FileAudit, and supplies a FrequencyRuleEngine when one is needed.
 * IsNewEngineNeeded is the negation of CompareTo, which checks the three frequency settings and
 * then the base comparison. Changing any of these settings therefore calls for a fresh engine,
 * whose per-user statistics start empty.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary;                      
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
    public class FrequencyMonitorRule : MonitorRule
    {
        string m_sMailBodyTemplate;
        string m_sMailSubjectTemplate;
        TimeSpan m_TimePeriod;
        TimeSpan m_LatencyPeriod;
        int m_CountLimit;

        [SrDefaultValue("DefaultFrequencyAlertBody")]
        public override string MailBodyTemplate
        {
            get { return m_sMailBodyTemplate; }
            set
            {
                m_sMailBodyTemplate = value;
            }
        }

        [SrDefaultValue("DefaultFrequencyAlertSubject")]
        public override string MailSubjectTemplate
        {
            get { return m_sMailSubjectTemplate; }
            set
            {
                m_sMailSubjectTemplate = value;
            }
        }

        [SerializeProperty]
        [System.Runtime.Serialization.DataMember]
        [DefaultValue(100)]
        public int CountLimit
        {
            get { return m_CountLimit; }
            set
            {
                m_CountLimit = value;
            }
        }

        /// <summary>
        /// DefaultValue only describes one minute as the default; the field itself starts at
        /// TimeSpan.Zero until something assigns it.
        /// </summary>
        [SerializeProperty]
        [DefaultValue(typeof(TimeSpan), "0.00:01:00")]
        [System.Runtime.Serialization.DataMember]
        public TimeSpan TimePeriod
        {
            get { return m_TimePeriod; }
            set
            {
                // TimePeriod must be strictly positive; zero or negative throws UserException
                // carrying the ArgumentOutOfRangeException message. CountLimit and LatencyPeriod
                // have no such check.
                if (value <= TimeSpan.Zero)
                    throw new UserException(new ArgumentOutOfRangeException("TimePeriod").Message);
                m_TimePeriod = value;
            }
        }

        [SerializeProperty]
        [System.Runtime.Serialization.DataMember]
        [DefaultValue(typeof(TimeSpan), "0.00:01:00")]
        public TimeSpan LatencyPeriod
        {
            get { return m_LatencyPeriod; }
            set
            {
                m_LatencyPeriod = value;
            }
        }

        public override string ToString()
        {
            return base.ToString() + string.Format(" Limit={0} TimePeriod={1} LatencyPeriod={2}", CountLimit, TimePeriod, LatencyPeriod);
        }

        public override BaseEvent ProcessAccessEvent(AccessEvent accessEvent, FileAudit fileAudit)
        {
            MonitorRuleEngine monitorRuleEngine;
            // When no engine is registered under this rule's Name, the event is ignored and null
            // is returned.
            if (fileAudit.MonitorEngines.TryGetValue(this.Name, out monitorRuleEngine))
            {
                return monitorRuleEngine.ProcessAccessEvent(accessEvent);
            }
            return null;
        }
        
        internal override MonitorRuleEngine GetNewMonitorRuleEngine()
        {
            return new FrequencyRuleEngine(this);
        }

        internal override bool IsNewEngineNeeded(MonitorRule oldMonitorRule)
        {
            // Any difference found by CompareTo, including a different rule type, means the old
            // engine cannot be reused.
            return !this.CompareTo(oldMonitorRule);
        }

        internal override bool CompareTo(MonitorRule monitorRule)
        {
            var cr = monitorRule as FrequencyMonitorRule;
            // A rule of another type never matches, so it always forces a new engine.
            if (cr == null) return false;

            if (cr.TimePeriod != this.TimePeriod) return false;
            if (cr.LatencyPeriod != this.LatencyPeriod) return false;
            if (cr.CountLimit != this.CountLimit) return false;
            return base.CompareTo(monitorRule);
        }
    }
}
