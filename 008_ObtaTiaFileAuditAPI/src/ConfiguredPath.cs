/*
 * Extends an audited path with the NTFS audit status and a flag for covering child objects, both
 * serialized alongside the base fields. The two legacy boolean properties map older saved settings
 * onto the single NtfsAudit value. The static helper turns that value into display text.
 */
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Properties;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// AuditedPath lists this type as known to the data contract serializer, so a ConfiguredPath
    /// can be carried where an AuditedPath is declared.
    /// </summary>
    [DataContract]
    public class ConfiguredPath : AuditedPath
    {
        private NtfsAudit _ntfsAuditStatus;
        private bool _includingChildObjects;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public ConfiguredPath()
        {
        }

        /// <summary>
        /// Paths built from text or from an AuditedPath cover child objects by default, while the
        /// empty constructor leaves the flag false.
        /// </summary>
        public ConfiguredPath(string path) : base(path)
        {
            IncludingChildObjects = true;
        }

        public ConfiguredPath(AuditedPath auditedPath) : base(auditedPath)
        {
            IncludingChildObjects = true;
        }

        /// <summary>
        /// The status of Audit on that folder
        /// </summary>
        [SerializeProperty]
        [DataMember]
        [SrDisplayName("NtfsAudit")]
        public NtfsAudit NtfsAudit
        {
            get { return _ntfsAuditStatus; }
            set { _ntfsAuditStatus = value; }
        }

        /// <summary>
        /// Backward compatibility, used to save configurations prior to 6. Deserialize into NtfsAudit.Configured
        /// as a separate property
        /// </summary>
        [SerializeProperty]
        public bool NtfsAuditConfigured
        {
            get
            {
                return this.NtfsAudit == NtfsAudit.Configured;
            } 
            // Setting false changes nothing, so loading a legacy false cannot clear a status set
            // by the other legacy property or by NtfsAudit. If both legacy flags are true, the one
            // assigned last wins.
            set
            {
                if (value)
                    this.NtfsAudit = NtfsAudit.Configured;
            }
        }

        /// <summary>
        /// Backward compatibility, used to save configurations prior to 6. Deserialize into NtfsAudit.Manual
        /// as a separate property
        /// </summary>
        [SerializeProperty]
        public bool AssumePathIsConfigured
        {
            get
            {
                return this.NtfsAudit == NtfsAudit.Manual;
            }
            // Like NtfsAuditConfigured, only a true value writes the status; its getter is true
            // only for Manual.
            set
            {
                if (value)
                    this.NtfsAudit = NtfsAudit.Manual;
            }
        }

        [SerializeProperty]
        [DataMember]
        public bool IncludingChildObjects
        {
            get { return _includingChildObjects; }
            set { _includingChildObjects = value; }
        }

        public override string ToString()
        {
            // Appends the enum name, for example "D:\Data (Configured)".
            return $"{base.ToString()} ({NtfsAudit})";
        }

        public static string NtfsAuditStatusToText(NtfsAudit status)
        {
            // Unknown values give an empty string; ConfiguringInBackground returns fixed English
            // text rather than a resource.
            switch (status)
            {
                case NtfsAudit.NotConfigured:
                    return Resources.NotConfigured;
                case NtfsAudit.Configuring:
                    return Resources.Configuring;
                case NtfsAudit.Configured:
                    return Resources.Configured;
                case NtfsAudit.Manual:
                    return Resources.Manual;
                case NtfsAudit.Removing:
                    return Resources.Removing;
                case NtfsAudit.RemoveAborted:
                    return Resources.AbortedRemoving;
                case NtfsAudit.ConfigurationAborted:
                    return Resources.AbortedConfiguration;
                case NtfsAudit.ConfiguringInBackground:
                    return "Configuring in background";
                default:
                    return string.Empty;
            }
        }
    }
}
