/*
 * A job that shows one access event on a client view when a worker runs it.
 */
using ObtaTia.FileAccessLibrary;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  internal class AccessEventsJob : Job
  {
    public IDisplayEventForm ClientView { get; set; }

    public AccessEvent AccessEvent { get; set; }

    public override void Execute() => this.ClientView.Display(this.AccessEvent);
  }
}
