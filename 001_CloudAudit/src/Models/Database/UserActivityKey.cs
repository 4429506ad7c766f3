namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Database Json Keys
    /// </summary>
    public struct UserActivityKey
    {
        /// <summary>
        /// Target type of Activity (File or Admin)
        /// </summary>
        public const string ActivityType = "ActivityType";

        /// <summary>
        /// Defines tenant Id
        /// </summary>
        public const string SubscriptionId = "SubscriptionId";

        /// <summary>
        /// Defines Actor Email
        /// </summary>
        public const string ActorEmail = "UserEmail";

        /// <summary>
        /// Operation of URL
        /// </summary>
        public const string Operation = "UserOperation";

        /// <summary>
        /// Target Path object name or path with no extension
        /// </summary>
        public const string ObjectName = "ObjectName";

        /// <summary>
        /// Date Activity occured
        /// </summary>
        public const string Date = "Date";

        /// <summary>
        /// Ip Address of actor
        /// </summary>
        public const string ActorIpAddress = "UserIpAddress";

        /// <summary>
        /// All subscriptions Json
        /// </summary>
        public const string JsonToken = "JsonToken";

        /// <summary>
        /// Old object name if the file or folder was rename
        /// </summary>
        public const string OldObjectName = "OldObjectName";

        /// <summary>
        /// File unique identifier
        /// </summary>
        public const string FileUniqueId = "FileUniqueId";

        /// <summary>
        /// Virus activity info
        /// </summary>
        public const string VirusInfo = "VirusInfo";
    }
}
