/*
 * Base class for data sources that fill a DataSet supplied by the caller. LoadDataFromRoutine
 * lends the DataSet to the subclass's SourceRoutine, which builds rows with GetNewRow or GetRow
 * and queues them with AddRecord. Each added row increments a running total and a flush counter.
 * Once the counter reaches DatabaseFlushTriggerTransactionsCount, the ProcessDataSet callback
 * receives the DataSet by reference and may replace it. RecordNotification reports progress at
 * most once per interval. The row helpers dereference _DataSet, which LoadDataFromRoutine sets
 * just before SourceRoutine and clears just after it.
 */
namespace ObtaTia.Base
{
    public abstract class DataTransmitter
    {
        #region Delegates

        /// <summary>
        /// The parameter is passed by ref so the handler can swap in another DataSet. Later rows
        /// then go to the replacement, and LoadDataFromRoutine hands it back to the caller.
        /// </summary>
        public delegate void ProcessDataSetRoutine(ref System.Data.DataSet dataSet);

        public delegate void RecordNotificationRoutine(int totalRecords, int tables, int tableRecords, string currentTable,
            string currentRecord);

        #endregion Delegates

        #region Constructors

        public DataTransmitter()
        {
            // Default flush threshold is 5000 rows.
            m_notifyRecordsCountTrigger = 5000;
            m_lastRecordNotificationTime = System.DateTime.Now;
        }

        #endregion Constructors

        #region Properties

        private ProcessDataSetRoutine m_ProcessDataSet;
        public ProcessDataSetRoutine ProcessDataSet
        {
            get
            {
                return m_ProcessDataSet;
            }
            set
            {
                m_ProcessDataSet = value;
            }
        }

        private RecordNotificationRoutine m_RecordNotification;
        public RecordNotificationRoutine RecordNotification
        {
            get
            {
                return m_RecordNotification;
            }
            set
            {
                m_RecordNotification = value;
            }
        }

        private int m_notifyRecordsCountTrigger;
        /// <summary>
        /// Threshold for calling ProcessDataSet. A value of 1 or less triggers a flush after every
        /// added row, because the counter is already 1 when it is compared.
        /// </summary>
        public int DatabaseFlushTriggerTransactionsCount
        {
            get
            {
                return m_notifyRecordsCountTrigger;
            }
            set
            {
                m_notifyRecordsCountTrigger = value;
            }
        }

        /// <summary>
        /// Return a new record for specified table
        /// </summary>
        public System.Data.DataRow GetNewRow(string tableName)
        {
            return _DataSet.Tables[tableName].NewRow();
        }

        /// <summary>
        /// Return a new record for specified table identified by key 
        /// if the key does not exist a new record is created
        /// </summary>
        public System.Data.DataRow GetRow(string tableName, string key)
        {
            System.Data.DataTable table = _DataSet.Tables[tableName];
            // Rows.Find requires the table to have a primary key. When nothing matches, the
            // returned row is detached and its key columns are unset, so the caller must fill them
            // and then call AddRecord.
            return table.Rows.Find(key) ?? table.NewRow();
        }

        private int m_DefaultTable;
        public int DefaultTable
        {
            get
            {
                return m_DefaultTable;
            }
            set
            {
                m_DefaultTable = value;
            }
        }

        /// <summary>
        /// Returns new record from table specified by DefaultTable
        /// </summary>
        public System.Data.DataRow GetNewRow()
        {
            // DefaultTable is a table index, so its default value of 0 selects the first table.
            return _DataSet.Tables[DefaultTable].NewRow();
        }

        private void _AddRecord()
        {
            _TotalRecords++;
            m_Flushcounter++;

            NotifyRecordAdded();

            // If no ProcessDataSet handler is set, the counter is never reset and keeps growing.
            if (m_Flushcounter >= m_notifyRecordsCountTrigger && ProcessDataSet != null)
            {
                m_Flushcounter = 0;
                ProcessDataSet.Invoke(ref _DataSet);
            }
        }

        protected void NotifyRecordAdded()
        {
            // The TimeSpan is 10000 * 100 = 1,000,000 ticks, which is 100 ms. This runs before the
            // flush check, so tableRecords shows the count before any reset. The tables value is
            // always 0 and the names are always "?".
            if (RecordNotification != null && System.DateTime.Now > m_lastRecordNotificationTime.Add(new System.TimeSpan(10000 * 100)))
            {
                RecordNotification(_TotalRecords, 0, m_Flushcounter, "?", "?");
                m_lastRecordNotificationTime = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Adds row to import queue
        /// </summary>
        public void AddRecord(string tableName, System.Data.DataRow row)
        {
            _DataSet.Tables[tableName].Rows.Add(row);
            _AddRecord();
        }

        public void AddRecord(System.Data.DataRow row)
        {
            // Adds the row to its own table. A row that GetRow found already belongs to the table,
            // and DataRowCollection.Add throws for it, so only new rows belong here.
            row.Table.Rows.Add(row);
            _AddRecord();
        }

        public void NotifyError(string message)
        {
            TraceLog.TraceError(message);
        }

        public void NotifyWarning(string message)
        {
            TraceLog.TraceWarning(message);
        }

        public void NotifyInformation(string message)
        {
            TraceLog.TraceInformation(message);
        }

        #endregion Properties

        protected abstract void SourceRoutine();

        public void LoadDataFromRoutine(ref System.Data.DataSet dataSet)
        {
            // The order of these steps matters: the field is set before SourceRoutine runs, any
            // replacement is copied back to the caller, and then the field is cleared. If
            // SourceRoutine throws, none of the later steps run.
            _DataSet = dataSet;
            SourceRoutine();
            dataSet = _DataSet;
            _DataSet = null; 
        }

        /// <summary>
        /// The total records that have been processed/are being processed
        /// </summary>
        public int TotalRecords
        {
            get
            {
                return _TotalRecords;
            }
        }

        #region Pro ties

        protected System.Data.DataSet _DataSet;
        /// <summary>
        /// Neither counter is reset between loads, so both accumulate over the object's lifetime.
        /// </summary>
        protected int _TotalRecords = 0;

        private int m_Flushcounter = 0;
        /// <summary>
        /// Starts at the construction time, so the first notification waits at least 100 ms after
        /// the object is created.
        /// </summary>
        private System.DateTime m_lastRecordNotificationTime;

        #endregion
    }
}
