/*
 * Serializable description of a cloud subscription with a readable label.
 */
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditAPI.Cloud
{
    [DataContract]
    public class CloudSubscription
    {
        [DataMember]
        public FileAuditProvider Provider { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        public override string ToString()
        {
            // A null DisplayName falls back to Id, but an empty one is still used as the label.
            return $"{Provider.ToString()} - {DisplayName ?? Id}";
        }
    }
}
