/*
 * A one-thread worker pool that sends notifications for queued access events through FileAudit.
 */
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class NotificationsThreadPool : WorkerThreadPool
	{
		FileAudit m_fileAudit;

		public NotificationsThreadPool(FileAudit fileAudit)
		{
			// Set before CreateWorkerThreads so that workers built through CreateWorkerThread
			// receive it.
			m_fileAudit = fileAudit;
			CreateWorkerThreads(1);
		}

		protected override PooledWorkerThread CreateWorkerThread()
		{
			return new PooledNotificationqThread(this, m_fileAudit);
		}
	}
}
