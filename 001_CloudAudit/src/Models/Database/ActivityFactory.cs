/*
 * Turns serialized activity records into typed activity objects: base64 text is decoded as UTF-8
 * into JSON, the JSON is deserialized into string-keyed dictionaries, and each dictionary goes
 * through FromDictionary and then Create. FromDictionary reads the "ActivityType" and "Provider"
 * entries and passes both enums plus the whole dictionary to Create. Create picks the class by
 * provider alone, so it returns only BoxActivity, DropboxActivity, GoogleDriveActivity or
 * MicrosoftActivity, never their Admin or File subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Cloud.Audit.Models.Database
{
    public class ActivityFactory
    {
        // Creates a collection of activities from a collection of dictionaries
        public static List<UserActivity> FromDictionaryToList(List<Dictionary<string, object>> dictionaries)
        {
            List<UserActivity> list = new List<UserActivity>();
            // If the JSON text is the literal null, the deserialized list is null and this loop
            // throws NullReferenceException.
            foreach (var dictionary in dictionaries)
            {
                list.Add(ActivityFactory.FromDictionary(dictionary));
            }

            return list;
        }

        // Creates a collection of activities from a json string
        public static List<UserActivity> FromJsonToList(string json)
        {
            var dictionaries = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(json);
            return FromDictionaryToList(dictionaries);
        }

        // Creates a collection of activities from a base 64 string
        public static List<UserActivity> FromBase64ToList(string base64)
        {
            byte[] data = Convert.FromBase64String(base64);
            string json = Encoding.UTF8.GetString(data);
            return FromJsonToList(json);
        }

        // Creates one activity from a dictionary
        public static UserActivity FromDictionary(Dictionary<string, object> details)
        {
            // A missing key reads as null, which Convert.ToInt32 turns into 0. Numbers from
            // Newtonsoft arrive as long and are narrowed to int here.
            Enums.ActivityType type = (Enums.ActivityType)Convert.ToInt32(DatabaseRecord.ReadDetail("ActivityType", details));

            return ActivityFactory.Create((Enums.Provider)Convert.ToInt32(DatabaseRecord.ReadDetail("Provider", details)), type, details);
        }

        // Creates one activity from a json string
        public static UserActivity FromJson(string json)
        {
            var details = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            return FromDictionary(details);
        }

        // Creates one activity from a base64 string
        public static UserActivity FromBase64(string base64)
        {
            byte[] data = Convert.FromBase64String(base64);
            string json = Encoding.UTF8.GetString(data);
            return ActivityFactory.FromJson(json);
        }

        /// <summary>
        /// The activity type is passed through unchecked; only the provider decides which class is
        /// built.
        /// </summary>
        public static UserActivity Create(Enums.Provider provider, Enums.ActivityType type, Dictionary<string, object> details)
        {
            switch (provider)
            {
                case Enums.Provider.Box:
                    return new BoxActivity(type, details);

                case Enums.Provider.Dropbox:
                    return new DropboxActivity(type, details);

                case Enums.Provider.GoogleDrive:
                    return new GoogleDriveActivity(type, details);

                case Enums.Provider.Microsoft:
                    return new MicrosoftActivity(type, details);

                // Any provider value outside the four cases, including a cast integer with no enum
                // member, ends here.
                default:
                    throw new ArgumentException();
            }
        }
    }
}
