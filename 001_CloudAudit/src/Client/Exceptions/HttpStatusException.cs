/*
 * Defines three exception types for the client. One carries an HTTP status code and an optional
 * description. One reports connectivity failures and can carry a Windows error code as its
 * HResult. The last is a license exception.
 */
using System;
using System.Net;

namespace Cloud.Audit.Client.Exceptions
{
    public class HttpStatusException : Exception
    {
        private readonly HttpStatusCode _statusCode;
        /// <summary>
        /// Stays null when the three-argument constructor is used, because only the four-argument
        /// overload assigns it.
        /// </summary>
        private readonly string _description;

        public HttpStatusCode StatusCode
        {
            get { return _statusCode; }
        }

        public string Description
        {
            get { return _description; }
        }

        public HttpStatusException(
            string message,
            HttpStatusCode statusCode,
            Exception innerException)
            : base(message, innerException)
        {
            _statusCode = statusCode;
        }

        public HttpStatusException(
            string message,
            HttpStatusCode statusCode,
            string description,
            Exception innerException)
            : base(message, innerException)
        {
            _statusCode = statusCode;
            _description = description;
        }
    }

    public class InternetException : Exception
    {
        public InternetException()
        {

        }

        public InternetException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Storing winError in HResult lets callers read the native error code from the standard
        /// Exception property instead of a separate field.
        /// </summary>
        public InternetException(string message, int winError)
            : base(message)
        {
            base.HResult = winError;
        }
    }

    public class InvalidLicenseException : Exception
    {
        public InvalidLicenseException()
        {

        }
        /// <summary>
        /// Only the parameterless constructor is public, so code outside this class can create the
        /// exception only without a message or inner exception.
        /// </summary>
        private InvalidLicenseException(string message)
            : base(message)
        {
        }

        private InvalidLicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
