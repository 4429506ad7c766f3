/*
 * Extends the real-time alert filter with a time window on AlertTime: a start and an end instant,
 * each switched on or off by a begin or end mode, plus day offsets counted back from today. The
 * boolean BeginMode and EndMode are views over the BeginModeEx and EndModeEx enums, so both forms
 * read and write the same fields. When the query is built, the override lets the base reset and
 * fill the shared condition set first, then adds the time bounds to it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.Alerts
{
    [DataContract]
    public class AlertFilter : RealTimeAlertFilter, ITimeFilter, IFilter
    {
        private TimeFrameSelectionMode _timeFrameMode;
        private EndTimeMode _endModeEx;
        private BeginTimeMode _beginModeEx;
        private DateTime _toDateTime;
        private DateTime _fromDateTime;
        private int _numberOfDays;
        private ObtaTia.DocumentLibrary.DatabaseConnectionSettings _databaseConnectionSettings;

        public AlertFilter()
        {
            // Setting BeginMode true switches the start bound on. The two day offsets below then
            // give a window from midnight seven days ago to midnight today, because a default
            // DateTime has a zero time of day and the offset setters keep it.
            BeginMode = true;
            BeginModeEx = BeginTimeMode.EventFrom;
            FromDaysFromToday = 7;
            ToDaysFromToday = 0;
        }

        public AlertFilter(List<AuditedPath> pathFilters, DateTime fromDateTime, DateTime toDateTime, 
            BeginTimeMode beginModeEx, EndTimeMode endModeEx, TimeFrameSelectionMode timeFrameMode, int numberOfDays,
            AlertType alertType, AccessStatus status, string alertName, string serverName, string domainName, 
            string userName, string mailRecipient, string script, string path, string clientName, string clientAddress, 
            AccessTypeFilter accessType, string process, int effectiveCount, int effectiveTimePeriodInSec):base(pathFilters, alertType, 
            status, alertName, serverName, domainName, userName, mailRecipient, script, path, clientName, clientAddress, accessType,  
            process, effectiveCount, effectiveTimePeriodInSec)
        {
            FromDateTime = fromDateTime;
            ToDateTime = toDateTime;
            BeginModeEx = beginModeEx;
            EndModeEx = endModeEx;
            TimeFrameMode = timeFrameMode;
            NumberOfDays = numberOfDays;
            BeginMode = (beginModeEx != BeginTimeMode.FirstEvent);
            EndMode = (endModeEx != EndTimeMode.LastEvent);
        }

        [DataMember]
        public TimeFrameSelectionMode TimeFrameMode
        {
            get { return _timeFrameMode; }
            set { _timeFrameMode = value; }
        }

        [DataMember]
        public EndTimeMode EndModeEx
        {
            get { return _endModeEx; }
            set { _endModeEx = value; }
        }

        [DataMember]
        public BeginTimeMode BeginModeEx
        {
            get { return _beginModeEx; }
            set { _beginModeEx = value; }
        }

        [DataMember]
        public DateTime ToDateTime
        {
            get { return _toDateTime; }
            set { _toDateTime = value; }
        }

        [DataMember]
        public DateTime FromDateTime
        {
            get { return _fromDateTime; }
            set { _fromDateTime = value; }
        }

        [DataMember]
        public int NumberOfDays
        {
            get { return _numberOfDays; }
            set { _numberOfDays = value; }
        }

        [DataMember]
        public bool BeginMode
        {
            // False only when BeginModeEx is FirstEvent. The setter maps true to EventFrom and
            // false to FirstEvent, and returns early when nothing changes, so a begin mode that is
            // already something other than FirstEvent is not replaced by EventFrom.
            get { return (BeginModeEx != BeginTimeMode.FirstEvent); }
            set
            {
                if (BeginMode == value)
                    return;
                BeginModeEx = value ? BeginTimeMode.EventFrom : BeginTimeMode.FirstEvent;
            }
        }

        [DataMember]
        public bool EndMode
        {
            // Works like BeginMode: false only for LastEvent, and setting true maps to EventTo.
            get { return (EndModeEx != EndTimeMode.LastEvent); }
            set
            {
                if (EndMode == value)
                    return;
                EndModeEx = value ? EndTimeMode.EventTo : EndTimeMode.LastEvent;
            }
        }

        public int FromDaysFromToday
        {
            // Whole calendar days between today and the date of FromDateTime, ignoring the time of
            // day: a start at 23:59 yesterday gives 1. The setter counts that many days back from
            // today but keeps the stored time of day, so 7 with a stored 14:30 gives 14:30 seven
            // days ago. A negative value lands in the future.
            get { return (DateTime.Today - FromDateTime.Date).Days; }
            set { FromDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + FromDateTime.TimeOfDay; }
        }

        public int ToDaysFromToday
        {
            // Same arithmetic as FromDaysFromToday, applied to the end bound.
            get { return (DateTime.Today - ToDateTime.Date).Days; }
            set { ToDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + ToDateTime.TimeOfDay; }
        }
      
        [DataMember]
        public DatabaseConnectionSettings DatabaseConnectionSettings
        {
            get { return _databaseConnectionSettings; }
            set { _databaseConnectionSettings = value; }
        }

        protected override void BuildConditions(DbConnectionEx cnx)
        {
            // The base call must come first: it replaces AlertConditions with a new instance, so
            // time bounds set before it would be lost.
            base.BuildConditions(cnx);
            if (BeginMode)
            {
                // The start is inclusive and the end is exclusive, so with the default offsets of
                // 7 and 0, alerts from today are left out. The time literal is formatted for the
                // connection's kind of database.
                AlertConditions.FromDateTime = string.Format("AlertTime >= {0}", SqlGenerator.GetSqlTime(FromDateTime, cnx.DbImplementation));
            }
            if (EndMode)
            {
                AlertConditions.ToDateTime = string.Format("AlertTime < {0}", SqlGenerator.GetSqlTime(ToDateTime, cnx.DbImplementation));
            }
        }
    }
}
