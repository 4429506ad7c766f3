/*
 * Writes a report to a file path, with one overload for each filter configuration kind (file
 * access, file system, file permissions, alerts); the compiler picks the overload from the
 * argument's static type.
 */
namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    public interface IDocumentGenerator
    {
        void GenerateReport(string filePath, FileAccessFilterConfig fileAccessFilterConfig);

        void GenerateReport(string filePath, FileSystemFilterConfig fileSystemFilterConfig);

        void GenerateReport(string filePath, FilePermissionsFilterConfig filePermissionsFilterConfig);

        void GenerateReport(string filePath, AlertFilterConfig alertFilterConfig);
    }
}
