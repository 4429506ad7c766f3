using System;
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using NativeLibrary;

namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// A base computer item that defines information about the computer
    /// </summary>
    [KnownType(typeof(ConfiguredServer))]
    [DataContract]
    public partial class ComputerItem
    {
        /// <summary>
        /// Constructs a new instance of a computer item
        /// </summary>
        /// <param name="netAddress">The net address of the computer</param>
        /// <param name="netBIOSName">The NETBIOS name of the computer</param>
        public ComputerItem(String netAddress, String netBIOSName)
        {
            // Either value may be null or empty; ToString and UniqueId fall back from the NetBIOS
            // name to the address.
            NetBIOSName = netBIOSName;
            NetAddress = netAddress;
        }

        /// <summary>
        /// Constructs a new instance of a computer item
        /// </summary>
        public ComputerItem()
        {
        }

        /// <summary>
        /// Gets or sets the NetBIOS name for this computer item
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public string NetBIOSName { get; set; }

        /// <summary>
        /// The net address for this computer item
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public String NetAddress { get; set; }

        /// <summary>
        /// Returns the native net comuter item for use calling native methods
        /// </summary>
        /// <returns>A NetComputerItem</returns>
        public NetComputerItem GetNetComputerItem()
        {
            // Builds a new native item on each call from the current property values.
            return new NetComputerItem(NetAddress, NetBIOSName);
        }

        /// <summary>
        /// Converts this computer item to a string
        /// </summary>
        /// <returns>A string representation of the computer item</returns>
        public override string ToString()
        {
            // The NetBIOS name is preferred for display; an empty one falls back to the address.
            if (!String.IsNullOrEmpty(NetBIOSName))
            {
                return NetBIOSName;
            }
            return NetAddress;
        }

        /// <summary>
        /// Retrieves a unique ID for a computer item
        /// </summary>
        public String UniqueId
        {
            // Upper-cased so "server1" and "SERVER1" give the same id; throws if both the NetBIOS
            // name and the address are null or empty.
            get { return (String.IsNullOrEmpty(NetBIOSName) ? NetAddress : NetBIOSName).ToUpper(); }
        }
    }

    /// <summary>
    /// A configured server object
    /// </summary>
    [DataContract]
    public class ConfiguredServer : ComputerItem
    {
        /// <summary>
        /// Constructs an instance of a configured server object
        /// </summary>
        public ConfiguredServer()
        {
        }

        /// <summary>
        /// Constructs an instance of a configured server object
        /// </summary>
        /// <param name="netAddress">The net address of the computer</param>
        /// <param name="netBIOSName">The NETBIOS name of the computer</param>
        public ConfiguredServer(string netAddress, string netBIOSName)
            : base(netAddress, netBIOSName)
        {
        }

        /// <summary>
        /// Constructs an instance of a configured server object
        /// </summary>
        /// <param name="netAddress">The net address for this computer</param>
        public ConfiguredServer(string netAddress)
            : base(netAddress)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating that objects should be audited on this computer
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public bool ObjectAuditEnabled { get; set; }

        /// <summary>
        /// Returns true if the computer is manually configured, otherwise FALSE if 
        /// they have been programmatically injected via Active Directory
        /// </summary>
        [SerializeProperty]
        [DataMember]
        public bool ManuallyConfigured { get; set; }

        /// <summary>
        /// Returns a string value representation of this class
        /// </summary>
        /// <returns>A string value indicating the current value of this computer item</returns>
        public override string ToString()
        {
            // Appends the audit flag, e.g. "FS01 (True)".
            return String.Format("{0} ({1})", base.ToString(), ObjectAuditEnabled);
        }

        /// <summary>
        /// Indicates whether the event has been scheduled
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public bool IsScheduled { get; set; }

        /// <summary>
        /// Indicates whether this server is licensed
        /// </summary>
        [DataMember]
        public bool IsLicensed { get; set; }
    }
}
