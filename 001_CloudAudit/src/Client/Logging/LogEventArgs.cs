/*
 * Carries one log entry's level, message and optional exception as settable properties backed by
 * private fields.
 */
using Cloud.Audit.Logging.Enums;
using System;

namespace Cloud.Audit.Client.Logging
{
    public class LogEventArgs
    {
        private LogLevel level;
        private string message;
        private Exception exception;

        public Exception Exception { get => exception; set => exception = value; }
        public LogLevel Level { get => level; set => level = value; }
        public string Message { get => message; set => message = value; }
    }
}
