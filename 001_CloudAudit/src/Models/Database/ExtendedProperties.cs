namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// Extended properties of a Microsoft directory activity
    /// </summary>
    public enum ExtendedProperties
    {
        /// <summary>
        /// Not recognized
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Account enabled
        /// </summary>
        AccountEnabled = 1,

        /// <summary>
        /// Assigned license
        /// </summary>
        AssignedLicense = 2,

        /// <summary>
        /// Assigned plan
        /// </summary>
        AssignedPlan = 3,

        /// <summary>
        /// License assignment detail
        /// </summary>
        LicenseAssignmentDetail = 4,

        /// <summary>
        /// Mobile
        /// </summary>
        Mobile = 5,

        /// <summary>
        /// Other mail
        /// </summary>
        OtherMail = 6,

        /// <summary>
        /// Other mobile
        /// </summary>
        OtherMobile = 7,

        /// <summary>
        /// Strong authentication method
        /// </summary>
        StrongAuthenticationMethod = 8,

        /// <summary>
        /// Strong authentication requirement
        /// </summary>
        StrongAuthenticationRequirement = 9,

        /// <summary>
        /// Strong authentication user details
        /// </summary>
        StrongAuthenticationUserDetails = 10,

        /// <summary>
        /// Telephone number
        /// </summary>
        TelephoneNumber = 11,

        /// <summary>
        /// Directory sync
        /// </summary>
        DirectorySync = 12,

        /// <summary>
        /// Last directory sync time
        /// </summary>
        LastDirSyncTime = 13,
    }
}
