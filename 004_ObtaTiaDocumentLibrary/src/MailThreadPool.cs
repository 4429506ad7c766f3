using System;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// A pool of one thread that sends the queued e-mails (IEmail) one after the other and
    /// reports each success or failure.
    /// </summary>
    public abstract class MailThreadPool : WorkerThreadPool
    {
        protected MailThreadPool()
        {
            CreateWorkerThreads(1);
        }

        protected override PooledWorkerThread CreateWorkerThread()
        {
            return new PooledMailThread(this);
        }

        public abstract void NotifyMailSuccess();

        public abstract void NotifyMailError(Exception ex);
    }
}
