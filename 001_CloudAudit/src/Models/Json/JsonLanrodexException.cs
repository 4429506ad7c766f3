using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Json
{
    /// <summary>
    /// Error report carried as JSON; every field is a plain read/write property so Json.NET can
    /// round-trip it with default settings.
    /// </summary>
    public class JsonLanrodexException
    {
        private string _requestId;
        private string _exceptionType;
        private string _exceptionMessage;
        private string _subscriptionId;
        private string _internalId;
        private Provider _provider;
        private ActivityType _activityType;
        private string _innerExceptionType;
        private string _innerExceptionMessage;
        private ExceptionLevel _exceptionLevel;
        private string _installationId;

        // Request Id which is used to differentiate between each query
        public string RequestId { get { return _requestId; } set { _requestId = value; } }

        // Exception type
        public string ExceptionType { get { return _exceptionType; } set { _exceptionType = value; } }

        // Exception message
        public string ExceptionMessage { get { return _exceptionMessage; } set { _exceptionMessage = value; } }

        // Subscription id
        public string SubscriptionId { get { return _subscriptionId; } set { _subscriptionId = value; } }

        // Subscription internal id
        public string InternalId { get { return _internalId; } set { _internalId = value; } }

        // Provider
        public Models.Enums.Provider Provider { get { return _provider; } set { _provider = value; } }

        // Activity Type
        public ActivityType ActivityType { get { return _activityType; } set { _activityType = value; } }

        // In case the exception is a wrapper exception, the inner exception type
        public string InnerExceptionType { get { return _innerExceptionType; } set { _innerExceptionType = value; } }

        // In case the exception is a wrapper exception, the inner exception message
        public string InnerExceptionMessage { get { return _innerExceptionMessage; } set { _innerExceptionMessage = value; } }

        // Exception level
        public ExceptionLevel ExceptionLevel { get { return _exceptionLevel; } set { _exceptionLevel = value; } }


        /// <summary>
        /// Added after the other fields; reports serialized before it existed deserialize with this
        /// left null.
        /// </summary>
        public string InstallationId { get { return _installationId; } set { _installationId = value; } }

        /// <summary>
        /// Enum properties serialize as their numeric values under default Json.NET settings, so
        /// renumbering Provider, ActivityType or ExceptionLevel changes what older readers see.
        /// </summary>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Throws on malformed JSON; unknown properties are ignored and missing ones keep their
        /// defaults.
        /// </summary>
        public static JsonLanrodexException CreateFromJsonData(string data)
        {
            var jo = JObject.Parse(data);
            return jo.ToObject<JsonLanrodexException>();
        }
    }
}
