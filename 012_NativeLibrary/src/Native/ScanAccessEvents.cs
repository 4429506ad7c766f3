using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using ObtaTia.Base;
using WindowsHost;

namespace ObtaTia.BaseLibrary.Diagnostics
{
    /// <summary>
    /// Reads the access records of one computer's Security log through its agent, from the
    /// position given in the agent configuration, and hands each to the access-event engine; the
    /// rows the engine makes are sent on as data sets through ProcessDataSet.
    /// </summary>
    public class ScanAccessEvents : DataTransmitter
    {
        /// <summary>
        /// When each computer's log was last read (a reader that waits for records reads it all
        /// the time).
        /// </summary>
        private static readonly Dictionary<string, DateTime> lastReads = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

        private readonly string computerName;
        private readonly AccessEventEngineBase engine;
        private readonly SecurityLogAgent agent;
        private readonly WaitHandle stop;
        private readonly bool realTime;
        private readonly int analyzerGap;
        private int rowsAtLastIdle = -1;

        /// <param name="analyzerGap">Seconds the engine holds the records back before making
        /// rows of them.</param>
        public ScanAccessEvents(string computerName, string agentConfiguration, AccessEventEngineBase engine, WaitHandle stop, bool realTime, int analyzerGap)
        {
            this.computerName = computerName;
            this.engine = engine;
            this.stop = stop ?? new ManualResetEvent(false);
            this.realTime = realTime;
            this.analyzerGap = analyzerGap;
            agent = new SecurityLogAgent(computerName, agentConfiguration);
        }

        protected override void SourceRoutine()
        {
            lock (lastReads)
            {
                lastReads[computerName] = DateTime.Now;
            }

            int delivered = 0;
            agent.Run(record =>
            {
                engine.Process(computerName, record.ObjectName, record.UserName, record.DomainName, record.ProcessName,
                    record.Accepted, record.AccessMask, record.AccessType, 0, record.EventId, record.RecordNumber,
                    record.TimeCreated.ToLocalTime(), record.LogonId, record.ClientAddress, record.ClientName, record.ObjectType,
                    record.UniqueId, record.OldSd, record.NewSd);
                engine.InsertLastEvent(record.TimeCreated.ToFileTimeUtc(), record.RecordNumber, computerName);
                delivered++;
                lock (lastReads)
                {
                    lastReads[computerName] = DateTime.Now;
                }
            }, stop, realTime, OnIdle);

            if (delivered > 0 && !realTime)
            {
                // The engine holds the records back for its gap before it makes rows of them; the
                // rows must come while the data set is still open.
                Thread.Sleep((analyzerGap + 2) * 1000);
            }
            else if (realTime)
            {
                // Leave the engines the time to take the pause or shutdown that comes with the stop.
                Thread.Sleep(500);
            }

            // The last position is given again, so that a pause or shutdown asked of the engine
            // takes effect with the position reached.
            if (agent.LastRecord > 0)
                engine.InsertLastEvent(agent.LastEventTime, agent.LastRecord, computerName);
        }

        /// <summary>
        /// While no record comes, the event rows made are sent on once the engine has added none
        /// for a second.
        /// </summary>
        private void OnIdle()
        {
            lock (lastReads)
            {
                lastReads[computerName] = DateTime.Now;
            }

            DataSet dataSet = _DataSet;
            if (dataSet == null || ProcessDataSet == null)
                return;
            int rows = dataSet.Tables[DefaultTable].Rows.Count;
            if (rows > 0 && rows == rowsAtLastIdle)
            {
                rowsAtLastIdle = -1;
                ProcessDataSet.Invoke(ref _DataSet);
                return;
            }
            rowsAtLastIdle = rows;
        }

        /// <summary>
        /// Stops the auditing of the computers whose log was not read since the given time.
        /// </summary>
        public static void Clean(DateTime olderThan)
        {
            List<string> computers;
            lock (lastReads)
            {
                computers = lastReads.Where(r => r.Value < olderThan).Select(r => r.Key).ToList();
                foreach (string computer in computers)
                    lastReads.Remove(computer);
            }
            foreach (string computer in computers)
                SecurityLog.Close(computer);
        }

        internal static void FreeAll()
        {
            lock (lastReads)
            {
                lastReads.Clear();
            }
            SecurityLog.CloseAll();
        }
    }

    /// <summary>
    /// The resources the Security-log readers share; FreeResources ends them.
    /// </summary>
    public class ScanAccessEventsInit
    {
        public void FreeResources()
        {
            ScanAccessEvents.FreeAll();
        }
    }
}
