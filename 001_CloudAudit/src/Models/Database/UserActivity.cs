/*
 * Activity record tagged with a provider, whose properties are views over the Details dictionary
 * rather than fields. The enum getters pass through Convert.ToInt32, so they accept either an enum
 * or a numeric stored value. The record renders as a one-line summary, a key-per-line dump, JSON,
 * or Base64 of that JSON. IsValid and Invalidate act on the same three keys.
 */
using Cloud.Audit.Models.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace Cloud.Audit.Models.Database
{
    public class UserActivity : ProviderRecord
    {
        public ActivityType ActivityType
        {
            get => (ActivityType)Convert.ToInt32(ReadDetail("ActivityType"));
            set => Details["ActivityType"] = value;
        }

        public string SubscriptionId => ReadDetail("SubscriptionId") as string;

        /// <summary>
        /// This reads the "UserEmail" key. Property names and keys also differ for ActorIpAddress
        /// ("UserIpAddress") and Operation ("UserOperation").
        /// </summary>
        public string ActorEmail => ReadDetail("UserEmail") as string;

        public Operation Operation
        {
            get => (Operation)Convert.ToInt32(ReadDetail("UserOperation"));
            protected set => Details["UserOperation"] = value;
        }

        public string ObjectName
        {
            get => ReadDetail("ObjectName") as string;
            set => Details["ObjectName"] = value;
        }

        public string OldObjectName
        {
            get => ReadDetail("OldObjectName") as string;
            set => Details["OldObjectName"] = value;
        }

        public DateTime Date
        {
            get
            {
                // A stored DateTime is returned as is. Any other value is parsed from its string
                // form, and a failed parse leaves DateTime.MinValue.
                DateTime date = DateTime.MinValue;
                var dateObject = ReadDetail("Date");
                if (dateObject is DateTime)
                    return (DateTime)dateObject;
                DateTime.TryParse(dateObject.ToString(), out date);
                return date;
            }
        }

        public string ActorIpAddress => ReadDetail("UserIpAddress") as string;

        public string JsonToken => ReadDetail("JsonToken") as string;

        public string FileUniqueId => ReadDetail("FileUniqueId") as string;

        protected UserActivity(Provider provider, ActivityType type, Dictionary<string, object> parameters)
            : base(provider, parameters)
        {
            // This is assigned after the base constructor, so it overrides any "ActivityType"
            // entry from the parameters.
            ActivityType = type;
        }

        public override string ToString()
        {
            return $"{Provider.ToString()} - {Operation.ToString()} operation on {ObjectName} by {ActorEmail} at {Date.ToString()}.";
        }

        public string ToDetailedString()
        {
            var builder = new StringBuilder();
            // This writes every Details entry in the dictionary's enumeration order; a null value
            // prints as nothing after the key.
            foreach(var kv in Details)
            {
                builder.AppendLine($"{kv.Key}: {kv.Value}");
            }
            return builder.ToString();
        }

        public string ToJson(bool includeOriginalData = false)
        {
            if (includeOriginalData)
                return JsonConvert.SerializeObject(Details);
            else
            {
                // This copies Details so that removing the raw "JsonToken" entry leaves the record
                // itself unchanged; only the default output omits that entry.
                var detailsCopy = new Dictionary<string, object>(Details);
                detailsCopy.Remove("JsonToken");
                return JsonConvert.SerializeObject(detailsCopy);
            }
        }

        public string ToBase64(bool includeOriginalData = false)
        {
            string json = ToJson(includeOriginalData);
            // The JSON is encoded as UTF-8 before Base64, so for example "{}" becomes "e30=".
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        }

        /// <summary>
        /// Gets the details dictionary original value for a given key. Could be string, int, DateTime, other.
        /// </summary>
        public object GetDetailsValue(string key)
        {
            // A missing key gives null, the same result as a key stored with a null value.
            Details.TryGetValue(key, out object obj);
            return obj;
        }

        /// <summary>
        /// Check if the subscription id, actor email and object name of this object aren't null/empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(SubscriptionId) && !string.IsNullOrEmpty(ActorEmail) && !string.IsNullOrEmpty(ObjectName);
        }

        /// <summary>
        /// Clears the values checked by IsValid, so that this activity is no longer valid.
        /// </summary>
        public void Invalidate()
        {
            // The keys are set to null rather than removed, so they stay in Details and still
            // appear in the ToJson and ToDetailedString output.
            Details["SubscriptionId"] = null;
            Details["UserEmail"] = null;
            Details["ObjectName"] = null;
        }
    }
}
