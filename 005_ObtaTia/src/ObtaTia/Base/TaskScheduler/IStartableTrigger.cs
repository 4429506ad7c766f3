/*
 * Time of day a trigger fires, as an hour and a minute.
 */
namespace ObtaTia.Base.TaskScheduler
{
	public interface IStartableTrigger
	{
		short StartHour { get; set; }
		short StartMinute { get; set; }
	}
}
