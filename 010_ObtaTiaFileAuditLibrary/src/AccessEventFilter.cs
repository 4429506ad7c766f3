/*
 * Filters file access events by a time window on top of the inherited path, account, process,
 * domain and access criteria, both in memory and as SQL conditions. The enum modes BeginModeEx and
 * EndModeEx drive the in-memory check in IsFiltered. The bool flags BeginMode and EndMode drive
 * the EventTime clauses appended in BuildConditions. The full constructor derives the bools from
 * the enums, but the setters do not, so callers that change one set must keep the other in step.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using System.Runtime.CompilerServices;
#endregion

namespace ObtaTia.FileAuditLibrary
{
    [DataContract]
    public class AccessEventFilter : RealTimeAccessEventFilter, ITimeFilter
    {
        /// <summary>
        /// Backing fields for the serialized properties; the day-offset properties read and write
        /// the two DateTime fields rather than storing anything themselves.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        private bool _beginMode;
        private bool _endMode;
        private BeginTimeMode _beginModeEx;
        private EndTimeMode _endModeEx;
        private TimeFrameSelectionMode _timeFrameMode;
        private int _numberOfDays;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccessEventFilter()
        {
            // Starts a default filter as one week up to today: FromDateTime becomes midnight seven
            // days ago, because a fresh DateTime has a zero time of day. ToDateTime becomes today
            // at midnight. EndMode stays false, so no upper bound reaches SQL.
            BeginMode = true;
            BeginModeEx = BeginTimeMode.PointInTime;
            FromDaysFromToday = 7;
            ToDaysFromToday = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccessEventFilter(List<AuditedPath> pathFilters, string userAccount, string processName, string domainName, 
            DateTime fromDateTime, DateTime toDateTime, BeginTimeMode beginModeEx, 
            EndTimeMode endModeEx, TimeFrameSelectionMode timeFrameMode, int numberOfDays,
            AccessTypes accessTypes, AccessStatus accessStatus) :
            base(pathFilters, userAccount, processName, domainName, accessTypes, accessStatus)
        {
            FromDateTime = fromDateTime;
            ToDateTime = toDateTime;
            BeginModeEx = beginModeEx;
            EndModeEx = endModeEx;
            TimeFrameMode = timeFrameMode;
            NumberOfDays = numberOfDays;
            // Turns the bound on for any mode other than Beginning, so PointInTime gives true;
            // EndMode likewise stays off only for LastLogDate.
            BeginMode = beginModeEx != BeginTimeMode.Beginning;
            EndMode = endModeEx != EndTimeMode.LastLogDate;
        }

        [DataMember]
        public DateTime FromDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fromDateTime; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fromDateTime = value; }
        }

        [DataMember]
        public DateTime ToDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _toDateTime; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _toDateTime = value; }
        }
        
        /// <summary>
        /// Get/Set the number of days from today the begin date should be
        /// </summary>
        public int FromDaysFromToday
        {
            // Counts whole calendar days between today and the date part only, so a FromDateTime
            // three days ago at 23:59 still reads as 3.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (DateTime.Today - FromDateTime.Date).Days; }

            // Moves the date but keeps the current time of day. For example, 7 with a stored time
            // of 09:30 gives seven days ago at 09:30; a negative value gives a future date.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { FromDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + FromDateTime.TimeOfDay; }
        }

        /// <summary>
        /// Get/Set the number of days from today the end date should be
        /// </summary>
        public int ToDaysFromToday
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (DateTime.Today - ToDateTime.Date).Days; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ToDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + ToDateTime.TimeOfDay; }
        }

        [DataMember]
        public bool BeginMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _beginMode; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _beginMode = value; }
        }

        [DataMember]
        public bool EndMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _endMode; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _endMode = value; }
        }

        [DataMember]
        public BeginTimeMode BeginModeEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _beginModeEx; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _beginModeEx = value; }
        }
        [DataMember]
        public EndTimeMode EndModeEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _endModeEx; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _endModeEx = value; }
        }
       
        [DataMember]
        public TimeFrameSelectionMode TimeFrameMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _timeFrameMode; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _timeFrameMode = value; }
        }

        [DataMember]
        public int NumberOfDays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _numberOfDays; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _numberOfDays = value; }
        }

        /// <summary>
        /// Runs before any member is read, so if the stream lacks the mode members they stay at -1.
        /// That value matches no PointInTime check, so IsInTimeFrame then applies no bound.
        /// </summary>
        [OnDeserializing]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeserializing(StreamingContext e)
        {
            BeginModeEx = (BeginTimeMode) (-1);
            EndModeEx = (EndTimeMode) (-1);
        }

        /// <summary>
        /// Both bounds are inclusive here: an event exactly at ToDateTime passes, while the SQL
        /// built below uses a strict less-than on ToDateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsInTimeFrame(AccessEvent e)
        {
            if (BeginModeEx == BeginTimeMode.PointInTime && e.AccessTime < FromDateTime)
            {
                return false;
            }
            if (EndModeEx == EndTimeMode.PointInTime && e.AccessTime > ToDateTime)
            {
                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsFiltered(AccessEvent accessEvent)
        {
            // Events outside the window return false at once, without the base criteria being
            // evaluated.
            if (!IsInTimeFrame(accessEvent))
            {
                return false;
            }

            return base.IsFiltered(accessEvent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void BuildConditions(DbConnectionEx cnx, ref MergeableString conditions)
        {
            // Base conditions go in first, and each time bound is merged with AND onto whatever
            // they produced. SqlGenerator renders the time literal for the connection's database
            // implementation.
            base.BuildConditions(cnx, ref conditions);

            if (BeginMode)
            {
                conditions.MergeWithAnd(String.Format("EventTime >= {0}",
                    SqlGenerator.GetSqlTime(FromDateTime, cnx.DbImplementation)));
            }
            if (EndMode)
            {
                conditions.MergeWithAnd(String.Format("EventTime < {0}",
                    SqlGenerator.GetSqlTime(ToDateTime, cnx.DbImplementation)));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CloneTo(AccessEventFilter accessEventFilter)
        {
            // The base copies its own criteria first; the time settings are then copied field by
            // field through plain setters, so their order does not matter.
            base.CloneTo(accessEventFilter);
            accessEventFilter.BeginMode = BeginMode;
            accessEventFilter.EndMode = EndMode;
            accessEventFilter.BeginModeEx = BeginModeEx;
            accessEventFilter.EndModeEx = EndModeEx;
            accessEventFilter.TimeFrameMode = TimeFrameMode;
            accessEventFilter.NumberOfDays = NumberOfDays;
            accessEventFilter.ToDateTime = ToDateTime;
            accessEventFilter.FromDateTime = FromDateTime;
            accessEventFilter.DomainName = DomainName;
        }
    }
}
