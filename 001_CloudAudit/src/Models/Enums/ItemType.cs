namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Target type of an Activity
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Not recognize
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Target is a file
        /// </summary>
        File = 1,

        /// <summary>
        /// Target is a folder
        /// </summary>
        Folder = 2,

        /// <summary>
        /// Target is a link
        /// </summary>
        Link = 3,
    }
}
