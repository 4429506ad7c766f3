using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace FileAuditService
{
    /// <summary>
    /// Endpoint behavior added to every service endpoint; it adds the CulutureMessageInspector to the
    /// endpoint's dispatcher
    /// </summary>
	public class CultureBehaviour : System.ServiceModel.Description.IEndpointBehavior
	{
		/// <summary>
		/// Only ApplyDispatchBehavior does anything: binding parameters, client and validation are
		/// left unchanged.
		/// </summary>
		public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
		{
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
			endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new CulutureMessageInspector());
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
	}
}
