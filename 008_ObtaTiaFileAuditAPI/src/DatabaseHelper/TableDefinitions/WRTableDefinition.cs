/*
 * Thin subclasses that tie the base table kinds to this program's DbVersion values: each passes
 * the fields with no table name and then sets _Version. The default version is vTable for standard
 * and computer tables, and v3 for domain and snapshot tables.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;


namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
	/// <summary>
	/// Base class for standard tables
	/// </summary>
	public class WRTableDefinition : FATableDefinition
	{
		public WRTableDefinition(FieldDefinition[] fields)
			: this(fields, DbVersion.vTable)
		{

		}
		public WRTableDefinition(FieldDefinition[] fields, DbVersion version)
			: base(fields)
		{
			// The base constructor has already set vTable, and this assignment replaces it with
			// the requested version.
			_Version = (int)version;
		}
	}
	public class WRComputerTable : ComputerTable
	{
		public WRComputerTable(FieldDefinition[] fields)
			: this(fields, DbVersion.vTable)
		{

		}
		public WRComputerTable(FieldDefinition[] fields, DbVersion version)
			: base(null, fields)
		{
			_Version = (int)version;
		}
	}

	public class WRDomainTable : DomainTable
	{
		public WRDomainTable(FieldDefinition[] fields)
			: this(fields, DbVersion.v3)
		{
		}
		public WRDomainTable(FieldDefinition[] fields, DbVersion version)
			: base(null, fields)
		{
			_Version = (int)version;
		}
	}

	public class WRSnapshotTable : SnapshotTable
	{
		public WRSnapshotTable(FieldDefinition[] fields)
			: this(fields, DbVersion.v3)
		{
		}
		public WRSnapshotTable(FieldDefinition[] fields, DbVersion version)
			: base(null, fields)
		{
			_Version = (int)version;
		}
	}
}
