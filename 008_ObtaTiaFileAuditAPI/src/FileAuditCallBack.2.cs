using ObtaTia.FileAccessLibrary;
using System;
using System.ServiceModel;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// Implemented on the client side; the service calls these members to push results and live
    /// updates.
    /// </summary>
    [ServiceContract]
    public interface IFileAuditCallBack
    {
        Guid ClientId { [OperationContract]get; }
        /// <summary>
        /// ServiceKnownType lets a DatabaseInformation travel in the object-typed result parameter;
        /// any other concrete result type also needs to be registered as a known type.
        /// </summary>
        [OperationContract, ServiceKnownType(typeof(DatabaseInformation))]
        void NotifyAsyncCompletion(Guid operationId, object result);
        [OperationContract]
        void UpdateClientView(int viewId, AccessEvent accessEvent);
        [OperationContract]
        void UpdateServiceEvents(ServiceEvent[] serviceEvents);
    }

    /// <summary>
    /// Abstracts where the callback comes from, so code can be handed a callback without depending
    /// on an operation context.
    /// </summary>
    public interface IFileAuditCallBackProvider
    {
        IFileAuditCallBack GetCallBackInterface();
    }
}
