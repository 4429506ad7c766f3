/*
 * Restricts a trigger or exception to a daily time window on selected weekdays, for both in-memory
 * checks and database queries. Validate tests one access time against From, To and the day flags,
 * and GetSqlCondition builds the matching SQL filter on EventTime. When To is not later than From,
 * the window runs past midnight: it starts on a selected day and ends on the following day. The
 * private day helpers serve that case by shifting a day back for single times and shifting the
 * flags forward for SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Runtime.Serialization;
using ObtaTia.FileAuditAPI.Properties;

namespace ObtaTia.FileAuditAPI
{
  /// <summary>
  /// A timeframe limits the trigger or exception to a certain timespan of the day and to certain days of the week.
  /// e.g. Sunday 01:15 - 21:00
  /// Valid timespan is 00:00 - 23:59:59
  /// </summary>
  [DataContract]
  public class TimeFrame
  {
    /// <summary>
    /// Exclusive end of the window as a time of day; when not greater than _from, it falls on the
    /// next day.
    /// </summary>
    TimeSpan _to;
    TimeSpan _from;
    /// <summary>
    /// Bit set of selected days, with one bit per day as built by ConvertDayOfWeek.
    /// </summary>
    DaysOfWeek _daysOfWeek;

    public TimeFrame()
    {
    }

    /// <summary>
    /// Create a new time from a time frame
    /// </summary>
    public TimeFrame( TimeFrame timeFrame )
    {
      // Goes through the setters, so the copied times are range-checked again.
      From = timeFrame.From;
      To = timeFrame.To;
      _daysOfWeek = timeFrame._daysOfWeek;
    }

    /// <summary>
    /// True only for a value from 1 to 127, i.e. a non-empty mix of the seven day bits.
    /// </summary>
    static bool CheckBitFlag( DaysOfWeek daysOfWeek )
    {
      return (daysOfWeek > 0) && ((int)daysOfWeek <= 127);
    }

    [DataMember]
    [SerializeProperty]
    public TimeSpan From
    {
      get { return _from; }
      set {
        // Times from 24:00 upward are rejected.
        if (value >= TimeSpan.FromHours(24)) throw new UserException(Resources.ValueOutsideAllowedRange);
        _from = value;
      }
    }

    [DataMember]
    [SerializeProperty]
    public TimeSpan To
    {
      get { return _to; }
      set {
        if (value >= TimeSpan.FromHours(24)) throw new UserException(Resources.ValueOutsideAllowedRange);
        _to = value;
      }
    }

    [DataMember]
    [SerializeProperty]
    public DaysOfWeek DaysOfWeek
    {
      get { return _daysOfWeek; }
      set { _daysOfWeek = value; }
    }

    public override string ToString()
    {
      // Produces From, To and the flag integer joined by colons, e.g. "01:15:00:21:00:00:N" for
      // flag value N.
      return string.Format("{0}:{1}:{2}", From, To, (int)_daysOfWeek);
    }

    /// <summary>
    /// Sets or clears one day bit and leaves the other days unchanged; the weekday properties below
    /// are views over _daysOfWeek and are not serialized on their own.
    /// </summary>
    void SetFlag( bool isOn, DaysOfWeek flag )
    {
      if (isOn)
        _daysOfWeek |= flag;
      else
        _daysOfWeek = _daysOfWeek & ~flag;
    }

    public bool Monday
    {
      get { return (_daysOfWeek & DaysOfWeek.Monday) != 0; }
      set { SetFlag( value, DaysOfWeek.Monday ); }
    }

    public bool Tuesday
    {
      get { return (_daysOfWeek & DaysOfWeek.Tuesday) != 0; }
      set { SetFlag( value, DaysOfWeek.Tuesday ); }
    }

    public bool Wednesday
    {
      get { return (_daysOfWeek & DaysOfWeek.Wednesday) != 0; }
      set { SetFlag( value, DaysOfWeek.Wednesday ); }
    }

    public bool Thursday
    {
      get { return (_daysOfWeek & DaysOfWeek.Thursday) != 0; }
      set { SetFlag( value, DaysOfWeek.Thursday ); }
    }

    public bool Friday
    {
      get { return (_daysOfWeek & DaysOfWeek.Friday) != 0; }
      set { SetFlag( value, DaysOfWeek.Friday ); }
    }

    public bool Saturday
    {
      get { return (_daysOfWeek & DaysOfWeek.Saturday) != 0; }
      set { SetFlag( value, DaysOfWeek.Saturday ); }
    }

    public bool Sunday
    {
      get { return (_daysOfWeek & DaysOfWeek.Sunday) != 0; }
      set { SetFlag( value, DaysOfWeek.Sunday ); }
    }

    /// <summary>
    /// Check if a file access event is within the defined time
    /// </summary>
    public bool Validate( AccessEvent accessEvent )
    {
      return Validate( accessEvent.AccessTime );
    }

    /// <summary>
    /// Maps DayOfWeek (Sunday = 0 to Saturday = 6) to a single bit, so Sunday gives 1 and Saturday
    /// gives 64.
    /// </summary>
    static DaysOfWeek ConvertDayOfWeek( DayOfWeek dow )
    {
      return (DaysOfWeek)(1 << (int)dow);
    }

    /// <summary>
    /// Returns the previous day, wrapping Sunday (0) to Saturday (6).
    /// </summary>
    DayOfWeek AddDayofWeekBy( DayOfWeek dayOfWeek )
    {
      int sum = (int)dayOfWeek - 1;
      if (sum < 0) sum += 7;
      return (DayOfWeek)sum;
    }
    
    bool Validate( DateTime dateTime )
    {
      DaysOfWeek currentDoW = ConvertDayOfWeek( dateTime.DayOfWeek );

      // Same-day window: the day must be selected and the time must lie in [From, To).
      if (To > From)
      {
        if ((currentDoW & DaysOfWeek) != 0 && 
             dateTime.TimeOfDay >= From && dateTime.TimeOfDay < To)
          return true;
      }
      else
      {
        // Overnight window, evening part: the event's own day must be selected and the time must
        // be at or after From.
        if ((currentDoW & DaysOfWeek) != 0 &&
             dateTime.TimeOfDay >= From)
          return true;

        // Morning part belongs to the previous day's window: with Monday selected and 22:00–06:00,
        // Tuesday 03:00 matches because the previous day, Monday, is selected. With From equal to
        // To, e.g. 08:00, this covers a full 24 hours.
        if ((ConvertDayOfWeek( AddDayofWeekBy( dateTime.DayOfWeek ) ) & DaysOfWeek) != 0 &&
             dateTime.TimeOfDay < To)
          return true;
      }

      return false;
    }

    /// <summary>
    /// Returns midnight of the Sunday that starts the current week, since Sunday has DayOfWeek
    /// value 0.
    /// </summary>
    static DateTime GetWeek0Date()
    {
      DateTime date = DateTime.Today;
      int numberOfWeekDays = (int)date.DayOfWeek;
      return date.AddDays( -numberOfWeekDays );
    }

    /// <summary>
    /// Builds a date in the current week for the given day and time and prints a console message
    /// when Validate disagrees with expectedResult.
    /// </summary>
    public void TestDayOfWeekHour( DayOfWeek day, TimeSpan time, bool expectedResult )
    {
      DateTime date = GetWeek0Date();
      int dayInDaysOfWeek = (int)day;
      date = date.AddDays( dayInDaysOfWeek );
      date += time;
      if (Validate( date ) != expectedResult) Console.WriteLine( "Test not OK! {0} {1}", day, time );
    }

    /// <summary>
    /// Lists the selected days as their DayOfWeek integers (0–6) separated by commas, for use
    /// inside an SQL IN clause.
    /// </summary>
    static string AddDays( DaysOfWeek daysOfWeek )
    {

      List<DayOfWeek> days = AccessTypesToTypeList( daysOfWeek );

      StringMerger sm = new StringMerger();

      foreach (DayOfWeek day in days)
      {
        sm.MergeWithComa( ((int)day).ToString() );
      }

      return sm.String;

    }

    public string GetSqlCondition( ObtaTia.DocumentLibrary.DatabaseHelper.DbConnectionEx cnx )
    {

      string ret = string.Empty;

      string daysAbove0 = AddDays( _daysOfWeek );

      // Same-day window: the day is in the selected list and the time is in [From, To).
      if (To > From)
        ret = string.Format( "{0} IN ({1}) AND {2} >= {3} AND {2} < {4}",
          SqlGenerator.GetSqlDayOfWeek( "EventTime", cnx.DbImplementation ),
          daysAbove0,
          SqlGenerator.GetSqlTimeOfDay( "EventTime", cnx.DbImplementation ),
          SqlGenerator.TimeSpanToSqlTime( From, cnx.DbImplementation ),
          SqlGenerator.TimeSpanToSqlTime( To, cnx.DbImplementation )
          );
      else
      {
        // Shifting the flags forward one day lists the mornings that belong to the previous day's
        // overnight window, matching the second check in Validate.
        string daysBefore0 = AddDays( AddDayOfWeekBy( _daysOfWeek ) );
        ret = string.Format( "{0} IN ({1}) AND {3} >= {4} OR {0} IN ({2}) AND {3} < {5}",
          SqlGenerator.GetSqlDayOfWeek( "EventTime", cnx.DbImplementation ),
          daysAbove0,
          daysBefore0,
          SqlGenerator.GetSqlTimeOfDay( "EventTime", cnx.DbImplementation ),
          SqlGenerator.TimeSpanToSqlTime( From, cnx.DbImplementation ),
          SqlGenerator.TimeSpanToSqlTime( To, cnx.DbImplementation )
          );
      }

      return ret;
    }

    static void AddDayIfSet( DaysOfWeek daysOfWeek, List<DayOfWeek> daysList, DaysOfWeek bitValue )
    {
      if ((bitValue & daysOfWeek) != 0)
      {
        daysList.Add( ConvertToDayOfWeek( bitValue ) );
      }
    }

    /// <summary>
    /// Convert a DaysOfWeek flag value to a list of days.
    /// </summary>
    public static List<DayOfWeek> AccessTypesToTypeList( DaysOfWeek daysOfWeek )
    {
      List<DayOfWeek> list = new List<DayOfWeek>();

      // Enum.GetValues yields the flag values in ascending order, so the list comes out in that
      // order.
      foreach (DaysOfWeek item in Enum.GetValues( typeof( DaysOfWeek ) ))
      {
        // Do not add 'All' flag
        if (item != DaysOfWeek.All) AddDayIfSet( daysOfWeek, list, item );
      }

      return list;
    }

    /// <summary>
    /// Any value that is not a single day falls through to Sunday.
    /// </summary>
    static DayOfWeek ConvertToDayOfWeek( DaysOfWeek dow )
    {
      switch (dow)
      {
        case DaysOfWeek.Sunday: return DayOfWeek.Sunday;
        case DaysOfWeek.Monday: return DayOfWeek.Monday;
        case DaysOfWeek.Tuesday: return DayOfWeek.Tuesday;
        case DaysOfWeek.Wednesday: return DayOfWeek.Wednesday;
        case DaysOfWeek.Thursday: return DayOfWeek.Thursday;
        case DaysOfWeek.Friday: return DayOfWeek.Friday;
        case DaysOfWeek.Saturday: return DayOfWeek.Saturday;
        default: return DayOfWeek.Sunday;
      }
    }

    /// <summary>
    /// Moves every selected day to the following day by shifting left one bit; Saturday's bit
    /// becomes 128, which sets the Sunday bit.
    /// </summary>
    DaysOfWeek AddDayOfWeekBy( DaysOfWeek daysOfWeek )
    {
      int dw = ((int)daysOfWeek << 1);

      // If the value 'wrapped around' then add the first bit instead.
      // the last value is 128, so this will give us sunday when wrapping around.
      if ((dw & 128) != 0) dw |= 1;
      return (DaysOfWeek)dw;
    }
  }
}
