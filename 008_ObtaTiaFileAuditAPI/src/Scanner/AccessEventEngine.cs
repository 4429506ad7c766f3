/*
 * Turns raw audit-event fields into AccessEvent objects and passes each one to an
 * AccessEventAnalyzer built in the constructor, which is given this engine as its NextEngine.
 * Process(AccessEvent) is this engine's own IAccessEventMonitor entry point: it hands the event to
 * an optional custom monitor and then writes a row through DataTransmitter. InsertLastEvent
 * records the newest handled record per computer in FA_LastEvents. It is also the only place where
 * pause and shutdown requests reach the analyzer. PauseProcess and ShutdownProcess only set flags,
 * so a request takes effect on the next InsertLastEvent call, and UpdateAccessEventEngine clears
 * both flags again.
 */
using System;
using System.Data;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditAPI.Scanner
{
    internal class AccessEventEngine : AccessEventEngineBase, IAccessEventMonitor
    {
        private IAccessEventMonitor customAccessEventMonitor;
        private readonly IAccessEventMonitor accessEventAnalyzer;
        private bool shutdown;
        private bool pause;

        public AccessEventEngine(string serverAddress)
        {
            // The field is readonly and assigned only here, so each engine owns exactly one
            // analyzer, and the casts to AccessEventAnalyzer elsewhere always hold.
            accessEventAnalyzer = new AccessEventAnalyzer(serverAddress) {NextEngine = this};
        }

        /// <summary>
        /// Runs the serverAddress constructor first so the analyzer exists before UpdateGap is
        /// called on it.
        /// </summary>
        public AccessEventEngine(IAccessEventMonitor accessEventMonitor, int AccessEventAnalyzerGap, string serverAddress) : this(serverAddress)
        {
            UpdateAccessEventEngine(accessEventMonitor, AccessEventAnalyzerGap);
        }




        /// <summary>
        /// Lets an existing engine be reused for a new run: it swaps the custom monitor (null means
        /// none), clears any pending pause or shutdown request and passes the new gap to the
        /// analyzer.
        /// </summary>
        public void UpdateAccessEventEngine(IAccessEventMonitor accessEventMonitor, int AccessEventAnalyzerGap)
        {
            customAccessEventMonitor = accessEventMonitor;
            pause = false;
            shutdown = false;
            ((AccessEventAnalyzer) accessEventAnalyzer).UpdateGap(AccessEventAnalyzerGap);
        }

        /// <summary>
        /// lastEventTime is a Windows file time, and FromFileTime converts it to local time. GetRow
        /// looks up the row keyed by computer name. A Detached row is a new one, so it must be
        /// added, while an existing row is updated in place. With no DataTransmitter the method
        /// returns before checking the pause and shutdown flags.
        /// </summary>
        public override void InsertLastEvent(long lastEventTime, long lastRecordNumber, string computerName)
        {
            if (DataTransmitter == null)
            {
                return;
            }
            var row = DataTransmitter.GetRow("FA_LastEvents", computerName);

            row["Computer"] = computerName;
            row["RecordNumber"] = lastRecordNumber;
            row["EventTime"] = DateTime.FromFileTime(lastEventTime);

            if (row.RowState == DataRowState.Detached)
            {
                DataTransmitter.AddRecord(row);
            }

            // These checks run after the bookkeeping so the last record is saved before the
            // analyzer is paused or flushed. The flags are not reset here, so every later call
            // repeats the request.
            if (pause)
            {
                ((AccessEventAnalyzer) accessEventAnalyzer).PauseAnalyse();
            }

            if (shutdown)
            {
                ((AccessEventAnalyzer) accessEventAnalyzer).ShutdownAndProcessAll();
            }
        }

        public override void NotifyError(string message)
        {
            DataTransmitter?.NotifyError(message);
        }

        public override void NotifyInformation(string message)
        {
            DataTransmitter?.NotifyInformation(message);
        }

        public override void NotifyWarning(string message)
        {
            DataTransmitter?.NotifyWarning(message);
        }

        public override void Process(string serverName, string fileName, string userName, string domainName,
            string process, bool accepted, uint accessMask, uint accessType, uint privileges, uint eventId,
            long recNumber, DateTime accessTime, string logonId, string clientAddress, string clientName, int objectType, string uniqueId, 
            string oldSd, string newSd)
        {
            // The numeric codes are cast to their enums without range checks, so unknown values
            // pass through as undefined enum values.
            var accessEvent = new AccessEvent
            {
                ServerName = serverName,
                FileName = fileName,
                UserName = userName,
                DomainName = domainName,
                Process = process,
                Accepted = accepted,
                AccessType = (AccessType) accessType,
                AccessMask = (AccessMask) accessMask,
                Privileges = privileges,
                EventId = eventId,
                AccessTime = accessTime,
                RecNumber = recNumber,
                LogonId = logonId,
                ClientAddress = clientAddress,
                ClientName = clientName,
                ObjectType = (FileSystemObjectType) objectType,
                UniqueId = uniqueId,
                OldSd = oldSd,
                NewSd = newSd
            };

            accessEventAnalyzer.Process(accessEvent);
        }

        public void StartProcess()
        {
            ((AccessEventAnalyzer) accessEventAnalyzer).ResumeAnalyse();
        }

        /// <summary>
        /// Only sets a flag; the analyzer is paused on the next InsertLastEvent call.
        /// </summary>
        public void PauseProcess()
        {
            pause = true;
        }

        /// <summary>
        /// Only sets a flag; ShutdownAndProcessAll runs on the next InsertLastEvent call.
        /// </summary>
        public void ShutdownProcess()
        {
            shutdown = true;
        }

        /// <summary>
        /// The custom monitor sees each event first, even when there is no DataTransmitter to store
        /// it.
        /// </summary>
        public void Process(AccessEvent accessEvent)
        {
            customAccessEventMonitor?.Process(accessEvent);

            if (DataTransmitter == null)
            {
                return;
            }
            var row = DataTransmitter.GetNewRow();
            row["Computer"] = accessEvent.ServerName;
            row["FileName"] = accessEvent.FileName;
            row["UserAccount"] = accessEvent.UserName;
            row["DomainName"] = accessEvent.DomainName;
            row["Process"] = accessEvent.Process;
            row["Accepted"] = accessEvent.Accepted;
            // The enum values are stored as plain ints so the columns stay numeric.
            row["AccessRights"] = (int) accessEvent.AccessMask;
            row["Privileges"] = accessEvent.Privileges;
            row["AccessId"] = (int) accessEvent.AccessType;
            row["RecordNumber"] = accessEvent.RecNumber;
            row["EventTime"] = accessEvent.AccessTime;
            row["ObjectType"] = (int) accessEvent.ObjectType;
            row["LogonId"] = accessEvent.LogonId;
            row["ClientAddress"] = accessEvent.ClientAddress;
            row["ClientName"] = accessEvent.ClientName;
            row["UniqueId"] = accessEvent.UniqueId;
            row["NewFileName"] = accessEvent.NewFileName;
            row["OldSd"] = accessEvent.OldSd;
            row["NewSd"] = accessEvent.NewSd;

            DataTransmitter.AddRecord(row);
        }
    }
}
