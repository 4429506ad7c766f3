using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using ObtaTia.Base;
using System.ServiceModel.Description;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.Runtime.CompilerServices;


namespace ObtaTia.FileAuditLibrary
{		
	/// <summary>
	/// Registers itself as the error handler on every channel dispatcher, so any service this
	/// behavior is attached to logs errors and returns readable faults.
	/// </summary>
	public class ServiceErrorHandler : IErrorHandler, IServiceBehavior
	{
		#region IErrorHandler Members

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HandleError(Exception error)
		{
			// FaultExceptions are faults meant for the client, so only other exceptions are traced
			// as communication errors.
			if (error is FaultException == false)
			{
				TraceLog.TraceError("Communication error:" + error.ToString());
			}
			// Returning true tells WCF the error was handled, so the session and instance context
			// are not aborted.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
			FaultException e = error as FaultException;
			if (e == null)
			{
				// A BaseException carries a Windows error code, which becomes the fault code so
				// the client can tell errors apart.
				BaseException be = error as BaseException;
				if (be != null)
				{
					e = new FaultException(error.Message, new FaultCode(be.WinErrorCode.ToString()));
				}
				else
				{
					// The code a fault takes by default ("Sender"), named: a fault with no code can't be written
					e = new FaultException(error.Message, new FaultCode("Sender"));
				}
			}
			// The fault answers under the request's action, by which a duplex client (Mono's) knows its
			// reply; "Go" is left for a fault raised outside an operation.
			OperationContext context = OperationContext.Current;
			fault = System.ServiceModel.Channels.Message.CreateMessage(version, e.CreateMessageFault(), context != null ? context.IncomingMessageHeaders.Action : "Go");
		}
		#endregion

		#region IServiceBehavior Members

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
			{
				dispatcher.ErrorHandlers.Add(this);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}
		#endregion
	}
}
