/*
 * Adapts Microsoft.Extensions.Logging onto an ISimpleLogger. The provider gives every category a
 * new SignalRLogger over the same ISimpleLogger, and each Log call builds one line of text and
 * forwards it according to its level. Trace, Debug and Information entries are forwarded only
 * while IsCloudEnabled is set. Warning, Error and Critical entries are always forwarded, and None
 * is dropped. IsEnabled reports true for every level, so the switch in Log is the only filter, and
 * scopes are not supported.
 */
using Cloud.Audit.Client.Interfaces;
using Microsoft.Extensions.Logging;
using System;

namespace Cloud.Audit.Client.Logging
{
    public class SignalRLogger : ILogger
    {
        private readonly ISimpleLogger _iLogger;

        public SignalRLogger(ISimpleLogger logger)
        {
            _iLogger = logger;
        }

        /// <summary>
        /// The formatter is never called, and the state is rendered through string interpolation,
        /// which uses its ToString.
        /// </summary>
        public void Log<TState>(Microsoft.Extensions.Logging.LogLevel logLevel, EventId eventId,
            TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // Compose a concise message
            string message = $"SR - EventId: {eventId} - State: {state}";
            if (exception != null)
            {
                message += $" - Exception: {exception?.Message} - StackTrace: {exception?.StackTrace}";
            }

            switch (logLevel)
            {
                case Microsoft.Extensions.Logging.LogLevel.Trace:
                case Microsoft.Extensions.Logging.LogLevel.Debug:
                    if (_iLogger.IsCloudEnabled)
                    {
                        _iLogger.Debug(message);
                    }
                    break;
                // Default also covers any level value outside the named cases; Warning, Error,
                // Critical and None still reach their own labels because a switch matches by
                // value, not by position.
                case Microsoft.Extensions.Logging.LogLevel.Information:
                default:
                    if (_iLogger.IsCloudEnabled)
                    {
                        _iLogger.Info(message);
                    }
                    break;
                case Microsoft.Extensions.Logging.LogLevel.Warning:
                    _iLogger.Warning(message);
                    break;
                case Microsoft.Extensions.Logging.LogLevel.Error:
                case Microsoft.Extensions.Logging.LogLevel.Critical:
                    // When an exception is present it is passed on as an argument as well, in
                    // addition to its text already in the message.
                    if (exception != null)
                        _iLogger.Error(message, exception);
                    else
                        _iLogger.Error(message);
                    break;
                case Microsoft.Extensions.Logging.LogLevel.None:
                    break;
            }
        }

        public bool IsEnabled(Microsoft.Extensions.Logging.LogLevel logLevel)
        {
            return true;
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }
    }

    internal class SignalRLoggerProvider : ILoggerProvider
    {
        private readonly ISimpleLogger _iLogger;

        public SignalRLoggerProvider(ISimpleLogger logger)
        {
            _iLogger = logger;
        }

        public ILogger CreateLogger(string categoryName)
        {
            return new SignalRLogger(_iLogger);
        }

        public void Dispose() { }
    }
}
