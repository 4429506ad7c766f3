/*
 * Runs one audit scan per worker and passes each filled data set to the database pool as a
 * DataSetItem. Before that, it merges the set's FA_LastEvents rows into the pool's shared
 * LastScannedEvents table, and each new data set is seeded from that table, so the last position
 * read carries across sets and threads. The pool's Booster flag decides whether base preparation
 * runs and whether the service control manager is used. Errors are sent to the database pool when
 * there is one. Everything except failures to start or find the service is also logged as
 * unexpected.
 */
using System;
using System.Data;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI.Scanner
{
    class PooledScanAuditThread : PooledScanThread
    {

        public PooledScanAuditThread(WorkerThreadPool threadPool)
            : base(threadPool)
        {
        }

        /// <summary>
        /// Save the last message to the DB and create a new DataSet
        /// </summary>
        protected override void ProcessDataSet(ref DataSet dataSet, bool createNew)
        {
            // The position reached is kept as stored, so that the next data sets update its row
            // rather than add it again.
            DataTable lastScannedEvents = GetPooledAuditDataBaseThreadPool().LastScannedEvents;
            // Locked because several scan threads merge into the same table, and NewDataSet reads
            // it.
            lock (lastScannedEvents)
            {
                lastScannedEvents.Merge(dataSet.Tables["FA_LastEvents"]);
                lastScannedEvents.AcceptChanges();
            }

            // createNew false means no data set follows, so the item is flagged as the last one
            // and the reference is set to null.
            _DataBaseThreadPool.Produce(new DataSetItem(dataSet, _ComputerName, !createNew, _FirstDataSet));

            // Only the first item produced by this thread carries FirstDataSet = true.
            if (_FirstDataSet)
            {
                _FirstDataSet = false;
            }

            if (createNew)
            {
                dataSet = NewDataSet();
            }
            else
            {
                dataSet = null;
            }

            // wait for the database even if we are going to leave soon because this thread was not
            // necessarily waiting previously
            if (createNew)
            {
                WaitDatabaseQueue();
            }
        }

        protected override void PrepareAndInitialize()
        {
            // Without Booster, base preparation is skipped entirely.
            if (GetPooledAuditDataBaseThreadPool().Booster)
            {
                base.PrepareAndInitialize();
            }
        }

        private ScanAuditThreadPool GetPooledAuditDataBaseThreadPool()
        {
            // Assumes the owning pool is a ScanAuditThreadPool, which is the pool that creates
            // these threads.
            return (ScanAuditThreadPool)ConnectionThreadPool;
        }

        private DataSet NewDataSet()
        {
            DataSet dataSet = _DbDef.CreateDataSet(0);
            DataTable lastScannedEvents = GetPooledAuditDataBaseThreadPool().LastScannedEvents;
            lock (lastScannedEvents)
                dataSet.Tables["FA_LastEvents"].Merge(lastScannedEvents);
            return dataSet;
        }

        private bool IsOdbcImplementation
        {
            get { return GetPooledAuditDataBaseThreadPool().DbImplementation == DocumentLibrary.DatabaseHelper.SqlGenerator.DbImplementation.Odbc; }
        }

        protected override void ManageException(Exception ex)
        {
            if (_DataBaseThreadPool != null)
            {
                _DataBaseThreadPool.NotifyError(Connection.ComputerName, ex);
            }
            else
            {
                TraceLog.TraceError(string.Format("PST.ManageException {0}", ex.Message));
            }

            // convert the exception so we can handle specific cases
            ConnectionException cex = ex as ConnectionException;
            if (cex == null)
            {
                // A non-connection exception is turned into one built from the connection state,
                // so cex is never null after this point.
                cex = new ConnectionException(ConnectionStateToFailureReason());
            }

            // Failures to start or find the service are left out of the unexpected-error log.
            if (cex != null && cex.ExceptionReason != ConnectionException.Reason.ServiceStartFailed &&
                cex.ExceptionReason != ConnectionException.Reason.ServiceNotFound)
            {
                TraceLog.TraceError(string.Format(
                    "Unexpected connection error: ComputerName: {0} ErrorCode: {1} ErrorDesc: {2}",
                    _ComputerName, cex.ErrorCode, cex.ErrorDescription));
            }
        }

        /// <summary>
        /// Reports the total number of events retrieved once the scan has run.
        /// </summary>
        protected override void OnExecuted()
        {
            //The scanner has finished! Make it known.
            Notify(PooledConnectionThread.State.Scanning, string.Empty,
                string.Format("Retrieved events: {0}", _TotalRecords));
        }

        protected override bool UseServiceControlManager
        {
            get { return GetPooledAuditDataBaseThreadPool().Booster; }
        }
    }
}
