/*
 * Base worker for database insertion threads. It holds the connection settings, a fresh
 * DatabaseDefinition and public progress fields that are updated from adapter RowUpdated events
 * and announced through Notify. ExecuteItem does nothing here; subclasses supply the work. The
 * static CacheMaxPathLength reads the size of the FA_Events.FileName column once and shares it
 * with every thread through s_cachedMaxPathLength.
 */
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ObtaTia.FileAuditAPI.Scanner
{
    public class PooledDataBaseThread : PooledWorkerThread
    {
        
        protected DatabaseConnectionSettings _DbConnectionSettings;

        /// <summary>
        /// Progress state read by listeners on Notify: the name of the current table and computer,
        /// the running insert counts, and the totals that subclasses set for the table and the
        /// computer.
        /// </summary>
        public string TableName;
        public string ComputerName;
        public int TotalInsertedRows;
        public int InsertedTableRows;
        public int InsertedComputerRows;
        public int ComputerRows;
        public int TableRows;
        protected DatabaseHelper.DatabaseDefinition dbDef;
        /// <summary>
        /// Static, so one value serves every thread. It is 0 until CacheMaxPathLength runs.
        /// </summary>
        protected static int s_cachedMaxPathLength;

        public PooledDataBaseThread(
            DatabaseConnectionSettings dbConnectionSettings,
            WorkerThreadPool threadPool)
            : base(threadPool)
        {
            dbDef = new DatabaseHelper.DatabaseDefinition();
            _DbConnectionSettings = dbConnectionSettings;
        }

        /// <summary>
        /// Execute items.
        /// By default only one work item queued at a time so not locking is required
        /// </summary>
        /// <param name="workItem"></param>
        protected override void ExecuteItem(object workItem)
        {
        }

        /// <summary>
        /// e.RowCount is added to all three counters. For a 250-row table inserted one row at a
        /// time, Notify fires at 100, 200 and 250. With batches of 3, the count jumps from 99 to
        /// 102, so that multiple of 100 is skipped.
        /// </summary>
        public void RowUpdated(object sender, System.Data.Common.RowUpdatedEventArgs e)
        {
            InsertedTableRows += e.RowCount;
            InsertedComputerRows += e.RowCount;
            TotalInsertedRows += e.RowCount;

            // avoids refreshing many windows at same time
            if (InsertedTableRows % 100 == 0 || InsertedTableRows == TableRows)
            {
                Notify();
            }
        }

        public void FillError(object sender, FillErrorEventArgs e)
        {
            // Continue = true lets the fill skip the faulty row and go on instead of throwing; the
            // error is only logged.
            e.Continue = true;
            TraceLog.TraceError(string.Format("Fill error on table {0}: {1}", e.DataTable.TableName, e.Errors));
        }

        protected override void UnInitializing()
        {
            Notify();
        }

        /// <summary>
        /// Abort immediate the thread
        /// </summary>
        public override void Abort()
        {
            base.Abort();
        }

        /// <summary>
        /// MySQL skips the query and uses 1000. Other providers read the column schema for
        /// FA_Events.FileName: COLUMN_SIZE for ODBC and CHARACTER_MAXIMUM_LENGTH otherwise. A
        /// missing row, a value that is not an int, or a failed query falls back to 254. For
        /// example, a column reported as 400 gives 400.
        /// </summary>
        public static void CacheMaxPathLength(DocumentLibrary.DatabaseHelper.DbConnectionEx cnx)
        {
            int? len = null;
            if (cnx.DbImplementation != DocumentLibrary.DatabaseHelper.SqlGenerator.DbImplementation.MySql)
            {
                try
                {
                    DataTable schema = cnx.DbConnection.GetSchema("Columns", new string[] { null, null, "FA_Events", "FileName" });
                    if (schema.Rows.Count > 0)
                    {
                        len =
                            schema.Rows[0][cnx.DbImplementation == DocumentLibrary.DatabaseHelper.SqlGenerator.DbImplementation.Odbc ? "COLUMN_SIZE" : "CHARACTER_MAXIMUM_LENGTH"] as int?;
                    }
                }
                catch (Exception ex)
                {
                    TraceLog.TraceError("Error while getting max path size for the table FA_Events {0}{1}", Environment.NewLine, ex);
                }
            }
            s_cachedMaxPathLength =
                cnx.DbImplementation == DocumentLibrary.DatabaseHelper.SqlGenerator.DbImplementation.MySql ? 1000 : len ?? 254;
        }
    }

    /// <summary>
    /// Base for queued database work items. Rows is set by each subclass's constructor.
    /// </summary>
    abstract class DatabaseItem
    {
        protected int _Rows;
        public int Rows
        {
            get { return _Rows; }
        }
        protected DatabaseItem()
        {
        }
    }

    class DataTableItem : DatabaseItem
    {
        public DataTable DataTable;
        public DocumentLibrary.DatabaseHelper.TableDefinition TableDefinition;

        public DataTableItem(DataTable dataTable, DocumentLibrary.DatabaseHelper.TableDefinition tableDefinition)
        {
            DataTable = dataTable;
            _Rows = dataTable.Rows.Count;
            TableDefinition = tableDefinition;
        }
    }

    class DataSetItem : DatabaseItem
    {
        public DataSet DataSet;
        public string ComputerName;
        public bool LastDataSet;
        public bool FirstDataSet;

        /// <summary>
        /// Rows is the sum over every table in the set. For example, tables of 10, 0 and 5 rows
        /// give 15.
        /// </summary>
        public DataSetItem(DataSet dataSet, string computerName, bool lastDataSet, bool firstDataSet)
        {
            DataSet = dataSet;
            _Rows = 0;
            foreach (DataTable dt in DataSet.Tables)
            {
                _Rows += dt.Rows.Count;
            }
            ComputerName = computerName;
            LastDataSet = lastDataSet;
            FirstDataSet = firstDataSet;
        }
    }
}
