/*
 * Delivers real-time audit events on a pool with one worker thread. Each queued item goes to the
 * shared FileAudit: access events are displayed and service events are passed on as notifications.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;
using ObtaTia.Base;
using System;

namespace ObtaTia.FileAuditAPI
{
	public class RealTimeDisplayThreadPool : WorkerThreadPool
    {
        FileAudit fileAudit;

        public RealTimeDisplayThreadPool(FileAudit fileAudit)
		{
            // Set before CreateWorkerThreads, since the CreateWorkerThread override passes this
            // field to each worker it builds.
            this.fileAudit = fileAudit;
            CreateWorkerThreads(1);          
		}

        protected override PooledWorkerThread CreateWorkerThread()
        {
            return new PooledRealTimeDisplayThread(this, fileAudit);
        }
    }

    public class PooledRealTimeDisplayThread : PooledWorkerThread
    {
        FileAudit fileAudit;

        public PooledRealTimeDisplayThread(WorkerThreadPool threadPool, FileAudit fileAudit) : base(threadPool)
        {
            this.fileAudit = fileAudit;
        }

        /// <summary>
        /// Items of any other type are ignored. Errors are logged by message and not rethrown, so a
        /// failed delivery does not propagate out of ExecuteItem.
        /// </summary>
        protected override void ExecuteItem(object workItem)
        {
            try
            {
                if (workItem is AccessEvent)
                {
                    var accessEvent = workItem as AccessEvent;
                    fileAudit.DisplayInRealTime(accessEvent);
                }
                else if (workItem is ServiceEvent)
                {
                    var serviceEvent = workItem as ServiceEvent;
                    fileAudit.NotifyServiceEvent(serviceEvent);
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError("Unable to display event: {0}", e.Message);
            }
        }
    }
}
