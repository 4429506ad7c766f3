/*
 * Turns free-text access descriptions into a combined AccessMask, a hexadecimal mask string and
 * one TextualFileAccess category, and holds resource-string tables for display. The string
 * overload of GetTextualAccessId first writes its input to the static CleanerString, then reads
 * the cleaned value back, splits it into tokens and ORs the matching flags together. It then
 * passes the resulting integer to the int overload, which picks a category by testing bits in a
 * fixed priority order. The cleaned text lives in one static field, so every caller shares it.
 * Subclasses of the abstract Access class supply their own AccessMask.
 */
#region

using System;
using System.Security.Principal;
using System.Xml.Serialization;
using ObtaTia.FileAccessLibrary.Properties;

#endregion

namespace ObtaTia.FileAccessLibrary
{
	#region Access class

	/// <summary>
	/// Base for types that expose an AccessMask; its static members are used without any instance.
	/// </summary>
	public abstract class Access
	{
		#region Protected

		protected Access() { }

		#endregion

		#region Public


		/// <summary>
		/// Converts access into a textual access id for display purposes
		/// </summary>
		public static long GetTextualAccessId(int access)
		{
			// Bits are tested from top to bottom and the first match wins, so one value that sets
			// several bits gets one category. For example, 0x40006 skips the earlier tests,
			// matches 0x40000 and yields Permissions, never Write.
			if ((access & 0x4000) == 0x4000)
				return (int)TextualFileAccess.Read;
			// Both Delete branches need bit 0x10000 plus a comparison of the value against an
			// inverted mask, and both return the same category.
			if (((access & 0x10000) == 0x10000) && ((access & ~0x30080) != ~0x30080))
				return (int)TextualFileAccess.Delete;
			if (((access & 0x10000) == 0x10000) && ((access & ~0x130080) != ~0x130080))
				return (int)TextualFileAccess.Delete;
			if (((access & 0x1000000) == 0x1000000) && ((access & 0x80000) == 0x80000))
				return (int)TextualFileAccess.System;
			if ((access & 0x80000) == 0x80000)
				return (int)TextualFileAccess.Ownership;
			if ((access & 0x40000) == 0x40000)
				return (int)TextualFileAccess.Permissions;
			// Write needs both bits of 0x6 together: 0x2 alone fails here, and also fails the 0x20
			// and 0x1 tests, so it falls through to Other.
			if ((access & 0x6) == 0x6)
				return (int)TextualFileAccess.Write;
			if ((access & 0x20) == 0x20)
				return (int)TextualFileAccess.Execute;
			if ((access & 0x1) == 0x1)
				return (int)TextualFileAccess.Read;
			return (int)TextualFileAccess.Other;
		}


        /// <summary>
        /// The setter normalizes audit text into space-separated tokens and stores it in the static
        /// filterValue. The getter returns that stored value, so the result is shared across all
        /// callers.
        /// </summary>
        public static string CleanerString
        {
            set
            {
                // Null or empty input clears the cleaned value and returns early.
                if (string.IsNullOrEmpty(value))
                {
                    filterValue = string.Empty;
                    return;
                }
                
                // Line breaks and tabs become spaces so the later split on ' ' sees each token
                // separately.
                var filter = value.Replace("\r\n", " ").Replace("\t", " ");
                // Each pass removes one span from the first '(' through the first ')', inclusive:
                // the count is close - open + 1. For "READ_DATA (x)", open is 10 and close is 12,
                // so 3 characters are removed. Because the test is "> 0", a '(' or ')' at index 0
                // ends the loop.
                while (filter.IndexOf("(") > 0 && filter.IndexOf(")") > 0)
                {
                    filter = filter.Remove(filter.IndexOf("(") ,
                        filter.IndexOf(")") - (filter.IndexOf("(") -1));
                }

                // The two-word labels are mapped to single tokens after the parentheses are
                // stripped, so the space split keeps each one whole and the switch can match it.
                filter = filter.Replace("Lecture données", "READ_DATA");
                filter = filter.Replace("Écriture données", "WRITE_DATA");
                filter = filter.Replace("Ajout données", "APPEND_DATA");

                filterValue = filter;
            }

            get { return filterValue; }
        }

        /// <summary>
        /// Same order and count (24) as TextualFileAccess, so a category's enum value indexes its
        /// display string.
        /// </summary>
        public static string[] AccessTypeIds =
        {
			Resources.Delete,
			Resources.Ownership,
			Resources.Permissions,
			Resources.Write,
			Resources.Execute,
			Resources.Read,
			Resources.System,
			Resources.WriteAttributes,
			Resources.Other,
			Resources.Creation,
			Resources.Move,
			Resources.Rename,
			Resources.Locked,
			Resources.Unlocked,
			Resources.Copy,
			Resources.Download,
			Resources.Restore,
			Resources.Revert,
			Resources.Shared,
			Resources.Unshared,
			Resources.CheckedIn,
			Resources.CheckedOut,
			Resources.CheckedOutDiscarded,
			Resources.Destroy,
		};

		/// <summary>
		/// Index 0 is the granted label, index 1 the denied label.
		/// </summary>
		public static string[] AccessStatusIds =
		{
			Resources.Granted, 
			Resources.Denied,
		};

		public static string[] AccessObjectIds =
		{
			Resources.Unknown,
			Resources.Folder,
			Resources.File,
		};


        /// <summary>
        /// Access into a textualAccessId for display purpouses
        /// </summary>
        public static void GetTextualAccessId(string accesses, out long accessId, out string accessMask)
		{
            AccessMask access = AccessMask.UNDEFINED;

            // Writes through the shared static setter, then reads the cleaned text back on the
            // next line.
            CleanerString = accesses;

            foreach (var acc in CleanerString.Split(new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// Matching is case-insensitive through ToUpper. Unknown tokens are skipped, and
				// repeated tokens change nothing because flags are ORed.
				switch (acc.ToUpper())
				{
                    case "READ_DATA":
                    case "READDATA": 
                        access |= AccessMask.READ_DATA;
                        break;

                    case "WRITEDATA":
                    case "WRITE_DATA": 
                        access |= AccessMask.WRITE_DATA;
                        break;

                    case "APPENDDATA":
                    case "APPEND_DATA":
                        access |= AccessMask.APPEND_DATA;
                        break;

                    case "READ_EA": 
                    case "READEA": 
                        access |= AccessMask.READ_EA;
                        break;

                    case "WRITE_EA": 
                    case "WRITEEA": 
                        access |= AccessMask.WRITE_EA;
                        break;

                    case "EXECUTE":
		            case "EXECUTE/TRAVERSE":
				        access |= AccessMask.EXECUTE;
				        break;

			        case "WRITE_OWNER_PRIVILEGE":
				        access |= AccessMask.WRITE_OWNER_PRIVILEGE;
				        break;

			        case "READ_ATTRIBUTES":
                    case "READATTRIBUTES":
				        access |= AccessMask.READ_ATTRIBUTES;
				        break;

			        case "WRITE_ATTRIBUTES":
                    case "WRITEATTRIBUTES":
				        access |= AccessMask.WRITE_ATTRIBUTES;
				        break;

			        case "BACKUP_PRIVILEGE":
				        access |= AccessMask.BACKUP_PRIVILEGE;
				        break;

                    case "DELETE":
                        access |= AccessMask.DELETE;
                        break;

			        case "READ_CONTROL":
				        access |= AccessMask.READ_CONTROL;
				        break;

			        case "WRITE_DAC":
				        access |= AccessMask.WRITE_DAC;
				        break;

			        case "WRITE_OWNER":
				        access |= AccessMask.WRITE_OWNER;
				        break;

			        case "SYNCHRONIZE":
				        access |= AccessMask.SYNCHRONIZE;
				        break;

			        case "ACCESS_SYS_SEC":
				        access |= AccessMask.ACCESS_SYS_SEC;
				        break;
				}
			}

			string format = "0x{0}";
			// Uppercase hex without padding, so an int of 255 becomes "0xFF".
			accessMask = string.Format(format, ((int)access).ToString("X"));
			// The category comes from the same combined bits through the int overload.
			accessId = GetTextualAccessId((int)access);
		}

		public abstract AccessMask AccessMask { get; }

		#endregion

		private static string filterValue;
	}

	#endregion

	#region TextualFileAccess enumeration

	public enum TextualFileAccess
	{
		Delete,
		Ownership,
		Permissions,
		Write,
		Execute,
		Read,
		System,
		WriteAttributes,
		Other,
		Creation,
		Move,
		Rename,
		Locked,
		Unlocked,
		Copy,
		Download,
		Restore,
		Revert,
		Shared,
		Unshared,
		CheckedIn,
		CheckedOut,
		CheckedOutDiscarded,
		Destroy
	}

	#endregion
}
