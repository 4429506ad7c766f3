/*
 * Carries a success flag, detail text and severity level for a service state, with a helper that
 * maps the severity to a message box icon.
 */
using ObtaTia.DocumentLibrary.Forms;
using System;

namespace ObtaTia.FileAuditAPI
{
    public class StateInfo
    {
        private bool _state;
        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _detail;
        public string Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        private ServiceEventLevel _errorType;
        public ServiceEventLevel ErrorType
        {
            get { return _errorType; }
            set { _errorType = value; }
        }

        /// <summary>
        /// Error and Warning map to matching icons; Information and any other level fall back to
        /// the Information icon.
        /// </summary>
        public static MetroMessageBoxIcon Convert(ServiceEventLevel errorType)
        {
            switch (errorType)
            {
                case ServiceEventLevel.Error:
                    return MetroMessageBoxIcon.Error;
                case ServiceEventLevel.Warning:
                    return MetroMessageBoxIcon.Warning;
                case ServiceEventLevel.Information:
                    return MetroMessageBoxIcon.Information;
                default:
                    return MetroMessageBoxIcon.Information;

            }
        }

        /// <summary>
        /// Defaults to success with empty detail and Information level, so a new instance reads as
        /// a normal state until a caller sets otherwise.
        /// </summary>
        public StateInfo()
        {
            _state = true;
            _detail = string.Empty;
            _errorType = ServiceEventLevel.Information;
        }
    }
}
