/*
 * Empty FileAuditSection class with no members or behaviour.
 */
namespace ObtaTia.FileAuditAPI
{
    public class FileAuditSection 
    {
    }
}
