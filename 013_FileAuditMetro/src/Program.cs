using System;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentControls;

namespace FileAuditMetro
{
    static class Program
    {
        /// <summary>
        /// The manager of FileAudit: the main window connects to the FileAudit service.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Hooked before any other work, so the assemblies the start needs can be resolved
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelper.ResolveEventHandler;
            Run();
        }

        static void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Global.ApplicationName = "FileAudit";
            // Manifest name of the icon embedded in this assembly
            Global.ApplicationIcon = "FileAuditMetro.Resources.FileAudit.ico";
            Global.InitRegistryKeys();
            Global.InitApplicationDataFolder();
            Global.InitCommonApplicationDataFolder(false);
            Global.InitCulture();
            Global.InitLogFile();

            // An error that escapes a handler is shown, and the manager goes on
            Application.ThreadException += (sender, e) => Global.DisplayException(e.Exception);
            Splasher.Show(typeof(SplashScreen));
            Application.Run(new FileAuditMetroForm());
        }
    }
}
