using System;
using System.Collections.Generic;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Dropbox event, read from Dropbox's snake_case keys.
    /// </summary>
    public class DropboxActivity : UserActivity
    {
        public DropboxActivity(ActivityType type, Dictionary<string, object> parameters)
            : base (Provider.Dropbox, type, parameters)
        {
        }

        // Type of action that was taken. e.g. "create_folder" or "delete_folder"
        public string EventType { get { return this.ReadDetail("event_type") as string; } }

        // Id of the user of the Dropbox account that took the action
        public string MemberId { get { return this.ReadDetail("member_id") as string; } }
    }
}
