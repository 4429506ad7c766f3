using System;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// This exception class is to be used when we want to show
    /// a user friendly message
    /// </summary>
    public class UserException : Exception
    {
        public UserException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Only the message, with no type name or stack trace, so it can be shown to the user as
        /// is.
        /// </summary>
        public override string ToString()
        {
            return Message;
        }
    }
}
