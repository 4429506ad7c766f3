using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Properties;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    /// <summary>
    /// Time selection mode options of the time filter.
    /// </summary>
    public enum TimeFrameSelectionMode
    {
        /// <summary>
        /// A from and to time are specified.
        /// </summary>
        Custom,
        /// <summary>
        /// A number of days, ending with the current date and time are specified.
        /// </summary>
        LastSpecifiedDays,
        /// <summary>
        /// The named frames below work out their range from the current date, so FromDateTime and
        /// ToDateTime are not used for them.
        /// </summary>
        Today,
        Yesterday,
        CurrentWeek,
        PreviousWeek,
        CurrentMonth,
        PreviousMonth,
        CurrentQuarter,
        PreviousQuarter,
        CurrentYear,
        PreviousYear,
        /// <summary>
        /// With this mode no time range is applied.
        /// </summary>
        NoFilter
    }

    /// <summary>
    /// Begin time selection mode options of the time filter.
    /// </summary>
    public enum BeginTimeMode
    {
        /// <summary>
        /// Unknown is -1, so FirstEvent takes the value 0 and later members keep their positions.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// The begin time is at the begining of the very first event.
        /// </summary>
        FirstEvent,
        /// <summary>
        /// The begin time value is used.
        /// </summary>
        EventFrom,
        /// <summary>
        /// Each of these begins at the start of the named day, week, month, quarter or year,
        /// counted back from now.
        /// </summary>
        BeginCurrentDay,
        BeginPreviousDay,
        BeginCurrentWeek,
        BeginPreviousWeek,
        BeginCurrentMonth,
        BeginPreviousMonth,
        BeginCurrentQuarter,
        BeginPreviousQuarter,
        BeginCurrentYear,
        BeginPreviousYear
    };

    /// <summary>
    /// End time selection mode options of the time filter.
    /// </summary>
    public enum EndTimeMode
    {
        /// <summary>
        /// Unknown is -1, so LastEvent takes the value 0.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// The end time is at the end of the last event.
        /// </summary>
        LastEvent,
        /// <summary>
        /// The end time value is used.
        /// </summary>
        EventTo,
        /// <summary>
        /// Each of these ends at the start of the current period, which means the present period is
        /// left out of the range.
        /// </summary>
        BeginCurrentDay,
        BeginCurrentWeek,
        BeginCurrentMonth,
        BeginCurrentQuarter,
        BeginCurrentYear
    };
}

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    /// <summary>
    /// Stores the mode, begin and end time.
    /// </summary>
    public interface ITimeFilter
    {
        /// <summary>
        /// These two flags sit beside the richer BeginModeEx and EndModeEx values; read the Ex
        /// properties when a named mode is needed.
        /// </summary>
        bool EndMode { get; set; }
        bool BeginMode { get; set; }
        /// <summary>
        /// Time selection mode.
        /// </summary>
        TimeFrameSelectionMode TimeFrameMode { get; set; }

        /// <summary>
        /// Time filter mode at the end of the time filter. 
        /// </summary>
        EndTimeMode EndModeEx { get; set; }

        /// <summary>
        /// Time filter mode at the begining of the time filter. 
        /// </summary>
        /// <remarks>
        /// These begin time mode values are mostly special values used in TimeFilter. 
        /// They are to be watched for in control that support the filter instead of just passing the time filter values along.        
        /// </remarks>
        BeginTimeMode BeginModeEx { get; set; }

        /// <summary>
        /// Ending date and time.
        /// </summary>
        DateTime ToDateTime { get; set; }

        /// <summary>
        /// Begining date and time.
        /// </summary>
        DateTime FromDateTime { get; set; }

        /// <summary>
        /// For    TimeFrameSelectionMode.LastSpecifiedDays
        /// </summary>
        int NumberOfDays { get; set; }
    }
}
