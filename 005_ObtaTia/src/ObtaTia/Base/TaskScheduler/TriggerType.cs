namespace ObtaTia.Base.TaskScheduler
{
	/// <summary>
	/// Plain values, not flags, so a trigger has exactly one type.
	/// </summary>
	public enum TriggerType : int
	{
		RunOnce = 0,
		RunDaily = 1,
		RunWeekly = 2,
		RunMonthly = 3,
		RunMonthlyDOW = 4,
		OnIdle = 5,
		OnSystemStart = 6,
		OnLogon = 7,
		Automatic = 8,
		// The names the schedulers and their sections use for the same types.
		Daily = RunDaily,
		DailyOnceADay = RunDaily,
		Weekly = RunWeekly,
		WEEKLY = RunWeekly,
		TaskTriggerWeekly = RunWeekly,
		Monthly = RunMonthly,
		MonthlyDate = RunMonthly,
		MonthlyDOW = RunMonthlyDOW,
		OnIddle = OnIdle,
		OnBoot = OnSystemStart,
	}
}
