using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace FileAuditService
{
    /// <summary>
    /// Endpoint behavior added to every service endpoint; it changes nothing on the endpoint
    /// </summary>
	public class CultureBehaviour : System.ServiceModel.Description.IEndpointBehavior
	{
		/// <summary>
		/// All four members are empty, so adding this behavior to each endpoint changes no binding
		/// parameters, dispatch or validation.
		/// </summary>
		public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
		{
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
	}
}
