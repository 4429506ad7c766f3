#pragma warning disable 0618
namespace ObtaTia.FileAuditAPI
{
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Registers CloudProvider so the data contract serializer can resolve it where a
    /// ConfiguredServer is declared but a CloudProvider instance is sent.
    /// </summary>
    [KnownType(typeof(CloudProvider))]
    [DataContract]
    public class ConfiguredServer : ComputerItem
    {
        /// <summary>
        /// All four flags start false, so a server built by any constructor is unaudited,
        /// unscheduled and unlicensed until set.
        /// </summary>
        bool _objectAuditEnabled = false;
        bool _manuallyConfigured = false;
        bool _isScheduled = false;
        bool _isLicensed = false;


        /// <summary>
        /// Constructor
        /// </summary>
        public ConfiguredServer()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfiguredServer(string netAddress, string netBIOSName) : base(netAddress, netBIOSName)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfiguredServer(string netAddress) : base(netAddress, null)
        {
        }

        /// <summary>
        /// Marks an entry that only names a computer and is dropped when the configuration is
        /// loaded (FileAudit.CleanConfiguredServers).
        /// </summary>
        public bool IsComputerName { get; set; }

        /// <summary>
        /// The whole server as an audited path, for the queries that count its users.
        /// </summary>
        public AuditedPath ServerRootPath
        {
            get { return new AuditedPath(string.IsNullOrEmpty(NetBIOSName) ? NetAddress : NetBIOSName); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfiguredServer(ComputerItem computer) : base(computer.NetAddress, computer.NetBIOSName)
        {
        }


        [SerializeProperty]
        [DataMember()]
        /// <summary>
        /// Object Audit enabled
        /// </summary>
        public bool ObjectAuditEnabled
        {
            get
            {
                return _objectAuditEnabled;
            }
            set
            {
                _objectAuditEnabled = value;
            }
        }

        [SerializeProperty]
        [DataMember()]
        /// <summary>
        /// Manually configured server
        /// </summary>
        public bool ManuallyConfigured
        {
            get
            {
                return _manuallyConfigured;
            }
            set
            {
                _manuallyConfigured = value;
            }
        }

        public override string ToString()
        {
            // Produces e.g. "FS01 (True)", where the bracketed part is only the object audit flag.
            string suffix = string.Format("{0}", ObjectAuditEnabled);
            return string.Format("{0} ({1})", base.ToString(), suffix);
        }

        [DataMember]
        [SerializeProperty]
        public bool IsScheduled
        {
            set 
            {
                _isScheduled = value;
            }
            get
            {
                return _isScheduled;
            }
        }

        /// <summary>
        /// Unlike the other flags this one has no SerializeProperty attribute, so it travels over
        /// the data contract but is left out of whatever SerializeProperty drives.
        /// </summary>
        [DataMember]
        public bool IsLicensed
        {
            set
            {
                _isLicensed = value;
            }
            get
            {
                return _isLicensed;
            }
        }

    }
}
#pragma warning restore 0618
