/*
 * Weekday bit flags combined with OR; for example, Monday|Friday gives 34.
 */
using System;

namespace ObtaTia.Base.TaskScheduler
{ 
	[Flags]
	public enum DaysOfTheWeek : short
	{
		None = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64
	}	
}
