/*
 * Adds a Provider value to UniqueRecord, kept in the inherited Details dictionary under the
 * "Provider" key rather than in a field. Both constructors assign it after the base constructor
 * has filled Details, so any "Provider" entry in the parameters is overwritten.
 */
using Cloud.Audit.Models.Enums;
using System.Collections.Generic;

namespace Cloud.Audit.Models.Database
{
    public class ProviderRecord : UniqueRecord
    {
        public Provider Provider
        {
            get => (Provider)ReadDetail("Provider");
            set => Details["Provider"] = value;
        }

        protected ProviderRecord(Provider provider, Dictionary<string, object> parameters)
            : base(parameters)
        {
            Provider = provider;
        }

        protected ProviderRecord(int recordId, string uniqueId, Provider provider)
            : base(recordId, uniqueId)
        {
            Provider = provider;
        }
    }
}
