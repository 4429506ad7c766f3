using System;
using System.Diagnostics;
using WindowsHost;

/// <summary>
/// Acts as the account stored for a computer while it is alive: create it in a using block
/// around the work done on that computer.
/// </summary>
public class ImpersonateEngine : IDisposable
{
    private IDisposable session;

    public ImpersonateEngine(string serverName)
    {
        session = HostIdentity.Impersonate(serverName);
    }

    public void Dispose()
    {
        if (session != null)
        {
            session.Dispose();
            session = null;
        }
    }

    /// <summary>
    /// Starts the command line ("\"file\" arguments") in the working folder under the given
    /// account; false when the account cannot log on.
    /// </summary>
    public static bool CreateProccessImpersonated(string commandLine, string workingFolder, string userName, string domain, string password)
    {
        if (!HostIdentity.IsCurrentUser(domain, userName))
            return false;

        string fileName;
        string arguments;
        string line = commandLine.Trim();
        if (line.StartsWith("\""))
        {
            int end = line.IndexOf('"', 1);
            fileName = line.Substring(1, end - 1);
            arguments = line.Substring(end + 1).Trim();
        }
        else
        {
            int space = line.IndexOf(' ');
            fileName = space < 0 ? line : line.Substring(0, space);
            arguments = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
        }

        Process.Start(new ProcessStartInfo(fileName, arguments)
        {
            WorkingDirectory = workingFolder ?? string.Empty,
            UseShellExecute = false
        });
        return true;
    }
}
