// Stands in for the CodeProject Task Scheduler Library's triggers (see ScheduledTasks.cs): what
// each kind of trigger holds, its next start, and its form in the task file.
using System;
using System.Linq;
using ObtaTia.Base.TaskScheduler;

namespace TaskScheduler
{
	public abstract class Trigger
	{
		public DateTime BeginDate { get; set; } = DateTime.Today;
		public bool HasEndDate { get; set; }
		public DateTime EndDate { get; set; }
		public int DurationMinutes { get; set; }
		public int IntervalMinutes { get; set; }
		public bool KillAtDurationEnd { get; set; }
		public bool Disabled { get; set; }

		/// <summary>
		/// The first start after the given time, or DateTime.MinValue when there is none.
		/// </summary>
		internal virtual DateTime NextRunTime(DateTime after)
		{
			return DateTime.MinValue;
		}

		internal virtual TriggerData ToData()
		{
			return new TriggerData
			{
				Kind = GetType().Name,
				BeginDate = BeginDate,
				HasEndDate = HasEndDate,
				EndDate = EndDate,
				DurationMinutes = DurationMinutes,
				IntervalMinutes = IntervalMinutes,
				KillAtDurationEnd = KillAtDurationEnd,
				Disabled = Disabled
			};
		}

		internal static Trigger FromData(TriggerData data)
		{
			Trigger trigger;
			switch (data.Kind)
			{
				case nameof(RunOnceTrigger): trigger = new RunOnceTrigger(data.BeginDate); break;
				case nameof(DailyTrigger): trigger = new DailyTrigger(data.StartHour, data.StartMinute, data.DaysInterval); break;
				case nameof(WeeklyTrigger): trigger = new WeeklyTrigger(data.StartHour, data.StartMinute, data.WeekDays); break;
				case nameof(MonthlyTrigger): trigger = new MonthlyTrigger(data.StartHour, data.StartMinute, data.Days, data.Months); break;
				case nameof(MonthlyDOWTrigger): trigger = new MonthlyDOWTrigger(data.StartHour, data.StartMinute, data.WeekDays, (WhichWeek)data.WhichWeeks, data.Months); break;
				case nameof(OnIdleTrigger): trigger = new OnIdleTrigger(); break;
				case nameof(OnSystemStartTrigger): trigger = new OnSystemStartTrigger(); break;
				case nameof(OnLogonTrigger): trigger = new OnLogonTrigger(); break;
				default: throw new FormatException(string.Format("Unknown trigger kind {0}.", data.Kind));
			}
			trigger.BeginDate = data.BeginDate;
			trigger.HasEndDate = data.HasEndDate;
			trigger.EndDate = data.EndDate;
			trigger.DurationMinutes = data.DurationMinutes;
			trigger.IntervalMinutes = data.IntervalMinutes;
			trigger.KillAtDurationEnd = data.KillAtDurationEnd;
			trigger.Disabled = data.Disabled;
			return trigger;
		}

		/// <summary>
		/// The first day from the start of the trigger (or from after) on which match holds, at
		/// the start time of day; none past the end date or after ten years.
		/// </summary>
		internal DateTime FirstDay(DateTime after, short hour, short minute, Func<DateTime, bool> match)
		{
			DateTime day = (BeginDate > after ? BeginDate : after).Date;
			for (int i = 0; i < 3660; i++, day = day.AddDays(1))
			{
				DateTime start = day.AddHours(hour).AddMinutes(minute);
				if (HasEndDate && start.Date > EndDate.Date)
					break;
				if (start > after && start >= BeginDate && match(day))
					return start;
			}
			return DateTime.MinValue;
		}
	}

	public abstract class StartableTrigger : Trigger
	{
		public short StartHour { get; set; }
		public short StartMinute { get; set; }

		protected StartableTrigger(short hour, short minute)
		{
			StartHour = hour;
			StartMinute = minute;
		}

		internal override TriggerData ToData()
		{
			TriggerData data = base.ToData();
			data.StartHour = StartHour;
			data.StartMinute = StartMinute;
			return data;
		}

		internal static bool IsDay(DaysOfTheWeek days, DateTime day)
		{
			return ((int)days & (1 << (int)day.DayOfWeek)) != 0;
		}

		internal static bool IsMonth(MonthsOfTheYear months, DateTime day)
		{
			return ((int)months & (1 << (day.Month - 1))) != 0;
		}
	}

	public class RunOnceTrigger : StartableTrigger
	{
		public RunOnceTrigger(DateTime runDateTime) : base((short)runDateTime.Hour, (short)runDateTime.Minute)
		{
			BeginDate = runDateTime;
		}

		internal override DateTime NextRunTime(DateTime after)
		{
			return BeginDate > after ? BeginDate : DateTime.MinValue;
		}
	}

	public class DailyTrigger : StartableTrigger
	{
		public short DaysInterval { get; set; }

		public DailyTrigger(short hour, short minutes, short daysInterval) : base(hour, minutes)
		{
			DaysInterval = daysInterval < 1 ? (short)1 : daysInterval;
		}

		internal override DateTime NextRunTime(DateTime after)
		{
			return FirstDay(after, StartHour, StartMinute, day => ((int)(day - BeginDate.Date).TotalDays) % DaysInterval == 0);
		}

		internal override TriggerData ToData()
		{
			TriggerData data = base.ToData();
			data.DaysInterval = DaysInterval;
			return data;
		}
	}

	public class WeeklyTrigger : StartableTrigger
	{
		public DaysOfTheWeek WeekDays { get; set; }

		public WeeklyTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek) : base(hour, minutes)
		{
			WeekDays = daysOfTheWeek;
		}

		internal override DateTime NextRunTime(DateTime after)
		{
			return FirstDay(after, StartHour, StartMinute, day => IsDay(WeekDays, day));
		}

		internal override TriggerData ToData()
		{
			TriggerData data = base.ToData();
			data.WeekDays = WeekDays;
			return data;
		}
	}

	public class MonthlyTrigger : StartableTrigger
	{
		public int[] Days { get; set; }
		public MonthsOfTheYear Months { get; set; }

		public MonthlyTrigger(short hour, short minutes, int[] daysOfMonth, MonthsOfTheYear months) : base(hour, minutes)
		{
			Days = daysOfMonth ?? new int[0];
			Months = months;
		}

		internal override DateTime NextRunTime(DateTime after)
		{
			return FirstDay(after, StartHour, StartMinute, day => IsMonth(Months, day) && Days.Contains(day.Day));
		}

		internal override TriggerData ToData()
		{
			TriggerData data = base.ToData();
			data.Days = Days;
			data.Months = Months;
			return data;
		}
	}

	public class MonthlyDOWTrigger : StartableTrigger
	{
		public DaysOfTheWeek WeekDays { get; set; }
		public short WhichWeeks { get; set; }
		public MonthsOfTheYear Months { get; set; }

		public MonthlyDOWTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek, WhichWeek whichWeeks, MonthsOfTheYear months) : base(hour, minutes)
		{
			WeekDays = daysOfTheWeek;
			WhichWeeks = (short)whichWeeks;
			Months = months;
		}

		internal override DateTime NextRunTime(DateTime after)
		{
			return FirstDay(after, StartHour, StartMinute, day =>
			{
				if (!IsMonth(Months, day) || !IsDay(WeekDays, day))
					return false;
				if (WhichWeeks == (short)WhichWeek.LastWeek)
					return day.AddDays(7).Month != day.Month;
				return (day.Day - 1) / 7 + 1 == WhichWeeks;
			});
		}

		internal override TriggerData ToData()
		{
			TriggerData data = base.ToData();
			data.WeekDays = WeekDays;
			data.WhichWeeks = WhichWeeks;
			data.Months = Months;
			return data;
		}
	}

	public class OnIdleTrigger : Trigger
	{
	}

	public class OnSystemStartTrigger : Trigger
	{
	}

	public class OnLogonTrigger : Trigger
	{
	}
}
