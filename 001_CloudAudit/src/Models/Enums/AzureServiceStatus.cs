namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// A state of the azure service
    /// </summary>
    public enum AzureServiceStatus
    {
        /// <summary>
        /// No indication on status of the service
        /// </summary>
        Unknown = -2,
        /// <summary>
        /// No client to tell the status of the service
        /// </summary>
        UnhandledError = Unknown,

        /// <summary>
        /// The service is running
        /// </summary>
        Running = -1,

        /// <summary>
        /// An error occured on the azure service no database connection Available.
        /// "Application Pool Unavailable"
        /// </summary>
        ApplicationPoolUnavailable = 0,

        /// <summary>
        /// "Connection Limit Exceeded"
        /// </summary>
        ConcurrentRequestLimitExceeded = 2,

        /// <summary>
        /// "Queue Full"
        /// </summary>
        QueueFull = 3,

        /// <summary>
        /// Maintenance is being performed on the service from the database, no connection Available.
        /// "Maintenance"
        /// </summary>
        Maintenance = 128,

        /// <summary>
        /// Service Cannot be reached. Outside of the service, an environment error occurred
        /// Scenarios: 
        ///            > No internet connection
        ///            > Using a proxy and has expired credential or no credential in the client
        /// </summary>
        Unreachable = 129
    }
}
