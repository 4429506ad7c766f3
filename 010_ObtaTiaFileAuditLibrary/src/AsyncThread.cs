using System;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// Implements an asynchronous thread for the thread pool
    /// </summary>
    public class PooledAsyncThread : PooledWorkerThread
    {
        /// <summary>
        /// Held only to be passed to each worker; ExecuteItem never reads it.
        /// </summary>
        private FileAudit fa;

        /// <summary>
        /// Constructs a thread object for the thread pool
        /// </summary>
        /// <param name="threadPool">The thread pool this item is applied to</param>
        /// <param name="fileAudit">The computer this async event is for</param>
        public PooledAsyncThread(WorkerThreadPool threadPool, FileAudit fileAudit)
            : base(threadPool)
        {
            fa = fileAudit;
        }

        /// <summary>
        /// Executes an asynchronous item invoke
        /// </summary>
        /// <param name="workItem"></param>
        protected override void ExecuteItem(object workItem)
        {
            try
            {
                // Work items of any other type are skipped without a trace entry.
                SyncAsyncItem syncAsycItem = workItem as SyncAsyncItem;
                if (syncAsycItem != null)
                {
                    syncAsycItem.ExecuteAction();
                }
            }
            catch (Exception ex)
            {
                // Only the message is traced, and the exception is swallowed so one failing action
                // does not end the worker thread.
                ObtaTia.Base.TraceLog.TraceError("Unable to execute async operation: {0}", ex.Message);
            }
        }
    }

    /// <summary>
    /// A thread pool for executing asynchronous actions
    /// </summary>
    public class AsyncThreadPool : WorkerThreadPool
    {
        private FileAudit fa = null;

        /// <summary>
        /// Constructs an asynchronous thread pool instance
        /// </summary>
        /// <param name="fileAudit">A FileAudit instance</param>
        public AsyncThreadPool(FileAudit fileAudit)
        {
            fa = fileAudit;
            // A single worker means queued actions run one at a time in submission order.
            CreateWorkerThreads(1);
        }

        /// <summary>
        /// Creates a new worker thread instance for the thread pool
        /// </summary>
        /// <returns></returns>
        protected override PooledWorkerThread CreateWorkerThread()
        {
            // Every worker created for this pool shares the pool's FileAudit instance.
            return new PooledAsyncThread(this, fa);
        }
    }
}
