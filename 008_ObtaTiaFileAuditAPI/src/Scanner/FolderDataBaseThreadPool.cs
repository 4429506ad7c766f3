/*
 * Pools database workers for folder scans by creating PooledScanDataBaseThread instances. Unlike
 * the audit pool, each worker also receives the snapshot value. Each worker's Notifications event
 * is wired to the pool's Notify.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.Scanner
{
    class FolderDataBaseThreadPool : DataBaseThreadPool
    {

        public FolderDataBaseThreadPool(
            DatabaseConnectionSettings dbConnectionSettings,
            int threadCount,
            int snapshot,
            DocumentConfiguration scanConfig)
            : base(dbConnectionSettings, threadCount, snapshot, scanConfig)
        {
        }

        protected override PooledWorkerThread CreateWorkerThread()
        {
            // The pool itself is passed as the owner, and the same instance subscribes to the
            // worker's notifications on the next line.
            PooledScanDataBaseThread thread = new PooledScanDataBaseThread(_DbConnectionSettings, _Snapshot, _ScanConfig, this);
            thread.Notifications += Notify;

            return thread;
        }
    }
}
