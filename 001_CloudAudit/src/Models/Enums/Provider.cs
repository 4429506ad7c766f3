namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Cloud Provider
    /// </summary>
    public enum Provider
    {
        /// <summary>
        /// Not set yet
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Box cloud provider
        /// </summary>
        Box = 1,

        /// <summary>
        /// Dropbox cloud provider
        /// </summary>
        Dropbox = 2,

        /// <summary>
        /// GoogleDrive cloud provider
        /// </summary>
        GoogleDrive = 3,

        /// <summary>
        /// Microsoft cloud provider
        /// </summary>
        Microsoft = 4,
        /// <summary>
        /// OneDrive, the Microsoft cloud provider's storage
        /// </summary>
        OneDrive = Microsoft,

        /// <summary>
        /// All cloud providers
        /// </summary>
        All = 255
    }
}
