namespace ObtaTia.FileAuditAPI
{
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using ObtaTia.FileAuditAPI.Cloud;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A cloud storage subscription audited like a server: its server name is the provider's
    /// name behind the "@" marker that FileSystem.IsCloudProvider recognises (for example
    /// "@DROPBOX").
    /// </summary>
    [DataContract]
    public class CloudProvider : ConfiguredServer
    {
        public CloudProvider()
        {
        }

        public CloudProvider(FileAuditProvider provider) : base(GetServerName(provider), GetServerName(provider))
        {
            Provider = provider;
        }

        [DataMember]
        [SerializeProperty]
        public FileAuditProvider Provider { get; set; }

        [DataMember]
        [SerializeProperty]
        public string SubscriptionId { get; set; }

        [DataMember]
        [SerializeProperty]
        public string CompanyName { get; set; }

        public static string GetServerName(FileAuditProvider provider)
        {
            return "@" + provider.ToString().ToUpper();
        }

        /// <summary>
        /// The provider named by a server or display name, with or without the "@" marker.
        /// </summary>
        public static FileAuditProvider GetProvider(string name)
        {
            return (FileAuditProvider)Enum.Parse(typeof(FileAuditProvider), (name ?? string.Empty).TrimStart('@'), true);
        }
    }
}
