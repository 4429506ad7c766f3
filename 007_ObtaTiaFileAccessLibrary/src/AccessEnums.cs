namespace ObtaTia.FileAuditAPI
{
	/// <summary>
	/// The type of an access as stored in FA_Events.AccessId. The values are the positions of
	/// TextualFileAccess and of FileAccessFieldTranslator.AccessIds; the second names are the ones
	/// the analyzer, the cloud monitor and the alert code use for the same accesses.
	/// </summary>
	public enum AccessType
	{
		Delete = 0,
		Ownership = 1,
		Permissions = 2,
		Write = 3,
		Execute = 4,
		Read = 5,
		System = 6,
		WriteAttributes = 7,
		Other = 8,
		Creation = 9,
		Move = 10,
		Rename = 11,
		Locked = 12,
		Unlocked = 13,
		Copy = 14,
		Download = 15,
		Restore = 16,
		Revert = 17,
		Shared = 18,
		Unshared = 19,
		CheckedIn = 20,
		CheckedOut = 21,
		CheckedOutDiscarded = 22,
		Destroy = 23,
		// the "all accesses" entry of the report forms' access type lists; no event has it
		All = 24,

		DeleteFile = Delete,
		RemoveFile = Delete,
		ChangeOwner = Ownership,
		ChangePermission = Permissions,
		ChangeEaOrAcl = Permissions,
		Security = Permissions,
		FilePermission = Permissions,
		WriteFile = Write,
		ReadFile = Read,
		PreviewFile = Read,
		Attribute = WriteAttributes,
		Create = Creation,
		Created = Creation,
		ReadAttributes = Creation,
		MoveFile = Move,
		RenameFile = Rename,
		Renamed = Rename,
		LockFile = Locked,
		UnlockFile = Unlocked,
		CopyFile = Copy,
		RestoreFile = Restore,
		ShareFile = Shared,
		ChangeSharing = Shared,
		CreateLink = Shared,
		UpdateLink = Shared,
		UnshareFile = Unshared,
		RemoveLink = Unshared,
		AC_DELET = Delete,
		AC_OPEN_X = Execute,
		AC_READ = Read,
		AC_MOVE = Move,
		RecentlyDeletedCreatedFileUnderWatching = Delete,
	}

	/// <summary>
	/// The kind of object accessed, as stored in FA_Events.ObjectType (the positions of
	/// FileAccessFieldTranslator.ObjectTypes).
	/// </summary>
	public enum FileSystemObjectType
	{
		Unknown = 0,
		Folder = 1,
		File = 2,

		None = Unknown,
		Directory = Folder,
	}
}

namespace ObtaTia.FileAccessLibrary
{
	/// <summary>
	/// The NTFS access-mask bits of a Security-log record (event 4663 AccessMask) and the two
	/// privileges the record can carry.
	/// </summary>
	[System.Flags]
	public enum AccessMask
	{
		None = 0,
		UNDEFINED = 0,
		READ_DATA = 0x1,
		WRITE_DATA = 0x2,
		APPEND_DATA = 0x4,
		READ_EA = 0x8,
		WRITE_EA = 0x10,
		EXECUTE = 0x20,
		READ_ATTRIBUTES = 0x80,
		WRITE_ATTRIBUTES = 0x100,
		BACKUP_PRIVILEGE = 0x4000,
		WRITE_OWNER_PRIVILEGE = 0x8000,
		DELETE = 0x10000,
		READ_CONTROL = 0x20000,
		WRITE_DAC = 0x40000,
		WRITE_OWNER = 0x80000,
		SYNCHRONIZE = 0x100000,
		ACCESS_SYS_SEC = 0x1000000,
		ALL_SUPPORTED_ACCESS = READ_DATA | WRITE_DATA | APPEND_DATA | READ_EA | WRITE_EA | EXECUTE | READ_ATTRIBUTES | WRITE_ATTRIBUTES | DELETE | READ_CONTROL | WRITE_DAC | WRITE_OWNER | SYNCHRONIZE | ACCESS_SYS_SEC,
	}
}
