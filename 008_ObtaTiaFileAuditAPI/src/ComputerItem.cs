/*
 * Holds one computer's NetBIOS name and network address as a data-contract object. Its display
 * text, string form and identity key are all derived from those two values, preferring the NetBIOS
 * name and falling back to the address. The KnownType attribute lets the serializer accept a
 * ConfiguredServer wherever a ComputerItem is declared.
 */
#pragma warning disable 0618
namespace ObtaTia.FileAuditAPI
{
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using ObtaTia.FileAccessLibrary.DatabaseHelper;
    using System.Runtime.Serialization;

    /// <summary>
    /// Identifies a single computer in the system
    /// </summary>
    [KnownType(typeof(ConfiguredServer))]
    [DataContract]
    public class ComputerItem
    {
        string _netBIOSName = null;
        string _netAddress = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerItem(string netAddress, string netBIOSName)
        {
            // The parameters are taken as address first, then name, so callers must pass
            // netAddress before netBIOSName.
            NetBIOSName = netBIOSName;
            NetAddress = netAddress;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerItem()
        {
        }

        [DataMember]
        [SerializeProperty]
        public string NetBIOSName
        {
            get
            {
                return _netBIOSName;
            }
            set
            {
                _netBIOSName = value;
            }
        }


        [DataMember]
        [SerializeProperty]
        public string NetAddress
        {
            get
            {
                return _netAddress;
            }
            set
            {
                _netAddress = value;
            }
        }

        [DataMember]
        public string DisplayName
        {
            get
            {
                // A null or empty NetBIOS name falls back to the address, so the translator
                // receives the address, which may itself be null.
                string serverKey = string.IsNullOrEmpty(NetBIOSName) ? NetAddress : NetBIOSName;
                return FileAccessFieldTranslator.GetServer(serverKey);

            }
            // Values received during deserialization are discarded, so DisplayName is always
            // recomputed from the two names.
            set { } // empty set required for data serialization
        }

        public NativeLibrary.NetComputerItem GetNetComputerItem()
        {
            // Passes address and name in the same order as this class's constructor.
            return new NativeLibrary.NetComputerItem(NetAddress, NetBIOSName);
        }

        override public string ToString()
        {
            if (!string.IsNullOrEmpty(NetBIOSName))
                return NetBIOSName;
            else
                return NetAddress;
        }

        /// <summary>
        /// This is not a DataMember, so it is not serialized and is recomputed on each side.
        /// </summary>
        public string UniqueId
        {
            get
            {
                string serverKey = string.IsNullOrEmpty(NetBIOSName) ? NetAddress : NetBIOSName;
                // Upper-casing makes keys such as "srv01" and "SRV01" equal. If the NetBIOS name
                // is empty and NetAddress is null, this throws NullReferenceException.
                return serverKey.ToUpper();
            }
        }
    }
}
#pragma warning restore 0618
