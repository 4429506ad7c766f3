namespace Cloud.Audit.Client.Logic
{
    using System;

    using Cloud.Audit.Models.Enums;

    /// <summary>
    /// Gets thrown when service is unavailable.
    /// </summary>
    public class ServiceUnavailableException : Exception
    {
        /// <summary>
        /// Windows Azure service status.
        /// </summary>
        public AzureServiceStatus AzureServiceStatus;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceUnavailableException"/> class.
        /// </summary>
        /// <param name="status"></param>
        public ServiceUnavailableException(AzureServiceStatus status)
            : base()
        {
            this.AzureServiceStatus = status;
        }
    }
}
