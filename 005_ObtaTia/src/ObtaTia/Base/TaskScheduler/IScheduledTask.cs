/*
 * Read view of a scheduled task: its triggers, flags, idle and run-time limits, and run results.
 * ExitCode, StartError, run times and Status are read-only here, though ScheduledTask makes them
 * settable.
 */
using System;
using System.Collections.Generic;

namespace ObtaTia.Base.TaskScheduler
{
	public interface IScheduledTask
	{
		string Name { get; }

		List<Trigger> Triggers { get; }

		string Comment { get; set; }

		string Creator { get; set; }

		int ExitCode { get; }

		string StartError { get; }

		TaskFlags Flags { get; set; }

		short IdleWaitMinutes { get; set; }

		short IdleWaitDeadlineMinutes { get; set; }

		TimeSpan MaxRunTime { get; set; }

		bool MaxRunTimeLimited { get; set; }

		DateTime MostRecentRunTime { get; }

		DateTime NextRunTime { get; }

		TaskStatus Status { get; }

		bool Hidden { get; set; }

		string Tag { get; set; }
	}
}
