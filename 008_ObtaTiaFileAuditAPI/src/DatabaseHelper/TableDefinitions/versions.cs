/*
 * Defines the versions table, whose rows pair a file id with a version string, and which, like
 * both its columns, exists only from DbVersion.v561. The table has no computer or domain column of
 * its own, so every query reaches a computer through realfiles, matching on id_realfile and
 * id_snapshot. The merge path needs _TempMergeTable already filled on the same connection, as
 * MergeSnapshots does before it reads any table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class versions : WRComputerTable
    {
        public versions()
            : base(new FieldDefinition[]
                {
                    new WRFieldDefinition("id_realfile", TableDefinition.FieldType.Integer, DbVersion.v561),
                    new WRFieldDefinition("version", TableDefinition.FieldType.VarChar, 254, DbVersion.v561),
                }, DbVersion.v561)
        {
        }


        #region implementation of abstract members of TableDefinition

        /// <summary>
        /// Null because the owning computer is found through realfiles, not through a column of
        /// this table.
        /// </summary>
        protected override string ComputerDomainField
        {
            get { return null; }
        }


        /// <summary>
        /// Fills the caller's dataTable in one pass; the computer name has its single quotes
        /// doubled, and a null name becomes an empty one.
        /// </summary>
        public override void GetComputerRecords(string tableName, DbConnection cnx, string databaseProvider, int snapshot, string computer, DataTable dataTable)
        {
            DbCommand command = cnx.CreateCommand();
            command.CommandText =
                string.Format("SELECT * FROM VERSIONS WHERE id_snapshot = {0} AND id_realfile IN (SELECT id_realfile FROM realfiles WHERE server_name ='{1}' AND id_snapshot = {0})", snapshot, (computer ?? string.Empty).Replace("'", "''"));
            using (DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider).CreateDataAdapter())
            {
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Same query as the overload above, returned as a paged loader instead of filling a table.
        /// </summary>
        public override PartialTableLoader GetComputerRecords(string tableName, DbConnectionEx cnx, int snapshot, string computer)
        {
            return new PartialTableLoader(cnx,
                string.Format("SELECT * FROM VERSIONS WHERE id_snapshot = {0} AND id_realfile IN (SELECT id_realfile FROM realfiles WHERE server_name ='{1}' AND id_snapshot = {0})", snapshot, (computer ?? string.Empty).Replace("'", "''")));
        }

        /// <summary>
        /// Builds _TempFileIdsSnapshots from the realfiles rows of the computers in
        /// _TempMergeTable, then selects this table's fields plus server_name so the caller can
        /// remap object ids per server.
        /// </summary>
        public override PartialTableLoader GetComputersRecords(DbConnectionEx cnx)
        {
            TempTableDefEx tmpTable = new TempTableDefEx("_TempFileIdsSnapshots", "snapshot_id",
                TableDefinition.FieldType.Integer, "id_file", TableDefinition.FieldType.Integer, "server_name", TableDefinition.FieldType.VarChar);
            tmpTable.Fill(cnx, "SELECT id_snapshot, id_realfile, server_name FROM realfiles, _TempMergeTable WHERE id_snapshot = snapshot_id AND server_name = computer_name");
            string query = String.Format("SELECT {0}, server_name FROM VERSIONS, _TempFileIdsSnapshots WHERE id_snapshot = snapshot_id AND id_realfile = id_file ",
                SelectFieldList(cnx.DbImplementation));
            return new PartialTableLoader(cnx, query);
        }

        /// <summary>
        /// computers is inserted as is, so it must already be a quoted, comma-separated list like
        /// the one DeleteComputers builds.
        /// </summary>
        public override void DeleteComputerRecords(string tableName, DbConnectionEx cnx, int snapshot, string computers)
        {

            using (DbCommand command = cnx.DbConnection.CreateCommand())
            {
                command.CommandText = string.Format(
                        "DELETE FROM VERSIONS WHERE id_snapshot = {0} AND id_realfile IN (SELECT id_realfile FROM realfiles WHERE server_name IN ({1}) AND id_snapshot = {0})",
                        snapshot, computers);
                command.ExecuteNonQuery();
            }
        }

        #endregion

    }
}
