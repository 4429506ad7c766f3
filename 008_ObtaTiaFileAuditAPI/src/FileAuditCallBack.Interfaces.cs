using ObtaTia.FileAccessLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;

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
        /// ServiceKnownType lets a DatabaseInformation travel in the object-typed result parameter
        /// (under Mono through KnownTypesSerializerBehavior); any other concrete result type also
        /// needs to be registered as a known type. One-way: the callback only queues the result,
        /// and Mono's service side takes the next message of the session as a callback's reply,
        /// which may be the client's next call.
        /// </summary>
        [OperationContract(IsOneWay = true), ServiceKnownType(typeof(DatabaseInformation))]
        void NotifyAsyncCompletion(Guid operationId, object result);
        [OperationContract]
        void UpdateClientView(int viewId, AccessEvent accessEvent);
        [OperationContract]
        void UpdateServiceEvents(ServiceEvent[] serviceEvents);
    }

    /// <summary>
    /// Mono's WCF gives an operation that is not Begin/End its known types ([ServiceKnownType])
    /// in its description only, not to its serializers; where an operation has no serializer
    /// behavior of its own (Mono adds none), this one makes its serializers with them. Applied to
    /// a contract before its channel or host opens; on both sides, as both read the result.
    /// </summary>
    public class KnownTypesSerializerBehavior : DataContractSerializerOperationBehavior
    {
        readonly OperationDescription _operation;

        KnownTypesSerializerBehavior(OperationDescription operation) : base(operation) => _operation = operation;

        public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes) =>
            base.CreateSerializer(type, name, ns, knownTypes.Union(_operation.KnownTypes).ToList());

        public static void Apply(ContractDescription contract)
        {
            foreach (OperationDescription operation in contract.Operations)
                if (operation.KnownTypes.Count > 0 && operation.Behaviors.Find<DataContractSerializerOperationBehavior>() == null)
                    operation.Behaviors.Add(new KnownTypesSerializerBehavior(operation));
        }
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
