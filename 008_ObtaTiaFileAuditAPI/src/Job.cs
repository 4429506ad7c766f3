/*
 * This is the base for work items queued on the real-time display pool.
 */
using ObtaTia.FileAccessLibrary;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  internal abstract class Job
  {
    public abstract void Execute();
  }
}
