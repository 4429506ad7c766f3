/*
 * Writes audit scan results to the database one table at a time, with each table in its own
 * connection and transaction. A work item is a raw DataSet, a DataSetItem or a DataTableItem. A
 * data set is walked in dbDef.TableDefs order twice: first to total rows into ComputerRows, then
 * to insert them. When the TruncatePath option is on, FA_Events path columns are cut to the shared
 * cached length before insertion. Row failures left by the adapter are gathered and reported
 * through FileAudit.DefaultInstance. The thread then marks itself Waiting and notifies the pool.
 */
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

namespace ObtaTia.FileAuditAPI.Scanner
{
    public class PooledAuditDataBaseThread : PooledDataBaseThread
    {
        private ScanAuditConfig ScanAuditConfig;
        
        public PooledAuditDataBaseThread(
            DatabaseConnectionSettings dbConnectionSettings,
            DocumentConfiguration scanConfig,
            WorkerThreadPool threadPool)
            : base(dbConnectionSettings, threadPool)
        {
            // An explicit cast, so any configuration that is not a ScanAuditConfig throws
            // InvalidCastException while the worker is being built.
            ScanAuditConfig = (ScanAuditConfig)scanConfig;
        }

        /// <summary>
        /// Execute items.
        /// By default only one work item queued at a time so not locking is required
        /// </summary>
        /// <param name="workItem"></param>
        protected override void ExecuteItem(object workItem)
        {
            // A DataSet is neither a DataSetItem nor a DataTableItem, so the plain if at the next
            // check still lets only one branch run for each item.
            if (workItem is DataSet)
            {
                DataSet dataSet = workItem as DataSet;
                // Requires an FA_Events table with at least one row, because the computer name is
                // read from its first row. A raw DataSet is always treated as a first data set.
                string computerName = (string)dataSet.Tables["FA_Events"].Rows[0]["Computer"];
                ProcessDataSet(dataSet, computerName, true);
            }
            if (workItem is DataSetItem)
            {
                DataSetItem dataSetItem = workItem as DataSetItem;
                ProcessDataSet(dataSetItem.DataSet, dataSetItem.ComputerName, dataSetItem.FirstDataSet);
            }
            else if (workItem is DataTableItem)
            {
                DataTableItem dataTableItem = workItem as DataTableItem;
                ProcessDataTable(dataTableItem);
            }
        }

        /// <summary>
        /// Empty tables return before TableName is set or any connection is opened, so the progress
        /// fields keep the previous table's values.
        /// </summary>
        private void ProcessTableUsingDbConnection(DocumentLibrary.DatabaseHelper.TableDefinition tableDefinition, DataTable table)
        {
            if (table.Rows.Count == 0)
            {
                return; // ignore empty tables
            }
            TableName = tableDefinition.TableName;
            // CacheMaxPathLength must run first: while the static is still 0, every non-empty path
            // passes the test and is cut to an empty string. With a cached 254, a 300-character
            // path keeps its first 254 characters. A path of exactly 254 still logs a warning,
            // though its text is unchanged.
            if (TableName == "FA_Events" && FileAudit.DefaultInstance.Options.TruncatePath)
            {
                int maxNameLength = s_cachedMaxPathLength;
                // The ordinals are looked up once for all rows. FA_Events must have all three
                // columns, because a missing name returns null and reading Ordinal then throws.
                var fileNameOrdinal = table.Columns["FileName"].Ordinal;
                var oldFileNameOrdinal = table.Columns["OldFileName"].Ordinal;
                var newFileNameOrdinal = table.Columns["NewFileName"].Ordinal;
                foreach (DataRow row in table.Rows)
                {
                    string fileName = row[fileNameOrdinal] as string;
                    if (!string.IsNullOrEmpty(fileName) && fileName.Length >= maxNameLength)
                    {
                        TraceLog.TraceWarning("Path '{0}' too long truncated to {1}", fileName, maxNameLength);
                        row[fileNameOrdinal] = fileName.Substring(0, maxNameLength);
                    }
                    fileName = row[oldFileNameOrdinal] as string;
                    if (!string.IsNullOrEmpty(fileName) && fileName.Length >= maxNameLength)
                    {
                        TraceLog.TraceWarning("Path '{0}' too long truncated to {1}", fileName, maxNameLength);
                        row[oldFileNameOrdinal] = fileName.Substring(0, maxNameLength);
                    }
                    fileName = row[newFileNameOrdinal] as string;
                    if (!string.IsNullOrEmpty(fileName) && fileName.Length >= maxNameLength)
                    {
                        TraceLog.TraceWarning("Path '{0}' too long truncated to {1}", fileName, maxNameLength);
                        row[newFileNameOrdinal] = fileName.Substring(0, maxNameLength);
                    }
                }
            }
            using (DbConnectionEx cnx = _DbConnectionSettings.GetConnectionEx())
            using (DbDataAdapter adapter = _DbConnectionSettings.GetDataAdapter())
            {
                tableDefinition.PrepareAdapter(adapter, cnx.DbConnection, cnx.DbImplementation, 0);
                // RowUpdated exists only on the provider-specific adapter types, so it is attached
                // by type. With any other adapter, the insert counters and progress notifications
                // stay unchanged.
                adapter.FillError += FillError;
                if (adapter is OleDbDataAdapter)
                {
                    ((OleDbDataAdapter)adapter).RowUpdated += RowUpdated;
                }
                else if (adapter is SqlDataAdapter)
                {
                    ((SqlDataAdapter)adapter).RowUpdated += RowUpdated;
                }
                else if (adapter is OdbcDataAdapter)
                {
                    ((OdbcDataAdapter)adapter).RowUpdated += RowUpdated;
                }

                try
                {
                    // The per-table counters are reset here so that RowUpdated's "every 100 rows
                    // or last row" check measures this table alone.
                    TableRows = table.Rows.Count;
                    InsertedTableRows = 0;

                    // Both InsertCommand and UpdateCommand must exist, because each one is
                    // enlisted in the transaction. Row failures do not throw, so the rows that
                    // succeeded are still committed.
                    using (var t = cnx.DbConnection.BeginTransaction())
                    {
                        adapter.InsertCommand.Transaction = t;
                        adapter.UpdateCommand.Transaction = t;

                        ExecuteAdapterUpdate(adapter, table);
                        t.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and, for FA_Events, reported, but it is not rethrown.
                    // ProcessDataSet therefore goes on with the next table.
                    TraceLog.TraceError("Error while inserting data for the table {0} and computer {1}{2}{3}",
                        TableName, ComputerName, Environment.NewLine, ex);
                    Thread.Sleep(0);
                    if (TableName == "FA_Events")
                    {
                        FileAudit.DefaultInstance.NotifyDatabaseInsertionError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// With ContinueUpdateOnError set, a failing row gets its RowError filled in instead of
        /// stopping Update. Those rows are then collected. The method returns true only when no row
        /// has an error, and its caller ignores the result.
        /// </summary>
        private bool ExecuteAdapterUpdate(DbDataAdapter adapter, DataTable table)
        {
            bool success = false;
            // try to update the table
            adapter.ContinueUpdateOnError = true;
            adapter.Update(table);
            // get any rows with errors
            List<DataRow> errors = table.Select().AsEnumerable().Where(row => !string.IsNullOrEmpty(row.RowError)).ToList();
            if (errors.Any())
            {
                Thread.Sleep(0);
                // A set, so that identical error texts from many rows are reported once.
                var errorMessages = new HashSet<string>();
                errors.ForEach(error =>
                {
                    string fileInfo;
                    if (TableName == "FA_Events")
                    {
                        fileInfo = string.Format("Computer: {0} - User:{1} - Operation: {2} - Object: {3} - Date: {4} - Id: {5} - RecordNumber: {6}",
                        error["Computer"],
                        error["UserAccount"],
                        error["AccessId"],
                        error["FileName"],
                        error["EventTime"],
                        error["UniqueId"],
                        error["RecordNumber"]);
                    }
                    else
                    {
                        // The placeholders are numbered out of order, so the message shows the
                        // record number before the date.
                        fileInfo = string.Format("Computer: {0} - RecordNumber: {2} - Date: {1}",
                        error["Computer"], error["EventTime"], error["RecordNumber"]);
                    }
                    TraceLog.TraceInformation("Error while inserting data for the table {0} and computer {1}{2}{3}{2}{4}",
                        TableName, ComputerName, Environment.NewLine, error.RowError, fileInfo);

                    // Computers whose names start with '@' are logged but not reported; an empty
                    // name is reported.
                    if (error["Computer"] != null && !error["Computer"].ToString().StartsWith("@", StringComparison.Ordinal))
                    {
                        errorMessages.Add(error.RowError);
                    }
                });
                // The distinct error texts are joined with no separator into one
                // DataInsertionException. Success is only reported when a table has no failed rows
                // at all.
                if (TableName == "FA_Events" && errorMessages.Count > 0 && FileAudit.DefaultInstance != null)
                {
                    string buildErrorMessages = string.Concat(errorMessages.ToArray());
                    FileAudit.DefaultInstance.NotifyDatabaseInsertionError(
                        new DataInsertionException(buildErrorMessages));
                }
            }
            else
            {
                success = true;
                if (TableName == "FA_Events" && FileAudit.DefaultInstance != null)
                {
                    FileAudit.DefaultInstance.NotifyDatabaseInsertionSuccess();
                }
            }
            return success;
        }
        /// <summary>
        /// Adds the table's row count to ComputerRows, which is not reset here and keeps growing
        /// across successive data sets. A missing table (null) throws at table.Rows.
        /// </summary>
        private void ComputeRowsPerComputer(DocumentLibrary.DatabaseHelper.TableDefinition tableDefinition, DataTable table)
        {
            DataRowCollection rows = table.Rows;
            if (rows.Count == 0)
            {
                return; // ignore empty tables
            }
            ComputerRows += rows.Count;
        }

        /// <summary>
        /// Saves all rows of all tables.
        /// </summary>
        private void ProcessDataSet(DataSet dataSet, string computerName, bool firstDataSet)
        {
            // Counting every table before inserting any means ComputerRows holds the whole set's
            // total before the first RowUpdated fires. An exception in either pass skips all
            // remaining tables, but Waiting and Notify still run.
            try
            {
                ComputerName = computerName;
                foreach (DocumentLibrary.DatabaseHelper.TableDefinition td in dbDef.TableDefs)
                {
                    DataTable table = dataSet.Tables[td.TableName];
                    // compute rows
                    ComputeRowsPerComputer(td, table);
                }

                foreach (DocumentLibrary.DatabaseHelper.TableDefinition td in dbDef.TableDefs)
                {
                    DataTable table = dataSet.Tables[td.TableName];
                    ProcessTableUsingDbConnection(td, table);
                }
            }
            catch (Exception ex)
            {
                TraceLog.TraceError("Error while inserting data for  computer {0}\n{1}", ComputerName, ex);
            }

            // notify that the thread is waiting for more job
            Waiting = true;

            // notify that the thread is waiting for more job
            // => used by for DataBaseThreadPool.Execute
            Notify();
        }

        /// <summary>
        /// ComputerName is not set here, so error messages show the computer of the last data set
        /// processed. An empty table returns before Waiting and Notify are set.
        /// </summary>
        private void ProcessDataTable(DataTableItem dataTableItem)
        {
            DocumentLibrary.DatabaseHelper.TableDefinition tableDefinition = dataTableItem.TableDefinition;
            DataTable table = dataTableItem.DataTable;

            if (table.Rows.Count == 0)
            {
                return; // ignore empty tables
            }

            ProcessTableUsingDbConnection(tableDefinition, table);

            // notify that the thread is waiting for more job
            Waiting = true;

            // notify that the thread is waiting for more job
            Notify();
        }
    }
}
