/*
 * Holds one channel's identifiers, provider and token type; the setters are private, so the values
 * are fixed by the constructor and cannot change from outside the class.
 */
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Json
{
    public class JsonChannel
    {
        public string SubscriptionId { get; private set; }
        public string ChannelId { get; private set; }
        public Provider Provider { get; private set; }
        public TokenType Type { get; private set; }

        public JsonChannel(Provider provider, string subscriptionId, string channelId, TokenType type)
        {
            Provider = provider;
            SubscriptionId = subscriptionId;
            ChannelId = channelId;
            Type = type;
        }
    }
}
