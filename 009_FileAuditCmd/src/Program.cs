/*
 * Entry point: hooks assembly resolution, then hands the arguments to DiagnosticManager.
 */
using System;
using ObtaTia.DocumentLibrary;

namespace FileAuditCmd
{
  class Program
  {
    static void Main(string[] args)
    {
      // The resolve handler is attached before DiagnosticManager is first used, so it is in place
      // for the library types that class references.
      AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelper.ResolveEventHandler;
      try
      {
        DiagnosticManager diagnosticManager = new DiagnosticManager();
        diagnosticManager.ExecuteMain(args);
      }
      catch (Exception exception)
      {
        // ExecuteMain catches its own exceptions, so this mainly sees failures in creating
        // DiagnosticManager, such as an error thrown from its static constructor.
        System.Console.Title = "FileAudit diagnostics (Failed)";
        System.Console.WriteLine("\nAn exception occured: {0}\n\nPress any key to continue", exception.ToString());
        System.Console.ReadKey();
      }
    }
  }
}
