using System.Collections.Generic;
using Newtonsoft.Json;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Google Drive event; keys mix camelCase and snake_case as they arrive.
    /// </summary>
    public class GoogleDriveActivity : UserActivity
    {
        public GoogleDriveActivity(ActivityType type, Dictionary<string, object> parameters)
            : base(Provider.GoogleDrive, type, parameters)
        {
        }

        // Profile id of the acting user
        public string ProfileId { get { return this.ReadDetail("profileId") as string; } }

        // Source applicaton name
        public string ApplicationName { get { return this.ReadDetail("applicationName") as string; } }

        // File change new name
        public string NewName { get { return this.ReadDetail("new_value") as string; } }

        // File owner
        public string Owner { get { return this.ReadDetail("owner") as string; } }

        // File change old name. Only for "change_document_title" events
        public string OldName { get { return this.ReadDetail("old_value") as string; } }
        
        // File path
        public string DocPath { 
            get { 
                return this.ReadDetail("doc_path") as string; 
            } 
            set {
                // Writes into the shared details dictionary, so the change is visible to whoever
                // supplied it.
                Details["doc_path"] = value;
            }
        }

        // File type
        public string DocType { get { return this.ReadDetail("doc_type") as string; } }
    }
}
