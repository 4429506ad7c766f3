/*
 * Runs folder scans and queues each data set to the database pool as a DataSetItem. It keeps two
 * flags that only ever turn true: whether any "servers" row has been seen, and whether any
 * ScanErrors row has EventLevel=1. If no servers have appeared after a set is queued and replaced,
 * it throws a ServiceNotFound connection error. ManageException reports errors to the database
 * pool and records unexpected connection failures through InsertError.
 */
using System;
using System.Data;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
namespace ObtaTia.FileAuditAPI.Scanner
{
    class PooledScanFolderThread : PooledScanThread
    {
        /// <summary>
        /// Turns true once and stays true for the rest of this thread's scan.
        /// </summary>
        bool _ServersFound;

        /// <summary>
        /// Constructor of the PooledScanFolderThread
        /// </summary>
        /// <param name="threadPool"></param>
        public PooledScanFolderThread(WorkerThreadPool threadPool)
            : base(threadPool)
        {
        }

        /// <summary>
        /// Save the last message to the DB and create a new DataSet
        /// </summary>
        protected override void ProcessDataSet(ref DataSet dataSet, bool createNew)
        {
            _DataBaseThreadPool.Produce(new DataSetItem(dataSet, _ComputerName, !createNew, _FirstDataSet));

            if (_FirstDataSet)
            {
                _FirstDataSet = false;
            }

            // Both checks run only while their flag is still false. Once a set has been found with
            // servers or level-1 errors, later sets are not inspected.
            if (!_ServersFound)
            {
                _ServersFound = dataSet.Tables["servers"].Rows.Count > 0;
            }
            if (!_Errors)
            {
                _Errors = dataSet.Tables["ScanErrors"].Select("EventLevel=1").Length > 0;
            }

            if (createNew)
            {
                dataSet = _DbDef.CreateDataSet(Int32.MaxValue);
            }
            else
            {
                dataSet = null;
            }

            // The throw comes after the data set was queued and replaced, so its rows are still
            // written. ServiceNotFound is a reason that ManageException excludes from InsertError
            // and from the unexpected-error log.
            if (!_ServersFound)
            {
                throw new ConnectionException(ConnectionException.Reason.ServiceNotFound);
            }

            // wait for the database even if we are going to leave soon because this thread was not
            // necessarily waiting previously
            if (createNew)
            {
                WaitDatabaseQueue();
            }
        }

        protected override void ManageException(System.Exception ex)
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
            // Non-connection exceptions are mapped to a reason taken from the connection state
            // before the check below.
            if (cex == null)
            {
                cex = new ConnectionException(ConnectionStateToFailureReason());
            }

            if (cex != null &&
                cex.ExceptionReason != ConnectionException.Reason.ServiceStartFailed &&
                cex.ExceptionReason != ConnectionException.Reason.ServiceNotFound)
            {
                // Only reasons other than a service start failure or a missing service are stored,
                // together with the computer name.
                _DataBaseThreadPool.InsertError(
                    1,
                    (int)cex.ExceptionReason, _ComputerName);
                TraceLog.TraceError(string.Format(
                    "Unexpected connection error: ComputerName: {0} ErrorCode: {1} ErrorDesc: {2}",
                    _ComputerName, cex.ErrorCode, cex.ErrorDescription));
            }
        }
    }
}
