/*
 * Holds a client's id and callback; the client id's string form alone serves as its unique key.
 */
using System;

namespace ObtaTia.FileAuditAPI
{
    public class RealTimeServiceEvent
    {
        public Guid ClientId { get; set; }

        public IFileAuditCallBack ClientCallBack { get; set; }

        public static string GetUniqueId(Guid clientId)
        {
            return clientId.ToString();
        }
    }
}
