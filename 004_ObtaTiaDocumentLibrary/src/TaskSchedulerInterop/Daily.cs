/*
 * Sequential-layout interop struct that holds a day interval as an unsigned 16-bit count.
 */
using System.Runtime.InteropServices;

namespace TaskSchedulerInterop
	{
	[StructLayout(LayoutKind.Sequential)]
	struct Daily
		{
		public ushort DaysInterval;
		}
	}
