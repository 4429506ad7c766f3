using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.TableDefinition;

namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
	/// <summary>
	/// The access events, one row per AccessEvent (AccessEvent.ToRow, AccessEventEngine.Process).
	/// The field versions follow GetDatabaseVersion: ClientName came with v4, UniqueId with v520,
	/// FileUniqueId with v560, NewFileName with the permissions release, OldSd/NewSd with v630.
	/// </summary>
	public class FA_Events : FATableDefinition
	{
		public FA_Events()
			: base(new FieldDefinition[]
			{
				new FAFieldDefinition("Computer", FieldType.VarChar, 254),
				new FAFieldDefinition("FileName", FieldType.VarChar, 254),
				new FAFieldDefinition("UserAccount", FieldType.VarChar, 254),
				new FAFieldDefinition("DomainName", FieldType.VarChar, 254),
				new FAFieldDefinition("Process", FieldType.VarChar, 254),
				new FAFieldDefinition("Accepted", FieldType.Integer),
				new FAFieldDefinition("AccessRights", FieldType.Integer),
				new FAFieldDefinition("Privileges", FieldType.Integer),
				new FAFieldDefinition("AccessId", FieldType.Integer),
				new FAFieldDefinition("RecordNumber", FieldType.LongInteger),
				new FAFieldDefinition("EventTime", FieldType.DateTime),
				new FAFieldDefinition("EventLocalTime", FieldType.DateTime),
				new FAFieldDefinition("ObjectType", FieldType.Integer),
				new FAFieldDefinition("ClientAddress", FieldType.VarChar, 254),
				new FAFieldDefinition("LogonId", FieldType.VarChar, 254),
				// The reports read the events in blocks of Ids (RealTimeAccessEventFilter).
				new FAFieldDefinition("Id", FieldType.Integer, FieldConstraint.AutoNumber),
				new FAFieldDefinition("ClientName", FieldType.VarChar, 254, DbVersion.v4),
				new FAFieldDefinition("UniqueId", FieldType.VarChar, 254, DbVersion.v520),
				new FAFieldDefinition("OldFileName", FieldType.VarChar, 254, DbVersion.v520),
				new FAFieldDefinition("FileUniqueId", FieldType.VarChar, 254, DbVersion.v560),
				new FAFieldDefinition("NewFileName", FieldType.VarChar, 254, DbVersion.vPermissions),
				new FAFieldDefinition("OldSd", FieldType.Text, DbVersion.v630),
				new FAFieldDefinition("NewSd", FieldType.Text, DbVersion.v630),
			},
			new IndexDefinition[]
			{
				new FAIndexDefinition("FA_Events", "FA_Events_EventTime", "EventTime"),
			}, DbVersion.v3)
		{
			// Events are appended, never looked up by key.
			_PrimaryKey = false;
		}
	}

	/// <summary>
	/// The newest event read from each computer (AccessEventEngine.InsertLastEvent), so a restart
	/// resumes the Security log from there. One row per computer: the computer is the key.
	/// </summary>
	public class FA_LastEvents : FATableDefinition
	{
		public FA_LastEvents()
			: base(new FieldDefinition[]
			{
				new FAFieldDefinition("Computer", FieldType.VarChar, 254, FieldConstraint.PrimaryKey, DbVersion.v4),
				new FAFieldDefinition("RecordNumber", FieldType.LongInteger, DbVersion.v4),
				new FAFieldDefinition("EventTime", FieldType.DateTime, DbVersion.v4),
			}, DbVersion.v4)
		{
		}
	}

	/// <summary>
	/// The alerts raised by monitor rules (Alert.ToRow / Alert.FromRow), added with v650. The list
	/// columns hold their items one a line.
	/// </summary>
	public class FA_Alert : FATableDefinition
	{
		public FA_Alert()
			: base(new FieldDefinition[]
			{
				new FAFieldDefinition("AlertType", FieldType.Integer, DbVersion.v650),
				new FAFieldDefinition("AlertTime", FieldType.DateTime, DbVersion.v650),
				new FAFieldDefinition("Status", FieldType.Integer, DbVersion.v650),
				new FAFieldDefinition("AlertName", FieldType.VarChar, 254, DbVersion.v650),
				new FAFieldDefinition("ServerName", FieldType.VarChar, 254, DbVersion.v650),
				new FAFieldDefinition("DomainName", FieldType.VarChar, 254, DbVersion.v650),
				new FAFieldDefinition("UserName", FieldType.VarChar, 254, DbVersion.v650),
				new FAFieldDefinition("MailRecipient", FieldType.Text, DbVersion.v650),
				new FAFieldDefinition("Path", FieldType.Text, DbVersion.v650),
				new FAFieldDefinition("ClientName", FieldType.Text, DbVersion.v650),
				new FAFieldDefinition("ClientAddress", FieldType.Text, DbVersion.v650),
				new FAFieldDefinition("AccessType", FieldType.Integer, DbVersion.v650),
				new FAFieldDefinition("Script", FieldType.Text, DbVersion.v650),
				new FAFieldDefinition("Process", FieldType.VarChar, 254, DbVersion.v650),
				new FAFieldDefinition("EffectiveCount", FieldType.Integer, DbVersion.v650),
				new FAFieldDefinition("EffectiveTimePeriodInSec", FieldType.Integer, DbVersion.v650),
			},
			new IndexDefinition[]
			{
				new FAIndexDefinition("FA_Alert", "FA_Alert_AlertTime", "AlertTime", DbVersion.v650),
			}, DbVersion.v650)
		{
			_PrimaryKey = false;
		}
	}
}
