/*
 * Runs the diagnostics console tool. It sets up the shared application state (data folders, log
 * file, culture, document configuration types and plugins), connects to the local audit service
 * through a callback object, and then picks a mode from the second command-line argument. The
 * modes are a live service event monitor, a scripted test run, a configuration display, a folder
 * scan, or, by default, the full diagnostics run. Connect fills the proxy, channel, client and
 * callback fields that every mode reads, so it must run before any mode starts.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using IClientChannel = System.ServiceModel.IClientChannel;

namespace FileAuditCmd
{
  internal class DiagnosticManager
  {
    private IFileAudit _FileAudit;
    private IClientChannel _Channel;
    private FileAuditClient _FileAuditClient;
    private FileAuditCallBack _FileAuditCallBack;

    /// <summary>
    /// The helper timeout is raised to one hour here, and this runs before any instance exists, so
    /// it is already set when Connect opens the channel for long diagnostic runs.
    /// </summary>
    static DiagnosticManager()
    {
      FileAuditHelper.Timeout = TimeSpan.FromHours(1);
    }

    public IFileAudit FileAudit
    {
      get { return _FileAudit; }
    }

    public IFileAudit Connect()
    {
      // Each Connect gets a new callback object, and the proxy is bound to it.
      // DisplayServiceEvents registers itself on this same object.
      _FileAuditCallBack = new FileAuditCallBack();
      // The channel and client are reset first, so the out and ref arguments start from null
      // rather than from an earlier connection.
      _Channel = null;
      _FileAuditClient = null;
      _FileAudit = FileAuditHelper.GetLocalFileAudit(_FileAuditCallBack, out _Channel, ref _FileAuditClient);
      return _FileAudit;
    }

    public void ExecuteMain(string[] args)
    {
      try
      {
        System.Console.Title = "FileAudit diagnostics (processing... may take a while)";

        Global.ApplicationName = "FileAudit";
        Global.InitApplicationDataFolder();
        Global.InitCommonApplicationDataFolder(true);
        Global.InitLogFile(true, "Diagnostics", true);
        Global.InitCulture();
        DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAuditFolderEnumeration).Assembly);
        DocumentTreeHelper.DocumentTree[typeof(EmailNotificationConfiguration).FullName] = typeof(EmailNotificationConfiguration).Assembly;
        DocumentTreeHelper.LoadPlugins();

        Connect();

        // Only args[1] is tested and the match is exact and case-sensitive. With fewer than two
        // arguments, or an unknown switch, the default diagnostics branch runs.
        if ((args.Length > 1) && (args[1] == "/SERVICEEVENTS"))
        {
          DisplayServiceEvents displayServiceEvents = new DisplayServiceEvents();
          displayServiceEvents.Run(_FileAudit, _FileAuditCallBack);
        }
        else if ((args.Length > 1) && (args[1] == "/TEST"))
        {
          // If the proxy does not implement IDisposable, the as-cast yields null and the using
          // block simply skips disposal.
          using (_FileAudit as IDisposable)
          {
            // For the arguments "x /TEST s.txt a b", the script name is "s.txt" and the includes
            // are ["a", "b"]. With only two arguments, the script name is empty and there are no
            // includes.
            string scriptFileName = args.Length >= 3 ? args[2] : string.Empty;
            string[] includes = args.Length > 3 ? args.Skip(3).ToArray() : new string[] {};
            Samples.TestSamplesEx(_FileAudit, scriptFileName, includes);

            // Close Client.
            if (_Channel != null)
            {
              try
              {
                // Exceptions from Close are swallowed, so a faulted channel does not turn a
                // finished test into the failure path below.
                _Channel.Close();
              }
              catch
              {
              }
            }
          }
        }
        else if ((args.Length > 1) && (args[1] == "/DISPLAYCONFIG"))
        {
          Samples.TestConfiguration(_FileAudit);
        }
        else if ((args.Length > 1) && (args[1] == "/SCANFOLDERS"))
        {
          using (_FileAudit as IDisposable)
          {
            Samples.ScanFolders(_FileAudit);
          }
        }
        else
        {
          using (_FileAudit as IDisposable)
          {
            Diagnostics diagnostics = new Diagnostics(_FileAudit, this);
            diagnostics.Run();
            // Close Client.
            if (_Channel != null)
            {
              try
              {
                _Channel.Close();
              }
              catch
              {
              }
            }
          }
          // The common application data folder is passed to Process.Start so the user can reach
          // the log files named in the message below. Disposing the Process object does not close
          // what it opened.
          using (Process process = new Process())
          {
            process.StartInfo.FileName = Global.CommonApplicationDataFolder;
            process.Start();
          }
          System.Console.Title = "FileAudit diagnostics (Done)";
          System.Console.WriteLine("{0}If you're in the process of creating a support incident on https://www.obtatia.com/support/, please upload the ServiceLog.txt and Diagnostics.txt files using the dedicated fields. If you're answering an IS Decisions support request, please attach these files to your reply.{0}Press any key to continue", Environment.NewLine);
          System.Console.ReadKey();
        }
      }
      catch (System.Exception exception)
      {
        System.Console.Title = "FileAudit diagnostics (Failed)";
        System.Console.WriteLine("\nAn exception occured: {0}\n\nPress any key to continue", exception.ToString());
        System.Console.ReadKey();
      }
    }
  }
}
