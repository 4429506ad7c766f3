/*
 * The four cloud storage services the audit API tells apart.
 */
namespace ObtaTia.FileAuditAPI.Cloud
{
    public enum FileAuditProvider
    {
        Box,
        Dropbox,
        GoogleDrive,
        OneDrive
    }
}
