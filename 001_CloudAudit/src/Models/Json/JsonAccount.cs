/*
 * Carries an account snapshot as JSON: CreateFromAccountInfo copies a database Account plus the
 * caller's installation id and serial into this shape, CreateJsonData serializes it with Json.NET,
 * and CreateFromJsonData reads it back. Nested lists are converted item by item into their Json
 * counterparts.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Cloud.Audit.Models.Database;

namespace Cloud.Audit.Models.Json
{
    public class JsonAccount
    {
        public string UniqueId { get; set; }
        public string Email { get; set; }
        public string CurrentInstallationId { get; set; }
        public List<JsonSubscription> Subscriptions { get; set; }
        public List<JsonInstallation> Installations { get; set; }
        public List<JsonChannel> Channels { get; set; }
        public string LatestSerial { get; set; }
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Private so that instances come only from the factory methods or deserialization.
        /// </summary>
        private JsonAccount()
        {
        }

        public string CreateJsonData()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static JsonAccount CreateFromJsonData(string data)
        {
            // Goes through JObject first, so malformed JSON throws from JObject.Parse before any
            // mapping.
            return JObject.Parse(data).ToObject<JsonAccount>();
        }

        public static JsonAccount CreateFromAccountInfo(Account account, string computerId, string chargeBeeId, string latestSerial)
        {
            // Channels is not assigned here, so it stays null and serializes as null.
            return new JsonAccount()
            {
                UniqueId = account.UniqueId,
                Email = account.Email,
                Installations = GetJsonInstallations(account.Installations),
                Subscriptions = GetJsonSubscriptions(account.Subscriptions),
                CurrentInstallationId = computerId,
                LatestSerial = latestSerial,
                ExpirationDate = account.LicenseExpirationDate
            };
        }

        private static List<JsonInstallation> GetJsonInstallations(List<Installation> installations)
        {
            var jsonInstallations = new List<JsonInstallation>();
            // Keeps the source order; a null list throws.
            installations.ForEach(inst => jsonInstallations.Add(JsonInstallation.CreateFromInstallation(inst)));
            return jsonInstallations;
        }

        private static List<JsonSubscription> GetJsonSubscriptions(List<Subscription> subscriptions)
        {
            var jsonSubscriptions = new List<JsonSubscription>();
            subscriptions.ForEach(sub =>
            {
                // Disabled subscriptions are left out, so three subscriptions with one disabled
                // yield two entries.
                if (sub.IsEnabled)
                {
                    jsonSubscriptions.Add(new JsonSubscription(sub.Provider, sub.UniqueId, sub.DisplayName));
                }
            });
            return jsonSubscriptions;
        }
    }
}
