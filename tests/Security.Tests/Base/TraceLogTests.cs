using System;
using System.Diagnostics;
using System.IO;
using ObtaTia.Base;
using Xunit;

namespace Security.Tests.Base
{
    public class TraceLogTests
    {
        [Fact]
        public void LevelledLinesReachTheConsoleListener()
        {
            var oldOut = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            var listener = new ConsoleTraceListenerEx();
            // Console.Out and Trace.Listeners are process-wide, so both are put back in finally.
            Trace.Listeners.Add(listener);
            try
            {
                TraceLog.TraceWarning("disk {0} almost full", "D:");
            }
            finally
            {
                Trace.Listeners.Remove(listener);
                Console.SetOut(oldOut);
            }

            // Other tests may trace at the same time: look at this test's line only.
            string line = Array.Find(output.ToString().Split('\n'), l => l.Contains("disk D: almost full"));
            // The line starts with the level, and the level appears again before the message.
            Assert.StartsWith("Warning: ", line);
            Assert.Contains(" Warning disk D: almost full", line);
        }
    }
}
