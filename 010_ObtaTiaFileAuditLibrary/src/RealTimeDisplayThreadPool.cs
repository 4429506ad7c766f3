/*
 * A one-thread worker pool that hands queued access and service events to FileAudit for real-time
 * display.
 */
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class RealTimeDisplayThreadPool : WorkerThreadPool
	{
		FileAudit m_fileAudit;

		public RealTimeDisplayThreadPool(FileAudit fileAudit)
		{
			m_fileAudit = fileAudit;
			CreateWorkerThreads(1);
		}

		protected override PooledWorkerThread CreateWorkerThread()
		{
			return new PooledRealTimeDisplayThread(this, m_fileAudit);
		}
	}
}
