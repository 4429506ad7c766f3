using System;

namespace NativeLibrary.Signatures.SUSER
{
    /// <summary>
    /// Receiver of the access events of a real-time view.
    /// </summary>
    public abstract class AccessEventMonitor
    {
        public abstract void Process(string serverName, string fileName, string userName, string domainName, string process,
            bool accepted, uint accessMask, uint accessType, uint privileges, long recNumber, DateTime accessTime,
            string logonId, string clientAddress, string clientName, int objectType);
    }
}
