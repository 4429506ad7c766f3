/*
 * Task run states with fixed integer codes; the codes differ only in their last byte, from 0x00 to
 * 0x08.
 */
namespace ObtaTia.Base.TaskScheduler
{
	public enum TaskStatus : int
	{
		Ready = 0x00041300,
		Running = 0x00041301,
		NotScheduled = 0x00041305,
		NeverRun = 0x00041303,
		Disabled = 0x00041302,
		NoMoreRuns = 0x00041304,
		Terminated = 0x00041306,
		NoTriggers = 0x00041307,
		NoTriggerTime = 0x00041308
	}
}
