/*
 * Describes the file-audit database schema as an ordered array of table definitions, one per entry
 * in a static type list. It uses that array to build empty DataSets, load single tables, and
 * create or upgrade tables over a DbConnectionEx. The schema version is read from which tables the
 * connection's schema lists, and setting DatabaseVersion passes that version to every table
 * definition. CreateTables and UpgradeTables report each table's outcome through the optional
 * _BuildNotification delegate instead of throwing, so one failing table does not stop the rest.
 */
using System;
using System.Data;
using System.Data.Common;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditLibrary.DatabaseHelper
{
    public class DatabaseDefinition
    {
        public delegate void BuildNotification(ProgressMessage message, DatabaseDefinition databaseDefinition, string table, bool suceeded, string error);

        /// <summary>
        /// The order here fixes the indexes used everywhere else: FA_Events reads index 0 and
        /// FA_LastEvents reads index 1, so inserting or reordering types shifts what those
        /// properties return.
        /// </summary>
        static Type[] _TableTypes = new Type[] { typeof(FA_Events), typeof(FA_LastEvents) };

        public TableDefinition[] TableDefs;
        /// <summary>
        /// Public and optional; when it is null, Notify drops every progress and error report.
        /// </summary>
        public BuildNotification _BuildNotification;

        int _StandardTableCount;
        DbVersion _DatabaseVersion;

        public DatabaseDefinition()
        {
            _DatabaseVersion = DbVersion.vNoTables;

            TableDefs = new TableDefinition[_TableTypes.Length];
            for (int i = 0; i < _TableTypes.Length; i++)
                TableDefs[i] = (TableDefinition)Activator.CreateInstance(_TableTypes[i]);

            _StandardTableCount = 0;
            foreach (TableDefinition table in TableDefs)
            {
                if (table is ComputerDomainTable)
                    _StandardTableCount++;
            }
        }

        /// <summary>
        /// Reads the version from the live schema; because the setter ignores an unchanged value, a
        /// database without FA_Events leaves the table definitions untouched.
        /// </summary>
        public DatabaseDefinition(DbConnectionEx cnx)
            : this()
        {
            DatabaseVersion = GetDatabaseVersion(cnx);
        }

        public DataSet CreateDataSet(int version)
        {
            DataSet dataSet = new DataSet();
            foreach (TableDefinition table in TableDefs)
                dataSet.Tables.Add(table.GetTable(version));

            return dataSet;
        }

        public DataTable CreateDataTable(int version, int tableNumber)
        {
            // An index outside TableDefs throws IndexOutOfRangeException, and the same holds for
            // every LoadDataTable overload.
            return TableDefs[tableNumber].GetTable(version);
        }

        public DataTable LoadDataTable(int tableNumber, DbConnectionEx cnx)
        {
            return LoadDataTable(tableNumber, 0, cnx);
        }

        public DataTable LoadDataTable(int tableNumber, int version, DbConnectionEx cnx)
        {
            return TableDefs[tableNumber].LoadTable(cnx, version);
        }

        public DataTable LoadDataTable(int tableNumber, DatabaseConnectionSettings dbConnectionSettings)
        {
            return LoadDataTable(tableNumber, 0, dbConnectionSettings);
        }

        public DataTable LoadDataTable(int tableNumber, int version, DatabaseConnectionSettings dbConnectionSettings)
        {
            return TableDefs[tableNumber].LoadTable(dbConnectionSettings, version);
        }

        public TableDefinition FA_Events
        {
            get { return TableDefs[0]; }
        }

        public TableDefinition FA_LastEvents
        {
            get { return TableDefs[1]; }
        }

        public int StandardTableCount
        {
            get { return _StandardTableCount; }
        }

        public void CreateTables(DbConnectionEx cnx)
        {
            // Only tables whose Version is 1 or lower are created here, all at version 1; tables
            // with a higher Version are skipped.
            int version = 1;
            foreach (TableDefinition table in TableDefs)
            {
                if (table.Version > version)
                    continue;

                // Failures are caught per table, logged, and reported with
                // ProgressMessage.Completed and suceeded false, so the loop goes on to the next
                // table.
                try
                {
                    table.Create((DbConnection)cnx, cnx.DbImplementation, version);
                    NotifySucceeded(ProgressMessage.TableCompleted, table.TableName);
                }
                catch (Exception ex)
                {
                    TraceLog.TraceError("Error while creating table {0}: {1}", new object[] { table.TableName, ex.Message });
                    Notify(ProgressMessage.Completed, table.TableName, false, ex.Message);
                }
            }
        }

        public void UpgradeTables(DbConnectionEx cnx)
        {
            DbVersion targetVersion = DbVersion.v4;
            DbVersion currentVersion = GetDatabaseVersion(cnx);

            foreach (TableDefinition table in TableDefs)
            {
                if (table.Version > (int)targetVersion)
                    continue;

                try
                {
                    // A table newer than the detected database version does not exist yet, so it
                    // is created outright at the target version, while older ones are upgraded in
                    // place. On a database that has FA_Events but no FA_LastEvents (v3), a table
                    // whose Version is above v3 is created.
                    if (table.Version > (int)currentVersion)
                        table.Create((DbConnection)cnx, cnx.DbImplementation, (int)targetVersion);
                    else
                        table.Upgrade((DbConnection)cnx, cnx.DbImplementation, (int)targetVersion);

                    NotifySucceeded(ProgressMessage.TableCompleted, table.TableName);
                }
                catch (Exception ex)
                {
                    // Unlike CreateTables, a failure here is only reported through the
                    // notification and is not written to the trace log.
                    Notify(ProgressMessage.Completed, table.TableName, false, ex.Message);
                }
            }
        }

        void NotifySucceeded(ProgressMessage message, string table)
        {
            Notify(message, table, true, string.Empty);
        }

        void Notify(ProgressMessage message, string table, bool suceeded, string error)
        {
            if (_BuildNotification != null)
                _BuildNotification(message, this, table, suceeded, error);
        }

        public static DbVersion GetDatabaseVersion(DbConnectionEx cnx)
        {
            string productVersion;
            return GetDatabaseVersion(cnx, out productVersion);
        }

        public static DbVersion GetDatabaseVersion(DbConnectionEx cnx, out string productVersion)
        {
            productVersion = "Tables not available";

            DataTable tables = cnx.DbConnection.GetSchema("Tables");
            // Expects the provider's Tables schema to have a TABLE_NAME column; if FA_Events is
            // absent, the database counts as having no audit tables.
            if (tables.Select("TABLE_NAME = 'FA_Events'").Length == 0)
                return DbVersion.vNoTables;

            // FA_Events without FA_LastEvents gives v3 and "3.0"; both tables present give v4 and
            // "4.0".
            if (tables.Select("TABLE_NAME = 'FA_LastEvents'").Length == 0)
            {
                productVersion = "3.0";
                return DbVersion.v3;
            }

            productVersion = "4.0";
            return DbVersion.v4;
        }

        public DbVersion DatabaseVersion
        {
            get { return _DatabaseVersion; }
            set
            {
                if (_DatabaseVersion == value)
                    return;

                _DatabaseVersion = value;
                foreach (TableDefinition table in TableDefs)
                    table.DataBaseVersion = (int)_DatabaseVersion;
            }
        }
    }
}
