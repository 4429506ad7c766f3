using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Exposes Box event fields in Box's own snake_case names, read from the details dictionary.
    /// </summary>
    public class BoxActivity : UserActivity
    {
        public BoxActivity(ActivityType type, Dictionary<string, object> parameters)
            : base(Provider.Box, type, parameters)
        {
        }

        // Returns the event type, i.e. FILE.PREVIEW etc
        public string event_type { get { return Operation.ToString(); } }
        // Returns the IP address from which the event was made
        public string from_user_ip { get { return ActorIpAddress; } }
        // Returns the email of the event creator
        public string from_user_email { get { return ActorEmail; } }
        // Returns the id of the item being acted on (file id, folder id, webhook id, form id ,task id etc)
        public string item_id { get { return this.ReadDetail("item_id") as string; } }
        // Get the name of the item being acted on.
        public string item_type { get { return this.ReadDetail("item_type") as string; } }
        // Returns the description of the file on which the event was acted upon
        public string item_description { get { return this.ReadDetail("item_description") as string; } }
        // Returns the parent folder id of the item on which the event was acted upon.
        public string item_parent_folder_id { get { return this.ReadDetail("item_parent_folder_id") as string; } }
        // Returns extension of file on which the event was acted upon.
        public string item_extension { get { return this.ReadDetail("item_extension") as string; } }
        /// <summary>
        /// These use "as string", so a non-string value such as a JSON number reads as null.
        /// </summary>
        public string from_user_id { get { return this.ReadDetail("from_user_id") as string; } }
        public string from_user_name { get { return this.ReadDetail("from_user_name") as string; } }
        /// <summary>
        /// Reads the key from_user_enterprise_id, which differs from the property name.
        /// </summary>
        public string from_enterprise_id { get { return this.ReadDetail("from_user_enterprise_id") as string; } }
        public string new_item_id { get { return this.ReadDetail("new_item_id") as string; } }
        public string new_item_parent_folder_id {  get { return this.ReadDetail("new_item_parent_folder_id") as string; } }
    }
}
