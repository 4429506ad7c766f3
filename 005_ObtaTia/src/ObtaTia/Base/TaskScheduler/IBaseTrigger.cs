/*
 * Timing settings that all triggers share: a begin date, an optional end date, duration, repeat
 * interval, a kill option and a disable switch.
 */
using System;
namespace ObtaTia.Base.TaskScheduler
{
	public interface IBaseTrigger
	{
		TriggerType TaskTriggerType { get; set; }
		DateTime BeginDate { get; set; }
		bool HasEndDate { get; set; }
		DateTime EndDate { get; set; }
		int DurationMinutes { get; set; }
		int IntervalMinutes { get; set; }
		bool KillAtDurationEnd { get; set; }
		bool Disabled { get; set; }
	}
}
