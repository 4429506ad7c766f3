/*
 * Turns a scheduled scan into display text: which objects it covers, what it records and when it
 * runs. The constructor stores the scan and derives all three summary strings at once, so later
 * changes to ScheduledScan are not reflected in them. Start picks a format string by trigger type
 * and fills it with a start time and with day, month or week phrases from the helper methods. The
 * list class at the end wraps each scan of a collection in one snapshot.
 */
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class ScheduledSnapshot
    {
        #region Constructors

        public ScheduledSnapshot(ScheduledScan scheduledScan)
        {
            ScheduledScan = scheduledScan;
            // The assignment must come first because CreateSummaries reads ScheduledScan; a null
            // scan throws here.
            CreateSummaries();
        }

        #endregion

        #region Properties

        public bool IsSelected {get; set;}
        public string ScanObjects {get; set;}
        public string ScanPermissions {get; set;}
        public string Planification {get; set;}
        public ScheduledScan ScheduledScan {get; set;}

        #endregion

        #region Methods

        private void CreateSummaries()
        {
            // With folders and files both set this gives Folders2 + ", " + Files2; with neither
            // set it gives an empty string.
            ScanObjects = $"{(ScheduledScan.ScanFolders ? Resources.Folders2 : "")}{(ScheduledScan.ScanFolders && ScheduledScan.ScanFiles ? ", " : "")}{(ScheduledScan.ScanFiles ? Resources.Files2 : "")}";
            // Resources.Properties always leads, and the literal ", Permissions" is appended only
            // when permissions are scanned.
            ScanPermissions = $"{Resources.Properties}{(ScheduledScan.ScanPermissions ? ", Permissions" : "")}";
            Planification = Start();
        }

        private string Start()
        {
            ScheduledScan resource = ScheduledScan;
            // Trigger types other than the three handled below leave Planification empty.
            string info = string.Empty;

            if (resource.ScheduleType == ObtaTia.Base.TaskScheduler.TriggerType.Weekly)
            {
                info = string.Format(Resources.ScheduledScanInfoWeekly, StartTime(), WeekDays());
            }
            else if (resource.ScheduleType == ObtaTia.Base.TaskScheduler.TriggerType.Monthly)
            {
                info = string.Format(Resources.ScheduledScanInfoMonthly, StartTime(), Months());
            }
            else if (resource.ScheduleType == ObtaTia.Base.TaskScheduler.TriggerType.MonthlyDOW)
            {
                // The day-of-week monthly form reuses the weekday phrase and adds which week of
                // the month.
                info = string.Format(Resources.ScheduledScanInfoMonthlyDOW, StartTime(), WeekDays(), WhichWeek(resource.WhichWeeks));
            }
            return info;
        }

        private string WeekDays()
        {
            string predecessor = Resources.ScheduledScanInfoEvery;
            string days = GetDays(ScheduledScan.WeekDays);

            // The number of comma-separated names in the flags' text counts the selected days, and
            // seven means every day. Monday and Friday give two parts, so the result is
            // ScheduledScanInfoEvery followed by both lowercased day names.
            return ScheduledScan.WeekDays.ToString().Split(',').Length != 7 ? predecessor + days : Resources.ScheduledScanInfoEveryDay;
        }

        private string Months()
        {
            // Exactly 30 entries is treated as every day. Otherwise Days {1, 15} becomes
            // ScheduledScanInfoThe + " 1, 15".
            if (ScheduledScan.Days.Length != 30)
            {
                return Resources.ScheduledScanInfoThe + " " + String.Join(", ", ScheduledScan.Days.ToList());
            }

            return Resources.ScheduledScanInfoEveryDay;
        }

        private string StartTime()
        {
            // The date is only a carrier for the hour and minute, so 9 and 5 format as "09:05". An
            // hour outside 0–23 or a minute outside 0–59 throws ArgumentOutOfRangeException.
            DateTime start = new DateTime(1900, 01, 01, (int)ScheduledScan.StartHour, (int)ScheduledScan.StartMinute, 0);
            return start.ToString("HH:mm");
        }

        private static string GetDays(ObtaTia.Base.TaskScheduler.DaysOfTheWeek days)
        {
            List<string> script = new List<string>();

            // Enum.GetValues returns values sorted by number, so the names come out in enum order,
            // not in the order they were selected.
            foreach (ObtaTia.Base.TaskScheduler.DaysOfTheWeek value in Enum.GetValues(typeof(ObtaTia.Base.TaskScheduler.DaysOfTheWeek)))
            {
                // Each value counts as selected when its name appears in the text of the combined
                // flags.
                if (days.ToString().Contains(value.ToString()))
                {
                    string word = "";
                    switch (value)
                    {
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Monday:
                            word = Resources.Monday;
                            break;
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Tuesday:
                            word = Resources.Tuesday;
                            break;
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Wednesday:
                            word = Resources.Wednesday;
                            break;
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Thursday:
                            word = Resources.Thursday;
                            break;
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Friday:
                            word = Resources.Friday;
                            break;
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Saturday:
                            word = Resources.Saturday;
                            break;
                        case ObtaTia.Base.TaskScheduler.DaysOfTheWeek.Sunday:
                            word = Resources.Sunday;
                            break;
                    }

                    // Lowercasing lets the names sit inside a sentence.
                    script.Add(word.ToLower());
                }
            }

            return String.Join(", ", script);
        }

        private static string WhichWeek(ObtaTia.Base.TaskScheduler.WhichWeek whichWeek)
        {
            switch (whichWeek)
            {
                case ObtaTia.Base.TaskScheduler.WhichWeek.FirstWeek:
                    return Resources.FirstWeek.ToLower();
                case ObtaTia.Base.TaskScheduler.WhichWeek.SecondWeek:
                    return Resources.SecondWeek.ToLower();
                case ObtaTia.Base.TaskScheduler.WhichWeek.ThirdWeek:
                    return Resources.ThirdWeek.ToLower();
                case ObtaTia.Base.TaskScheduler.WhichWeek.FourthWeek:
                    return Resources.FourthWeek.ToLower();
                case ObtaTia.Base.TaskScheduler.WhichWeek.LastWeek:
                    return Resources.LastWeek.ToLower();
                default:
                    // Week values not matched above fall back to Resources.None, which is not
                    // lowercased.
                    return Resources.None;
            }
        }

        #endregion
    }

    public class ScheduledSnapshots : List<ScheduledSnapshot>
    {
        #region Constructors

        public ScheduledSnapshots(List<ScheduledScan> scheduledScans)
        {
            Clear();

            foreach (ScheduledScan scheduledScan in scheduledScans)
            {
                // One snapshot is added for each scan, in input order, and a null list throws.
                Add(new ScheduledSnapshot(scheduledScan));
            }
        }

        #endregion
    }
}
