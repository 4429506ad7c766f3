/*
 * Keeps every field of a record in one string-keyed dictionary, read through ReadDetail, which
 * returns null for a missing key. Both constructors make sure a "RecordId" entry exists, so the
 * RecordId property can always find one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cloud.Audit.Models.Database
{
    [Serializable]
    public class DatabaseRecord
    {
        public Dictionary<string, object> Details { get; private set; }
        /// <summary>
        /// Parses the value's text, so an int, a long or a numeric string all work; a record built
        /// without an id reports -1.
        /// </summary>
        public int RecordId { get { return int.Parse(ReadDetail("RecordId").ToString()); } }

        protected DatabaseRecord(Dictionary<string, object> parameters)
        {
            Details = parameters;
            // Details is the caller's own dictionary, so adding the -1 default also changes the
            // dictionary the caller passed in.
            if (!Details.Keys.Contains("RecordId"))
            {
                Details["RecordId"] = -1;
            }
        }

        protected DatabaseRecord(int recordId)
        {
            Details = new Dictionary<string, object>();
            Details["RecordId"] = recordId;
        }

        public object ReadDetail(string key)
        {
            return ReadDetail(key, Details);
        }

        public static object ReadDetail(string key, Dictionary<string, object> details)
        {
            return ReadParameter(key, details);
        }

        /// <summary>
        /// The key is removed only when its value is non-null; a key that is present with a null
        /// value stays, and the default is returned.
        /// </summary>
        protected static object ReadParameterAndRemoveFromDictionary(string key,  Dictionary<string, object> parameters, object defaultValue)
        {
            object value = ReadParameter(key, parameters);
            if (value != null)
            {
                // Remove the parameter because it has already been processed
                parameters.Remove(key);
            }

            if (value == null)
            {
                return defaultValue;
            }

            return value;
        }

        protected static object ReadParameter(string key, Dictionary<string, object> parameters)
        {
            // Returns the record with the given key or null if it doesn't exist
            object parameter = null;
            // On a miss TryGetValue leaves parameter null; a null key throws
            // ArgumentNullException.
            parameters.TryGetValue(key, out parameter);
            return parameter;
        }
    }
}
