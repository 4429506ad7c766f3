/*
 * A worker thread that turns each queued AccessEvent into a FileAudit.SendNotifications call and
 * ignores other item types.
 */
using System;
using ObtaTia.FileAccessLibrary;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class PooledNotificationqThread : PooledWorkerThread
	{
		FileAudit m_fileAudit;

		public PooledNotificationqThread(WorkerThreadPool threadPool, FileAudit fileAudit) : base(threadPool)
		{
			m_fileAudit = fileAudit;
		}

		protected override void ExecuteItem(object workItem)
		{
			try
			{
				AccessEvent accessEvent = workItem as AccessEvent;
				if (accessEvent != null)
				{
					m_fileAudit.SendNotifications(accessEvent);
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and not rethrown, so a failing event does not escape
				// ExecuteItem.
				TraceLog.TraceError("Unable to display event: {0}", ex.Message);
			}
		}
	}
}
