/*
 * Task behaviour options as bit flags combined with OR. No member has the value 8, so the values
 * skip from Disabled at 4 to StartOnlyIfIdle at 16.
 */
using System;

namespace ObtaTia.Base.TaskScheduler
{
	/// <summary>
	/// Description of TaskFlags.
	/// </summary>
	[Flags]
	public enum TaskFlags : int
	{
		None = 0,
		Interactive = 1,
		DeleteWhenDone = 2,
		Disabled = 4,
		StartOnlyIfIdle = 16,
		KillOnIdleEnd = 32,
		DontStartIfOnBatteries = 64,
		KillIfGoingOnBatteries = 128,
		RunOnlyIfDocked = 256,
		Hidden = 512,
		RunIfConnectedToInternet = 1024,
		RestartOnIdleResume = 2048,
		SystemRequired = 4096,
		RunOnlyIfLoggedOn = 8192
	}
}
