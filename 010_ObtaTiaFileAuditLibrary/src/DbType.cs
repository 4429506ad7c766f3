/*
 * Separates production from archive databases, with fixed values 0 and 1.
 */
namespace ObtaTia.FileAuditLibrary
{
    public enum DbType
    {
        Production = 0,
        Archive = 1
    }
}
