/*
 * Declares an empty configuration section type with a parameterless constructor.
 */
namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    using ObtaTia.FileAccessLibrary.Properties;
    public class FileAuditServiceSection
    {
        public FileAuditServiceSection()
        {
        }
    }
}
