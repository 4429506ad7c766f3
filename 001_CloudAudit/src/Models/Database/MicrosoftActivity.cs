using System.Collections.Generic;
using System.Linq;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Microsoft 365 audit event with fields read by their PascalCase keys.
    /// </summary>
    public class MicrosoftActivity : UserActivity
    {
        public MicrosoftActivity(ActivityType type, Dictionary<string, object> parameters)
            : base(Provider.Microsoft, type, parameters)
        {
        }

        // The ID of an object that was accessed. i.e. URL of site or file
        public string ObjectId { get { return this.ReadDetail("ObjectId") as string; } }

        // The results status of the operation.When a file sharing activity occurs, this property can have a value of Success, PartiallySucceeded, or Fail depending on how many specific file sharing activities were successful. 
        // For all other activities and operations, this property returns a SharePointResultStatus enumerator value of either Succeeded or Failed.
        public string ResultStatus { get { return this.ReadDetail("ResultStatus") as string; } }

        // Integer that identifies the general type of record associated with an event.For a list of all record type values, see the Common schema, which is a common base schema for most of the audit logs in Common Compliance.
        public long RecordType { get { if (this.ReadDetail("RecordType") == null) return -1; return (long)this.ReadDetail("RecordType"); } }

        // Alternate ID of the user who performed the action. Values: Username
        public string UserKey { get { return this.ReadDetail("UserKey") as string; } }

        // Integer that identifies the "user context" in which a user performed an event. This is used to help find misuse of admin privileges by regular users who hold high-privilege accounts.
        public long UserType { get { if (this.ReadDetail("UserType") == null) return -1; return (long)this.ReadDetail("UserType"); } }

        // The Microsoft 365 service the event comes from, such as AzureActiveDirectory or Exchange. Values: AzureActiveDirectory, Exchange, SharePoint, SecurityComplianceCenter, PowerBI
        public string Workload { get { return this.ReadDetail("Workload") as string; } }

        // For audit records for events performed in Azure Active Directory, the AzureActiveDirectoryEventType property indicates the category of the event.
        public long AzureActiveDirectoryEventType { get { if (this.ReadDetail("AzureActiveDirectoryEventType") == null) return -1; return (long)this.ReadDetail("AzureActiveDirectoryEventType"); } }

        // The extended properties of the event, as a string
        public string ExtendedProperties { get { if (this.ReadDetail("ExtendedProperties") == null) return null; return this.ReadDetail("ExtendedProperties").ToString(); } }

        // A GUID that represents the organization that is affected by an event. This is primarily for cross-geo scenarios that involve multiple organizations.
        public string OrganizationId { get { return this.ReadDetail("OrganizationId") as string; } }
    }
}
