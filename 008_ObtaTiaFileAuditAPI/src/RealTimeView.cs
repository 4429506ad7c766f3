/*
 * Describes one client's real-time view: its id, the owning client, the event filter and the
 * callback used for delivery.
 */
using System;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditAPI
{
    public class RealTimeView
    {
        public int ViewId { get; set; }

        public Guid ClientId { get; set; }

        public RealTimeAccessEventFilter AccessEventFilter { get; set; }

        public IFileAuditCallBack ClientCallBack { get; set; }

        /// <summary>
        /// Example: view 3 gives "&lt;client guid&gt;\3", so one client can hold several distinct
        /// views.
        /// </summary>
        public static string GetUniqueId(Guid clientId, int viewId)
        {
            return string.Format("{0}\\{1}", clientId, viewId);
        }

        public string UniqueId
        {
            get { return GetUniqueId(ClientId, ViewId); }
        }
    }
}
