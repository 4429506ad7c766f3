/*
 * Describes one client view subscribed to real-time access events, with its filter and callback,
 * keyed by client Guid and view id.
 */
using System;
using System.ServiceModel;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class RealTimeView
	{
		public int ViewId { get; set; }
		public Guid ClientId { get; set; }

		public RealTimeAccessEventFilter AccessEventFilter { get; set; }

		public IFileAuditCallBack ClientCallBack { get; set; }

		public static string GetUniqueId(Guid clientId, int viewId)
		{
			// For view 3 of a client the key is its Guid, a backslash, then 3.
			return string.Format("{0}\\{1}", clientId, viewId);
		}

		public string UniqueId
		{
			get { return GetUniqueId(ClientId, ViewId); }
		}
	}
	
}
