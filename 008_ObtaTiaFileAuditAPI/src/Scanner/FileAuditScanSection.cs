/*
 * Empty type that serves as the section key for SerializeProperty attributes and for the
 * scan-settings page.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.Scanner
{
    public class FileAuditScanSection
    {
    }
}
