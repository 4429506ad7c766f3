namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Key names read from Microsoft activity records, in the casing those records use. TargetId,
    /// TargetType and the two ExtendedProperties entries are indexed path templates:
    /// string.Format(TargetId, 0) gives "Target[0].ID", which a path lookup such as SelectToken
    /// resolves into the first element of the Target array.
    /// </summary>
    public struct MicrosoftActivityKey
    {
        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ObjectId = "ObjectId";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string RecordType = "RecordType";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ResultStatus = "ResultStatus";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string UserKey = "UserKey";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string UserType = "UserType";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string Workload = "Workload";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string AzureActiveDirectoryEventType = "AzureActiveDirectoryEventType";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ExtendedProperties = "ExtendedProperties";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string OrganizationId = "OrganizationId";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ListItemUniqueId = "ListItemUniqueId";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string DestinationRelativeUrl = "DestinationRelativeUrl";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string DestinationFileName = "DestinationFileName";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string FileSyncBytesCommitted = "FileSyncBytesCommitted";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string CreationTime = "CreationTime";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string Id = "Id";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string Operation = "Operation";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ClientIP = "ClientIP";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string UserId = "UserId";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string SourceRelativeUrl = "SourceRelativeUrl";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string SourceFileName = "SourceFileName";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string LoginStatus = "LoginStatus";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string UserDomain = "UserDomain";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string EventData = "EventData";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string TargetUserOrGroupName = "TargetUserOrGroupName";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string SiteUrl = "SiteUrl";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string TargetId = "Target[{0}].ID";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string TargetType = "Target[{0}].Type";

        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ExtendedPropertiesName = "ExtendedProperties[{0}].Name";
        /// <summary>
        /// Json element return from SyncWorker Microsoft Activity Processor
        /// </summary>
        public const string ExtendedPropertiesValue = "ExtendedProperties[{0}].Value";
    }
}
