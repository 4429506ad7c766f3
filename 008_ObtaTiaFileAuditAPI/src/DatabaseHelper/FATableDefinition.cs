/*
 * Builds an in-memory DataTable limited to the fields of one schema version, and inserts single
 * rows through a data adapter. The constructors pass no table name, hand fields and indexes to
 * TableDefinition, and store the version in _Version, with vTable as the default.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
	/// <summary>
	/// Defines a FileAudit Table in terms of a DataTable
	/// </summary>
	public class FATableDefinition : TableDefinition
	{
		/// <summary>
		/// Default version 0
		/// </summary>
		/// <param name="fields"></param>
		public FATableDefinition(FieldDefinition[] fields)
			: this(fields, null, DbVersion.vTable)
		{
		}

		public FATableDefinition(FieldDefinition[] fields, IndexDefinition[] indexes) : this(fields, indexes, DbVersion.vTable)
		{

		}
		public FATableDefinition(FieldDefinition[] fields, DbVersion version)
			: this(fields, null, version)
		{
		}
		public FATableDefinition(FieldDefinition[] fields, IndexDefinition[] indexes, DbVersion version)
			: base(null, fields, indexes)
		{
			_Version = (int)version;
		}

		/// <summary>
		/// Returns a DataTable using the FieldDefinitions for this version of the table
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		public override DataTable GetTable(int version)
		{
			DataTable table = new DataTable();
			table.TableName = TableName;
			List<DataColumn> pkcols = new List<DataColumn>();

			foreach (FieldDefinition field in _Fields)
			{
				// Version 0 means every field. Otherwise, for example, a request for a version
				// between a field declared at v630 and one declared at v640 keeps the first and
				// drops the second.
				if (version == 0 || field.Version <= version)
				{
					// AutoNumber fields get no column here. Key columns are collected only when
					// _PrimaryKey is set, and with no key field the primary key is an empty array.
					if (field.Constraint != FieldConstraint.AutoNumber)
					{
						DataColumn col = new DataColumn(field.FieldName, field.ColumnType);
						table.Columns.Add(col);
						if (_PrimaryKey)
						{
							if (field.Constraint == FieldConstraint.AutoNumber || field.Constraint == FieldConstraint.PrimaryKey)
							{
								pkcols.Add(col);
							}
						}
					}
				}
			}

			table.PrimaryKey = pkcols.ToArray();
			return table;
		}

		public override void InsertRow(DbConnectionEx cnx, object[] data)
		{
			// check for illegal dbNulls
			using (DataTable table = GetTable())
			{
				// data[i] is matched to _Fields[i] by position. A DBNull in any non-nullable field
				// makes the method return without inserting anything and without an error.
				for (int i = 0; i < _Fields.Count; i++)
				{
					if (_Fields[i].Constraint != FieldConstraint.Nullable && data[i] is DBNull)
					{
						return;
					}
				}
				table.Rows.Add(data);
				using (DbDataAdapter adapter = CreateAdapter(cnx))
				{
					// The adapter writes the single newly added row to the database.
					adapter.Update(table);
				}
			}
		}
	}
}
