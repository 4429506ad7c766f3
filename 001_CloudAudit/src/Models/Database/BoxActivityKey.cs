namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Key names read from Box activity records. The values must match the record fields exactly,
    /// since a renamed constant silently yields a missing value rather than an error.
    /// </summary>
    public struct BoxActivityKey
    {
        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemId = "item_id";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemType = "item_type";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemDescription = "item_description";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemParentId = "item_parent_folder_id";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemExtension = "item_extension";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string FromUserId = "from_user_id";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string FromUserName = "from_user_name";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string NewItemId = "new_item_id";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string NewItemParentId = "new_item_parent_folder_id";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string FromEnterpriseId = "from_user_enterprise_id";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string FromUserEmail = "from_user_email";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string FromUserIp = "from_user_ip";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string EventType = "event_type";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemPath = "item_path";

        /// <summary>
        /// Json element return from Box SyncWorker
        /// </summary>
        public const string ItemName = "item_name";
    }
}
