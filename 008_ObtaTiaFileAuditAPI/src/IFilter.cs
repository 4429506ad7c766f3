/*
 * A filter that carries database connection settings, both readable and settable.
 */
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI
{
    public interface IFilter
    {
        DatabaseConnectionSettings DatabaseConnectionSettings { get; set; }
    }
}
