/*
 * Defines the aces table, where each row is an access entry (account, type, right mask and flags)
 * for an object id, and how its rows are deleted or loaded per computer. ACEs carry no server
 * column, so each method first collects the ids of the computers' folders, files and printers from
 * realfolders, realfiles and printers into a temporary table. It then filters aces by snapshot and
 * by membership in those ids. The constructor clears the primary-key flag and names object_id as
 * the table's object-id field.
 */
using System.Data.Common;
using System;
using ObtaTia.DocumentLibrary.DatabaseHelper;
namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class aces : WRComputerTable
    {
        public aces()
            : base(new FieldDefinition[]
                {
                    new WRFieldDefinition("object_id", TableDefinition.FieldType.Integer, DbVersion.v561),
                    new WRFieldDefinition("account_name", TableDefinition.FieldType.VarChar, 254, DbVersion.v561),
                    new WRFieldDefinition("type", TableDefinition.FieldType.Integer, DbVersion.v561),
                    new WRFieldDefinition("rightmask", TableDefinition.FieldType.Integer, DbVersion.v561),
                    new WRFieldDefinition("aceflags", TableDefinition.FieldType.Integer, DbVersion.v561),
                }, DbVersion.v561)
        {
            _PrimaryKey = false;
            _ObjectIdFields = new[] { "object_id" };
        }

        /// <summary>
        /// The UNION merges folder, file and printer ids into one column and drops duplicates; the
        /// ids are then stored in _TempObjectIds as object_id.
        /// </summary>
        public override void DeleteComputerRecords(string tableName, DbConnectionEx cnx, int snapshot, string computers)
        {
            // Get the ids of all the objects
            string cmdText = string.Format(@"SELECT id_realfolder FROM realfolders WHERE server_name IN ({0}) AND id_snapshot={1}
UNION
SELECT id_realfile FROM realfiles WHERE server_name IN ({0}) AND id_snapshot={1}
UNION
SELECT id_printer FROM printers WHERE server_name IN ({0}) AND id_snapshot={1}
", computers, snapshot);

            // computers is placed inside IN (...) as given, so it must already be a quoted list;
            // the same snapshot filters both the id lookup and the delete.
            TempTable<int> idObjects = new TempTable<int>("_TempObjectIds", "object_id", TableDefinition.FieldType.Integer);
            idObjects.Fill(cnx, cnx.DatabaseProvider, cnx.DbImplementation, cmdText);

            // Delete all ACEs belonging to the computers’ objects within the specified snapshot
            using (DbCommand cmd = cnx.DbConnection.CreateCommand())
            {
                // Deletes only ACEs of the given snapshot whose object_id was collected into the
                // temp table just above.
                cmd.CommandText = string.Format("DELETE FROM aces WHERE id_snapshot = {0} AND object_id IN (SELECT object_id FROM _TempObjectIds)",
                    snapshot);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The single computer name is wrapped in quotes with embedded quotes doubled, e.g. SRV'1
        /// becomes 'SRV''1', and a null computer becomes ''.
        /// </summary>
        public override PartialTableLoader GetComputerRecords(string tableName, DbConnectionEx cnx,
            int snapshot, string computer)
        {
            // Temp table with ids of all objects of the computer
            string cmdText = string.Format(@"SELECT id_realfolder FROM realfolders WHERE server_name IN ({0}) AND id_snapshot={1}
UNION
SELECT id_realfile FROM realfiles WHERE server_name IN ({0}) AND id_snapshot={1}
UNION
SELECT id_printer FROM printers WHERE server_name IN ({0}) AND id_snapshot={1}
", string.Format("'{0}'", (computer ?? string.Empty).Replace("'", "''")), snapshot);

            // Uses the same _TempObjectIds name as DeleteComputerRecords, and fills it before the
            // loader's query reads it.
            TempTable<int> idObjects = new TempTable<int>("_TempObjectIds", "object_id", TableDefinition.FieldType.Integer);
            idObjects.Fill(cnx, cnx.DatabaseProvider, cnx.DbImplementation, cmdText);

            return new PartialTableLoader(cnx, string.Format("SELECT * FROM aces WHERE id_snapshot = {0} AND object_id " +
                "IN (SELECT object_id FROM _TempObjectIds)", snapshot));
        }

        public override PartialTableLoader GetComputersRecords(DbConnectionEx cnx)
        {
            TempTableDefEx snapshotsObjectIds = new TempTableDefEx("_TempObjectIdsSnapshots",
                "snapshot_id", TableDefinition.FieldType.Integer,
                "id_object", TableDefinition.FieldType.Integer,
                "server_name", TableDefinition.FieldType.VarChar);

            // This requires _TempMergeTable to hold snapshot_id and computer_name pairs; the three
            // selected columns come in the same order as the columns defined above, one row per
            // object, snapshot and server.
            snapshotsObjectIds.Fill(cnx, @"SELECT id_snapshot, id_realfolder, server_name FROM realfolders, _TempMergeTable WHERE server_name = computer_name AND id_snapshot = snapshot_id
UNION
SELECT id_snapshot, id_realfile, server_name FROM realfiles, _TempMergeTable WHERE server_name = computer_name AND id_snapshot = snapshot_id
UNION
SELECT id_snapshot, id_printer, server_name FROM printers, _TempMergeTable WHERE server_name = computer_name AND id_snapshot = snapshot_id
");

            // Get ACEs info based on snapshot and object id
            string cmdText = string.Format("SELECT {0}, server_name FROM aces, _TempObjectIdsSnapshots " +
                "WHERE id_snapshot = snapshot_id AND object_id = id_object", SelectFieldList(cnx.DbImplementation));

            // Unlike GetComputerRecords, this query adds server_name from the temp table to each
            // ACE, so rows from several computers can be told apart.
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
