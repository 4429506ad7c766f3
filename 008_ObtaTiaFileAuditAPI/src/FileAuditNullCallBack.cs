/*
 * Implements IFileAuditCallBack with empty bodies and a ClientId fixed at Guid.Empty, so every
 * call made through it has no effect.
 */
using ObtaTia.FileAccessLibrary;
using System;

namespace ObtaTia.FileAuditAPI
{
    public class FileAuditNullCallBack : IFileAuditCallBack
    {
        Guid _clientId = Guid.Empty;
        public Guid ClientId { get { return _clientId; } }
        public void NotifyAsyncCompletion(Guid operationId, object result){ }
        public void UpdateClientView(int viewId, AccessEvent accessEvent) { }
        public void UpdateServiceEvents(ServiceEvent[] serviceEvents) { }
    }
}
