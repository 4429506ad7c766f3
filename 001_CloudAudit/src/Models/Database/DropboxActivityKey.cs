namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Key names read from Dropbox activity records. Keys prefixed with "info_dict." are dotted
    /// paths into a nested object, so they only resolve through a path lookup such as SelectToken,
    /// not a plain property indexer.
    /// </summary>
    public struct DropboxActivityKey
    {
        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string EventType = "event_type";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string MemberId = "member_id";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string HostId = "info_dict.host_id";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string FileId = "info_dict.file_id";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string IsDir = "info_dict.is_dir";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string Path = "info_dict.path";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string IpAddress = "ip_address";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string City = "city";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string UserId = "user_id";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string Country = "country";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string Region = "region";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string EventTypeDescription = "event_type_description";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string EventCategory = "event_category";

        /// <summary>
        /// Json element return from Dropbox SyncWorker
        /// </summary>
        public const string Time = "time";
    }
}
