/*
 * Extends FileAudit with maintenance scheduling, streaming of query results, archive database
 * connections, memory monitoring and trace forwarding. The maintenance schedule lives under one
 * name both as a scheduled task and as a FileAuditMaintenanceConfig action in an action sequence;
 * the ScheduledMaintenance property reads and writes both, and MaintenanceAsync queues runs on a
 * dedicated thread pool. Access event and file system query results are written on a background
 * thread as tagged binary rows into shared memory buffers, which the chunk getters drain under
 * streamDataLock; the writer pauses when a buffer nears 32 MiB. Archive connections are checked
 * against the database and the production connection before being stored. A timer-driven memory
 * check restarts the service when thresholds are crossed, and ISimpleLogger calls are forwarded to
 * TraceLog.
 */
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAuditAPI.DatabaseInformationProvider;
using ObtaTia.FileAuditAPI.DatabaseManager;
using NativeLibrary;
using static NativeLibrary.NativeMethods;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Cloud.Audit.Client.Interfaces;
using static ObtaTia.DocumentLibrary.Scheduler.ActionSequence;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Timers;

namespace ObtaTia.FileAuditAPI
{

    /// <summary>
    /// FileAudit class
    /// </summary>
    /// <seealso cref="ObtaTia.DocumentLibrary.DocumentConfigurations.ConfigurationBase" />
    /// <seealso cref="IFileAudit" />
    /// <seealso cref="ObtaTia.DocumentConfigurations.ConfigurationSections.IAccounts" />
    /// <seealso cref="ObtaTia.Base.TaskScheduler.IScheduler" />
    /// <seealso cref="IFileAuditSerializer" />
    /// <seealso cref="global::Cloud.Audit.Client.Interfaces.ISimpleLogger" />
    public partial class FileAudit : DocumentLibrary.DocumentConfigurations.ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
    {
        #region scheduled maintenance

        /// <summary>
        /// Gets or sets the scheduled maintenance.
        /// </summary>
        /// <value>
        /// The scheduled maintenance.
        /// </value>
        public ScheduledMaintenance ScheduledMaintenance
        {
            // Both the scheduled task and its FileAuditMaintenanceConfig action must exist; if
            // either is missing the property reads as null, which StartMonitoringMaintenance
            // treats as the cue to create a default schedule.
            get
            {
                if (TaskExists("FileAuditMaintenance") is false)
                    return null;

                FileAuditAPI.ScheduledMaintenance result;
                ScheduledTask scheduledTask = GetTask("FileAuditMaintenance");
                // The action sequence is opened under the same name as the task, so the timing
                // lives in the task while the maintenance progress and settings live in the
                // action.
                var manager = new ActionSequence(this, "FileAuditMaintenance");
                var action = (ObtaTia.FileAuditAPI.DatabaseManager.FileAuditMaintenanceConfig)manager.GetActionFromSequence(typeof(ObtaTia.FileAuditAPI.DatabaseManager.FileAuditMaintenanceConfig));
                if (action is null)
                    return null;
                // Hours and minutes are narrowed to Int16 for ScheduledMaintenance; EndHour and
                // EndMinute come from the stored action, where the setter derives them through
                // SetEndTime.
                result = new ScheduledMaintenance(scheduledTask)
                {
                    StartHour = Convert.ToInt16(action.StartHour),
                    StartMinute = Convert.ToInt16(action.StartMinute),
                    DurationTimeInMinutes = action.DurationTimeInMinutes,
                    EndHour = Convert.ToInt16(action.EndHour),
                    EndMinute = Convert.ToInt16(action.EndMinute),
                    LastAuditCheckPath = action.LastAuditCheckPath,
                    StartMaintenanceTime = action.StartMaintenanceTime,
                    EndMaintenanceTime = action.EndMaintenanceTime,
                    ResumeMaintenanceTime = action.ResumeMaintenanceTime,
                    StopMaintenanceTime = action.StopMaintenanceTime,
                    CurrentAuditedServerName = action.CurrentAuditedServerName,
                };
                return result;
            }

            set
            {
                // Assigning null deletes the task; any other value writes the task first and then
                // the action sequence.
                if (value == null)
                {
                    DeleteTask("FileAuditMaintenance");
                    return;
                }
                // The task is obtained, UpdateToTask copies the schedule from value into it, and
                // SetTask stores it before the action side is handled.
                ScheduledTask scheduledTask = GetCreateTask("FileAuditMaintenance");
                value.UpdateToTask(scheduledTask);
                SetTask(scheduledTask);

                //save action sequence
                var manager = new ActionSequence(this, "FileAuditMaintenance");
                var action = (ObtaTia.FileAuditAPI.DatabaseManager.FileAuditMaintenanceConfig)manager.GetActionFromSequence(typeof(ObtaTia.FileAuditAPI.DatabaseManager.FileAuditMaintenanceConfig));
                // On a first save the sequence has no action yet, so one is created and appended
                // before its fields are filled.
                if (action is null)
                {
                    action = new();
                    manager.AddAction(action);
                }
                // Progress fields (audit check path, current server, start, stop, resume and end
                // times) are copied only in Maintenance mode; in any other mode the stored values
                // are kept and only the schedule below changes.
                if (value.Mode == FileAuditAPI.ScheduledMaintenance.MaintenanceMode.Maintenance)
                {
                    // A null path leaves the saved resume point in place rather than clearing it.
                    if (value.LastAuditCheckPath != null) action.LastAuditCheckPath = value.LastAuditCheckPath;
                    action.CurrentAuditedServerName = value.CurrentAuditedServerName;
                    action.StartMaintenanceTime = value.StartMaintenanceTime;
                    action.StopMaintenanceTime = value.StopMaintenanceTime;
                    action.ResumeMaintenanceTime = value.ResumeMaintenanceTime;
                    action.EndMaintenanceTime = value.EndMaintenanceTime;
                }
                // Start time and duration are always copied; EndHour and EndMinute are never taken
                // from value but left to SetEndTime, which runs after start and duration are set.
                action.StartHour = value.StartHour;
                action.StartMinute = value.StartMinute;
                action.DurationTimeInMinutes = value.DurationTimeInMinutes;
                action.SetEndTime();

                // The changes made to action are written back only when SaveSequence runs.
                manager.SaveSequence();
            }
        }

        /// <summary>
        /// Calls the worker.
        /// </summary>
        /// <param name="operation">The operation.</param>
        private void CallWorker(AsyncOperation operation)
        {
            // The worker thread is named once so it can be identified in diagnostics. Without the
            // pool (a task run, or the engine stopping) ProduceAsyncOperation runs the operation here.
            if (maintenanceThreadPool != null && maintenanceThreadPool.GetWorkerThread(0).Thread.Name == null)
            {
                maintenanceThreadPool.GetWorkerThread(0).Thread.Name = "fileaudit maintenance";
            }
            ProduceAsyncOperation(maintenanceThreadPool, operation);
        }

        /// <summary>
        /// Starts the monitoring maintenance.
        /// </summary>
        private void StartMonitoringMaintenance()
        {
            // For ServerName SRV01 this gives
            // \\SRV01\C$\ProgramData\ObtaTia\Tasks\FileAuditMaintenance.xml, the admin share path
            // of the task file on that server.
            string path = @"\\" + ServerName + "\\C$\\ProgramData\\ObtaTia\\Tasks\\FileAuditMaintenance.xml";
            try
            {
                // File.Exists runs inside an ImpersonateEngine scope for the server parsed from
                // the UNC path; the scope is disposed when the block ends.
                using (new ImpersonateEngine(PathEx.GetServerFromUnc(path)))
                {
                    // When the task file is absent on the server, the task entry is deleted, so
                    // the getter below returns null and a default schedule is created.
                    if (File.Exists(path) is false)
                    {
                        DeleteTask("FileAuditMaintenance");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure to reach the share is only logged; startup continues and the existing
                // task is kept.
                TraceLog.TraceWarning("Exception checking file existence as impersonated in path {0}. Exception: {1}", path, ex.Message);
            }
            try
            {
                // Reading runs the getter and assigning new() runs the setter, so a default
                // schedule and its action sequence are written only when none exist.
                if (this.ScheduledMaintenance == null)
                {
                    this.ScheduledMaintenance = new();
                }
            }
            catch (Exception ex)
            {
                // Assigning null runs the setter's delete branch, removing a task that may have
                // been written before the failure.
                this.ScheduledMaintenance = null;
                TraceLog.TraceWarning("Exception creating the scheduled maintenance. Exception: {0}", ex.Message);
            }
            // The pool is started whatever happened above; CallWorker uses maintenanceThreadPool
            // when it is set.
            this.StartThreadPool<AsyncThreadPool>(out maintenanceThreadPool, "fileaudit maintenance");
        }
        /// <summary>
        /// Stops the monitoring maintenance.
        /// </summary>
        private void StopMonitoringMaintenance()
        {
            StopThreadPool(maintenanceThreadPool, "fileaudit maintenance");
        }

        /// <summary>
        /// Processes the maintenance.
        /// </summary>
        /// <param name="operationId">The operation identifier.</param>
        public void MaintenanceAsync(Guid operationId)
        {
            // Queued through CallWorker, so the maintenance run happens on the pool thread;
            // fileAuditCallBack is handed to the operation.
            CallWorker(new MaintenanceAsyncOperation(this, operationId, fileAuditCallBack));
        }
        #endregion cheduled maintenance
        #region Streaming file system and access event data

        /// <summary>
        /// Type markers written before each streamed value
        /// </summary>
        private enum StreamedValueType : byte
        {
            /// <summary>
            /// These byte values are the wire markers read by the client, so the numbering must
            /// stay as it is; EndOfRow, 0, closes every row.
            /// </summary>
            EndOfRow = 0,
            Unknown = 1,
            Boolean = 2,
            Char = 3,
            Double = 4,
            Int16 = 5,
            Int32 = 6,
            Int64 = 7,
            Single = 8,
            UInt16 = 9,
            UInt32 = 10,
            UInt64 = 11,
            String = 12,
            DateTime = 13
        }

        ///<summary>
        /// Get the query to use for getting data for streaming depending on the kind of given filter (AccessEventFilter or FileSystemFilter)
        ///</summary>
        /// <param name="filter">The filter.</param>
        /// <param name="connection">The connection.</param>
        /// <param name="selectAll">if set to <c>true</c> [select all].</param>
        /// <returns></returns>
        /// <exception cref="ArgumentException">GetQueryFromFilter - Wrong object (" + filter.GetType().Name + ") is passed as argument
        /// or
        /// GetQueryFromFilter - Wrong object (" + filter.GetType().Name + ") is passed as argument</exception>
        private string GetQueryFromFilter(object filter, DbConnectionEx connection, bool selectAll = true)
        {
            string query;
            // selectAll only reaches AccessEventFilter.GetQuery; FileSystemFilter queries ignore
            // it. Any other filter type raises ArgumentException.
            if (filter is AccessEventFilter)
                query = ((AccessEventFilter)filter).GetQuery(connection, selectAll);
            else if (filter is FileSystemFilter)
                query = ((FileSystemFilter)filter).GetQuery(connection);
            else
            {
                throw new ArgumentException("GetQueryFromFilter - Wrong object (" + filter.GetType().Name + ") is passed as argument", "filter");
            }
            return query;
        }

        /// <summary>
        /// Gets the columns names and types from filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public Dictionary<string, string> GetColumnsNamesAndTypesFromFilter(FileSystemFilter filter)
        {
            // Runs the filter's query and reports the resulting columns, so a client can interpret
            // the values it later receives from the streamed rows.
            DataTable dataTable = new DataTable();
            Dictionary<string, string> dictColumnsNamesAndTypes = new Dictionary<string, string>();
            try
            {
                using (DbConnectionEx connection = GetDbConnectionEx(filter))
                {
                    string query = GetQueryFromFilter(filter, connection);
                    // Runs the same query that StreamData uses, so the column names and CLR types
                    // here describe the fields that streaming writes row by row.
                    FillDataTable.FillExistingDataTable(connection, query, dataTable, 1);
                }
                foreach (DataColumn col in dataTable.Columns)
                {
                    // Values are full type names from Type.ToString, for example System.String or
                    // System.DateTime.
                    dictColumnsNamesAndTypes.Add(col.ColumnName, col.DataType.ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dictColumnsNamesAndTypes;
        }

        /// <summary>
        /// Streamings the access event data.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="selectAll">if set to <c>true</c> [select all].</param>
        public async void StreamingAccessEventDataAsync(AccessEventFilter filter, bool selectAll = true)
        {
            // async void: StreamAccessEventData logs its own errors, none reach the caller.
            await Task.Run(() => this.StreamAccessEventData(filter, selectAll));
        }
        /// <summary>
        /// Streamings the file system data.
        /// </summary>
        /// <param name="filter">The filter.</param>
        public async void StreamingFileSystemDataAsync(FileSystemFilter filter)
        {
            // Like the access event variant, this returns to the caller at the first await; errors
            // are caught and logged inside StreamingFileSystemData.
            await Task.Run(() => StreamingFileSystemData(filter));
        }

        /// <summary>
        /// Streamings the data into memory stream.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="selectAll">if set to <c>true</c> [select all].</param>
        private void StreamAccessEventData(AccessEventFilter filter, bool selectAll = true)
        {
            // The per-kind lock keeps two access event streams from writing into
            // accessEventStreamData at once; it does not guard the buffer itself, which
            // streamDataLock does.
            lock (accessEventStreamingLock)
            {
                try
                {
                    StreamData(filter, accessEventStreamData, selectAll);
                }
                catch (Exception ex)
                {
                    TraceLog.TraceError("Error while streaming access event data: {0}", ex.Message);
                }
                // Cleared after success or failure, so the chunk getter reports the end once the
                // buffer is empty; Pulse wakes one thread waiting on this lock through
                // Monitor.Wait, if any.
                accessEventStreamingInProgress = false;
                Monitor.Pulse(accessEventStreamingLock);
            }
        }

        /// <summary>
        /// Streamings the data into memory stream.
        /// </summary>
        /// <param name="filter">The filter.</param>
        private void StreamingFileSystemData(FileSystemFilter filter)
        {
            lock (fileSystemStreamingLock)
            {
                try
                {
                    // Same producer protocol as StreamAccessEventData, with the file system buffer
                    // and its own lock and flag.
                    StreamData(filter, fileSystemStreamData, true);
                }
                catch (Exception ex)
                {
                    TraceLog.TraceError("Error while streaming file system data: {0}", ex.Message);
                }
                fileSystemStreamingInProgress = false;
                Monitor.Pulse(fileSystemStreamingLock);
            }
        }

        /// <summary>
        /// Streamings the file data.
        /// </summary>
        /// <param name="memoryStream">The memory stream.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="selectAll">if set to <c>true</c> [select all].</param>
        private void StreamData(IFilter filter, MemoryStream memoryStream, bool selectAll = true)
        {
            TraceLog.TraceInformation("Start streaming data");
            using (DbConnectionEx connection = GetDbConnectionEx(filter))
            {
                string query = GetQueryFromFilter(filter, connection, selectAll);             

                // The data reader walks the result set row by row on the open connection, so rows
                // enter the buffer as they are read rather than all at once.
                DbCommand cmd = connection.CreateCommand();
                cmd.CommandText = query;
                var dr = cmd.ExecuteReader();
                // One array is reused for every row; FieldCount is fixed for the reader and
                // GetValues overwrites the array each time.
                object[] row = new object[dr.FieldCount];
                if (dr.HasRows)
                {
                    // leaveOpen is true so disposing the writer does not close the shared buffer
                    // that the chunk getters keep draining. UTF-8 governs how Char and String
                    // values are encoded.
                    using (BinaryWriter writer = new BinaryWriter(memoryStream, Encoding.UTF8, true))
                    {                        
                        // i counts consecutive 100 ms waits while the buffer is full;
                        // lineProcessed counts rows read, for the log messages.
                        var i = 0;
                        var lineProcessed = 0;                        
                        while (true)
                        {                            
                            long length;
                            // Length is read under streamDataLock because a chunk getter may be
                            // emptying the same stream on another thread.
                            lock (streamDataLock)
                            {                                
                                length = memoryStream.Length;
                            } 
                            // Back-pressure: 0x2000000 is 33,554,432 bytes (32 MiB); less 10,240
                            // gives 33,544,192. At or past that size no new row is read until a
                            // client drains the buffer.
                            if (length >= 0x2000000L - 10240)
                            {
                                // 1200 sleeps of 100 ms make 120 s; i resets as soon as there is
                                // room, so only an unbroken stall ends the loop, leaving the
                                // remaining rows unread.
                                Thread.Sleep(100);
                                i++;
                                // If we wait more than 2 minutes, throw an error message; we should not even hit this condition anyway.
                                if (i >= 60*20)
                                {
                                    TraceLog.TraceError("Streamed data has not been read from the client console during the last 2 minutes ({0} lines)", lineProcessed);
                                    break;
                                }
                                else continue;
                            }
                            i = 0;
                            // Read returns false after the last row, which ends the loop normally.
                            if (!dr.Read())
                                break;
                            lineProcessed++;                           
                            dr.GetValues(row);
                            // A whole row, up to and including EndOfRow, is written under one hold
                            // of the lock, so a chunk getter always cuts the buffer on a row
                            // boundary.
                            lock (streamDataLock)                             
                            {
                                try
                                {
                                    // Each value is a one-byte StreamedValueType marker followed
                                    // by BinaryWriter's encoding of it. Example: a row (5, "ab")
                                    // becomes 06 05 00 00 00 0C 02 61 62 00, which is the Int32
                                    // marker, little-endian 5, String marker, length prefix 2, the
                                    // two UTF-8 bytes, then EndOfRow.
                                    foreach (var field in row)
                                    {

                                        switch (field)
                                        {
                                            case bool b:
                                                writer.Write((byte)StreamedValueType.Boolean);
                                                writer.Write(b);
                                                break;
                                            case char c:
                                                writer.Write((byte)StreamedValueType.Char);
                                                writer.Write(c);
                                                break;
                                            case double d:
                                                writer.Write((byte)StreamedValueType.Double);
                                                writer.Write(d);
                                                break;
                                            case short s:
                                                writer.Write((byte)StreamedValueType.Int16);
                                                writer.Write(s);
                                                break;
                                            case int i32:
                                                writer.Write((byte)StreamedValueType.Int32);
                                                writer.Write(i32);
                                                break;
                                            case long l:
                                                writer.Write((byte)StreamedValueType.Int64);
                                                writer.Write(l);
                                                break;
                                            case float f:
                                                writer.Write((byte)StreamedValueType.Single);
                                                writer.Write(f);
                                                break;
                                            case ushort u16:
                                                writer.Write((byte)StreamedValueType.UInt16);
                                                writer.Write(u16);
                                                break;
                                            case uint u32:
                                                writer.Write((byte)StreamedValueType.UInt32);
                                                writer.Write(u32);
                                                break;
                                            case ulong u64:
                                                writer.Write((byte)StreamedValueType.UInt64);
                                                writer.Write(u64);
                                                break;
                                            // Strings carry BinaryWriter's 7-bit encoded length
                                            // prefix followed by their UTF-8 bytes.
                                            case string str:
                                                writer.Write((byte)StreamedValueType.String);
                                                writer.Write(str);
                                                break;
                                            // Only Ticks is written, so DateTimeKind is not
                                            // carried; the reader rebuilds the value from an
                                            // Int64.
                                            case DateTime dt:
                                                writer.Write((byte)StreamedValueType.DateTime);
                                                writer.Write(dt.Ticks);
                                                break;
                                            // Unknown has no payload, so the reader moves straight
                                            // to the next marker. Database nulls (DBNull) and any
                                            // type without a case here, such as decimal, Guid or
                                            // byte[], end up as this marker.
                                            default:
                                                writer.Write((byte)StreamedValueType.Unknown);
                                                break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure mid-row is logged together with the row's values;
                                    // bytes already written stay in the buffer and the row is
                                    // still closed below.
                                    TraceLog.TraceError("Error while writing streamed binary data ({1} lines): {0}", ex.Message, lineProcessed);
                                    if (row.Length != 0)
                                    {
                                        TraceLog.TraceInformation("Error happened at values : " + string.Join(";", row.ToArray()));
                                    }
                                }
                                // Written even after a failure, so the reader still finds the row
                                // boundary.
                                writer.Write((byte)StreamedValueType.EndOfRow);
                            }
                        }                       
                    }
                }
                dr.Dispose();
            }
            TraceLog.TraceInformation("End streaming data");
        }

        /// <summary>
        /// Gets the streaming stream.
        /// </summary>
        /// <param name="state">if set to <c>true</c> [state].</param>
        /// <returns></returns>
        public MemoryStream GetAccessEventStreamDataChunk(out bool state)
        {
            // The returned copy is closed only when WCF raises OperationCompleted, so it stays
            // readable while the reply is sent; OperationContext.Current must be set, so this runs
            // inside a service operation.
            MemoryStream memoryStream = new MemoryStream();
            state = false;
            OperationContext.Current.OperationCompleted += CloseStreamOnOperationCompleted;
            void CloseStreamOnOperationCompleted(Object sender, EventArgs e)
            {
                memoryStream.Close();
                memoryStream.Dispose();
            }

            try
            {
                lock (streamDataLock)
                {
                    // Drain step: the buffered bytes are copied out and the shared stream is
                    // emptied in the same lock hold, so the producer's next length check sees room
                    // and no row is sent twice.
                    if (accessEventStreamData.Length > 0)
                    {
                        accessEventStreamData.WriteTo(memoryStream);
                        accessEventStreamData.Position = 0;
                        accessEventStreamData.SetLength(0);
                    };
                }
                // state is the more-to-come flag: false only when nothing was drained and
                // streaming has finished. Bytes drained after the flag clears still return true,
                // so a client keeps polling until it gets an empty chunk with false.
                if ((memoryStream.Length == 0) && (accessEventStreamingInProgress == false))
                {
                    memoryStream.Position = 0;
                    return memoryStream;
                }
                state = true;
                // Rewound so the caller reads from the first byte.
                memoryStream.Position = 0;
                return memoryStream;
            }
            catch (Exception ex)
            {
                // On failure state keeps its last assigned value and whatever had been copied is
                // returned.
                TraceLog.TraceError("Error while getting access event stream data chunk: {0}", ex.Message);
            }
            return memoryStream;
        }

        /// <summary>
        /// Gets the streaming stream.
        /// </summary>
        /// <param name="state">if set to <c>true</c> [state].</param>
        /// <returns></returns>
        public MemoryStream GetFileSystemStreamDataChunk(out bool state)
        {
            // Same drain protocol as GetAccessEventStreamDataChunk, applied to the file system
            // buffer and fileSystemStreamingInProgress.
            MemoryStream memoryStream = new MemoryStream();
            state = false;
            OperationContext.Current.OperationCompleted += CloseStreamOnOperationCompleted;
            void CloseStreamOnOperationCompleted(Object sender, EventArgs e)
            {
                memoryStream.Close();
                memoryStream.Dispose();
            }

            try
            {
                lock (streamDataLock)
                {
                    if (fileSystemStreamData.Length > 0)
                    {
                        fileSystemStreamData.WriteTo(memoryStream);
                        fileSystemStreamData.Position = 0;
                        fileSystemStreamData.SetLength(0);
                    }
                };
                if ((memoryStream.Length == 0) && (fileSystemStreamingInProgress == false))
                {
                    memoryStream.Position = 0;
                    return memoryStream;
                }
                state = true;
                memoryStream.Position = 0;
                return memoryStream;
            }
            catch (Exception ex)
            {
                TraceLog.TraceError("Error while getting file system stream data chunk: {0}", ex.Message);
            }
            return memoryStream;
        }

        #endregion Streaming file system and access event data

        #region ISimpleLogger implementation. used by FileAccessLibrary, so we can Debug cloud audits

        /// <summary>
        /// Cloud logging counts as disabled while options has not been set.
        /// </summary>
        bool ISimpleLogger.IsCloudEnabled => options != null && options.EnableCloudLogs;
        /// <summary>
        /// Debug and Info both map to information-level trace output.
        /// </summary>
        void ISimpleLogger.Debug(string message) => TraceLog.TraceInformation(message);
        void ISimpleLogger.Info(string message) => TraceLog.TraceInformation(message);
        void ISimpleLogger.Warning(string message) => TraceLog.TraceWarning(message);
        void ISimpleLogger.Error(string message) => TraceLog.TraceError(message);
        void ISimpleLogger.Error(string message, Exception ex) => TraceLog.TraceError(message, ex);
        #endregion


        #region Archive database connections
        /// <summary>
        /// The list is marked for serialization with DatabaseSection; the add, edit and remove
        /// methods below change it in place.
        /// </summary>
        [SerializeProperty(typeof(DatabaseSection))]
        /// <summary>
        /// Gets or sets the archive connections.
        /// </summary>
        /// <value>
        /// The archive connections.
        /// </value>
        public List<ArchiveDatabaseConnectionSettings> ArchiveConnections { get => archiveConnections; set => archiveConnections = value; }

        /// <summary>
        /// Adds the archive database connection.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="isFromArchiving">if set to <c>true</c> [is from archiving].</param>
        /// <returns></returns>
        public StateInfo AddArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings, bool isFromArchiving)
        {
            // Both checks use the list as it stands before the production entry is purged on the
            // next line.
            bool isInArchivesList = IsInArchivedDatabaseConnection(connectionSettings);
            bool isProductionDatabase = IsProductionDatabaseConnection(connectionSettings);
            // Any archive entry equal to the production connection is removed on every call,
            // whatever the outcome; the returned bool is not used here.
            RemoveProductionDatabaseFromArchivedConnection();
            //is not in archives list and is not the production database
            if (!isInArchivesList && (!isProductionDatabase))
            {
                // Only a database that answers as a FileAudit database is added;
                // GetDatabaseInformation also fills FirstEvent, LastEvent and RecordCount on the
                // settings before they are stored.
                StateInfo stateInfo = GetDatabaseInformation(connectionSettings);
                if (stateInfo.State)
                {
                    ArchiveConnections.Add(connectionSettings);
                }
                return stateInfo;
            }

            else
            {
                // An existing archive entry is re-checked and replaced only when the call comes
                // from archiving; the write goes to the index of the equal entry, so the list now
                // holds the passed object with its refreshed event range and record count.
                if (isInArchivesList && !isProductionDatabase && isFromArchiving)
                {
                    StateInfo stateInfo = GetDatabaseInformation(connectionSettings);
                    if (stateInfo.State)
                    {
                        ArchiveConnections[ArchiveConnections.IndexOf(connectionSettings)] = connectionSettings;
                    }
                    return stateInfo;
                }
                StateInfo state = new StateInfo();
                state.State = false;
                // When both flags hold, the already-exists text takes precedence over the
                // production text.
                state.Detail = isInArchivesList ? "This connection already exists in FileAudit's archived databases connections list" : isProductionDatabase ? "This is the database production connection.\nThis base cannot be added to archived list here.\nIf you want to archive your production database, please make it through the database manager" : $"Error : Cannot add connection \"{connectionSettings.ConnectionString}\" ({connectionSettings.DatabaseProvider}) ";
                // Both the duplicate and the production case are reported as warnings.
                state.ErrorType = (isInArchivesList ? ServiceEventLevel.Warning : isProductionDatabase ? ServiceEventLevel.Warning : ServiceEventLevel.Error);
                StateInfo stateInfo2 = state;
                TraceLog.TraceWarning(stateInfo2.Detail);
                return stateInfo2;
            }
        }

        /// <summary>
        /// Removes the archive database connection.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <returns></returns>
        public StateInfo RemoveArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings)
        {
            // Removal goes by Equals, so a settings object equal to a stored one removes that
            // entry; List.Remove drops only the first equal item.
            if (IsInArchivedDatabaseConnection(connectionSettings))
            {
                ArchiveConnections.Remove(connectionSettings);
                // A freshly constructed StateInfo is the success result here.
                return new StateInfo();
            }
            StateInfo state = new StateInfo
            {
                State = false,
                Detail = "This connection does not exists in FileAudit's archived databases connections list",
                ErrorType = ServiceEventLevel.Warning
            };

            TraceLog.TraceWarning("Cannot remove the connection \"" + connectionSettings.ConnectionString + "\" (" + connectionSettings.DatabaseProvider + ") " + state.Detail);
            return state;
        }


        /// <summary>
        /// Edits the archive database connection.
        /// </summary>
        /// <param name="oldConnectionSettings">The old connection settings.</param>
        /// <param name="newConnectionSettings">The new connection settings.</param>
        /// <returns></returns>
        public StateInfo EditArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings oldConnectionSettings, ArchiveDatabaseConnectionSettings newConnectionSettings)
        {
            // The new settings must first answer as a FileAudit database; the call also refreshes
            // their event range and record count.
            StateInfo state = GetDatabaseInformation(newConnectionSettings);

            if (!state.State)
            {
                return state;
            }
            // The checks run in order, so when both match, the production message overwrites the
            // duplicate one.
            if (IsInArchivedDatabaseConnection(newConnectionSettings))
            {
                state.State = false;
                state.Detail = "The database already exists in FileAudit's archived databases connections list";
                state.ErrorType = ServiceEventLevel.Warning;
            }
            if (IsProductionDatabaseConnection(newConnectionSettings))
            {
                state.State = false;
                state.Detail = "You are trying to archive the production database.\nThis operation is not allowed here.\nIf you want to archive your production database, please do it through the Database Manager.";
                state.ErrorType = ServiceEventLevel.Warning;
            }
            if (state.State)
            {
                // oldConnectionSettings must equal an entry in the list: IndexOf returns -1
                // otherwise, and the indexer then throws ArgumentOutOfRangeException.
                ArchiveConnections[ArchiveConnections.IndexOf(oldConnectionSettings)] = newConnectionSettings;
            }
            else
            {
                TraceLog.TraceWarning("Editing archive database - " + state.Detail + "\nSource = " + oldConnectionSettings.DisplayName + "(" + oldConnectionSettings.DatabaseProvider + ")\nDestination = " + newConnectionSettings.DisplayName + "(" + newConnectionSettings.DatabaseProvider + ")");
            }
            return state;
        }

        /// <summary>
        /// Gets the database information.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <returns></returns>
        private StateInfo GetDatabaseInformation(ArchiveDatabaseConnectionSettings connectionSettings)
        {
            // The state starts as a default StateInfo, and each failing step below overwrites it
            // with a reason, so the caller gets the last error seen.
            StateInfo state = new StateInfo();
            DatabaseInformation databaseInformation = new DatabaseInformation();
            DbConnectionEx dbConnection = null;
            try
            {
                // Get the database connection informations
                dbConnection = connectionSettings.GetConnectionEx();
            }
            catch
            {
                state.State = false;
                state.Detail = "Could not connect to the database";
                state.ErrorType = ServiceEventLevel.Error;
            }
            // When no connection was created, the method stops here with the state set above.
            if (dbConnection == null)
            {
                return state;
            }
            // Create the database connection information provider
            IDatabaseInformationProvider databaseInformationProvider = DatabaseInformationProviderFactory.Create(dbConnection.DbImplementation, dbConnection);
            // Get the database information
            try
            {
                // The bool param indicates a full check of the database
                // Used mostly to check if the database is a FileAudit compliant database
                databaseInformation = databaseInformationProvider.Get(true);
            }
            catch
            {
                state.State = false;
                state.Detail = "You cannot select this database as it is not recognized as a FileAudit database";
                state.ErrorType = ServiceEventLevel.Warning;
            }
            // The connection is disposed before the results are copied, whether or not the full
            // check succeeded.
            dbConnection.Dispose();
            // If we have database information, we set them on the database connection setting class that is to be saved
            if (databaseInformation != null)
            {
                // These values are written onto the caller's settings object, so an added or
                // edited entry carries its event range and record count.
                connectionSettings.FirstEvent = databaseInformation.FirstEvent;
                connectionSettings.LastEvent = databaseInformation.LastEvent;
                connectionSettings.RecordCount = databaseInformation.RecordCount;
            }
            return state;
        }

        /// <summary>
        /// Determines whether this instance is in archived database connection.
        /// </summary>
        /// <param name="connectionSettings">The archive database connection.</param>
        /// <returns>
        ///   <c>true</c> if [is in archived database connection] [the specified connection settings]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsInArchivedDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings)
        {
            // Once a match is found, later entries are still visited but not compared; an empty
            // list gives false.
            bool existing = false;
            foreach (ArchiveDatabaseConnectionSettings existingConnection in ArchiveConnections)
            {
                if (!existing)
                {
                    existing = existingConnection.Equals(connectionSettings);
                }
            }
            return existing;
        }

        /// <summary>
        /// Determines whether [is production database connection] [the specified connection settings].
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <returns>
        ///   <c>true</c> if [is production database connection] [the specified connection settings]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsProductionDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings)
        {
            // The production settings are rebuilt from Options on each call, so a changed
            // connection string, provider or password is used at the next check.
            DatabaseConnectionSettings production = new DatabaseConnectionSettings(Options.ConnectionString, Options.DatabaseProvider, Options.DatabasePassword);
            return production.Equals(connectionSettings);
        }

        /// <summary>
        /// Removes the production database from archived connection.
        /// </summary>
        private bool RemoveProductionDatabaseFromArchivedConnection()
        {
            // Built from Options the same way as in IsProductionDatabaseConnection.
            DatabaseConnectionSettings production = new DatabaseConnectionSettings(Options.ConnectionString, Options.DatabaseProvider, Options.DatabasePassword);
            ArchiveDatabaseConnectionSettings prod = null;
            foreach (ArchiveDatabaseConnectionSettings existingConnection in ArchiveConnections)
            {
                if (prod == null)
                {
                    // Only the first equal entry is kept for removal; later matches are ignored.
                    prod = (existingConnection.Equals(production) ? existingConnection : null);
                }
            }
            if (prod != null)
            {
                ArchiveConnections.Remove(prod);
            }
            // True when an entry was removed.
            return prod != null;
        }
        #endregion

        #region Performance Monitoring

        /// <summary>
        /// Start the service performance monitoring
        /// </summary>
        public void StartMonitoringPerformance()
        {
            try
            {
                // Enumerating the categories is the first use of the counter subsystem, where
                // missing rights or damaged counters raise the exceptions caught below.
                PerformanceCounterCategory.GetCategories();
                //check if the "process" category is available on this system
                if (!PerformanceCounterCategory.Exists("Process"))
                {
                    TraceLog.TraceError("Performance counter category 'Process' does not exist");
                    // This setter writes Options.ActivatePerformanceMonitoring, so the disabled
                    // state is kept in the options, not only for this run.
                    IsPerformanceMonitoringActivated = false;
                    return;
                }
                //check if the category is valid (performance counters can be corrupted on some systems)
                else performanceCountersAvailable = true;
            }
            catch (UnauthorizedAccessException)
            {
                // Errors are logged and not rethrown; the check below decides whether monitoring
                // starts.
                TraceLog.TraceError("Insufficient rights to access performance counters.");
            }
            catch (Exception)
            {
                TraceLog.TraceError("Unexpected error while accessing performance counters (might be corrupted)");
            }
            //start the monitoring if requested
            if (performanceCountersAvailable)
            {
                // The monitor is created only when counters were found usable; the timers and disk
                // checks depend on it.
                performanceMonitor = new PerformanceMonitor();
                StartMonitoringServicePerformance();
                StartMonitoringDiskSpace();
            }
            else
            {
                IsPerformanceMonitoringActivated = false;
                TraceLog.TraceWarning("Performance counters are not available on this system. Performance monitoring is disabled.");
            }
        }

        /// <summary>
        /// Stop the service performance monitoring
        /// </summary>
        public void StopMonitoringPerformance()
        {
            // performanceMonitor is only created when counters were available, so this skips the
            // stop when monitoring never started.
            if (performanceMonitor != null)
            {
                StopMonitoringServicePerformance();
                StopMonitoringDiskSpace();
                performanceMonitor.Close();
            }
        }

        /// <summary>
        /// Event raised when the service detects a remaining memory level below the threshold defined in the configuration
        /// </summary>
        public event SystemPerformanceEventHandler OnSystemRemainingMemoryThresholdReached
        {
            // Subscribers are called from PerformanceTimerElapsed when service memory and system
            // remaining memory both cross their thresholds.
            add => systemRemainingMemoryThresholdReached += value;
            remove => systemRemainingMemoryThresholdReached -= value;
        }

        /// <summary>
        /// Get or set the Service memory threshold in GBytes
        /// </summary>
        public double ServiceMemoryThreshold
        {
            // The option is scaled up by 1024^3 on read and down by 1024^3 on write; for example,
            // a stored 2 reads as 2 * 1,073,741,824 = 2,147,483,648.
            get => Options.ServiceMemoryThreshold * Math.Pow(1024, 3);
            // Writing divides by the same factor, so a value read and written back leaves the
            // stored option unchanged.
            set => Options.ServiceMemoryThreshold = value / Math.Pow(1024, 3);
        }

        /// <summary>
        /// Get or set the system remaining memory threshold in GBytes
        /// </summary>
        public double SystemRemainingMemoryThreshold
        {
            // Same 1024^3 scaling as ServiceMemoryThreshold; the result is compared with
            // performanceMonitor.System.RemainingMemory.
            get => Options.SystemRemainingMemoryThreshold * Math.Pow(1024, 3);
            set => Options.SystemRemainingMemoryThreshold = value / Math.Pow(1024, 3);
        }

        /// <summary>
        /// Get or set whether the service monitors performances or not 
        /// </summary>
        public bool IsPerformanceMonitoringActivated
        {
            get => Options.ActivatePerformanceMonitoring;
            set => Options.ActivatePerformanceMonitoring = value;
        }

        /// <summary>
        /// Starts the monitoring service performance.
        /// </summary>
        public void StartMonitoringServicePerformance()
        {
            TraceLog.TraceInformation("Starting monitoring service performances");
            // restartTimer fires once (AutoReset false) and is started only from
            // PerformanceTimerElapsed; performanceTimer keeps ticking and drives the checks.
            OnSystemRemainingMemoryThresholdReached += RestartOnSystemRemainingMemoryThresholdReached;
            restartTimer.Elapsed += RestartTimerElapsed;
            restartTimer.AutoReset = false;
            performanceTimer.Elapsed += PerformanceTimerElapsed;
            performanceTimer.Start();
        }

        /// <summary>
        /// Stops the monitoring service performance.
        /// </summary>
        public void StopMonitoringServicePerformance()
        {
            TraceLog.TraceInformation("Stopping monitoring service performances");
            // Timers are stopped before being closed; the null-conditional calls let this run even
            // when a timer was never created.
            restartTimer?.Stop();
            performanceTimer?.Stop();
            restartTimer?.Close();
            performanceTimer?.Close();
        }

        /// <summary>
        /// Handler to the PerformanceTimer elapsed event
        /// </summary>
        private void PerformanceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Example: stored option 2 makes the threshold 2,147,483,648; a service at 2.5 GiB
            // starts the grace timer, and a later tick at 1.8 GiB stops it again.
            if (IsPerformanceMonitoringActivated)
            {
                if (performanceMonitor.Service.Memory >= ServiceMemoryThreshold)
                {
                    // Low system memory on top of high service memory raises the event at once,
                    // and the subscribed handler restarts the service without waiting for
                    // restartTimer.
                    if (performanceMonitor.System.RemainingMemory <= SystemRemainingMemoryThreshold)
                    {
                        TraceLog.TraceWarning($"System remaining memory threshold of {SystemRemainingMemoryThreshold / Math.Pow(1024, 3)} GBytes triggered: a service restart is about to be performed");
                        systemRemainingMemoryThresholdReached?.Invoke();
                    }
                    //start the RestartTimer if it is not running
                    if (!restartTimer.Enabled)
                    {
                        // The first tick over the threshold starts the grace timer; later ticks
                        // while it runs only log the current usage.
                        TraceLog.TraceWarning($"Service memory threshold of {ServiceMemoryThreshold / Math.Pow(1024, 3)} GBytes triggered");
                        restartTimer?.Start();
                    }
                    else TraceLog.TraceWarning($"Service consuming {performanceMonitor.Service.Memory / Math.Pow(1024, 3)} GBytes of memory");
                }
                else if (restartTimer.Enabled)
                {
                    // Dropping under the threshold while the grace timer runs cancels the pending
                    // restart.
                    TraceLog.TraceInformation($"Service memory back to safe value (< {performanceMonitor.Service.Memory / Math.Pow(1024, 3)} GBytes");
                    restartTimer?.Stop();
                }
            }
            else if (restartTimer.Enabled)
            {
                // When monitoring is switched off, any pending restart is cancelled.
                restartTimer?.Stop();
            }
        }

        /// <summary>
        /// Handler to the OnSystemRemainingMemoryThresholdReached event
        /// </summary>
        private void RestartOnSystemRemainingMemoryThresholdReached()
        {
            // Both timers are stopped and closed before RestartService, so no further tick can
            // start a second restart.
            performanceTimer?.Stop();
            restartTimer?.Stop();
            performanceTimer?.Close();
            restartTimer?.Close();
            RestartService();
        }

        /// <summary>
        /// Restart Timer
        /// </summary>
        private void RestartTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Interval is in milliseconds, so 60,000 logs as 60 seconds. The restart then takes
            // the same path as the low system memory case.
            TraceLog.TraceWarning($"Service memory above {ServiceMemoryThreshold / Math.Pow(1024, 3)} GBytes for more than {restartTimer.Interval / 1000} seconds: a service restart is about to be performed");
            RestartOnSystemRemainingMemoryThresholdReached();
        }
        #endregion
    }
}
