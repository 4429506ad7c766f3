/*
 * Callback interfaces through which the API hands access events, service events and finished
 * asynchronous results, tagged by operation Guid, to implementers.
 */
using ObtaTia.FileAccessLibrary;
using System;
using System.Security.Principal;

namespace ObtaTia.FileAuditAPI
{
	public interface IAccessEventMonitor
	{
		void Process(AccessEvent accessEvent);
	}

	public interface IAsyncOperation
	{
		void Completed(object result, Guid operationId);
	}

	public interface IDisplayServiceEvents
	{
		void UpdateServiceEvents(ServiceEvent[] serviceEvents);
	}

	public interface IDisplayEventForm
	{
		void Display(AccessEvent accessEvent);
	}

}
