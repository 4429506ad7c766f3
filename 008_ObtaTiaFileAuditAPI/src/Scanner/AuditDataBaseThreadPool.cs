/*
 * Keeps database rows from audit scans flowing into the database through a pool of
 * PooledAuditDataBaseThread workers. It also holds an access event dispatcher next to the
 * connection settings, thread count, snapshot and configuration that the base pool keeps. Each
 * worker it creates is subscribed to the pool's Notify, so that worker's progress reaches the
 * pool.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.Scanner
{
    class AuditDataBaseThreadPool : DataBaseThreadPool
    {
        /// <summary>
        /// Stored from the constructor and exposed through the property; no code in this class
        /// reads it.
        /// </summary>
        private AccessEventDispatcher _AccessEventMonitor;

        public AccessEventDispatcher AccessEventMonitor
        {
            get { return _AccessEventMonitor; }
            set { _AccessEventMonitor = value; }
        }

        public AuditDataBaseThreadPool(
            DatabaseConnectionSettings dbConnectionSettings,
            int threadCount,
            int snapshot,
            DocumentConfiguration scanConfig,
            AccessEventDispatcher accessEventMonitor)
            : base(dbConnectionSettings, threadCount, snapshot, scanConfig)
        {
            AccessEventMonitor = accessEventMonitor;
        }

        /// <summary>
        /// The audit worker gets the connection settings and configuration, but not the snapshot
        /// value the folder pool passes on.
        /// </summary>
        protected override PooledWorkerThread CreateWorkerThread()
        {
            PooledAuditDataBaseThread thread = new PooledAuditDataBaseThread(_DbConnectionSettings, _ScanConfig, this);
            // Subscribing before the thread is returned means every notification the worker raises
            // is forwarded through the pool's Notify.
            thread.Notifications += Notify;

            return thread;
        }
    }
}
