/*
 * Holds a weekly time window, made of a start and end time of day plus a set of weekday flags, and
 * tests access times against it. Filter does the test in memory and GetSqlCondition builds the
 * same test for a database query. Both use one rule: when To is after From, the window lies inside
 * one selected day. Otherwise it starts at From on a selected day and runs past midnight until To
 * on the next day. The SQL path turns the flags into DayOfWeek numbers and shifts them one day
 * forward for the after-midnight part.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditLibrary.Properties;

#endregion

namespace ObtaTia.FileAuditLibrary
{
    [DataContract]
    public class TimeFrame
    {
        TimeSpan to;
        TimeSpan from;
        DaysOfWeek daysOfWeek;
        #region Constructors
        public TimeFrame()
        {
        } // TimeFrame

        /// <summary>
        /// Copies through the From and To setters, so the copied times are range-checked again; the
        /// day flags go straight into the field.
        /// </summary>
        public TimeFrame(TimeFrame timeFrame)
        {
            From = timeFrame.From;
            To = timeFrame.To;
            daysOfWeek = timeFrame.daysOfWeek;
        }
        #endregion

        private static bool IsValidDaysOfWeel(DaysOfWeek e)
        {
            return e > 0 && e <= DaysOfWeek.All;
        }

        [DataMember]
        [SerializeProperty]
        public TimeSpan From
        {
            get { return from; }
            set 
            {
                // Any time at or past 24 hours throws UserException, so From stays within one day;
                // To has the same guard.
                if (value >= TimeSpan.FromHours(24))
                    throw new UserException(Resources.ValueOutsideAllowedRange); 
                from = value; 
            }
        }
        [DataMember]
        [SerializeProperty]
        public TimeSpan To
        {
            get { return to; }
            set 
            {
                if (value >= TimeSpan.FromHours(24))
                    throw new UserException(Resources.ValueOutsideAllowedRange);                 
                to = value; 
            }
        }
        [DataMember]
        [SerializeProperty]
        public DaysOfWeek DaysOfWeek
        {
            get { return daysOfWeek; }
            set { daysOfWeek = value; }
        }


        /// <summary>
        /// Joins From, To and the raw flag value with colons; 08:00 to 17:00 on Monday through
        /// Friday prints 08:00:00:17:00:00:62, since 2+4+8+16+32 is 62.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}:{1}:{2}", from, to, (int)daysOfWeek);
        }

        /// <summary>
        /// Sets one day flag with OR or clears it with AND NOT, leaving the other days unchanged;
        /// every bool day property goes through here.
        /// </summary>
        private void SetDayOfWeek(bool value, DaysOfWeek day)
        {
            if (value)
                daysOfWeek = daysOfWeek | day;
            else
                daysOfWeek = (DaysOfWeek)daysOfWeek & ~day;

        }

        public bool Monday
        {
            get { return (daysOfWeek & DaysOfWeek.Monday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Monday); }
        }
        public bool Tuesday
        {
            get { return (daysOfWeek & DaysOfWeek.Tuesday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Tuesday); }
        }
        public bool Wednesday
        {
            get { return (daysOfWeek & DaysOfWeek.Wednesday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Wednesday); }
        }
        public bool Thursday
        {
            get { return (daysOfWeek & DaysOfWeek.Thursday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Thursday); }
        }
        public bool Friday
        {
            get { return (daysOfWeek & DaysOfWeek.Friday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Friday); }
        }
        public bool Saturday
        {
            get { return (daysOfWeek & DaysOfWeek.Saturday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Saturday); }
        }
        public bool Sunday
        {
            get { return (daysOfWeek & DaysOfWeek.Sunday) != 0; }
            set { SetDayOfWeek(value, DaysOfWeek.Sunday); }
        }

        public bool Filter(AccessEvent accessEvent)
        {
            return Filter(accessEvent.AccessTime);
        }

        /// <summary>
        /// Shifts 1 left by the day number: Sunday (0) gives 1 and Wednesday (3) gives 8, matching
        /// the DaysOfWeek values.
        /// </summary>
        static DaysOfWeek DayOfWeekToAccessType(DayOfWeek e)
        {
            return (DaysOfWeek) (1 << (int) e);
        }

        /// <summary>
        /// Wraps around the week, so Sunday (0) gives -1 + 7, which is Saturday.
        /// </summary>
        DayOfWeek GetPreviousWeekday(DayOfWeek e)
        {
            int day = (int)e - 1;
            if (day < 0)
                day += 7;
            return (DayOfWeek)day;
        }
        /// <summary>
        /// Example with From 22:00, To 06:00 and only Monday set: Monday 23:00 passes the first
        /// else test; Tuesday 03:00 passes because yesterday was Monday; Monday 03:00 fails both.
        /// </summary>
        public bool Filter(DateTime accessTime)
        {
            DaysOfWeek today = DayOfWeekToAccessType(accessTime.DayOfWeek);
            // Equal From and To also take the else branch, giving a full 24 hours from From on
            // each selected day.
            if (To > From)
            {
                if (((today & DaysOfWeek) != 0) && (accessTime.TimeOfDay >= From) && (accessTime.TimeOfDay < To))
                {
                    return true;
                }
            }
            else
            {
                // To < From
                if (((today & DaysOfWeek) != 0) && accessTime.TimeOfDay >= From)
                {
                    return true;
                }
                // Times before To belong to a window that began the previous evening, so they are
                // checked against the previous day's flag.
                DaysOfWeek yesterday = DayOfWeekToAccessType(GetPreviousWeekday(accessTime.DayOfWeek));
                if (((yesterday & DaysOfWeek) != 0) && accessTime.TimeOfDay < To)
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Subtracts today's day number from today, so on a Wednesday this is today minus 3 days,
        /// at midnight.
        /// </summary>
        static DateTime GetSundayDate()
        {
            DateTime today = DateTime.Today;
            int dayInWeek = (int)today.DayOfWeek;
            return today.AddDays(-dayInWeek);
        }

        /// <summary>
        /// Places the given day and time in the current week, runs Filter on it and only writes a
        /// console line when the result differs from expectedResult.
        /// </summary>
        public void TestDayOfWeekHour(DayOfWeek day, TimeSpan time, bool expectedResult)
        {
            DateTime accessTime = GetSundayDate();
            int dayInWeek = (int)day;
            accessTime = accessTime.AddDays(dayInWeek);
            accessTime += time;
            if (Filter(accessTime) != expectedResult)
            {
                Console.WriteLine("Test not OK! {0} {1}", day, time);
                
            }
            
        }

        
        
        /// <summary>
        /// Turns the flags into .NET day numbers, Sunday 0 to Saturday 6, merged through
        /// StringMerger for an SQL IN list; Monday plus Friday gives 1 and 5.
        /// </summary>
        static string DaysOfWeekSql(DaysOfWeek daysOfWeek)
        {
            List<DayOfWeek> d = AccessTypesToTypeList(daysOfWeek);
            StringMerger sm = new StringMerger();
            foreach (DayOfWeek e in d)
                sm.MergeWithComa(((int)e).ToString());
            return sm.String;
            
        }

        public string GetSqlCondition(DbConnectionEx cnx)
        {
            string condition = String.Empty;
            string include = DaysOfWeekSql(daysOfWeek);
            if (To > From)
            {
                condition = string.Format("{0} IN ({1}) AND {2} >= {3} AND {2} < {4}",
                    SqlGenerator.GetSqlDayOfWeek("EventTime", cnx.DbImplementation), include,
                    SqlGenerator.GetSqlTimeOfDay("EventTime", cnx.DbImplementation),
                    SqlGenerator.TimeSpanToSqlTime(From, cnx.DbImplementation),
                    SqlGenerator.TimeSpanToSqlTime(To, cnx.DbImplementation)                    
                    );
            }
            else
            {
                // Each selected day moved one day forward: this is the SQL form of Filter's
                // yesterday test for times before To.
                string exclude = DaysOfWeekSql(ShiftDaysOfWeek(daysOfWeek));
                // SQL evaluates AND before OR, so this reads as (selected day and time at or after
                // From) or (following day and time before To).
                condition = string.Format("{0} IN ({1}) AND {3} >= {4} OR {0} IN ({2}) AND {3} < {5}",
                    SqlGenerator.GetSqlDayOfWeek("EventTime", cnx.DbImplementation), include, exclude,
                    SqlGenerator.GetSqlTimeOfDay("EventTime", cnx.DbImplementation),
                    SqlGenerator.TimeSpanToSqlTime(From, cnx.DbImplementation),
                    SqlGenerator.TimeSpanToSqlTime(To, cnx.DbImplementation)
                    );
            }
            return condition;
        }

        public static List<DayOfWeek> AccessTypesToTypeList(DaysOfWeek daysOfWeek)
        {
            List<DayOfWeek> dayOfWeekList = new List<DayOfWeek>();
            // Values come in ascending order, Sunday to Saturday. None adds nothing, because its
            // AND with any set is zero. All is skipped because it would fall to the Sunday default
            // below and add a stray Sunday.
            foreach (DaysOfWeek e in Enum.GetValues(typeof(DaysOfWeek)))
            {
                if (e == DaysOfWeek.All)
                    continue;
                AccessTypesToTypeList(daysOfWeek, dayOfWeekList, e);
            }
            return dayOfWeekList;
        }

        private static void AccessTypesToTypeList(DaysOfWeek daysOfWeek, List<DayOfWeek> dayOfWeekList, DaysOfWeek e)
        {
            if ((e & daysOfWeek) != 0)
            {
                dayOfWeekList.Add(DaysOfWeekToDayOfWeek(e));
            }
        }

        private static DayOfWeek DaysOfWeekToDayOfWeek(DaysOfWeek e)
        {
            switch (e)
            {
                case DaysOfWeek.Sunday:
                    return DayOfWeek.Sunday;
                case DaysOfWeek.Monday:
                    return DayOfWeek.Monday;
                case DaysOfWeek.Tuesday:
                    return DayOfWeek.Tuesday;
                case DaysOfWeek.Wednesday:
                    return DayOfWeek.Wednesday;
                case DaysOfWeek.Thursday:
                    return DayOfWeek.Thursday;
                case DaysOfWeek.Friday:
                    return DayOfWeek.Friday;
                case DaysOfWeek.Saturday:
                    return DayOfWeek.Saturday;
                default:
                    return DayOfWeek.Sunday;
            }            
        }

        /// <summary>
        /// Shifting left one bit moves each day to the next. Saturday (64) lands on 128, and the
        /// check adds Sunday (1). For Friday plus Saturday, 96 becomes 192, then 193, which
        /// AccessTypesToTypeList reads as Saturday and Sunday, because 128 matches no day value.
        /// </summary>
        private DaysOfWeek ShiftDaysOfWeek(DaysOfWeek daysOfWeek)
        {
            int d = (int)daysOfWeek<<1;
            if ((d & (int)DaysOfWeek.All+1) != 0)
                d = d | 1;
            return (DaysOfWeek)d;
        }

        
        
        
    }
}
