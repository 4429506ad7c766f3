/*
 * Record whose UniqueId string lives in the Details dictionary under "UniqueId". Only the recordId
 * constructor sets it; a record built from parameters shows whatever those supplied, or null if
 * the stored value isn't a string.
 */
using Cloud.Audit.Models.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cloud.Audit.Models.Database
{
    [Serializable]
    public class UniqueRecord : DatabaseRecord
    {
        public string UniqueId => ReadDetail("UniqueId") as string;

        protected UniqueRecord(Dictionary<string, object> parameters)
            :base(parameters)
        {
        }

        protected UniqueRecord(int recordId, string uniqueId)
            :base(recordId)
        {
            Details["UniqueId"] = uniqueId;
        }
    }
}
