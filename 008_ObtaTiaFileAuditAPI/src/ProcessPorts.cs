using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// Names the process that listens on a local TCP port (the service checks that its WCF port is
    /// free), from the connection table "netstat -ano" prints.
    /// </summary>
    public static class ProcessPorts
    {
        public static string GetProcessNameForPort(int port)
        {
            try
            {
                var startInfo = new ProcessStartInfo("netstat", "-ano")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                };
                string output;
                using (var netstat = Process.Start(startInfo))
                {
                    // The output is read to the end before WaitForExit. Waiting first can deadlock
                    // once netstat fills the redirected pipe.
                    output = netstat.StandardOutput.ReadToEnd();
                    netstat.WaitForExit();
                }

                // "  TCP    0.0.0.0:35001    0.0.0.0:0    LISTENING    1234"
                var listening = new Regex(@"^\s*TCP\s+\S+:" + port + @"\s+\S+\s+LISTENING\s+(\d+)\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Match match = listening.Match(output);
                if (!match.Success)
                    return string.Empty;

                // The process may have exited since netstat ran. GetProcessById then throws, which
                // is caught below.
                using (var process = Process.GetProcessById(int.Parse(match.Groups[1].Value)))
                {
                    return process.ProcessName;
                }
            }
            catch (Exception ex)
            {
                // Any failure returns the same empty string as "no listener".
                Trace.TraceWarning("Unable to find the process listening on port {0}: {1}", port, ex.Message);
                return string.Empty;
            }
        }
    }
}
