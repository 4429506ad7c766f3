/*
 * Holds a client's callback for service events, keyed by the default string form of the client
 * Guid.
 */
using System;
using System.ServiceModel;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditLibrary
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
