/*
 * Declares shared enums and role names for the file audit code: NTFS access-mask bits and ACE
 * types, version compatibility results, path kinds, filter modes, value types, days of the week
 * and user rights. Several enums give one value two names, so turning such a value into text may
 * yield either name.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;

namespace ObtaTia.FileAuditAPI
{
	/// <summary>
	/// Specific rights share bits between their file and directory meanings. For example,
	/// FILE_READ_DATA and FILE_LIST_DIRECTORY are the same bit and cannot be told apart in a mask.
	/// </summary>
	[Flags]
	public enum AccessMaskEnum : uint
	{
		None = 0,

		#region Specific Rights
		FILE_READ_DATA = 0x1, // file & pipe
		FILE_LIST_DIRECTORY = 0x1, // directory

		FILE_WRITE_DATA = 0x2, // file & pipe
		FILE_ADD_FILE = 0x2, // directory

		FILE_APPEND_DATA = 0x4, // file
		FILE_ADD_SUBDIRECTORY = 0x4, // directory

		FILE_READ_EA = 0x8, // file & directory

		FILE_WRITE_EA = 0x10, // file & directory

		FILE_EXECUTE = 0x20, // file
		FILE_TRAVERSE = 0x20, // directory

		FILE_DELETE_CHILD = 0x40, // directory

		FILE_READ_ATTRIBUTES = 0x80, // all

		FILE_WRITE_ATTRIBUTES = 0x100, // all

		#endregion

		#region Standard Rights
		DELETE = 0x10000,

		READ_CONTROL = 0x20000,

		WRITE_DAC = 0x40000,

		WRITE_OWNER = 0x80000,

		SYNCHRONIZE = 0x100000,

		#endregion

		#region Generic Rights
		GENERIC_READ = 0x80000000,

		GENERIC_WRITE = 0x40000000,

		GENERIC_EXECUTE = 0x20000000,

		GENERIC_ALL = 0x10000000,
		#endregion

		#region Generated Rights
		/// <summary>
		/// All nine specific bits (0x1FF) plus DELETE, READ_CONTROL, WRITE_DAC and WRITE_OWNER
		/// (0xF0000); SYNCHRONIZE is not included.
		/// </summary>
		Full = 0x000F01FF, // F01FF
		Read = (FILE_READ_DATA | FILE_READ_ATTRIBUTES | FILE_READ_EA | READ_CONTROL), // 0x00000001, 0x00000080, 0x00000008, 0x00020000 // 0x20089
		/// <summary>
		/// The repeated names add no bits: 0x2 | 0x4 | 0x100 | 0x10 = 0x116.
		/// </summary>
		Write = FILE_WRITE_DATA | FILE_APPEND_DATA | FILE_WRITE_ATTRIBUTES | FILE_WRITE_EA | FILE_ADD_FILE | FILE_ADD_SUBDIRECTORY, // 0x00000002, (0x00000004),  0x00000100,  0x00000010, 0x00000002,  (0x00000004). // 0x00000116
		Execute = READ_CONTROL | FILE_READ_ATTRIBUTES | FILE_EXECUTE | FILE_READ_EA | FILE_READ_DATA, // 0x00020000, 0x00000080, 0x00000020, 0x00000008, 0x00000001	// 0x200A9
		/// <summary>
		/// Has the same bits as Execute, so a mask equal to one also equals the other.
		/// </summary>
		List = FILE_LIST_DIRECTORY | FILE_READ_ATTRIBUTES | FILE_TRAVERSE | FILE_READ_EA | READ_CONTROL, // 0x20000,0x1, 0x80, 0x20, 0x8 	// 0x200A9
		/// <summary>
		/// 0x10000 | 0x20089 | 0x116 | 0x200A9 = 0x301BF, because Read and Execute overlap.
		/// </summary>
		Modify = DELETE | Read | Write | Execute, // 0x10000, 0x20000, 0x00000001, 0x00000080, 0x00000008, 0x00000100, 0x00000010, 0x00000002, 0x00000004, 0x00000002, 0x00000004, 0x00000020 // 0x301BF
		#endregion
	}

	/// <summary>
	/// Several names are range markers that alias a real type, so they share its number.
	/// </summary>
	public enum AceType
	{
		ACCESS_MIN_MS_ACE_TYPE = 0,
		ACCESS_ALLOWED_ACE_TYPE = 0,
		ACCESS_DENIED_ACE_TYPE = 1,
		SYSTEM_AUDIT_ACE_TYPE = 2,
		SYSTEM_ALARM_ACE_TYPE = 3,
		ACCESS_MAX_MS_V2_ACE_TYPE = 3,
		ACCESS_ALLOWED_COMPOUND_ACE_TYPE = 4,
		ACCESS_MAX_MS_V3_ACE_TYPE = 4,
		ACCESS_MIN_MS_OBJECT_ACE_TYPE = 5,
		ACCESS_ALLOWED_OBJECT_ACE_TYPE = 5,
		ACCESS_DENIED_OBJECT_ACE_TYPE = 6,
		SYSTEM_AUDIT_OBJECT_ACE_TYPE = 7,
		SYSTEM_ALARM_OBJECT_ACE_TYPE = 8,
		ACCESS_MAX_MS_OBJECT_ACE_TYPE = 8,
		ACCESS_MAX_MS_V4_ACE_TYPE = 8,
		ACCESS_MAX_MS_ACE_TYPE = 8,
		ACCESS_ALLOWED_CALLBACK_ACE_TYPE = 9,
		ACCESS_DENIED_CALLBACK_ACE_TYPE = 10,
		ACCESS_ALLOWED_CALLBACK_OBJECT_ACE_TYPE = 11,
		ACCESS_DENIED_CALLBACK_OBJECT_ACE_TYPE = 12,
		SYSTEM_AUDIT_CALLBACK_ACE_TYPE = 13,
		SYSTEM_ALARM_CALLBACK_ACE_TYPE = 14,
		SYSTEM_AUDIT_CALLBACK_OBJECT_ACE_TYPE = 15,
		SYSTEM_ALARM_CALLBACK_OBJECT_ACE_TYPE = 16,
		SYSTEM_MANDATORY_LABEL_ACE_TYPE = 17,
		ACCESS_MAX_MS_V5_ACE_TYPE = 17
	}

	public enum ClientServerCompatibility
	{
		VersionNotCompatible = 0,
		SameVersion = 1,
		OldVersion = 2,
		VersionWithNewFeatures = 3,
		VersionWithRemovedCommands = 4,
		/// <summary>
		/// Both aliases equal VersionNotCompatible.
		/// </summary>
		Incompatible = VersionNotCompatible,
		Uncompatible = VersionNotCompatible
	}

	public enum AuditedPathType
	{
		Computer,
		Share,
		Folder,
		File,
		Mask,
		FileOrFolder,
		NotFound,
		// the names the report forms use
		Wildcard = Mask,
		UniversalNamingConvention = Share
	}

	public enum DataReaderValueType
	{
		NewLine,
		NoValue,
		Bool,
		Char,
		Double,
		Int16,
		Int32,
		Int64,
		Single,
		UInt16,
		UInt32,
		Uint64,
		String,
		DateTime
	}

	public enum HoursFilterMode
	{
		/// <summary>
		/// NoFilter is 0, which is the value an unset field of this type holds.
		/// </summary>
		NoFilter,
		WhiteList,
		BlackList
	}

	public enum AttributeFilterMode
	{
		All,
		Yes,
		No
	}

	public enum FileSystemTimeFilterMode
	{
		NoFilter,
		Created,
		Modified,
		Accessed,
		None = NoFilter
	}

	[Flags]
	public enum DaysOfWeek
	{
		None = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
		/// <summary>
		/// Sum of the seven day bits: 1 + 2 + 4 + 8 + 16 + 32 + 64.
		/// </summary>
		All = 127,
	}

	[Flags]
	public enum FileAuditRights
	{
		None = 0,
		Auditor = 0x1,
		AuditConfigurator = 0x2,
		MonitorConfigurator = 0x4,
		ServerAdmin = 0x8,
		Permissions = 0x10,
		/// <summary>
		/// Covers the five role bits 0x1 to 0x10 but not DebugMode.
		/// </summary>
		All = 0x1F,
		// not one of the roles: no role grants it
		DebugMode = 0x20
	}

	public static class FileAuditRoles
	{
		/// <summary>
		/// The values match the names of the FileAuditRights members.
		/// </summary>
		public const string Auditor = "Auditor";
		public const string AuditConfigurator = "AuditConfigurator";
		public const string MonitorConfigurator = "MonitorConfigurator";
		public const string ServerAdmin = "ServerAdmin";
		public const string Permissions = "Permissions";
		/// <summary>
		/// Combined entries join two role names with "|".
		/// </summary>
		public const string AuditorOrMonitorConfigurator = "Auditor|MonitorConfigurator";
		public const string AuditorOrServerAdmin = "Auditor|ServerAdmin";
		public const string AuditorOrAuditConfigurator = "Auditor|AuditConfigurator";
	}

}
