namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Category of an Activity
    /// </summary>
    public enum ActivityType
    {
        /// <summary>
        /// Not recognized
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// File activity
        /// </summary>
        File = 1,

        /// <summary>
        /// Admin activity
        /// </summary>
        Admin = 2,
        /// <summary>
        /// The whole account of a provider, file and admin activity together
        /// </summary>
        Root = 3,
    }
}
