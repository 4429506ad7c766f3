/*
 * Adds a time window to the real-time access event filter and applies it both to single events in
 * memory and to the SQL conditions used for stored events. The window is held as FromDateTime and
 * ToDateTime plus BeginModeEx and EndModeEx. BeginMode and EndMode are boolean views over those
 * enums, so the enum values are the state that decides. Validate checks time before the inherited
 * criteria, BuildConditions appends time bounds after the inherited conditions, and CloneTo copies
 * every time setting to another filter.
 */
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.MonitorRules;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditAPI
{
  [DataContract]
  public class AccessEventFilter : RealTimeAccessEventFilter, ITimeFilter, IFilter
  {
    private DateTime _FromDateTime;
    private DateTime _ToDateTime;
    private BeginTimeMode _BeginModeEx;
    private EndTimeMode _EndModeEx;
    private TimeFrameSelectionMode _TimeFrameMode;
    private int _NumberOfDays;
    private DatabaseConnectionSettings _DatabaseConnectionSettings;
    /// <summary>
    /// Defaults to the last seven days. FromDaysFromToday = 7 puts FromDateTime at midnight seven
    /// days before today, because the default time of day is 00:00. ToDaysFromToday = 0 puts
    /// ToDateTime at midnight today. EndModeEx keeps its default enum value.
    /// </summary>
    public AccessEventFilter()
    {
      BeginMode = true;
      BeginModeEx = BeginTimeMode.EventFrom;
      FromDaysFromToday = 7;
      ToDaysFromToday = 0;
    }

    public AccessEventFilter(List<AuditedPath> pathFilters, string userAccount, string processName, string domainName,
      DateTime fromDateTime, DateTime toDateTime, BeginTimeMode beginModeEx, EndTimeMode endModeEx,
      TimeFrameSelectionMode timeFrameMode, int numberOfDays, AccessTypeFilter accessTypes, AccessStatus accessStatus,
      string localProcess, string clientIp, string clientName, FileSystemObjectTypeFilter objectType,
      string groupName) : base(pathFilters, userAccount, processName, domainName, accessTypes, accessStatus,
      localProcess, clientIp, clientName, objectType, groupName)
    {
      FromDateTime = fromDateTime;
      ToDateTime = toDateTime;
      BeginModeEx = beginModeEx;
      EndModeEx = endModeEx;
      TimeFrameMode = timeFrameMode;
      NumberOfDays = numberOfDays;
      // The getters are derived from the BeginModeEx and EndModeEx just assigned, so these setters
      // find the value unchanged and return, leaving the enum modes as passed.
      BeginMode = beginModeEx != BeginTimeMode.FirstEvent;
      EndMode = endModeEx != EndTimeMode.LastEvent;
    }

    [DataMember]
    public DateTime FromDateTime
    {
      get { return _FromDateTime; }
      set { _FromDateTime = value; }
    }

    [DataMember]
    public DateTime ToDateTime
    {
      get { return _ToDateTime; }
      set { _ToDateTime = value; }
    }

    public int FromDaysFromToday
    {
      // Counts whole calendar days and ignores time of day: a FromDateTime at 23:00 three days ago
      // gives 3.
      get { return (DateTime.Today - FromDateTime.Date).Days; }
      set
      {
        // Moves only the date and keeps the current time of day: with FromDateTime at 08:30 and
        // value 2, it becomes 08:30 two days before today.
        FromDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + FromDateTime.TimeOfDay;
      }
    }

    public int ToDaysFromToday
    {
      get { return (DateTime.Today - ToDateTime.Date).Days; }
      set
      {
        ToDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + ToDateTime.TimeOfDay;
      }
    }

    /// <summary>
    /// Derived from BeginModeEx; setting true only switches to EventFrom when filtering
    /// was off, so any other non-FirstEvent mode is kept.
    /// </summary>
    [DataMember]
    public bool BeginMode
    {
      get { return BeginModeEx != BeginTimeMode.FirstEvent; }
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
      get { return EndModeEx != EndTimeMode.LastEvent; }
      set
      {
        if (EndMode == value)
          return;
        EndModeEx = value ? EndTimeMode.EventTo : EndTimeMode.LastEvent;
      }
    }

    [DataMember]
    public BeginTimeMode BeginModeEx
    {
      get { return _BeginModeEx; }
      set { _BeginModeEx = value; }
    }

    [DataMember]
    public EndTimeMode EndModeEx
    {
      get { return _EndModeEx; }
      set { _EndModeEx = value; }
    }

    [DataMember]
    public TimeFrameSelectionMode TimeFrameMode
    {
      get { return _TimeFrameMode; }
      set { _TimeFrameMode = value; }
    }

    [DataMember]
    public int NumberOfDays
    {
      get { return _NumberOfDays; }
      set { _NumberOfDays = value; }
    }

    [DataMember]
    public DatabaseConnectionSettings DatabaseConnectionSettings
    {
      get { return _DatabaseConnectionSettings; }
      set { _DatabaseConnectionSettings = value; }
    }

    [OnDeserializing]
    private void SetDefaultsOnDeserializing(StreamingContext sc)
    {
      // DataContractSerializer does not run constructors, so this sentinel replaces the default
      // enum value before members are read. BeginMode and EndMode setters called during
      // deserialization compare against it, and BeginModeEx or EndModeEx values present in the
      // stream overwrite it.
      BeginModeEx = (BeginTimeMode) (-1);
      EndModeEx = (EndTimeMode) (-1);
    }

    private bool CheckTime(AccessEvent accessEvent)
    {
      // Bounds are inclusive here, so an event exactly at ToDateTime passes, while the SQL
      // condition in BuildConditions excludes it. Only EventFrom and EventTo apply a bound here;
      // any other non-First/Last mode applies none, even though BeginMode or EndMode then reads
      // true.
      if (BeginModeEx == BeginTimeMode.EventFrom && accessEvent.AccessTime < FromDateTime) return false;
      if (EndModeEx == EndTimeMode.EventTo && accessEvent.AccessTime > ToDateTime) return false;
      return true;
    }

    public override bool Validate(AccessEvent accessEvent)
    {
      // The time check runs first, so an event outside the window never reaches the inherited
      // criteria.
      if (!CheckTime(accessEvent)) return false;
      return base.Validate(accessEvent);
    }

    protected override void BuildConditions(ObtaTia.DocumentLibrary.DatabaseHelper.DbConnectionEx cnx, ref MergeableString conditions)
    {
      // Inherited conditions come first, and the time bounds are ANDed onto them: the lower bound
      // is inclusive and the upper bound is exclusive. Time literals are formatted for the
      // connection's database implementation.
      base.BuildConditions(cnx, ref conditions);
      if (BeginMode)
        conditions.MergeWithAnd(string.Format("EventTime >= {0}",
          SqlGenerator.GetSqlTime(FromDateTime, cnx.DbImplementation)));
      if (EndMode)
        conditions.MergeWithAnd(string.Format("EventTime < {0}",
          SqlGenerator.GetSqlTime(ToDateTime, cnx.DbImplementation)));
    }

    public override void CloneTo(AccessEventFilter accessEventFilter)
    {
      base.CloneTo(accessEventFilter);
      // The boolean modes are copied before the enum modes, so the enum values assigned afterwards
      // are what the target keeps.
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
