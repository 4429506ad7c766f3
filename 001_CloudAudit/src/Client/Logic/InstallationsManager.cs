/*
 * Derives an installation identifier from a network adapter's GUID and stores it in a static
 * property that CreateNew both updates and returns, using a random GUID when no adapter value is
 * available.
 */
using Lanrodex.Helper.Common;
using System;
using System.Diagnostics;
using System.Linq;

namespace Cloud.Audit.Client.Logic
{
    public class InstallationsManager
    {
        public static string InstallationId { get; set; }

        public static string CreateNew()
        {
            try
            {
                // Prefer a physical adapter, otherwise take the first one
                var nas = SystemOps.GetNetworkAdapters();
                var na = nas.Where(adapter => adapter.IsPhysical).FirstOrDefault();
                na = na ?? nas.FirstOrDefault();

                // Remove open and end brace
                InstallationId = (na != null) ? na.Guid.Substring(1, na.Guid.Length - 2) : InstallationId;
                Trace.TraceInformation("New InstallationId: {0}", InstallationId);
            }
            catch (Exception ex)
            {
                Trace.TraceError("InstallationsManager {0}: {1}", ex.GetType().Name, ex.Message);
            }
            finally
            {
                // The finally block runs even when the adapter lookup throws; a null value or one
                // equal to Guid.Empty's string is replaced by a new random GUID, so a failed
                // lookup still yields an identifier.
                InstallationId = (InstallationId == null || InstallationId == Guid.Empty.ToString()) ? Guid.NewGuid().ToString() : InstallationId;
            }

            return InstallationId;
        }
    }
}
