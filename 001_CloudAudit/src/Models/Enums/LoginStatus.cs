namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Login Status
    /// </summary>
    public enum LoginStatus
    {
        /// <summary>
        /// Default Value
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// No login attempted yet
        /// </summary>
        Undefined = Unknown,

        // Addin Disconnection reason starts from here
        /// <summary>
        /// Default reason, Enterprise Addin really far behind
        /// </summary>
        Disconnected = 1,

        /// <summary>
        /// Addin Connected
        /// </summary>
        Connected = 2,

        /// <summary>
        /// Email Not Found in database 
        /// </summary>
        InvalidAccount = 3,

        /// <summary>
        /// Connection Exception
        /// </summary>
        AuthWebServiceFailure = 4,

        /// <summary>
        /// Login General Exception
        /// </summary>
        GeneralFailure = 5,

        /// <summary>
        /// Signal R Failure
        /// </summary>
        SignalRFailure = 6,

        /// <summary>
        /// Any Protocol Error
        /// </summary>
        ProtocolFailure = 7,

        /// <summary>
        /// License of user has expired
        /// </summary>
        InvalidLicense = 8,

        /// <summary>
        /// Account does not Exist in Database
        /// </summary>
        AccountNotFound = 9,
    }
}
