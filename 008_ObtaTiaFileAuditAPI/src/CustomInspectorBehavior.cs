using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// Client endpoint behaviour that puts the client's CustomHeader (its command-set version and
    /// client id, ClientCustomHeaderContext) on every request; the service's message inspector
    /// moves it into the incoming message properties, where FileAudit.ClientCommandSetVersion
    /// reads it.
    /// </summary>
    public class CustomInspectorBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new CustomHeaderInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class CustomHeaderInspector : IClientMessageInspector
        {
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                request.Headers.Add(MessageHeader.CreateHeader("CustomHeader", "http://ObtaTia/FileAuditAPI", ClientCustomHeaderContext.HeaderInformation));
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }
        }
    }
}
