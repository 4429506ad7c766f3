using System;
using System.Data;
using System.Reflection;
using System.Threading;
using NativeLibrary;
using ObtaTia.Base;
using ObtaTia.BaseLibrary.Diagnostics;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// The scanner that derives from the connection pool and thread is built above this library,
    /// so their members are reached here by name: the access-event engine the audit pool gives
    /// each computer (InsertOrUpdateAccessEventEngine, with the dispatcher of its database pool
    /// and the analyzer gap of its ScanConfig), its real-time stop (StopRealTimeEvent), and the
    /// thread's data sets (_DbDef, ProcessDataSet, RecordAdded).
    /// </summary>
    internal static class ScannerBinding
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        private static object Get(object target, string name)
        {
            if (target == null)
                return null;
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                PropertyInfo property = type.GetProperty(name, Members | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property.GetValue(target, null);
                FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
            }
            return null;
        }

        private static MethodInfo Method(object target, string name, params Type[] parameters)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, Members | BindingFlags.DeclaredOnly, null, parameters, null);
                if (method != null)
                    return method;
            }
            return null;
        }

        /// <summary>
        /// Reads the computer's access records into the engine of the audit pool, until the
        /// real-time stop when the scan is real-time.
        /// </summary>
        internal static void RunAccessEventScan(PooledConnectionThread thread, ConnectionThreadPool pool, string computerName)
        {
            MethodInfo engineFactory = Method(pool, "InsertOrUpdateAccessEventEngine", typeof(string), Get(Get(pool, "DataBaseThreadPool"), "AccessEventMonitor")?.GetType() ?? typeof(object), typeof(int));
            if (engineFactory == null)
            {
                RunFolderScan(thread, pool, computerName);
                return;
            }

            object scanConfig = Get(pool, "ScanConfig");
            object dispatcher = Get(Get(pool, "DataBaseThreadPool"), "AccessEventMonitor");
            int gap = (int)(Get(scanConfig, "AccessEventAnalyzerGap") ?? 0);
            bool realTime = (bool)(Get(scanConfig, "RealTime") ?? false);
            int flushCount = (int)(Get(scanConfig, "DatabaseFlushTriggerTransactionsCount") ?? 0);
            WaitHandle stop = Get(pool, "StopRealTimeEvent") as WaitHandle;

            AccessEventEngineBase engine = (AccessEventEngineBase)engineFactory.Invoke(pool, new[] { computerName, dispatcher, (object)gap });
            Method(engine, "StartProcess")?.Invoke(engine, null);

            var reader = new ScanAccessEvents(computerName, pool.GetAgentConfiguration(computerName), engine, stop, realTime, gap);
            if (flushCount > 0)
                reader.DatabaseFlushTriggerTransactionsCount = flushCount;
            reader.ProcessDataSet = (DataTransmitter.ProcessDataSetRoutine)Delegate.CreateDelegate(
                typeof(DataTransmitter.ProcessDataSetRoutine), thread, Method(thread, "ProcessDataSet", typeof(DataSet).MakeByRefType()));
            MethodInfo recordAdded = Method(thread, "RecordAdded", typeof(int), typeof(int), typeof(int), typeof(string), typeof(string));
            if (recordAdded != null)
                reader.RecordNotification = (DataTransmitter.RecordNotificationRoutine)Delegate.CreateDelegate(
                    typeof(DataTransmitter.RecordNotificationRoutine), thread, recordAdded);

            // The first data set, as the thread makes each next one: the tables of the database
            // definition with the last events read.
            object dbDef = Get(thread, "_DbDef");
            DataSet dataSet = (DataSet)Method(dbDef, "CreateDataSet", typeof(int)).Invoke(dbDef, new object[] { 0 });
            DataTable lastScannedEvents = Get(pool, "LastScannedEvents") as DataTable;
            if (lastScannedEvents != null && dataSet.Tables.Contains("FA_LastEvents"))
                dataSet.Tables["FA_LastEvents"].Merge(lastScannedEvents);

            engine.DataTransmitter = reader;
            reader.LoadDataFromRoutine(ref dataSet);

            // The last data set goes with no new one after it.
            Method(thread, "ProcessDataSet", typeof(DataSet).MakeByRefType(), typeof(bool))
                .Invoke(thread, new object[] { dataSet, false });
        }

        /// <summary>
        /// Reads the computer's folders, files and access lists, as the pool's agent configuration
        /// names them, into the thread's data sets: a pool with no access-event engine scans folders.
        /// </summary>
        private static void RunFolderScan(PooledConnectionThread thread, ConnectionThreadPool pool, string computerName)
        {
            var reader = new ScanFolders(computerName, pool.GetAgentConfiguration(computerName));
            reader.ProcessDataSet = (DataTransmitter.ProcessDataSetRoutine)Delegate.CreateDelegate(
                typeof(DataTransmitter.ProcessDataSetRoutine), thread, Method(thread, "ProcessDataSet", typeof(DataSet).MakeByRefType()));
            reader.RecordNotification = (DataTransmitter.RecordNotificationRoutine)Delegate.CreateDelegate(
                typeof(DataTransmitter.RecordNotificationRoutine), thread, Method(thread, "RecordAdded", typeof(int), typeof(int), typeof(int), typeof(string), typeof(string)));

            // As the thread makes each next data set.
            object dbDef = Get(thread, "_DbDef");
            DataSet dataSet = (DataSet)Method(dbDef, "CreateDataSet", typeof(int)).Invoke(dbDef, new object[] { int.MaxValue });
            reader.LoadDataFromRoutine(ref dataSet);

            Method(thread, "ProcessDataSet", typeof(DataSet).MakeByRefType(), typeof(bool))
                .Invoke(thread, new object[] { dataSet, false });
        }
    }
}
