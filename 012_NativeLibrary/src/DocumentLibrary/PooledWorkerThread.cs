using System;
using System.Threading;
using ObtaTia.Base;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// One thread of a WorkerThreadPool: takes the pool's items one after the other and runs
    /// ExecuteItem on each until the pool stops.
    /// </summary>
    public abstract class PooledWorkerThread
    {
        public enum NotifyLevel
        {
            Normal,
            Information,
            Warning,
            Error,
            Important,
            Finish,
            Completed,
            Cancelled
        }

        public delegate void Notification(PooledWorkerThread pooledWorkerThread, NotifyLevel notifyLevel, object param);

        public event Notification Notifications;

        protected WorkerThreadPool _ThreadPool;
        private Thread thread;
        /// <summary>
        /// Volatile because other threads read these flags while this thread writes them.
        /// </summary>
        private volatile bool running;
        private volatile bool waiting;

        /// <summary>
        /// Must be set before Start, since it goes into the thread's name.
        /// </summary>
        public int ThreadNumber;

        protected PooledWorkerThread(WorkerThreadPool threadPool)
        {
            _ThreadPool = threadPool;
        }

        public WorkerThreadPool ThreadPool
        {
            get { return _ThreadPool; }
        }

        /// <summary>
        /// The thread itself, once Start has run.
        /// </summary>
        public Thread Thread
        {
            get { return thread; }
        }

        public bool Running
        {
            get { return running; }
        }

        public bool Waiting
        {
            get { return waiting; }
            set { waiting = value; }
        }

        protected abstract void ExecuteItem(object workItem);

        /// <summary>
        /// Runs on the thread before it takes its first item.
        /// </summary>
        protected virtual void Initializing()
        {
        }

        /// <summary>
        /// Runs on the thread when it leaves.
        /// </summary>
        protected virtual void UnInitializing()
        {
        }

        internal void Start()
        {
            running = true;
            thread = new Thread(Run);
            // A background thread does not keep the process alive after the main thread ends.
            thread.IsBackground = true;
            thread.Name = GetType().Name + " " + ThreadNumber;
            thread.Start();
        }

        internal void Join()
        {
            if (thread != null)
                thread.Join();
        }

        private void Run()
        {
            try
            {
                Initializing();
                object workItem;
                // Loops while the pool hands out an item. False ends the thread normally.
                while (_ThreadPool.Consume(this, out workItem))
                {
                    try
                    {
                        ExecuteItem(workItem);
                    }
                    catch (ThreadAbortException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // A failing item is only traced, so one bad item does not stop the thread
                        // from taking the next.
                        TraceLog.TraceError("{0}: {1}", GetType().Name, ex);
                    }
                    // Reported for failed items as well as successful ones.
                    _ThreadPool.ItemExecuted(workItem);
                }
                running = false;
                UnInitializing();
            }
            catch (ThreadAbortException)
            {
                // Ends the abort here instead of letting it propagate. UnInitializing is skipped
                // on this path.
                Thread.ResetAbort();
            }
            finally
            {
                running = false;
                waiting = false;
                // Runs on every exit (normal end, abort, or an exception from Initializing or
                // Consume), so the pool hears once from each thread.
                _ThreadPool.ThreadExited(this);
            }
        }

        /// <summary>
        /// Aborts the thread straight away.
        /// </summary>
        public virtual void Abort()
        {
            // A thread never aborts itself through this method.
            if (thread != null && thread.IsAlive && thread != Thread.CurrentThread)
                thread.Abort();
        }

        protected void Notify()
        {
            Notify(NotifyLevel.Normal, null);
        }

        protected void Notify(NotifyLevel notifyLevel, object param)
        {
            Notifications?.Invoke(this, notifyLevel, param);
        }
    }
}
