/*
 * Full trigger shape: start time and base timing, plus filters for month, week, weekday and day
 * interval.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.Base.TaskScheduler
{
	public interface ITrigger : IStartableTrigger, IBaseTrigger
	{
		MonthsOfTheYear Months { get; set; }
		short WhichWeeks { get; set; }
		DaysOfTheWeek WeekDays { get; set; }
		short DaysInterval { get; set; }
	}
}
