/*
 * Pool of folder scan threads whose workers are PooledScanFolderThread instances. In Update
 * snapshot mode, the check for whether a computer is new goes through ConnectionThreadPool.IsNew
 * against this pool's own _CurrentAlreadyDone dictionary; in any other mode it uses the base
 * check. The agent configuration text is the base text followed by one LOGLASTEVENT line for each
 * matching row of LastScannedEvents.
 */
using System.Collections.Generic;
using System.Data;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI.Scanner
{
    class ScanFolderThreadPool : ScanThreadPool
    {
        /// <summary>
        /// Current snapshot of the Scan Task
        /// </summary>
        private ScanFolderConfig.SnapshotMode _SnapshotMode = ScanFolderConfig.SnapshotMode.New;

        /// <summary>
        /// Starts empty for each pool and is only passed to the Update-mode IsNew check.
        /// </summary>
        protected SortedDictionary<string, object> _CurrentAlreadyDone;

        public ScanFolderThreadPool(
            int threadCount,
            DataBaseThreadPool dataBaseThreadPool,
            ScanFolderConfig.SnapshotMode snapshotMode)
            : base(threadCount, dataBaseThreadPool)
        {
            _CurrentAlreadyDone = new SortedDictionary<string, object>();
            DataBaseThreadPool = dataBaseThreadPool;
            _SnapshotMode = snapshotMode;
        }

        protected override PooledWorkerThread CreateWorkerThread()
        {
            return new PooledScanFolderThread(this);
        }

        /// <summary>
        /// Used by the ConnectionThreadPool
        /// </summary>
        public override bool IsNew(string netBIOSName, bool update)
        {
            if (_SnapshotMode == ScanFolderConfig.SnapshotMode.Update)
            {
                // In Update mode, the pool's own dictionary is used instead of the base check.
                return ConnectionThreadPool.IsNew(_CurrentAlreadyDone, netBIOSName, update);
            }
            else
            {
                return base.IsNew(netBIOSName, update);
            }
        }

        /// <summary>
        /// Returns the text of the configuration file to apply on the Agent
        /// </summary>
        public override string GetAgentConfiguration(string computerName)
        {
            // the agent just reads until eof so it's not a bad format
            string scan = string.Empty;
            if (LastScannedEvents != null)
            {
                foreach (DataRow lastScanRow in LastScannedEvents.Rows)
                {
                    // Columns are read by position: column 2 holds the computer name, column 0 the
                    // time, and columns 1 and 3 fill the line. A null name fails the string cast.
                    // Every matching row adds a line; the loop does not stop at the first match.
                    if ((string)lastScanRow[2] == computerName)
                    {
                        // The time is converted to UTC before conversion, so the value does not
                        // depend on the local time zone.
                        long ctime = DocumentLibrary.TimeHelper.DateTimeToCTime(((System.DateTime)lastScanRow[0]).ToUniversalTime());
                        scan += string.Format("LOGLASTEVENT={0}:{1}:{2}\r\n", lastScanRow[3], ctime, lastScanRow[1]);
                    }
                }
            }

            // If no row matches, only the base configuration is returned, with no LOGLASTEVENT
            // line.
            return base.GetAgentConfiguration(computerName) + scan;
        }

    }
}
