/*
 * Deletes old or selected rows from a configured event table, and all or old rows from the alert
 * table, using settings stored on EventCleanerConfigBase. Clean and GenerateDocuments hand the
 * settings to EventCleanerEngineBase and pass EventCleanerTrace as the progress sink, so progress
 * goes to the trace log; the form in the other file passes itself as the sink instead. The engine
 * builds one DELETE statement from the chosen operation and repeats it in capped batches until
 * nothing is left. It reports progress through IProgress codes: 1 when deleting starts, 2 with the
 * error text, and 0 when finished.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentConfigurations.DatabaseManager
{
    public class EventCleanerConfigBase : DatabaseConfiguration, IEventCleanerConfig
    {
        #region Constructor...

        #endregion

        #region Properties...
        /// <summary>
        /// Selects the WHERE clause the engine builds: RemoveOlderThan filters by age, RemoveServer
        /// by computer, ClearAll uses none, and DoNothing skips deletion.
        /// </summary>
        [SerializeProperty(typeof(EventCleanerSectionBase))]
        public EventCleanOperation Operation { get; set; }

        [SerializeProperty(typeof(EventCleanerSectionBase))]
        [Obsolete("Use DaysToKeep instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int ConfigurationDays
        {
            get
            {
                return DaysToKeep;
            }
            set
            {
                DaysToKeep = value;
            }
        }

        /// <summary>
        /// The cutoff is the current time minus this many days; with 30, events older than 30 days
        /// are removed (EventTime &lt;), while alerts at exactly the cutoff also go (AlertTime
        /// &lt;=).
        /// </summary>
        public int DaysToKeep { get; set; }
        public DateTime LimitDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime BeginDate { get; set; }
        public int Interval { get; set; }
        public int RecordCount { get; set; }
        /// <summary>
        /// Compared with the Computer column under RemoveServer, after SqlGenerator.EncodeString
        /// turns it into a SQL literal.
        /// </summary>
        public string ServerName { get; set; }
        [Obsolete("Use TableName instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string DatabaseName
        {
            get
            {
                return TableName;
            }
            set
            {
                TableName = value;
            }
        }
        /// <summary>
        /// Inserted as-is into the FROM clause of the row delete, and shown as the row label in the
        /// progress form.
        /// </summary>
        public string TableName { get; set; }
        public string EventCleanerName { get; set; }
        #endregion

        #region Public functions...
        protected override void AddPages()
        {
            base.AddPages();
        }

        public override object GetDocument()
        {
            return new EventCleanerEngineBase(this);
        }
        /// <summary>
        /// Runs the clean directly and adds nothing to files.
        /// </summary>
        public override void GenerateDocuments(ref List<string> files)
        {
            Clean();
        }
        /// <summary>
        /// The trace sink sends the progress codes to the trace log instead of a window.
        /// </summary>
        public void Clean()
        {
            var trace = new EventCleanerEngineBase(this);
            trace.StartOperation(new EventCleanerTrace());
        }
        public void CleanAlerts()
        {
            var trace = new EventCleanerEngineBase(this);
            trace.ProcessDeleteAlerts(new EventCleanerTrace());
        }
        public override DocumentForm GetDocumentForm()
        {
            // The form uses the table name as its progress row label and the cleaner name in its
            // title.
            return new EventCleanerFormBase(TableName, EventCleanerName);
        }
        public override Type GetDocumentFormType()
        {
            return typeof(EventCleanerFormBase);
        }
        #endregion

        #region Overrides...
        public override string Description
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        public override string DescriptionReportFooter
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        #endregion
    }

    internal class EventCleanerEngineBase
    {
        #region Declarations...
        /// <summary>
        /// Set once by the constructor; every statement reads operation, provider, connection and
        /// table from it.
        /// </summary>
        IEventCleanerConfig m_DocConfig;
        /// <summary>
        /// Replaced by each public entry point, so the latest caller's sink receives NotifyProgress
        /// calls.
        /// </summary>
        IProgress m_Progress;
        /// <summary>
        /// Batch size for each DELETE on SQL Server and MySQL.
        /// </summary>
        private int MaxRecordsToDelete;
        #endregion

        #region Constructor...
        public EventCleanerEngineBase(IEventCleanerConfig eventCleanerConfigBase)
        {
            MaxRecordsToDelete = 50000;
            m_DocConfig = eventCleanerConfigBase;
        }
        #endregion

        #region Public functions...
        public void StartOperation(IProgress eventCleanerFormBase)
        {
            ProcessDeleteRows(eventCleanerFormBase);
        }
        public void ProcessDeleteAlerts(IProgress eventCleanerFormBase)
        {
            m_Progress = eventCleanerFormBase;
            SqlGenerator.DbImplementation dbImplementation = SqlGenerator.GetDatabaseImplementation(m_DocConfig.DatabaseProvider, m_DocConfig.ConnectionString);
            DatabaseConnectionSettings connectionSettings = new DatabaseConnectionSettings(m_DocConfig.ConnectionString, m_DocConfig.DatabaseProvider, null);
            DbConnectionEx connection = connectionSettings.GetConnectionEx();
            string cSQLDelete = string.Empty;
            // Operations other than ClearAll and RemoveOlderThan leave the statement empty, so the
            // try block returns early and the finally still disposes the connection.
            if (EventCleanOperation.ClearAll == m_DocConfig.Operation)
            {
                cSQLDelete = "DELETE FROM FA_Alert";
            }
            else if (EventCleanOperation.RemoveOlderThan == m_DocConfig.Operation)
            {
                cSQLDelete = string.Format("DELETE FROM FA_Alert WHERE AlertTime <= {0}", SqlGenerator.GetSqlTime(DateTime.Now.AddDays(-Convert.ToDouble(m_DocConfig.DaysToKeep)), connection.DbImplementation));
            }

            try
            {
                long rows = 0;
                if (cSQLDelete.Length == 0)
                    return;
                rows = QueryHelper.ExecuteNonQuery(connection, cSQLDelete);
                TraceLog.TraceInformation(string.Format("{0} alerts have been deleted", rows));
            }
            catch (Exception exc)
            {
                TraceLog.TraceError(string.Format("Delete alerts have failed. Exception: {0}", exc.ToString()));
                throw exc;
            }
            finally
            {
                connection.Dispose();
            }
        }
        public void ProcessDeleteRows(IProgress eventCleanerFormBase)
        {
            m_Progress = eventCleanerFormBase;
            string error = string.Empty;
            SqlGenerator.DbImplementation dbImplementation = SqlGenerator.GetDatabaseImplementation(m_DocConfig.DatabaseProvider, m_DocConfig.ConnectionString);
            DatabaseConnectionSettings connectionSettings = new DatabaseConnectionSettings(m_DocConfig.ConnectionString, m_DocConfig.DatabaseProvider, null);

            // SQL Server takes the cap as TOP after DELETE and MySQL as LIMIT at the end; other
            // providers get neither, so the first statement removes all matching rows at once.
            string sTop = dbImplementation == SqlGenerator.DbImplementation.SqlServer ? $"TOP ({MaxRecordsToDelete})" : string.Empty;
            string sLimit = dbImplementation == SqlGenerator.DbImplementation.MySql ? $"LIMIT {MaxRecordsToDelete}" : string.Empty;

            // Placeholders: {0} table, {1} WHERE, {2} TOP, {3} LIMIT; on SQL Server with
            // RemoveOlderThan this gives "DELETE TOP (50000) FROM T  WHERE EventTime < ...".
            string cSQLDelete = "DELETE {2} FROM {0} {1} {3}";
            string where = string.Empty;
            if (EventCleanOperation.RemoveOlderThan == m_DocConfig.Operation)
            {
                where = string.Format(" WHERE EventTime < {0} ", SqlGenerator.GetSqlTime(DateTime.Now.AddDays(-Convert.ToDouble(m_DocConfig.DaysToKeep)), dbImplementation));
            }
            else if (EventCleanOperation.RemoveServer == m_DocConfig.Operation)
            {
                where = string.Format(" WHERE Computer = {0}", SqlGenerator.EncodeString(m_DocConfig.ServerName, dbImplementation));
            }
            cSQLDelete = string.Format(cSQLDelete, m_DocConfig.TableName, where, sTop, sLimit);
            // Under DoNothing no statement runs here, and only the final done notice (0) is sent.
            // ClearAll runs with no WHERE, so it clears the table in batches.
            if (EventCleanOperation.DoNothing != m_DocConfig.Operation)
            {
                using (DbConnectionEx connection = connectionSettings.GetConnectionEx())
                {
                    // Code 1 goes out before any delete, so the form has a row ready for code 2 to
                    // update.
                    NotifyProgress(1, null);
                    try
                    {
                        long rows = 0;
                        // Repeats until a batch affects no rows; with 120000 matching rows and a
                        // cap of 50000, the batches delete 50000, 50000, 20000, then 0.
                        do
                        {
                            rows = QueryHelper.ExecuteNonQuery(connection, cSQLDelete);
                        } while (rows > 0);
                    }
                    catch (Exception exc)
                    {
                        // Only the message is kept and nothing is rethrown; code 2 then carries
                        // it, and an empty string means success.
                        error = exc.Message;
                    }
                    NotifyProgress(2, error);
                }
            }
            NotifyProgress(0, null);
        }
        /// <summary>
        /// Sends the engine as the sender; with no sink set, the notice is dropped.
        /// </summary>
        void NotifyProgress(int e, object o)
        {
            if (null != m_Progress)
                m_Progress.NotifyProgress(e, this, o);
        }
        #endregion
    }

    /// <summary>
    /// Writes each progress code and its data to the trace log.
    /// </summary>
    public class EventCleanerTrace : IProgress
    {
        public void NotifyProgress(int message, object sender, object data)
        {
            TraceLog.TraceInformation("Logon cleaner {0} {1}", message, data);
        }
    }
}
