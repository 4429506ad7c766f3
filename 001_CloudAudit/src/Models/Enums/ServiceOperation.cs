namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Values other than Unknown are fixed large integers, so a received number must match exactly;
    /// keep Maintenance unchanged.
    /// </summary>
    public enum ServiceOperation
    {
        /// <summary>
        /// Unknown service operation
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Server in maintenance mode
        /// </summary>
        Maintenance = 636004043,
    }
}
