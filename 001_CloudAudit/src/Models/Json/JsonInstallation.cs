/*
 * A JSON form of an installation that carries only the account id and the installation's unique
 * id. CreateFromInstallation copies those two values from an Installation, CreateJsonData
 * serializes the public properties, and CreateFromJsonData reads them back.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Cloud.Audit.Models.Json
{
    public class JsonInstallation
    {
        private string _accountId;
        private string _installationId;

        public string AccountId { get { return _accountId; } set { _accountId = value; } }
        public string InstallationId { get { return _installationId; } set { _installationId = value; } }

        public string CreateJsonData()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static JsonInstallation CreateFromJsonData(string data)
        {
            // JObject.Parse accepts only a JSON object; an array or malformed text throws a
            // JsonReaderException.
            var jo = JObject.Parse(data);
            return jo.ToObject<JsonInstallation>();
        }

        public static JsonInstallation CreateFromInstallation(Models.Database.Installation installation)
        {
            // InstallationId comes from the record's UniqueId, not its RecordId.
            return new JsonInstallation()
            {
                AccountId = installation.AccountId,
                InstallationId = installation.UniqueId
            };
        }
    }
}
