/*
 * Defines two exceptions. The first records a port and the name of the process holding it and
 * builds its message from those values. The second only passes a caller-supplied message to the
 * base exception.
 */
#pragma warning disable 0618
namespace ObtaTia.FileAuditAPI
{
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using System;

    /// <summary>
    /// Thrown when port used by API Service is already used by another process.
    /// </summary>
    public class PortAlreadyUsedException : Exception
    {
        int port;
        string processName;

        public int Port
        {
            get { return port; }
            private set { port = value; }
        }

        public string ProcessName
        {
            get { return processName; }
            private set { processName = value; }
        }


        /// <summary>
        /// No message or inner exception goes to the base constructor; the Message override
        /// supplies the text instead.
        /// </summary>
        public PortAlreadyUsedException(int port, string processName)
        {
            this.Port = port;
            this.ProcessName = processName;
        }

        public override string Message
        {
            get
            {
                // For example, port 8080 and process "app" give "Port 8080 is locked by 'app'
                // process."
                return $@"Port {Port} is locked by '{ProcessName}' process.";
            }
        }
    }



    public class DataInsertionException : Exception
    {
        public DataInsertionException(string message)
            : base(message)
        {

        }
    }



}
#pragma warning restore 0618
