/*
 * Describes a schedule as plain values: a trigger type, a start time, weekday, week and day
 * selections, and a name plus a list of names.
 */
using ObtaTia.Base.TaskScheduler;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    /// <summary>
    /// A simplified schedule interface.
    /// </summary>
    public interface ISimplifiedSchedule
    {
        TriggerType ScheduleType { get; set; }
        /// <summary>
        /// The start hour and minute are kept as two separate short values.
        /// </summary>
        short StartHour { get; set; }
        short StartMinute { get; set; }
        DaysOfTheWeek WeekDays { get; set; }
        WhichWeek WhichWeeks { get; set; }
        int[] Days { get; set; }
        string ScheduleName { get; set; }
        string[] ScheduleList { get; set; }
    }
}
