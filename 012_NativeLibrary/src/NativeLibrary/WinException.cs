/*
 * Exception whose Message combines the base message, the HResult code and the system text looked
 * up for that code, using the WinExceptionMessage format from NativeLibrary.Resources; the lookup
 * reruns on each read.
 */
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;

namespace NativeLibrary
{
    public class WinException : ObtaTia.Base.BaseException
    {
        public WinException(string message, int winError)
            : base(message, winError)
        {
        }

        public string WindowsErrorMessage
        {
            get
            {
                return SystemRoutines.ErrorLookup(HResult);
            }
        }

        public override string Message
        {
            get
            {
                ResourceManager resources = new ResourceManager("NativeLibrary.Resources", Assembly.GetExecutingAssembly());
                return string.Format(resources.GetString("WinExceptionMessage"), base.Message, HResult, WindowsErrorMessage);
            }
        }
    }
}
