namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Key names read from Google Drive activity records. EventNb is a format template:
    /// string.Format(EventNb, 2) gives "event2", so it must be formatted with an index before use.
    /// </summary>
    public struct GoogleDriveActivityKey
    {
        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string Primary = "primary_event";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string CustomerId = "customerId";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string ProfileId = "profileId";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string ApplicationName = "applicationName";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string DocId = "doc_id";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string NewValue = "new_value";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string Owner = "owner";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string OldValue = "old_value";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string DocPath = "doc_path";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string DocType = "doc_type";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string DocTitle = "doc_title";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string EventNb = "event{0}";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string DestinationFolderId = "destination_folder_id";

        /// <summary>
        /// Json element return from Google Drive SyncWorker
        /// </summary>
        public const string SourceFolderId = "source_folder_id";
    }
}
