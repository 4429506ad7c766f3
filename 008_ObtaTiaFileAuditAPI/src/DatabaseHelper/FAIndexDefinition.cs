/*
 * Index definitions that carry the schema version they belong to, with vTable as the default. The
 * unique variant overrides GetCreateCommand to build its own statement.
 */
using System;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
	/// <summary>
	/// Generic index
	/// </summary>
	public class FAIndexDefinition : IndexDefinition
	{
		public FAIndexDefinition(string tableName, string indexName, string fieldName)
			: this(tableName, indexName, fieldName, DbVersion.vTable)
		{

		}
		public FAIndexDefinition(string tableName, string indexName, string fieldName, DbVersion version)
			: base(tableName, indexName, fieldName)
		{
			this.Version = (int)version;
		}
	}
	/// <summary>
	/// Unique Index.
	/// acceptingMultipleNull=true - null values are ignored in unique constrains.
	/// </summary>
	public class FAUniqueIndexDefinition : FAIndexDefinition
	{
		/// <summary>
		/// When true, the index gets a WHERE filter on the field being not null, so any number of
		/// rows may leave the field null without breaking uniqueness.
		/// </summary>
		bool _isAcceptingMultipleNull;
		
		public FAUniqueIndexDefinition(string tableName, string indexName, string fieldName, DbVersion version, bool isAcceptingMultipleNull)
			: base(tableName, indexName, fieldName, version)
		{
			_isAcceptingMultipleNull = isAcceptingMultipleNull;
		}

		public override string GetCreateCommand(DbImplementation databaseImplementation)
		{
			string whereFilter = _isAcceptingMultipleNull
						 ? string.Format(" WHERE {0} IS NOT NULL", FieldName)
						 : string.Empty;
			// Example: Name IX_A on table T, field F, with nulls accepted, gives "CREATE UNIQUE
			// NONCLUSTERED INDEX IX_A ON T (F) WHERE F IS NOT NULL"; SQLite gets the same
			// statement without NONCLUSTERED.
			if (databaseImplementation != DbImplementation.SQLite)
			{
				return string.Format(
					"CREATE UNIQUE NONCLUSTERED INDEX {0} ON {1} ({2}){3}",
					Name, TableName, FieldName, whereFilter);
			}
			return
				"CREATE UNIQUE INDEX " + Name + " ON " + TableName + " (" + FieldName + ")" + whereFilter;
		}
	}
}
