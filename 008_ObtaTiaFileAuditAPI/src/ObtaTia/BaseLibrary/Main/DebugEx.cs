using System.Diagnostics;
using System.Threading;

namespace ObtaTia.BaseLibrary.Main
{
    /// <summary>
    /// Checks for code meant for the user-interface thread: a call from another thread is traced
    /// as a warning.
    /// </summary>
    public static class DebugEx
    {
        public static void AssertCallFromUIThreadOnly()
        {
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                Trace.TraceWarning("Called outside the user-interface thread: {0}", new StackTrace(1, false));
            }
        }
    }
}
