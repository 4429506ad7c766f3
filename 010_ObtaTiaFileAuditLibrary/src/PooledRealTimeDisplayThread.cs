/*
 * A worker thread that routes queued items to FileAudit. An AccessEvent goes to real-time display,
 * a ServiceEvent goes to service-event notification, and anything else is ignored.
 */
using System;
using ObtaTia.FileAccessLibrary;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class PooledRealTimeDisplayThread : PooledWorkerThread
	{
		FileAudit m_fileAudit;

		public PooledRealTimeDisplayThread(WorkerThreadPool threadPool, FileAudit fileAudit) : base(threadPool)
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
					m_fileAudit.DisplayInRealTime(accessEvent);
				}
				else
				{
					ServiceEvent serviceEvent = workItem as ServiceEvent;
					if (serviceEvent != null)
					{
						m_fileAudit.NotifyServiceEvent(serviceEvent);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and kept inside, so a failing item never propagates out of
				// ExecuteItem.
				TraceLog.TraceError("Unable to display event: {0}", ex.Message);
			}
		}
	}
}
