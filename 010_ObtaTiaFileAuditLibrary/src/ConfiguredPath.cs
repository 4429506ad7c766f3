/*
 * Extends an audited path with the state of its NTFS audit configuration and whether child objects
 * are included. The constructors that take a path or another AuditedPath default
 * IncludingChildObjects to true, while the parameterless one used for deserialization leaves it
 * false. NtfsAuditConfigured and AssumePathIsConfigured are boolean views over the single
 * NtfsAudit value, and the status also appears in ToString and in NtfsAuditStatusToText.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Properties;
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditLibrary
{
    [DataContract]
    public class ConfiguredPath : AuditedPath
    {
        private NtfsAudit _ntfsAudit;
        private bool _includingChildObjects;

        public ConfiguredPath()
            : base()
        {
        }

        public ConfiguredPath(string path)
            : base(path)
        {
            IncludingChildObjects = true;
        }

        public ConfiguredPath(AuditedPath auditedPath)
            : base(auditedPath)
        {
            IncludingChildObjects = true;
        }

        [SerializeProperty,
        DataMember,
        SrDisplayName("NtfsAudit")]
        public NtfsAudit NtfsAudit
        {
            get
            {
                return _ntfsAudit;
            }
            set
            {
                _ntfsAudit = value;
            }
        }

        [SerializeProperty]
        public bool NtfsAuditConfigured
        {
            get
            {
                // True only in the Configured state.
                return NtfsAudit == NtfsAudit.Configured;
            }
            set
            {
                // Setting true switches the status to Configured; setting false leaves the status
                // unchanged.
                if (value)
                    NtfsAudit = NtfsAudit.Configured;
            }
        }

        [SerializeProperty]
        public bool AssumePathIsConfigured
        {
            get
            {
                // True only in the Manual state, which marks a path treated as configured by hand.
                return NtfsAudit == NtfsAudit.Manual;
            }
            set
            {
                // Setting true switches the status to Manual; setting false leaves the status
                // unchanged.
                if (value)
                    NtfsAudit = NtfsAudit.Manual;
            }
        }

        /// <summary>
        /// Includes all files or folders inside this path
        /// </summary>
        [SerializeProperty,
        DataMember]
        public bool IncludingChildObjects
        {
            get
            {
                return _includingChildObjects;
            }
            set
            {
                _includingChildObjects = value;
            }
        }

        public override string ToString()
        {
            // Appends the status in parentheses to the base display text, for example "C:\Data
            // (Configured)".
            return string.Format("{0} ({1})", base.ToString(), NtfsAudit);
        }

        /// <summary>
        /// Returns the localized text for each status and an empty string for any value outside
        /// these cases.
        /// </summary>
        public static string NtfsAuditStatusToText(NtfsAudit status)
        {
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

                default:
                    return string.Empty;
            }
        }
    }
}
