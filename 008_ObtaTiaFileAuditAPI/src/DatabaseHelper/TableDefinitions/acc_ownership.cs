/*
 * Defines the acc_ownership table, which holds an account name and a real size, and how its rows
 * are found or deleted per computer. These rows carry no server column, so each method ties them
 * to a computer through account names. Deletion and bulk loading go through temporary tables
 * filled from the groups table. A single-computer load instead matches names prefixed with the
 * computer name and a backslash. Each temporary table is filled on the same connection before the
 * statement that joins it runs.
 */
using System.Data.Common;
using System;
using ObtaTia.DocumentLibrary.DatabaseHelper;
namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class acc_ownership : WRDomainTable
    {
        public acc_ownership()
            : base(new FieldDefinition[]
                {
                    new WRFieldDefinition("account_name", TableDefinition.FieldType.VarChar, 254, DbVersion.v561),
                    new WRFieldDefinition("realsize", TableDefinition.FieldType.LongInteger, DbVersion.v561),
                }, DbVersion.v561)
        {
        }

        /// <summary>
        /// computers is placed inside IN (...) as given, so callers pass an already quoted,
        /// comma-separated list such as 'SRV1','SRV2'.
        /// </summary>
        public override void DeleteComputerRecords(string tableName, DbConnectionEx cnx, int snapshot, string computers)
        {
            // Create a temp table holding all the group names
            TempTable<string> groupsComputers = new TempTable<string>("_TempGroupsComputers",
                "account_name", TableDefinition.FieldType.VarChar);

            string cmdText = string.Format("SELECT account_name FROM groups " +
                "WHERE id_snapshot = {0} and server_name IN ({1})", snapshot, computers);

            groupsComputers.Fill(cnx, cnx.DatabaseProvider, cnx.DbImplementation, cmdText);

            // Delete all the acc_ownership records with a group name matching the retrieved names
            using (DbCommand cmd = cnx.DbConnection.CreateCommand())
            {
                // Removes the snapshot's ownership rows whose account names are groups on those
                // computers, using the temp table filled just above.
                cmd.CommandText = string.Format(
                    "DELETE FROM acc_ownership " +
                    "WHERE id_snapshot = {0} " +
                    "AND account_name IN (SELECT account_name FROM _TempGroupsComputers)",
                    snapshot);

                cmd.ExecuteNonQuery();
            }
        }

        public override PartialTableLoader GetComputerRecords(string tableName, DbConnectionEx cnx,
            int snapshot, string computer)
        {
            // Quotes in the computer name are doubled for the SQL literal, and a null computer
            // gives the pattern '\%'; e.g. computer SRV1 with snapshot 3 selects rows where
            // id_snapshot = 3 AND account_name LIKE 'SRV1\%'.
            string cmdText = string.Format("SELECT {3} FROM {0} WHERE id_snapshot = {1} AND account_name LIKE '{2}\\%'", tableName, snapshot, (computer ?? string.Empty).Replace("'", "''"), SelectFieldList(cnx.DbImplementation));                

            return new PartialTableLoader(cnx, cmdText);
        }

        public override PartialTableLoader GetComputersRecords(DbConnectionEx cnx)
        {
            TempTableDefEx snapshotsGroupNames = new TempTableDefEx("_TempGroupsComputersSnapshots",
                "snapshot_id", TableDefinition.FieldType.Integer,
                "AccountName", TableDefinition.FieldType.VarChar,
                "server_name", TableDefinition.FieldType.VarChar);

            // This relies on _TempMergeTable already holding snapshot_id and computer_name pairs;
            // joining it with groups yields each snapshot's group names per server.
            snapshotsGroupNames.Fill(cnx, "SELECT id_snapshot, account_name, server_name FROM groups, _TempMergeTable " +
                "WHERE id_snapshot = snapshot_id AND server_name = computer_name");

            // Get info for ownership based on snapshot and group name
            string cmdText = string.Format("SELECT {1} FROM {0}, _TempGroupsComputersSnapshots WHERE id_snapshot = snapshot_id" +
                " AND account_name = AccountName", TableName, SelectFieldList(cnx.DbImplementation));

            // The loader's query matches ownership rows on both snapshot and account name against
            // the temp table filled above.
            return new PartialTableLoader(cnx, cmdText);
        }

        /// <summary>
        /// Returns null, so no computer or domain column is given to the base table for this table.
        /// </summary>
        protected override string ComputerDomainField
        {
            get { return null; }
        }
    }
}
