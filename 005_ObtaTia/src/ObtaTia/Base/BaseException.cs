/*
 * Application exception that can carry a Windows error code. The code is stored in HResult and
 * read back through WinErrorCode.
 */
namespace ObtaTia.Base
{
    public class BaseException : System.Exception
    {
        #region Constructors

        public BaseException()
        {
        }

        public BaseException(string message)
            : base(message)
        {
        }

        public BaseException(string message, int winError)
            : base(message)
        {
            HResult = winError;
        }

        #endregion Constructors

        #region Properties

        public int WinErrorCode
        {
            get
            {
                // Holds the base Exception default unless the two-argument constructor set it.
                return HResult;
            }
        }

        #endregion Properties
    }
}
