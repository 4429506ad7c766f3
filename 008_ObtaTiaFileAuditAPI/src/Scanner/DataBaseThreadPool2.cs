/*
 * Runs a worker thread pool of PooledDataBaseThread2 threads that all share one set of connection
 * settings, one snapshot number and one scan configuration. Each thread's notifications are passed
 * on through the pool's own Notifications delegate. Error rows and other items go into the shared
 * queue through Produce, and QueuedRows adds up the rows still waiting. A group of data sets is
 * reported as completed only when its last data set is done.
 */
using System.Data;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;

namespace ObtaTia.FileAuditAPI.Scanner
{
    class DataBaseThreadPool2 : DocumentLibrary.WorkerThreadPool
    {
        int snapshot;
        ScanFolderConfig scanConfig;
        DatabaseConnectionSettings dbConnectionSettings;

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public DataBaseThreadPool2(DatabaseConnectionSettings dbConnectionSettings, int threadCount, int snapshot, ScanFolderConfig scanConfig)
        {
            this.snapshot = -1;
            this.snapshot = snapshot;
            this.scanConfig = scanConfig;
            this.dbConnectionSettings = dbConnectionSettings;
            // Called after the fields are set, because CreateWorkerThread reads them for every
            // thread it builds.
            CreateWorkerThreads(threadCount);
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        protected override PooledWorkerThread CreateWorkerThread()
        {
            PooledDataBaseThread2 t = new PooledDataBaseThread2(dbConnectionSettings, this.snapshot, this.scanConfig, this);
            // Every thread reports through Notify, so one subscriber to the pool's Notifications
            // hears events from all threads.
            t.Notifications += new PooledDataBaseThread2.Notification(Notify);
            return t;
        }
        public PooledDataBaseThread2.Notification Notifications;

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        protected void Notify(PooledDataBaseThread2 pooledDataBaseThread, ObtaTia.DocumentLibrary.PooledWorkerThread.NotifyLevel notifyLevel, object param)
        {
            // With no subscriber the event is dropped.
            if (Notifications != null)
            {
                Notifications(pooledDataBaseThread, notifyLevel, param);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void InsertError(int eventlevel, int eventNumber, string computerName)
        {
            ScanErrors se = new ScanErrors();
            DataTable dt = se.GetTable();
            // Each call adds one row of 0, computer name, event level and event number. The
            // single-row table is then queued together with its ScanErrors definition for a worker
            // thread to write.
            dt.Rows.Add(new object[] { 0, computerName, eventlevel, eventNumber });
            Produce(new DataTableItem(dt, se));
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public override void NotifyCompleted(object o)
        {
            DataSetItem s = o as DataSetItem;
            // Items that are not DataSetItem, and every data set before the last one, are ignored
            // here. For the last one, the base class gets the inner DataSet rather than the item.
            if (s != null && s.LastDataSet)
            {
                base.NotifyCompleted(s.DataSet);
            }
        }

        public int QueuedRows
        {
            [System.Diagnostics.DebuggerHidden]
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                int t = 0;
                // The queue is read under listLock so it cannot change while it is being
                // enumerated. A stopped pool reports 0, and queued items that are not DatabaseItem
                // add nothing.
                lock (listLock)
                {
                    if (!Stopped)
                    {
                        foreach (object o in queue)
                        {
                            if (o is DatabaseItem)
                            {
                                t += ((DatabaseItem)o).Rows;
                            }
                        }
                    }
                }
                return t;
            }
        }
    }
}
