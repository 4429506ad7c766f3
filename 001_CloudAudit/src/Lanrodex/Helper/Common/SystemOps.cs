/*
 * Lists the machine's network adapters through a WMI query on Win32_NetworkAdapter, so it needs
 * System.Management. Results are sorted by each adapter's Index, mapped into NetworkAdapter
 * objects through GetPropertyValueString, and only adapters reporting a GUID are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace Lanrodex.Helper.Common
{
    public static class SystemOps
    {
        public class NetworkAdapter
        {
            public string Name { get; set; }
            public string Guid { get; set; }
            public string Manufacturer { get; set; }
            public string PnpDeviceId { get; set; }
            public bool IsPhysical
            {
                // Counts an adapter as physical when its PNP device id is not under ROOT and its
                // manufacturer is not exactly "Microsoft"; both properties must be non-null or
                // this throws.
                get { return !PnpDeviceId.StartsWith("ROOT") && !Manufacturer.Equals("Microsoft"); }
            }

            public override string ToString()
            {
                // Placeholder {0} is the line break, so each field prints on its own line.
                return string.Format("Network Adapter: {1}{0}GUID: {2}{0}Manufacturer:{3}{0}PNPDeviceID:{4}{0}Is Physical: {5}{0}",
                    Environment.NewLine,
                    Name,
                    Guid,
                    Manufacturer,
                    PnpDeviceId,
                    IsPhysical
                    );
            }
        }

        public static List<NetworkAdapter> GetNetworkAdapters()
        {
            // https://stackoverflow.com/questions/4312251/uniquely-identifying-network-interfaces
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter");
            // Index is converted to UInt32 so sorting is numeric; a null Index converts to 0 and
            // sorts first.
            var networkAdapters = searcher.Get().Cast<ManagementObject>().OrderBy(p => System.Convert.ToUInt32(p.Properties["Index"].Value)).ToList();
            var networkInterfaces = new List<NetworkAdapter>();

            foreach (ManagementObject adapter in networkAdapters)
            {
                try
                {
                    var networkAdapter = new NetworkAdapter
                    {
                        Name = GetPropertyValueString(adapter.Properties, "Name"),
                        Guid = GetPropertyValueString(adapter.Properties, "GUID"),
                        Manufacturer = GetPropertyValueString(adapter.Properties, "Manufacturer"),
                        PnpDeviceId = GetPropertyValueString(adapter.Properties,"PNPDeviceID")
                    };
                    // Adapters without a GUID are dropped, and a NullReferenceException while
                    // reading one adapter skips only that adapter.
                    if (!string.IsNullOrEmpty(networkAdapter.Guid))
                    {
                        networkInterfaces.Add(networkAdapter);
                    }
                }
                catch (NullReferenceException)
                {

                }
            }
            return networkInterfaces;
        }

        private static string GetPropertyValueString(PropertyDataCollection properties, string property)
        {
            // Returns null for a null collection, an empty name or a null value, otherwise the
            // value's ToString().
            if (properties == null || string.IsNullOrEmpty(property))
            {
                return null;
            }
            if (properties[property] == null)
            {
                return null;
            }
            if (properties[property].Value == null)
            {
                return null;
            }
            return properties[property].Value.ToString();
        }
    }
}
