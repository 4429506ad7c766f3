/*
 * Defines a logger contract that records a captioned message, an outgoing HTTP request with its
 * body, or a response with its text, each at a severity.
 */
namespace Cloud.Audit.Providers.Common.Logs
{
    using System.Net;

    /// <summary>
    /// Provides interface for logging in various ways.
    /// </summary>
    public interface ILoggerClient
    {
        void Log(LogLevel level, string caption, string message);
        void Log(LogLevel level, HttpWebRequest webRequest, string postData);
        void Log(LogLevel level, HttpWebResponse webResponse, string responseText);
    }

    /// <summary>
    /// Numeric values rise with severity, from Informational at zero to Critical at two.
    /// </summary>
    public enum LogLevel
    {
        Informational = 0,
        Warning = 1,
        Critical = 2
    }
}
