/*
 * A job that passes a batch of service events to the registered receiver when a worker runs it.
 */
using ObtaTia.FileAccessLibrary;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  internal class ServiceEventsJob : Job
  {
    public IDisplayServiceEvents DisplayServiceEvents { get; set; }

    public ServiceEvent[] ServiceEvents { get; set; }

    public override void Execute() => this.DisplayServiceEvents.UpdateServiceEvents(this.ServiceEvents);
  }
}
