/*
 * Provider, subscription id and name are set once by the constructor and are read-only from
 * outside the class.
 */
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Json
{
    // Class to represent a deserialized provider/subscription tuple
    public class JsonSubscription
    {
        public string SubscriptionId { get; private set; }
        public string Name { get; private set; }
        public Provider Provider { get; private set; }

        /// <summary>
        /// The arguments are stored without any checks, so null ids or names are kept as given.
        /// </summary>
        public JsonSubscription(Provider provider, string subscriptionId, string name)
        {
            Provider = provider;
            SubscriptionId = subscriptionId;
            Name = name;
        }
    }
}
