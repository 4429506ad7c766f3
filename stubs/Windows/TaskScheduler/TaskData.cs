// Stands in for the task file of the Windows Task Scheduler (see ScheduledTasks.cs): the saved
// form of a task and of its triggers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ObtaTia.Base.TaskScheduler;

namespace TaskScheduler
{
	[XmlRoot("Task")]
	public class TaskData
	{
		public string Name;
		public string ApplicationName;
		public string Parameters;
		public string WorkingDirectory;
		public string Comment;
		public string Creator;
		public string AccountName;
		public TaskFlags Flags;
		public short IdleWaitMinutes;
		public short IdleWaitDeadlineMinutes;
		public long MaxRunTimeTicks = TimeSpan.FromHours(72).Ticks;
		public bool MaxRunTimeLimited = true;
		public string Tag;
		public int ExitCode;
		public string StartError;
		public DateTime MostRecentRunTime;
		public List<TriggerData> Triggers = new List<TriggerData>();

		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(TaskData));

		internal static TaskData Load(string file)
		{
			if (!File.Exists(file))
				return null;
			using (var stream = File.OpenRead(file))
			{
				return (TaskData)serializer.Deserialize(stream);
			}
		}

		internal void Save(string file)
		{
			using (var stream = File.Create(file))
			{
				serializer.Serialize(stream, this);
			}
		}
	}

	public class TriggerData
	{
		public string Kind;
		public DateTime BeginDate;
		public bool HasEndDate;
		public DateTime EndDate;
		public int DurationMinutes;
		public int IntervalMinutes;
		public bool KillAtDurationEnd;
		public bool Disabled;
		public short StartHour;
		public short StartMinute;
		public short DaysInterval;
		public DaysOfTheWeek WeekDays;
		public int[] Days;
		public MonthsOfTheYear Months;
		public short WhichWeeks;
	}
}
