namespace FileAuditLibrary.Sections
{
    /// <summary>
    /// Adds nothing to the base scan section; only its constructor differs.
    /// </summary>
    internal class BasicScanSection : ObtaTia.FileAuditLibrary.Scanner.FileAuditScanSection
    {
        public BasicScanSection()
        {
            // Runs the module start-up routine each time a section is created.
            ModuleInitializer.Loader.Initialize();
        }
    }
}
