using System;

namespace Cloud.Audit.Client.Interfaces
{
    /// <summary>
    /// Simple logger interface to log internal output
    /// </summary>
    public interface ISimpleLogger
    {
        /// <summary>
        /// Tells callers whether log output is also sent to the cloud, so they can skip building
        /// costly messages.
        /// </summary>
        bool IsCloudEnabled { get; }

        /// <summary>
        /// Logs the Debug information
        /// </summary>
        /// <param name="message">string message</param>
        void Debug(string message);

        /// <summary>
        /// Logs the Information
        /// </summary>
        /// <param name="message">string message</param>
        void Info(string message);

        /// <summary>
        /// Logs the Warnings
        /// </summary>
        /// <param name="message">string message</param>
        void Warning(string message);

        /// <summary>
        /// Logs the Error
        /// </summary>
        /// <param name="message">string message</param>
        void Error(string message);

        /// <summary>
        /// Log an exception
        /// </summary>
        void Error(string message, Exception ex);
    }
}
