using System.Data.Common;
using ObtaTia.DocumentLibrary.DatabaseHelper;
namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class groups : WRDomainTable
    {
        protected override string ComputerDomainField
        {
            get { return "server_name"; }
        }
    }
}
