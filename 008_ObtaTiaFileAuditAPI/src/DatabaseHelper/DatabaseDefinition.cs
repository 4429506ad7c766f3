/*
 * Describes the audit database as an ordered set of table definitions, and uses that set to build
 * DataSets, load tables, create or upgrade the schema and detect which schema version an existing
 * database has. The parameterless constructor instantiates every table type. The connection
 * constructor then probes the schema and pushes the detected version to each table through the
 * DatabaseVersion setter. CreateTables and UpgradeTables walk the tables in order, report each
 * result through the optional _BuildNotification callback and carry on after a failing table.
 * Column widening for FA_Events reads the stored version, so DatabaseVersion must be set before an
 * upgrade.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.Base;
using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;

namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
	//  Database is the highest level abstraction layer, it contains table definitions and all methods related to building/accessing it
	public class DatabaseDefinition
	{
		/// <summary>
		/// Raised once per table after it is created or upgraded; suceeded is false and error holds
		/// the exception message when that table failed.
		/// </summary>
		public delegate void BuildNotification(ProgressMessage message, DatabaseDefinition databaseDefinition, string table, bool suceeded, string error);

		public TableDefinition[] TableDefs;
		/// <summary>
		/// Order matters: the FA_Events, FA_LastEvents and FA_Alert properties read TableDefs[0],
		/// [1] and [2], and creation and upgrade run the tables in this order.
		/// </summary>
		static readonly Type[] SourceOfTables = {
			typeof (FA_Events), 
			typeof (FA_LastEvents), 
			typeof (FA_Alert), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.snapshots), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.Scans), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.servers), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.aces), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.realfiles), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.realfolders), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.ScanErrors), 
			typeof (FileAuditAPI.DatabaseHelper.TableDefinitions.shares), 
		};
		private int StandardTableCount_;
		public BuildNotification _BuildNotification;

		public DatabaseDefinition()
		{
			dataBaseVersion_ = DbVersion.vNoTables;

			TableDefs =new TableDefinition[SourceOfTables.Length] ;
			for (int i = 0; i < SourceOfTables.Length; i++)
			{
				// Each listed type must derive from TableDefinition and have a public
				// parameterless constructor, or activation or the cast throws here.
				TableDefs[i] = (TableDefinition)Activator.CreateInstance(SourceOfTables[i]);
			}

			// Counts only the definitions that derive from ComputerDomainTable; the result is
			// exposed as StandardTableCount.
			StandardTableCount_ = 0;
			foreach (TableDefinition table in TableDefs)
			{
				if (table is ComputerDomainTable) StandardTableCount_++;
			}
		}
		/// <summary>
		/// Reads the version from the live schema, so every table starts out knowing the version
		/// the database actually has.
		/// </summary>
		public DatabaseDefinition(DbConnectionEx cnx)
			: this()
		{
			DatabaseVersion = GetDatabaseVersion(cnx);
		}

		public DataSet CreateDataSet(int version)
		{
			DataSet ds = new DataSet();
			foreach (TableDefinition table in TableDefs)
			{
				// Each definition builds its own DataTable for the requested version, so the
				// DataSet gets one table per entry of TableDefs, in the same order.
				ds.Tables.Add(table.GetTable(version));
			}
			return ds;
		}
		public DataTable CreateDataTable(int version, int tableNumber)
		{
			return TableDefs[tableNumber].GetTable(version);
		}
		public DataTable LoadDataTable(int tableNumber, DbConnectionEx cnx)
		{
			// The shorthand overloads pass version 0 to the table's LoadTable.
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

		/// <summary>
		/// The main event table
		/// </summary>
		public TableDefinition FA_Events
		{
			get { return TableDefs[0]; }
		}

		/// <summary>
		/// Contains uniqueid of last event of each type
		/// </summary>
		public TableDefinition FA_LastEvents
		{
			get { return TableDefs[1]; }
		}

		public TableDefinition FA_Alert
		{
			get { return TableDefs[2]; }
		}

		public int StandardTableCount { get { return StandardTableCount_; } }
		public void CreateTables(DbConnectionEx cnx)
		{
			// Tables declared for a later version than the product's are skipped. A failing table
			// is logged and reported with suceeded false, and the loop moves on, so one error
			// doesn't stop the remaining tables.
			int ver = (int)ProductDatabaseVersionNumber;

			foreach (TableDefinition table in TableDefs)
			{
				if (table.Version <= ver)
				{
					try
					{
						table.Create(cnx, cnx.DbImplementation, ver);
						NotifyTableCompleted(ProgressMessage.TableCompleted, table.TableName);
					}
					catch (Exception e)
					{
						TraceLog.TraceError("Error while creating table {0}: {1}", table.TableName, e.Message);
						// A failure is reported with ProgressMessage.Completed, while a success
						// uses TableCompleted.
						Notify(ProgressMessage.Completed, table.TableName, false, e.Message);
					}
				}
			}
		}
		public void UpgradeTables(DbConnectionEx cnx)
		{
			int ver = (int)ProductDatabaseVersionNumber;
			
			// database version
			int dbVersion = (int)GetDatabaseVersion(cnx);
			foreach (TableDefinition tableDefinition in TableDefs)
			{
				if (tableDefinition.Version <= ver)
					try
					{
						if (tableDefinition.Version > dbVersion)
						{
							tableDefinition.Create(cnx, cnx.DbImplementation, ver);
						}
						else
						{
							tableDefinition.Upgrade(cnx, cnx.DbImplementation, ver);

							// Widening decides from the stored dataBaseVersion_, not from
							// dbVersion above, so the instance must already hold the database's
							// version, for instance from the connection constructor.
							UpgradeSizeColumns(tableDefinition.TableName, cnx, cnx.DbImplementation);
						}
						NotifyTableCompleted(ProgressMessage.TableCompleted, tableDefinition.TableName);
					}
					catch (Exception e)
					{
						Notify(ProgressMessage.Completed, tableDefinition.TableName, false, e.Message);
					}
			}
		}

		public void UpgradeSizeColumns(string tableName, DbConnection connection, DbImplementation dbImplementation)
		{
			// SQLite is left as it is.
			if (dbImplementation == DbImplementation.SQLite)
				return;


			// Only FA_Events is widened, and only for a stored version from v560 up to but not
			// including v630; NewFileName is touched only when the version is exactly v620.
			if (tableName == "FA_Events" &&
				dataBaseVersion_ >= DbVersion.v560 &&
				dataBaseVersion_ < DbVersion.v630)
			{
				UpdateFileNameColumnSize(connection, dbImplementation, "FA_Events", "OldFileName");
				if (dataBaseVersion_ == DbVersion.v620)
				{
					UpdateFileNameColumnSize(connection, dbImplementation, "FA_Events", "NewFileName");
				}
			}
		}


		private static void UpdateFileNameColumnSize(DbConnection connection, DbImplementation dbImplementation, string tableName, string columnName)
		{
			// The restriction array is catalog, schema, table and column. If the column doesn't
			// exist, Rows[0] throws outside the try below, and the exception reaches the caller.
			var datafield = connection.GetSchema("Columns", new[] { null, null, tableName, columnName });
			var len = datafield.Rows[0][dbImplementation != DbImplementation.MySql
				? "CHARACTER_MAXIMUM_LENGTH"
				: "COLUMN_SIZE"];

			// Only an int value of 254 or more counts as already wide enough; a null or any other
			// numeric type falls through to the ALTER.
			if (len is int && (int)len >= 254)
				return ;

			// MySQL uses MODIFY and the other providers use ALTER COLUMN; the type text comes from
			// SqlGenerator for VarChar with length 254.
			string cmd = string.Format(dbImplementation == DbImplementation.MySql ?
				"ALTER TABLE FA_Events MODIFY {0} {1}" :
				"ALTER TABLE FA_Events ALTER COLUMN {0} {1}",
				 columnName, SqlGenerator.GetDbImplementationType(TableDefinition.FieldType.VarChar, dbImplementation, 254));
			try
			{
				QueryHelper.ExecuteNonQuery(connection, cmd);
			}
			catch (Exception ex)
			{
				// The doubled braces survive the first format as {0}, which TraceError then fills.
				// For OldFileName the template becomes "Error updating size of OldFileName column:
				// {0}".
				TraceLog.TraceError(string.Format("Error updating size of {0} column: {{0}}", columnName), ex.ToString());
			}
		}

		private void NotifyTableCompleted(ProgressMessage message, string table)
		{
			Notify(message, table, true, String.Empty);
		}

		private void Notify(ProgressMessage message, string table, bool suceeded, string error)
		{
			// Without a subscriber, progress is silently dropped.
			if (_BuildNotification != null)
			{
				_BuildNotification(message, this, table, suceeded, error);
			}
		}

		public static DbVersion GetDatabaseVersion(DbConnectionEx cnx)
		{
			string prod;
			return GetDatabaseVersion(cnx, out prod);
		}
		/// <summary>
		/// Probes tables and columns in a fixed cascade and returns the first version whose
		/// distinguishing table or column is missing. Each check assumes the earlier ones passed,
		/// so new checks belong before the final return.
		/// </summary>
		public static DbVersion GetDatabaseVersion(DbConnectionEx cnx, out string productVersion)
		{
			productVersion = "Tables not available";
			DataTable tables = cnx.DbConnection.GetSchema("Tables");
			// With no FA_Events table, the result is vNoTables and productVersion keeps "Tables
			// not available".
			if (tables.Select("TABLE_NAME = 'FA_Events'").Length == 0) return DbVersion.vNoTables;
			if (tables.Select("TABLE_NAME = 'FA_LastEvents'").Length == 0)
			{
				productVersion = "3.0";
				return DbVersion.v3;
			}
			DataTable columns = cnx.DbConnection.GetSchema("Columns");
			// Example: FA_Events and FA_LastEvents exist and ClientName is present, but UniqueId
			// is absent, so the next check returns v520 with "5.2".
			if (columns.Select("TABLE_NAME = 'FA_Events' AND COLUMN_NAME = 'ClientName'").Length == 0)
			{
				productVersion = "4.0";
				return DbVersion.v4;
			}
			if (columns.Select("TABLE_NAME = 'FA_Events' AND COLUMN_NAME = 'UniqueId'").Length == 0)
			{
				productVersion = "5.2";
				return DbVersion.v520;
			}
			if (columns.Select("TABLE_NAME = 'FA_Events' AND COLUMN_NAME = 'FileUniqueId'").Length == 0)
			{
				productVersion = "5.5";
				return DbVersion.v560;
			}
			if (tables.Select("TABLE_NAME = 'snapshots'").Length == 0)
			{
				productVersion = "5.61";
				return DbVersion.v561;
			}

			// new file Auditrecord
			if (columns.Select("TABLE_NAME = 'FA_Events' AND COLUMN_NAME = 'NewFileName'").Length == 0)
			{
				productVersion = "6.1";
				return DbVersion.vPermissions;
			}

			// 254 character for new column in FA_Events table
			if (columns.Select(string.Format(
				"TABLE_NAME = 'FA_Events' " +
				"AND (COLUMN_NAME = 'NewFileName' OR COLUMN_NAME = 'OldFileName') " +
				"AND {0} < 254",

				columns.Columns.Contains("COLUMN_SIZE")
				? "COLUMN_SIZE"
				: "CHARACTER_MAXIMUM_LENGTH")).Length != 0)
			{
				productVersion = "6.2";
				return DbVersion.v620;
			}

			// database version 6.3
			if (columns.Select("TABLE_NAME = 'FA_Events' AND COLUMN_NAME = 'OldSd'").Length == 0)
			{
				productVersion = "6.3";
				return DbVersion.v630;
			}

			// database 6.4 ( FA_Alert Table)
			if (tables.Select("TABLE_NAME = 'FA_Alert'").Length == 0)
			{
				productVersion = "6.4";
				return DbVersion.v640;
			}

			// Every probe passed, so the database matches the product's own version.
			productVersion = DatabaseDefinition.ProductDatabaseVersion;
			return DatabaseDefinition.ProductDatabaseVersionNumber;
		}

		#region Properties

		private DbVersion dataBaseVersion_;
		public DbVersion DatabaseVersion
		{
			get { return dataBaseVersion_; }
			set
			{
				// Assigning the current value does nothing. Otherwise the new value is copied as
				// an int into every table definition. The constructor sets the field directly, so
				// tables are not told about vNoTables.
				if (dataBaseVersion_ == value) return;
				dataBaseVersion_ = value;
				foreach (TableDefinition tableDefinition in TableDefs)
				{
					tableDefinition.DataBaseVersion = (int)dataBaseVersion_;
				}
			}
		}

		public static DbVersion ProductDatabaseVersionNumber
		{
			get
			{
				return DbVersion.v650;
			}
		}
		public static string ProductDatabaseVersion
		{
			get
			{
				return "6.5";
			}
		}

		#endregion

		public static List<string> GetColumns(DbConnectionEx cnx, string tableName)
		{
			var list = new List<string>();

			// The restrictions are the connection's current database, any schema and the given
			// table; an empty list comes back when nothing matches.
			DataTable datafield = cnx.DbConnection.GetSchema("Columns", new[] { cnx.DbConnection.Database, null, tableName });
			if (datafield != null && datafield.Rows != null && datafield.Rows.Count > 0)
			{
				foreach (DataRow r in datafield.Rows)
				{
					list.Add(r["COLUMN_NAME"].ToString());
				}
			}
			return list;
		}
	}
}
