/*
 * Month bit flags; All is 4095, the twelve bits from 1 to 2048 combined.
 */
using System;

namespace ObtaTia.Base.TaskScheduler
{
	[Flags]
	public enum MonthsOfTheYear : short
	{
		January = 1,
		February = 2,
		March = 4,
		April = 8,
		May = 16,
		June = 32,
		July = 64,
		August = 128,
		September = 256,
		October = 512,
		November = 1024,
		December = 2048,
		All = 4095,
	};	
}
