using System;
using System.Data;
using System.Threading;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

namespace ObtaTia.FileAuditAPI.Scanner
{
    /// <summary>
    /// Event-log scan pool that tells each agent which record and time to resume from.
    /// </summary>
    class ScanAuditThreadPool : ScanThreadPool
    {
        private AccessEventEngines AccessEventEngines;

        private DbImplementation _DbImplementation;

        public DbImplementation DbImplementation
        {
            get { return _DbImplementation; }
        }

        public ScanAuditThreadPool(
            int threadCount,
            DataBaseThreadPool dataBaseThreadPool,
            ScanAuditConfig scanConfig,
            EventWaitHandle stopRealTimeEvent,
            DbImplementation dbImplementation,
            AccessEventEngines accessEventEngines)
            : base(threadCount, dataBaseThreadPool)
        {
            _DbImplementation = dbImplementation;
            ScanConfig = scanConfig;
            StopRealTimeEvent = stopRealTimeEvent;
            AccessEventEngines = accessEventEngines;
        }

        protected override PooledWorkerThread CreateWorkerThread()
        {
            return new PooledScanAuditThread(this);
        }

        /// <summary>
        /// Returns the text of the configuration file to apply on the Agent
        /// The server tells the agent what he wants to do
        /// </summary>
        public override string GetAgentConfiguration(string computerName)
        {
            // the agent just reads until eof so it's not a bad format
            string scan = string.Empty;
            if (LastScannedEvents != null)
            {
                foreach (System.Data.DataRow lastScannedRow in LastScannedEvents.Rows)
                {
                    // Only the first matching row is used, because of the break below.
                    if ((string)lastScannedRow["Computer"] == computerName)
                    {
                        DateTime eventTime = (DateTime)lastScannedRow["EventTime"];
                        // if scan is in local time
                        // and agent is in 6 hours timezone,
                        // it's 6 hours later ... and we might miss at most 6 hours of event!!
                        eventTime = eventTime.ToUniversalTime();
                        long ntEventTime = eventTime.ToFileTime();
                        scan += string.Format("LASTRECORD={0}\r\n", lastScannedRow["RecordNumber"]);
                        scan += string.Format("LASTEVENTTIME={0}\r\n", ntEventTime);
                        break;
                    }
                }
            }
            // A computer with no previous row starts from record 0 and time 0.
            if (string.IsNullOrEmpty(scan))
            {
                scan = "LASTRECORD=0\r\n" + "LASTEVENTTIME=0\r\n";
            }

            // The resume lines are appended after the base configuration because the agent reads
            // to the end of the file.
            return base.GetAgentConfiguration(computerName) + scan;
        }

        /// <summary>
        /// Indicates if the Agent will be just a booster
        /// </summary>
        public bool Booster
        {
            get { return ScanConfig.Booster; }
        }

        public ScanAuditConfig ScanConfig { get; private set; }

        public EventWaitHandle StopRealTimeEvent { get; private set; }

        public AccessEventEngine InsertOrUpdateAccessEventEngine(string name, AccessEventDispatcher dispatcher, int analyzerGap)
        {
            return AccessEventEngines.InsertOrUpdate(name, dispatcher, analyzerGap);
        }

    }
}
