/*
 * Defines the groups table as pairs of group account name and member name; it returns server_name
 * as its computer field, the same column the acc_ownership queries join on.
 */
using System.Data.Common;
using ObtaTia.DocumentLibrary.DatabaseHelper;
namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class groups : WRDomainTable
    {
        public groups()
            : base(new FieldDefinition[]
                {
                    new WRFieldDefinition("account_name", TableDefinition.FieldType.VarChar, 254, DbVersion.v561),
                    new WRFieldDefinition("member_name", TableDefinition.FieldType.VarChar, 254, DbVersion.v561),
                }, DbVersion.v561)
        {
        }

        protected override string ComputerDomainField
        {
            get { return "server_name"; }
        }
    }
}
