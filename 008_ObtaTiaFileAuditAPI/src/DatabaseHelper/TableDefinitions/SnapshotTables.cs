using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.TableDefinition;

namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
	// The folder-scan (snapshot) tables. Each snapshot table gets id_snapshot from SnapshotTable,
	// and server_name from ComputerDomainTable where ComputerDomainField names it;
	// the columns are those the queries, the archive and the merge code read. They came with the
	// snapshots release (v561: GetDatabaseVersion reports v561 while "snapshots" is missing).
	// config_file holds the scan's whole agent configuration, every audited path included.

	/// <summary>One row per snapshot (folder scan).</summary>
	public class snapshots : WRTableDefinition
	{
		public snapshots()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("id_snapshot", FieldType.Integer, FieldConstraint.PrimaryKey, DbVersion.v561),
				new WRFieldDefinition("shot_time", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("config_file", FieldType.Text, DbVersion.v561),
				new WRFieldDefinition("description", FieldType.VarChar, 254, DbVersion.v561),
			}, DbVersion.v561)
		{
		}
	}

	/// <summary>One row per scan run of a snapshot.</summary>
	public class Scans : WRTableDefinition
	{
		public Scans()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("id_scan", FieldType.Integer, FieldConstraint.PrimaryKey, DbVersion.v561),
				new WRFieldDefinition("id_snapshot", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("shot_time", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("config_file", FieldType.Text, DbVersion.v561),
				new WRFieldDefinition("description", FieldType.VarChar, 254, DbVersion.v561),
			}, DbVersion.v561)
		{
		}
	}

	/// <summary>The servers a snapshot scanned.</summary>
	public class servers : WRComputerTable
	{
		public servers()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("domain_name", FieldType.VarChar, 254, DbVersion.v561),
				new WRFieldDefinition("scantime", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("type", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("OsLevel", FieldType.Integer, DbVersion.v561),
			}, DbVersion.v561)
		{
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}

	/// <summary>The folders found by a snapshot.</summary>
	public class realfolders : WRComputerTable
	{
		public realfolders()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("id_realfolder", FieldType.Integer, FieldConstraint.PartialPrimaryKey, DbVersion.v561),
				new WRFieldDefinition("pathname", FieldType.Text, DbVersion.v561),
				new WRFieldDefinition("account_name", FieldType.VarChar, 254, DbVersion.v561),
				new WRFieldDefinition("id_acl", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("realsize", FieldType.LongInteger, DbVersion.v561),
				new WRFieldDefinition("compressedsize", FieldType.LongInteger, DbVersion.v561),
				new WRFieldDefinition("rootsize", FieldType.LongInteger, DbVersion.v561),
				new WRFieldDefinition("time_created", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("attribs", FieldType.Integer, DbVersion.v561),
			}, DbVersion.v561)
		{
			_ObjectIdFields = new[] { "id_realfolder", "id_acl" };
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}

	/// <summary>The files found by a snapshot.</summary>
	public class realfiles : WRComputerTable
	{
		public realfiles()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("id_realfile", FieldType.Integer, FieldConstraint.PartialPrimaryKey, DbVersion.v561),
				new WRFieldDefinition("pathname", FieldType.Text, DbVersion.v561),
				new WRFieldDefinition("account_name", FieldType.VarChar, 254, DbVersion.v561),
				new WRFieldDefinition("id_acl", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("realsize", FieldType.LongInteger, DbVersion.v561),
				new WRFieldDefinition("compressedsize", FieldType.LongInteger, DbVersion.v561),
				new WRFieldDefinition("time_created", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("time_modified", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("time_accessed", FieldType.DateTime, DbVersion.v561),
				new WRFieldDefinition("attribs", FieldType.Integer, DbVersion.v561),
			}, DbVersion.v561)
		{
			_ObjectIdFields = new[] { "id_realfile", "id_acl" };
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}

	/// <summary>The errors met by a scan; EventLevel 1 marks an error. The columns follow the
	/// order in which DataBaseThreadPool.InsertError and the scan id (column 4) fill them.</summary>
	public class ScanErrors : WRComputerTable
	{
		public ScanErrors()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("EventLevel", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("EventNumber", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("id_scan", FieldType.Integer, DbVersion.v561),
				new WRFieldDefinition("description", FieldType.Text, DbVersion.v561),
			}, DbVersion.v561)
		{
			_PrimaryKey = false;
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}

	/// <summary>The shares found by a snapshot.</summary>
	public class shares : WRComputerTable
	{
		public shares()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("id_share", FieldType.Integer, FieldConstraint.PartialPrimaryKey, DbVersion.v561),
				new WRFieldDefinition("share_name", FieldType.VarChar, 254, DbVersion.v561),
				new WRFieldDefinition("pathname", FieldType.Text, DbVersion.v561),
				new WRFieldDefinition("id_acl", FieldType.Integer, DbVersion.v561),
			}, DbVersion.v561)
		{
			_ObjectIdFields = new[] { "id_share", "id_acl" };
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}

	/// <summary>The software found on the scanned servers.</summary>
	public class software : WRComputerTable
	{
		public software()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("name", FieldType.VarChar, 254, DbVersion.v561),
				new WRFieldDefinition("version", FieldType.VarChar, 254, DbVersion.v561),
			}, DbVersion.v561)
		{
			_PrimaryKey = false;
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}

	/// <summary>The accounts found on the scanned servers and domains.</summary>
	public class users : WRDomainTable
	{
		public users()
			: base(new FieldDefinition[]
			{
				new WRFieldDefinition("account_name", FieldType.VarChar, 254, DbVersion.v561),
				new WRFieldDefinition("sid", FieldType.VarChar, 254, DbVersion.v561),
			}, DbVersion.v561)
		{
			_PrimaryKey = false;
		}

		protected override string ComputerDomainField
		{
			get { return "server_name"; }
		}
	}
}
