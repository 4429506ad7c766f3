using System;
using ObtaTia.Base;

/// <summary>
/// Receiver of the access records the Security-log reader takes from a computer's agent: each
/// record comes in through Process, and InsertLastEvent tells the position reached in the log.
/// Rows made of them go through DataTransmitter.
/// </summary>
public abstract class AccessEventEngineBase
{
    public DataTransmitter DataTransmitter { get; set; }

    /// <summary>
    /// One record: the object accessed, who and what did it, the access mask and kind, the event
    /// id (4663, 4659, 4670), the record number and time, the logon session and client, the
    /// object kind, and for 4670 the security descriptors before and after (SDDL).
    /// </summary>
    public abstract void Process(string serverName, string fileName, string userName, string domainName,
        string process, bool accepted, uint accessMask, uint accessType, uint privileges, uint eventId,
        long recNumber, DateTime accessTime, string logonId, string clientAddress, string clientName, int objectType, string uniqueId,
        string oldSd, string newSd);

    /// <summary>
    /// The newest record read from the computer, its time as a Windows file time.
    /// </summary>
    public abstract void InsertLastEvent(long lastEventTime, long lastRecordNumber, string computerName);

    public abstract void NotifyError(string message);

    public abstract void NotifyWarning(string message);

    public abstract void NotifyInformation(string message);
}
