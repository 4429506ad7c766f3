using System;
using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
	/// <summary>
	/// Values are single bits so they can be combined; All covers every defined kind.
	/// </summary>
	[Flags]
	public enum FileSystemObjectTypeFilter
	{
		None = 0,
		Folder = 1,
		File = 2,
		Unknown = 4,
		All = Folder | File | Unknown
	}

	/// <summary>
	/// Each right is its own bit so filters can be combined and tested with bitwise AND.
	/// </summary>
	[Flags]
	public enum AccessTypeFilter
	{
		None = 0,
		Delete = 1,
		/// <summary>
		/// Take ownership privilege
		/// </summary>
		Ownership = 2,		
		Permissions = 4,		
		Write = 8,		
		Execute = 16,		
		Read = 32,
		System = 64,
		/// <summary>
		/// Other rights not listed by default
		/// </summary>
		Other = 128,		
		WriteAttributes = 256,
        /// <summary>
        /// Creation of new file or folder. We should use this value even for documents.     
        /// </summary>
		Creation = 512,
        /// <summary>
        /// Move when information has changed - rename.     
        /// </summary>
		Move = 1024,	
		/// <summary>
		/// Same folder name change
		/// </summary>
		Rename = 2048,		
		Locked = 4096,		
		Unlocked = 8192,		
		Copy = 16384,		
		Download = 32768,
		Restore = 65536,
		Revert = 131072,		
		Shared = 262144,		
		Unshared = 524288,		
		CheckedIn = 1048576,		
		CheckedOut = 2097152,		
		CheckedOutDiscarded = 4194304,		
		Destroy = 8388608,
		/// <summary>
		/// All lists every flag by hand, so a new flag must also be added here or All will not
		/// match it.
		/// </summary>
		All = Execute | Read | Other | WriteAttributes | Creation | Move | Rename | Locked | Unlocked | Copy | Download | Restore | Revert | Shared | Unshared | CheckedIn | CheckedOut | CheckedOutDiscarded | Destroy | Write | Delete | Ownership | Permissions | System
	}

    /// <summary>
    /// Implemented by settings that send mail alerts to a list of recipients.
    /// </summary>
    public interface IRecipients
    {
        List<MailRecipient> Recipients { get; set; }
    }
    /// <summary>
    /// Subject and body templates for an alert mail.
    /// </summary>
    public interface IMailTemplate
    {
        String MailSubjectTemplate { get; set; }

        String MailBodyTemplate { get; set; }
    }
}
