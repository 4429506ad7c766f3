/*
 * This pool worker runs queued Job items and ignores any other work item. It logs any exception a
 * job throws instead of letting it escape ExecuteItem.
 */
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;
using System;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  public class PooledRealTimeClientDisplayThread : PooledWorkerThread
  {
    public PooledRealTimeClientDisplayThread(WorkerThreadPool threadPool)
      : base(threadPool)
    {
    }

    protected override void ExecuteItem(object workItem)
    {
      try
      {
        if (!(workItem is Job))
          return;
        ((Job) workItem).Execute();
      }
      catch (Exception ex)
      {
        TraceLog.TraceError("Unable to handle GUI job: {0}", (object) ex.Message);
      }
    }
  }
}
