/*
 * Describes a database table as an ordered list of FieldDefinition and IndexDefinition objects.
 * From that list it builds DDL, SELECT field lists, empty DataTables, and the INSERT, UPDATE and
 * DELETE commands that a DbDataAdapter runs. Subclasses add leading columns through
 * AddParentFields, which the constructor calls before appending the caller's fields, so inherited
 * key columns come first. Field versions control filtering. Create and Upgrade compare them with a
 * target version and with DataBaseVersion. SelectFieldList compares them with DataBaseVersion.
 * GetTable and the command builders compare them with a version where 0 means every field.
 * SqlConnection gets named parameters and batched updates; other connections get positional "?"
 * placeholders.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Common;
  using System.Data.OleDb;
  using System.Data.SqlClient;

  /// <summary>
  /// summary description for TableDefinition.
  /// </summary>
  public class TableDefinition
  {
    /// <summary>
    /// Selects which adapter command PrepareAdapter builds and installs.
    /// </summary>
    public enum TypeCommand
    {
      Insert, Update, Delete
    }


    /// <summary>
    /// PartialPrimaryKey fields are merged into one composite key. AutoNumber fields are left out
    /// of DataTable columns, insert and update parameters, and Upgrade. Nullable fields are left
    /// out of the delete WHERE clause.
    /// </summary>
    public enum FieldConstraint
    {
      Nullable,
      NotNullable,
      PrimaryKey,
      PartialPrimaryKey,
      AutoNumber,
      UniqueNullable,
      UniqueNotNullable
    }

    /// <summary>
    /// The extra names at the end share the values of VarChar and Integer, so either spelling gives
    /// the same field type.
    /// </summary>
    public enum FieldType
    {
      VarChar,
      Text,
      Double,
      Integer,
      DateTime,
      LongInteger,
      // other spellings of the callers
      SHORT_STRING = VarChar, ftVARCHAR = VarChar, String = VarChar, NUMBER = Integer, ftINT4 = Integer
    }

    public const int BigTextFieldSize = -1;

    private string _DisplayName;
    protected List<FieldDefinition> _Fields;
    private List<IndexDefinition> _Indexes;
    protected int _Version;
    /// <summary>
    /// -2 means the stored schema version is unknown; SelectFieldList then includes every field.
    /// </summary>
    protected int _DataBaseVersion;
    /// <summary>
    /// When true, Create puts the composite key inside CREATE TABLE as a PRIMARY KEY constraint;
    /// when false, Create adds a separate index over the same columns instead.
    /// </summary>
    protected bool _PrimaryKey;

    public TableDefinition(string displayName, FieldDefinition[] fields)
      : this(displayName, fields, null)
    {
    }

    public TableDefinition(string displayName, FieldDefinition[] fields, IndexDefinition[] indexes)
    {
			// The lists must exist before AddParentFields, because overrides add to _Fields.
			_Fields = new List<FieldDefinition>();
			_Indexes = new List<IndexDefinition>();
			_DisplayName = displayName;
			_DataBaseVersion = -2;
      _PrimaryKey = true;
      // This virtual call runs a subclass override before that subclass's constructor body, so an
      // override may only rely on values available at that point, such as constant properties.
      AddParentFields(fields);
			// Caller fields follow the parent fields. A null array makes AddRange throw
			// ArgumentNullException.
			_Fields.AddRange(fields);
      if (indexes != null)
      {
				_Indexes.AddRange(indexes);
      }
    }

    public virtual string TableName
    {
      get
      {
				// By default the table is named after the runtime class; for example, a
				// DomainTable instance maps to the table "DomainTable".
				return GetType().Name;
      }
    }

    public int Version
    {
      get
      {
        return _Version;
      }
    }

    public int DataBaseVersion
    {
      get
      {
        return _DataBaseVersion;
      }
      set
      {
        _DataBaseVersion = value;
      }
    }


    #region Database creation

    public void Create(DbConnection connection, SqlGenerator.DbImplementation dbImplementation)
    {
      Create(connection, dbImplementation ,0);
    }

		/// <summary>
		/// Builds one CREATE TABLE statement from the fields whose version is at most the requested
		/// version. For example, fields id_snapshot and server_name, both partial keys, yield
		/// "CREATE TABLE T (&lt;id def&gt;,\n&lt;name def&gt;,\nCONSTRAINT X_index PRIMARY KEY
		/// (id_snapshot,server_name))".
		/// </summary>
		public void Create(DbConnection connection, SqlGenerator.DbImplementation dbImplementation, int version)
		{
			MergeableString definition = new MergeableString();
			MergeableString partialPK = new MergeableString();
			foreach (FieldDefinition fieldDef in _Fields)
      {
				// Fields newer than the requested version are left out of the column list and
				// the composite key.
				if (fieldDef.Version <= version)
				{
					definition.MergeWithSeparator(fieldDef.GetCreateTableItem(dbImplementation), ",\n");
				}
        // The composite key uses the same version filter, so it never names a column the statement
        // does not create.
        if (fieldDef.Version <= version && fieldDef.Constraint == FieldConstraint.PartialPrimaryKey)
          partialPK.MergeWithComa(fieldDef.FieldName);
			}
      if (_PrimaryKey && !string.IsNullOrEmpty(partialPK.String))
      {
        // The constraint name comes from GetType().Name rather than TableName.
        definition.MergeWithSeparator(string.Format("CONSTRAINT {1}_index PRIMARY KEY ({0})", partialPK, GetType().Name), ",\n");
      }

      string createTable = string.Format("CREATE TABLE {0} ({1})", TableName, definition);

      QueryHelper.ExecuteNonQuery(connection, createTable);

      if (!_PrimaryKey && !string.IsNullOrEmpty(partialPK.String))
      {
        // Without a primary key constraint, the key columns get an index instead, which is
        // CLUSTERED only on SQL Server.
        createTable = string.Format("CREATE {2} INDEX {0}_index ON {0} ({1})", TableName, partialPK, dbImplementation == SqlGenerator.DbImplementation.SQLServer ? "CLUSTERED" : string.Empty);
        QueryHelper.ExecuteNonQuery(connection, createTable);
      }

			// Every index in _Indexes is created here, whatever its version.
			foreach (IndexDefinition indexDef in _Indexes)
			{
        indexDef.CreateIndex(connection, dbImplementation);
			}
		}

		/// <summary>
		/// Adds the fields newer than DataBaseVersion but not above the target version, skipping
		/// AutoNumber fields. For example, with DataBaseVersion 2 and version 4, fields of version
		/// 3 and 4 are added, while fields of version 2 or 5 are not.
		/// </summary>
		public void Upgrade(DbConnection connection, SqlGenerator.DbImplementation dbImplementation, int version)
		{
			MergeableString upgradeED = new MergeableString();
			foreach (FieldDefinition fieldDef in _Fields)
			{
        if (fieldDef.Version <= version && fieldDef.Version > _DataBaseVersion && fieldDef.Constraint != FieldConstraint.AutoNumber)
				{
					upgradeED.MergeWithSeparator(fieldDef.GetCreateTableItem(dbImplementation), ",\n");
				}
			}
      // When no column qualifies, the method returns before the index loop, so no index is created
      // either.
      if (string.IsNullOrEmpty(upgradeED.String))
        return;
      // MySQL gets the column list in parentheses; other engines get it bare.
      string alterTableFormat = dbImplementation == SqlGenerator.DbImplementation.MySQL ? "ALTER TABLE {0} ADD ({1})" : "ALTER TABLE {0} ADD {1}";
      if(dbImplementation == SqlGenerator.DbImplementation.SQLite)
      {
        // SQLite gets one ALTER TABLE per column, taken by splitting the merged definition at
        // commas.
        string[] addFieldsSeparated = upgradeED.String.Split(',');
        foreach (string addField in addFieldsSeparated)
        {
          string upgradeTable = string.Format(alterTableFormat, TableName, addField);
          QueryHelper.ExecuteNonQuery(connection, upgradeTable);
        }
      }
      else
      {
        string alterTable = string.Format(alterTableFormat, TableName, upgradeED);
        QueryHelper.ExecuteNonQuery(connection, alterTable);
      }
			foreach (IndexDefinition indexDef in _Indexes)
			{
				// Only indexes whose version lies in the same range as the new columns are
				// created.
				if (indexDef.Version <= version && indexDef.Version > _DataBaseVersion)
				{
          indexDef.CreateIndex(connection, dbImplementation);
				}
			}
		}

		public string SelectFieldList(SqlGenerator.DbImplementation dbImplementation)
		{
			MergeableString selectFields = new MergeableString();
      foreach (FieldDefinition fieldDef in _Fields)
      {
        // With DataBaseVersion -2 every field is selected. Otherwise fields newer than the stored
        // schema are left out, so the SELECT names only columns that exist.
        if (this.DataBaseVersion == -2 || fieldDef.Version <= this.DataBaseVersion)
				  selectFields.MergeWithSeparator(SqlGenerator.EncodeField(fieldDef.FieldName, dbImplementation), ", ");
      }
			return (string)selectFields;
		}

		public string SelectFieldListWithTableName(SqlGenerator.DbImplementation dbImplementation)
		{
			MergeableString selectFields = new MergeableString();
			foreach (FieldDefinition fieldDef in _Fields)
			{
        if (this.DataBaseVersion == -2 || fieldDef.Version <= this.DataBaseVersion)
					selectFields.MergeWithSeparator(SqlGenerator.EncodeField(TableName + "." + fieldDef.FieldName, dbImplementation), ", ");
			}
			return (string)selectFields;
		}

    public void Delete(DbConnection connection)
    {
      // Any exception from the DROP is swallowed, so dropping a table that does not exist does not
      // throw.
      string dropTable = string.Format("DROP TABLE {0}", TableName);
      try
      {
        QueryHelper.ExecuteNonQuery(connection, dropTable);
      }
      catch (Exception)
      {
      }
    }

    #endregion

		#region Table Manipulation

		public DataTable GetTable()
		{
			return GetTable(0);
		}

		public virtual DataTable GetTable(int version)
		{
			DataTable dataTable = new DataTable();
			dataTable.TableName = TableName;
			foreach (FieldDefinition fieldDef in _Fields)
			{
				// Version 0 keeps every field. AutoNumber fields get no column, which keeps the
				// columns in step with the insert and update parameters.
				if (version == 0 || fieldDef.Version <= version)
				{
          if (fieldDef.Constraint != FieldConstraint.AutoNumber)
          {
            DataColumn column = new DataColumn(fieldDef.FieldName, fieldDef.ColumnType);
            dataTable.Columns.Add(column);
          }
				}
			}
			return dataTable;
		}
    
    /// <summary>
		/// Reads the whole table and returns it as a DataTable
		/// </summary>
		public DataTable LoadTable(DbConnectionEx cnx)
		{
			return LoadTable(cnx, 0);
		}

		public DataTable LoadTable(DbConnectionEx cnx, int version)
		{
			DataTable dataTable = GetTable(version);
      FillDataTable.FillExistingDataTable(cnx, string.Format("SELECT * FROM {0}", TableName), dataTable);
			return dataTable;
		}

    public DataTable LoadTable(DatabaseConnectionSettings dbConnectionSettings)
    {
      return LoadTable(dbConnectionSettings, 0);
    }

    public DataTable LoadTable(DatabaseConnectionSettings dbConnectionSettings, int version)
    {
      using (DbConnectionEx cnx = dbConnectionSettings.GetConnectionEx())
      {
        // The connection is disposed once the table is loaded.
        return LoadTable(cnx, version);
      }
    }

    public void UpdateTable(DbConnectionEx cnx, DataTable dataTable)
    {
      using (DbDataAdapter dataAdapter = cnx.GetDataAdapter())
      {
        // PrepareAdapter installs only insert and update commands, so dataTable must hold only
        // added or modified rows; DbDataAdapter.Update throws on a deleted row when DeleteCommand
        // is null.
        PrepareAdapter(dataAdapter, cnx, cnx.DbImplementation, 0);
        dataAdapter.Update(dataTable);
      }
    }

    public void UpdateTable(DatabaseConnectionSettings _DbConnectionSettings, DataTable dataTable)
    {
      using (DbConnectionEx cnx = _DbConnectionSettings.GetConnectionEx())
      {
        UpdateTable(cnx, dataTable);
      }
    }

		/// <summary>
		/// Lists every non-AutoNumber field within the version. With positional placeholders the
		/// result looks like "INSERT INTO T (a, b) VALUES (?, ?)", and the order of "?" must match
		/// the parameter order PrepareAdapter adds, which walks _Fields with the same filter.
		/// </summary>
		public string GetInsertCommand(bool sqlClient, int version, SqlGenerator.DbImplementation dbImplementation)
		{
			MergeableString insertFields = new MergeableString();
			MergeableString insertFieldsValues = new MergeableString();
			foreach (FieldDefinition fieldDef in _Fields)
			{
				if (version == 0 || fieldDef.Version <= version)
				{
					if (fieldDef.Constraint != FieldConstraint.AutoNumber)
					{
						insertFields.MergeWithComa(SqlGenerator.EncodeField(fieldDef.FieldName, dbImplementation));
						insertFieldsValues.MergeWithComa((sqlClient ? fieldDef.ParameterName : "?"));
					}
				}
			}
			return string.Format("INSERT INTO {0} ({1}) VALUES ({2})", TableName, insertFields, insertFieldsValues);
		}


		/// <summary>
		/// Every field that is neither Nullable nor AutoNumber is compared with its "Old" value,
		/// and the comparisons are joined with AND.
		/// </summary>
		public string GetDeleteCommand(bool sqlClient, int version, SqlGenerator.DbImplementation dbImplementation)
		{
			MergeableString deleteby = new MergeableString();
			foreach (FieldDefinition fieldDef in _Fields)
			{
				if (version == 0 || fieldDef.Version <= version)
				{
					if (fieldDef.Constraint != FieldConstraint.AutoNumber && fieldDef.Constraint != FieldConstraint.Nullable)
					{
						deleteby.MergeWithSeparator(string.Format("{0} = {1}", SqlGenerator.EncodeField(fieldDef.FieldName, dbImplementation), sqlClient ? fieldDef.ParameterName + "Old" : "?"), " AND ");
					}
				}
			}
			return string.Format("DELETE FROM {0} WHERE {1}", TableName, deleteby);
		}

		/// <summary>
		/// SET covers every non-AutoNumber field. WHERE covers only PrimaryKey and
		/// PartialPrimaryKey fields, compared with their "Old" values, so the row is located by its
		/// original key.
		/// </summary>
		public string GetUpdateCommand(bool sqlClient, int version, SqlGenerator.DbImplementation dbImplementation)
		{
			MergeableString updateFields = new MergeableString();
			MergeableString updateBy = new MergeableString();
			foreach (FieldDefinition fieldDef in _Fields)
			{
				if (version == 0 || fieldDef.Version <= version)
				{
					if (fieldDef.Constraint != FieldConstraint.AutoNumber)
					{
						updateFields.MergeWithComa(string.Format("{0} = {1}", SqlGenerator.EncodeField(fieldDef.FieldName, dbImplementation), sqlClient ? fieldDef.ParameterName : "?"));
						if (fieldDef.Constraint == FieldConstraint.PrimaryKey || fieldDef.Constraint == FieldConstraint.PartialPrimaryKey)
						{
							updateBy.MergeWithSeparator(string.Format("{0} = {1}", SqlGenerator.EncodeField(fieldDef.FieldName, dbImplementation), sqlClient ? fieldDef.ParameterName + "Old" : "?"), " AND ");
						}
					}
				}
			}
			return string.Format("UPDATE {0} SET {1} WHERE {2}", TableName, updateFields, updateBy);
		}

		
		/// <summary>
		/// data must give values in the column order of GetTable(), that is, all fields except
		/// AutoNumber. The new row is in Added state, so Update runs the insert command.
		/// </summary>
		public virtual void InsertRow(DbConnectionEx cnx, object[] data)
		{
			DataTable dataTable = GetTable();
			dataTable.Rows.Add(data);
      DbDataAdapter dataAdapter = CreateAdapter(cnx);
      dataAdapter.Update(dataTable);
		}


    public void UpdateRow(DbConnectionEx cnx, DataRow data)
    {
      // Only UpdateCommand is set, so data must be a modified row.
      using (DbDataAdapter dataAdapter = CreateAdapter(cnx, 0, TypeCommand.Update))
      {
        dataAdapter.Update(new DataRow[] { data });
      }
    }


    public void DeleteRow(DbConnectionEx cnx, DataRow data)
    {
      using (DbDataAdapter dataAdapter = CreateAdapter(cnx, 0, TypeCommand.Delete))
      {
        dataAdapter.Update(new DataRow[] { data });
      }
    }
    
    /// <summary>
		/// Creates an adapter maching the current table definition
		/// </summary>
    public DbDataAdapter CreateAdapter(DbConnectionEx cnx)
		{
			return CreateAdapter(cnx, 0);
		}

		public DbDataAdapter CreateAdapter(DbConnectionEx cnx, int version)
		{
      return CreateAdapter(cnx, 0, TypeCommand.Insert);
    }

		public DbDataAdapter CreateAdapter(DbConnectionEx cnx, int version, TypeCommand typeCommand)
		{
			// The adapter comes from the provider factory named by cnx.DatabaseProvider, matching
			// the connection's provider.
			DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(cnx.DatabaseProvider).CreateDataAdapter();
			PrepareAdapter(dataAdapter, cnx, cnx.DbImplementation, version, typeCommand);
			return dataAdapter;
		}

    public void PrepareAdapter(DbDataAdapter dataAdapter, DbConnection dbConnection, SqlGenerator.DbImplementation dbImplementation)
    {
      PrepareAdapter(dataAdapter, dbConnection, dbImplementation, 0);
    }

		public void PrepareAdapter(DbDataAdapter dataAdapter, DbConnection dbConnection, SqlGenerator.DbImplementation dbImplementation, int version)
		{
      // Installs the insert command, then the update command; no delete command is set.
      PrepareAdapter(dataAdapter, dbConnection, dbImplementation, 0, TypeCommand.Insert);
      PrepareAdapter(dataAdapter, dbConnection, dbImplementation, 0, TypeCommand.Update);
    }

    public void PrepareAdapter(DbDataAdapter dataAdapter, DbConnection dbConnection, SqlGenerator.DbImplementation dbImplementation, int version, TypeCommand typeCommand)
    {
      // The command is created from the connection, so it runs on that connection when the adapter
      // executes it.
      DbCommand command = dbConnection.CreateCommand();
      switch (typeCommand)
      {
        case TypeCommand.Insert:
        default:
          command.CommandText = GetInsertCommand(dbConnection is SqlConnection, version, dbImplementation);
          break;
        case TypeCommand.Delete:
          command.CommandText = GetDeleteCommand(dbConnection is SqlConnection, version, dbImplementation);
          break;
        case TypeCommand.Update:
          command.CommandText = GetUpdateCommand(dbConnection is SqlConnection, version, dbImplementation);
          break;
      }
      // None stops the adapter from writing any command output back into the row.
      command.UpdatedRowSource = UpdateRowSource.None;
      foreach (FieldDefinition fieldDef in _Fields)
      {
        if (version == 0 || fieldDef.Version <= version)
        {
          // Delete commands get no current-value parameters; all their parameters come from
          // DeletePrepareWhere.
          if (fieldDef.Constraint != FieldConstraint.AutoNumber && typeCommand != TypeCommand.Delete)
          {
            // Current-value parameters are added in _Fields order, matching the SET or VALUES
            // placeholders.
            command.Parameters.Add(fieldDef.CreateParameter(command));
          }
        }
      }
      switch (typeCommand)
      {
        case TypeCommand.Insert:
        default:
          dataAdapter.InsertCommand = command;
          break;
        case TypeCommand.Delete:
          DeletePrepareWhere(ref command);
          dataAdapter.DeleteCommand = command;
          break;
        case TypeCommand.Update:
          // The update WHERE uses key columns only, and only those columns get an "Old"
          // parameter.
          UpdatePrepareWhere(ref command);
          dataAdapter.UpdateCommand = command;
          break;
      }

      // With SqlConnection, the adapter sends up to 100 rows per round trip.
      if (dbConnection is SqlConnection)
      {
        dataAdapter.UpdateBatchSize = 100;
      }
    }

    /// <summary>
    /// Adds an "&lt;field&gt;Old" parameter for each field that is neither Nullable nor AutoNumber.
    /// This matches the WHERE of GetDeleteCommand when every field is within the version.
    /// </summary>
    private void DeletePrepareWhere(ref DbCommand command)
    {
      foreach (FieldDefinition fieldDef in _Fields)
      {
        if (fieldDef.Constraint != FieldConstraint.Nullable && fieldDef.Constraint != FieldConstraint.AutoNumber)
        {
          FieldDefinition paramOld = new FieldDefinition(fieldDef.FieldName + "Old", fieldDef.FieldType);
          int paramIndex = command.Parameters.Add(paramOld.CreateParameter(command));
          command.Parameters[paramIndex].SourceColumn = fieldDef.FieldName;
          // Binding to the Original row version lets a row whose values were edited still be
          // matched by the values the database holds.
          command.Parameters[paramIndex].SourceVersion = DataRowVersion.Original;
        }
      }
    }

    /// <summary>
    /// Key-field "Old" parameters are appended after the SET parameters, matching the
    /// SET-then-WHERE order of the "?" placeholders.
    /// </summary>
    private void UpdatePrepareWhere(ref DbCommand command)
    {
      foreach (FieldDefinition fieldDef in _Fields)
      {
        if (fieldDef.Constraint == FieldConstraint.PrimaryKey || fieldDef.Constraint == FieldConstraint.PartialPrimaryKey)
        {
          FieldDefinition paramOld = new FieldDefinition(fieldDef.FieldName + "Old", fieldDef.FieldType);
          int paramIndex = command.Parameters.Add(paramOld.CreateParameter(command));
          command.Parameters[paramIndex].SourceColumn = fieldDef.FieldName;
          // The Original version means a changed key value still finds the stored row.
          command.Parameters[paramIndex].SourceVersion = DataRowVersion.Original;
        }
      }
    }
    #endregion

    /// <summary>
		/// Add the parents table fields before the table fields
		/// </summary>
		protected virtual void AddParentFields(FieldDefinition[] fields)
		{
		}
	}
}
