/*
 * The constructor of this display pool asks the base pool for one worker. Each worker is created
 * by CreateWorkerThread as a PooledRealTimeClientDisplayThread.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  public class RealTimeClientDisplayThreadPool : WorkerThreadPool
  {
    public RealTimeClientDisplayThreadPool() => this.CreateWorkerThreads(1);

    protected override PooledWorkerThread CreateWorkerThread() => (PooledWorkerThread) new PooledRealTimeClientDisplayThread((WorkerThreadPool) this);
  }
}
