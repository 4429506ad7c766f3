using Cloud.Audit.Models.Enums;
using System;

namespace Cloud.Audit.Client.Exceptions
{
    /// <summary>
    /// Service unavailable exception
    /// </summary>
    public class ServiceUnavailableException : Exception
    {
        /// <summary>
        /// Represents the azure service status
        /// </summary>
        public AzureServiceStatus AzureServiceStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="status">Azure service status</param>
        public ServiceUnavailableException(AzureServiceStatus status)
        {
            // The status is kept so a catch site can tell maintenance, queue overload and an
            // unreachable host apart without parsing the message; the base message stays the
            // framework default.
            this.AzureServiceStatus = status;
        }
    }
}
