namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Api Version number as Integer detected by Client
    /// </summary>
    public enum ApiVersion
    {
        /// <summary>
        /// Not set yet
        /// </summary>
        vnull = -1,

        /// <summary>
        /// API version 1.00
        /// </summary>
        v100 = 100,

        /// <summary>
        /// API version 1.10
        /// </summary>
        v110 = 110,

        /// <summary>
        /// API version 1.20
        /// </summary>
        v120 = 120,

        /// <summary>
        /// API version 2.00
        /// </summary>
        v200 = 200
    }
}
