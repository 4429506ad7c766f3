namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Column name of the record identifier in the activity data table.
    /// </summary>
    public struct DatabaseRecordKey
    {
        /// <summary>
        /// Data Table Column "RecordId"
        /// </summary>
        public const string RecordId = "RecordId";
    }

    /// <summary>
    /// Column name holding the provider of each record.
    /// </summary>
    public struct ProviderRecordKey
    {
        /// <summary>
        /// Data Table Column "Provider" ID
        /// </summary>
        public const string Provider = "Provider";
    }

    /// <summary>
    /// Column name holding the unique identifier of each record.
    /// </summary>
    public struct UniqueRecordKey
    {
        /// <summary>
        /// Data Table Column "UniqueId"
        /// </summary>
        public const string UniqueId = "UniqueId";
    }
}
