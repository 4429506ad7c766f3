using System;
using System.Collections.Generic;
using System.Threading;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// A pool of worker threads fed through a queue: Produce queues an item, one of the threads
    /// built by CreateWorkerThread takes it and runs ExecuteItem on it. Stop lets the threads empty
    /// the queue before they leave; Abort drops what is queued.
    /// </summary>
    public abstract class WorkerThreadPool
    {
        public enum Action
        {
            Started,
            Completed,
            Stopping,
            Stopped,
            Aborted
        }

        public delegate void PoolNotification(WorkerThreadPool pool, Action action);

        public event PoolNotification PoolNotifications;

        public event PooledWorkerThread.Notification Notifications;

        protected readonly object listLock = new object();
        protected Queue<object> queue = new Queue<object>();
        protected List<PooledWorkerThread> threads = new List<PooledWorkerThread>();

        private readonly ManualResetEvent stoppedEvent = new ManualResetEvent(false);
        private bool stopping;
        private bool stopped;
        private bool started;
        private int runningThreads;
        private int completedItems;
        private int submitedItems;

        protected abstract PooledWorkerThread CreateWorkerThread();

        /// <summary>
        /// Builds the threads; they wait for work once Start has run.
        /// </summary>
        public void CreateWorkerThreads(int threadCount)
        {
            // A pool always has one thread at least, so queued work is never left waiting.
            if (threadCount < 1)
                threadCount = 1;

            for (int i = 0; i < threadCount; i++)
            {
                PooledWorkerThread thread = CreateWorkerThread();
                thread.ThreadNumber = i;
                threads.Add(thread);
            }
        }

        public int ThreadCount
        {
            get { return threads.Count; }
        }

        public PooledWorkerThread GetWorkerThread(int index)
        {
            return threads[index];
        }

        public void Start()
        {
            lock (listLock)
            {
                if (started)
                    return;
                started = true;
                stopping = false;
                stopped = false;
                stoppedEvent.Reset();
                runningThreads = threads.Count;
            }

            foreach (PooledWorkerThread thread in threads)
                thread.Start();

            NotifyPool(Action.Started);
        }

        /// <summary>
        /// Queues an item; items produced after Stop are dropped.
        /// </summary>
        public void Produce(object workItem)
        {
            lock (listLock)
            {
                if (stopping || stopped)
                    return;
                queue.Enqueue(workItem);
                submitedItems++;
                Monitor.PulseAll(listLock);
            }
        }

        /// <summary>
        /// Called by the threads: returns the next item, or false when the pool is stopping and the
        /// queue is empty.
        /// </summary>
        internal bool Consume(PooledWorkerThread thread, out object workItem)
        {
            lock (listLock)
            {
                while (queue.Count == 0)
                {
                    if (stopping)
                    {
                        workItem = null;
                        return false;
                    }
                    thread.Waiting = true;
                    Monitor.Wait(listLock);
                }
                thread.Waiting = false;
                workItem = queue.Dequeue();
                return true;
            }
        }

        internal void ItemExecuted(object workItem)
        {
            Interlocked.Increment(ref completedItems);
            NotifyCompleted(workItem);
        }

        internal void ThreadExited(PooledWorkerThread thread)
        {
            bool last;
            lock (listLock)
            {
                runningThreads--;
                last = runningThreads <= 0;
                if (last)
                {
                    stopped = true;
                    started = false;
                }
            }
            if (last)
            {
                NotifyPool(Action.Stopped);
                stoppedEvent.Set();
            }
        }

        /// <summary>
        /// Asks the threads to leave once the queue is empty.
        /// </summary>
        public virtual void Stop()
        {
            bool notStarted;
            lock (listLock)
            {
                stopping = true;
                notStarted = !started && !stopped;
                Monitor.PulseAll(listLock);
            }
            if (notStarted)
            {
                stopped = true;
                stoppedEvent.Set();
            }
            NotifyPool(Action.Stopping);
        }

        /// <summary>
        /// Drops the queue and aborts every thread.
        /// </summary>
        public virtual void Abort()
        {
            lock (listLock)
            {
                queue.Clear();
                stopping = true;
                Monitor.PulseAll(listLock);
            }
            foreach (PooledWorkerThread thread in threads)
                thread.Abort();
            lock (listLock)
            {
                if (!started)
                {
                    stopped = true;
                    stoppedEvent.Set();
                }
            }
            NotifyPool(Action.Aborted);
        }

        public void WaitStopped()
        {
            stoppedEvent.WaitOne();
        }

        public bool WaitStopped(int millisecondsTimeout)
        {
            return stoppedEvent.WaitOne(millisecondsTimeout);
        }

        /// <summary>
        /// Stops the pool and waits for its threads, so nothing of it keeps running.
        /// </summary>
        public virtual void Release()
        {
            Stop();
            foreach (PooledWorkerThread thread in threads)
                thread.Join();
        }

        public bool Stopped
        {
            get { return stopped || stopping; }
        }

        public int QueuedItems
        {
            get { lock (listLock) { return queue.Count; } }
        }

        public int CompletedItems
        {
            get { return completedItems; }
        }

        public int SubmitedItems
        {
            get { return submitedItems; }
        }

        /// <summary>
        /// Called after each executed item.
        /// </summary>
        public virtual void NotifyCompleted(object o)
        {
            NotifyPool(Action.Completed);
        }

        /// <summary>
        /// Relays the notifications of the threads to the pool's subscribers.
        /// </summary>
        public void Notify(PooledWorkerThread pooledWorkerThread, PooledWorkerThread.NotifyLevel notifyLevel, object param)
        {
            Notifications?.Invoke(pooledWorkerThread, notifyLevel, param);
        }

        protected void NotifyPool(Action action)
        {
            PoolNotifications?.Invoke(this, action);
        }
    }
}
