/*
 * Carries one audited file-access record, with BaseEvent supplying server, domain and user fields
 * and a reflection-driven template formatter. The [DataMember] properties form the serialized
 * contract. ToRow and FromRow map the same fields to and from DataRow columns by fixed names.
 * Display-only properties (DisplayAccessType, DisplayStatus, Source, DisplayServerName and others)
 * are computed on each read through DatabaseHelper.FileAccessFieldTranslator, and ToRow copies
 * them into "_"-prefixed columns. AccessMask is stored unfiltered but always read through a
 * supported-bits mask, so rows and serialized output carry only those bits.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using ObtaTia.FileAccessLibrary.Properties;
using ObtaTia.FileAuditAPI;

#endregion

namespace ObtaTia.FileAccessLibrary
{
	#region AccessEvent class

	[DataContract]
	public partial class AccessEvent : BaseEvent
	{
		#region

		/// <summary>
		/// Only members marked [DataMember] take part in data contract serialization.
		/// ShortFileName, EventId, PermissionsChanges, NewOwner and the Display properties of this
		/// class do not.
		/// </summary>
		[DataMember]
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		/// <summary>
		/// Path.GetFileName keeps the text after the last directory separator, so "C:\a\b.txt"
		/// gives "b.txt".
		/// </summary>
		public string ShortFileName
		{
			get { return Path.GetFileName(FileName); }
		}

		public string ShortProcessName
		{
			get { return Path.GetFileName(Process); }
		}

		[DataMember]
		public FileSystemObjectType ObjectType
		{
			get { return objectType; }
			set { objectType = value; }
		}

		[DataMember]
		public string Process
		{
			get { return process; }
			set { process = value; }
		}

		[DataMember]
		public string ClientAddress
		{
			get { return clientAddress; }
			set { clientAddress = value; }
		}

		[DataMember]
		public AccessMask AccessMask
		{
			// The setter keeps the raw value, but every read is ANDed with ALL_SUPPORTED_ACCESS.
			// Bits outside that mask are dropped from rows and serialized output.
			get { return accessMask & AccessMask.ALL_SUPPORTED_ACCESS; }
			set { accessMask = value; }
		}

		[DataMember]
		public AccessType AccessType
		{
			get { return accessType; }
			set { accessType = value; }
		}

		[DataMember]
		public uint Privileges
		{
			get { return privileges; }
			set { privileges = value; }
		}

		/// <summary>
		/// Not serialized and not written by ToRow, so it is lost on a round trip through either.
		/// </summary>
		public uint EventId
		{
			get { return eventId; }
			set { eventId = value; }
		}

		[DataMember]
		public DateTime AccessTime
		{
			get { return accessTime; }
			set { accessTime = value; }
		}

		[DataMember]
		public DateTime AccessLocalTime
		{
			get { return accessLocalTime; }
			set { accessLocalTime = value; }
		}

		[DataMember]
		public bool Accepted
		{
			get { return accepted; }
			set { accepted = value; }
		}

		[DataMember]
		public long RecNumber
		{
			get { return recNumber; }
			set { recNumber = value; }
		}

		[DataMember]
		public string LogonId
		{
			get { return logonId; }
			set { logonId = value; }
		}

		public int ImageIndex
		{
			// Computed from AccessType and Accepted on each read; see GetImageIndex for the
			// formula.
			get { return GetImageIndex(AccessType, Accepted); }
		}

		public string DisplayAccessType
		{
			// Indexes the translator's table by the numeric AccessType value, so that value must
			// fall within the table's bounds.
			get { return DatabaseHelper.FileAccessFieldTranslator.AccessIds[(int)AccessType]; }
		}

		public string DisplayObjectType
		{
			get { return DatabaseHelper.FileAccessFieldTranslator.ObjectTypes[(int)ObjectType]; }
		}

		public string DisplayStatus
		{
			// Index 1 is used for accepted events and index 0 for denied ones.
			get { return DatabaseHelper.FileAccessFieldTranslator.AcceptedId[Accepted ? 1 : 0]; }
		}

		public string Source
		{
			get
			{
				// The process is translated first, then combined with the client address and
				// client name into one display source.
				return
					DatabaseHelper.FileAccessFieldTranslator.GetSource(
						DatabaseHelper.FileAccessFieldTranslator.TranslateSubstringItem(Process), ClientAddress,
						ClientName);
			}
		}

		[DataMember]
		public string ClientName
		{
			get { return clientName; }
			set { clientName = value; }
		}

		[DataMember]
		public string UniqueId
		{
			get { return uniqueId; }
			set { uniqueId = value; }
		}

		[DataMember]
		public string OldFileName
		{
			get { return oldFileName; }
			set { oldFileName = value; }
		}

		[DataMember]
		public string FileUniqueId
		{
			get { return fileUniqueId; }
			set { fileUniqueId = value; }
		}


		[DataMember]
		public string NewFileName
		{
			get { return newFileName; }
			set { newFileName = value; }
		}

		[DataMember]
		public string OldSd
		{
			get { return oldSd; }
			set { oldSd = value; }
		}

		[DataMember]
		public string NewSd
		{
			get { return newSd; }
			set { newSd = value; }
		}

		/// <summary>
		/// Neither this nor NewOwner is serialized or written by ToRow; both exist only on the
		/// in-memory object.
		/// </summary>
		public string PermissionsChanges
		{
			get { return permissionsChanges; }
			set { permissionsChanges = value; }
		}

		public string NewOwner
		{
			get { return newOwner; }
			set { newOwner = value; }
		}

		#endregion

		public override string ToString()
		{
			// Produces text such as "report.txt Read granted for user at <time>", with AccessType
			// printed by its enum name.
			return string.Format("{0} {1} {2} for {3} at {4}", FileName, AccessType, Accepted ? "granted" : "denied",
				UserName, AccessTime);
		}

		/// <summary>
		/// Every column named here except OldSd and NewSd must exist in the row's table, or the
		/// DataRow indexer throws. Raw values and their "_"-prefixed display strings are written
		/// side by side.
		/// </summary>
		public void ToRow(DataRow row)
		{
			row["Computer"] = ServerName;
			row["FileName"] = FileName;
			row["UserAccount"] = UserName;
			row["DomainName"] = DomainName;
			row["Process"] = DatabaseHelper.FileAccessFieldTranslator.TranslateSubstringItem(Process);
			row["Accepted"] = accepted;
			row["AccessRights"] = AccessMask;
			row["Privileges"] = Privileges;
			row["AccessId"] = AccessType;

			// convert back from int64
			row["RecordNumber"] = row["RecordNumber"] is long ? (object)RecNumber : (object)(int)RecNumber;
            
			row["EventTime"] = AccessTime;
			row["EventLocalTime"] = AccessLocalTime;
			row["ObjectType"] = (int)ObjectType;
			row["ClientAddress"] = ClientAddress;
			row["LogonId"] = LogonId;
			row["_ImageIndex"] = ImageIndex;
			row["_AccessIdText"] = DisplayAccessType;
			row["_Accepted"] = DisplayStatus;
			row["_ObjectTypeText"] = DisplayObjectType;
			row["_Source"] = Source;
			row["ClientName"] = ClientName;
			row["UniqueId"] = UniqueId;
			row["OldFileName"] = OldFileName;
			row["FileUniqueId"] = FileUniqueId;
			row["_Computer"] = DisplayServerName;
			row["_ComputerIndex"] = DisplayServerNameIndex;
			row["NewFileName"] = NewFileName;
			// OldSd and NewSd are optional columns and are written only when the table defines
			// them.
			if (row.Table.Columns.Contains("OldSd"))
				row["OldSd"] = OldSd;
			if (row.Table.Columns.Contains("NewSd"))
				row["NewSd"] = NewSd;
		}

		/// <summary>
		/// Computer, FileName, UserAccount and EventTime are cast directly, so a DBNull there
		/// throws InvalidCastException. The other columns fall back to null, 0 or DateTime.MinValue
		/// when the cell isn't of the expected type.
		/// </summary>
		public static AccessEvent FromRow(DataRow row)
		{
			var result = new AccessEvent
			{
				ServerName = (string)row["Computer"],
				FileName = (string)row["FileName"],
				UserName = (string)row["UserAccount"],
				DomainName = row["DomainName"] is string ? (string)row["DomainName"] : null,
				Process = row["Process"] is string ? (string)row["Process"] : null,
				Accepted = Convert.ToInt32(row["Accepted"]) == 1,
				AccessMask = (AccessMask)(row["AccessRights"] is int ? (int)row["AccessRights"] : 0),
				Privileges = row["Privileges"] is int ? (uint)((int)row["Privileges"]) : 0,
				AccessType = (AccessType)Convert.ToInt32(row["AccessId"]),

				// hack people!
				RecNumber =
					row["RecordNumber"] is DBNull ? -1 : (row["RecordNumber"] is long) ? (long)row["RecordNumber"] : (int)row["RecordNumber"],

				AccessTime = (DateTime)row["EventTime"],
				AccessLocalTime = row["EventLocalTime"] is DateTime ? (DateTime)row["EventLocalTime"] : DateTime.MinValue,
				ObjectType = (FileSystemObjectType)(row["ObjectType"] is int ? (int)row["ObjectType"] : 0),
				ClientAddress = row["ClientAddress"] is string ? (string)row["ClientAddress"] : null,
				LogonId = row["LogonId"] is string ? (string)row["LogonId"] : null,
				ClientName = row["ClientName"] is string ? (string)row["ClientName"] : null,
				UniqueId = row["UniqueId"] is string ? (string)row["UniqueId"] : null,
				OldFileName = row["OldFileName"] is string ? (string)row["OldFileName"] : null,
				FileUniqueId = row["FileUniqueId"] is string ? (string)row["FileUniqueId"] : null,
				NewFileName = row["NewFileName"] is string ? (string)row["NewFileName"] : null,
				OldSd = row.Table.Columns.Contains("OldSd") && row["OldSd"] is string ? (string)row["OldSd"] : null,
				NewSd = row.Table.Columns.Contains("NewSd") && row["NewSd"] is string ? (string)row["NewSd"] : null
			};

			return result;
		}

		internal static int GetImageIndex(AccessType accessType, bool acAccepted)
		{
			// Denied events are offset by 100, so an AccessType whose value is 3 gives 3 when
			// accepted and 103 when denied.
			return ((int)accessType) + (acAccepted ? 0 : 100);
		}


		/// <summary>
		/// Positions 0, 1 and 2 hold the unknown, folder and file labels.
		/// </summary>
		public static string[] ObjectTypeIds =
		{
			Resources.Unknown,
			Resources.Folder,
			Resources.File,
		};

		#region Data Members

		private string fileName;
		private FileSystemObjectType objectType;
		private string process;
		private string clientAddress;
		/// <summary>
		/// Holds the unfiltered mask; the property getter applies the supported-bits filter.
		/// </summary>
		private AccessMask accessMask;
		private AccessType accessType;
		private uint privileges;
		private uint eventId;
		private DateTime accessTime;
		private DateTime accessLocalTime;
		private bool accepted;
		private long recNumber;
		private string logonId;
		private string clientName;
		private string uniqueId;
		private string oldFileName;
		private string fileUniqueId;
		private string newFileName;
		private string oldSd;
		private string newSd;
		private string permissionsChanges;
		private string newOwner;
		#endregion
	}

	#endregion

	#region BaseEvent class

	/// <summary>
	/// Holds the server, domain and user fields shared by events, and formats any event through
	/// name placeholders.
	/// </summary>
	[DataContract]
	public class BaseEvent
	{
		#region

		[DataMember]
		public string ServerName
		{
			get { return serverName; }
			set { serverName = value; }
		}

		[DataMember]
		public string DisplayServerName
		{
			get { return DatabaseHelper.FileAccessFieldTranslator.GetServer(ServerName); }
			// The empty setter lets the member sit in the data contract, but the stored value is
			// ignored: the getter always derives it from ServerName.
			set { }
		}

		[DataMember]
		public int DisplayServerNameIndex
		{
			get { return DatabaseHelper.FileAccessFieldTranslator.GetServerIndex(ServerName); }
			set { }
		}

		[DataMember]
		public string DomainName
		{
			get { return domainName; }
			set { domainName = value; }
		}

		[DataMember]
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

		#endregion


		/// <summary>
		/// Same as the two-argument overload with no format provider.
		/// </summary>
		public string ToString(string aFormat)
		{
			return ToString(aFormat, null);
		}

		/// <summary>
		/// Replaces each "{Name}" or "{Name:format}" in the template with the value of that public
		/// property, or failing that that public field, of the runtime type. Text between
		/// placeholders is copied through unchanged. For "{FileName} at {AccessTime:yyyy}" the
		/// output is the file name, then " at ", then the year.
		/// </summary>
		public string ToString(string aFormat, IFormatProvider formatProvider)
		{
			var sb = new StringBuilder();
			Type type = GetType();
			// Group 2 is the text between the braces and stops at the first '}', so "{}" doesn't
			// match and nested braces aren't supported.
			var r = new Regex(@"({)([^}]+)(})", RegexOptions.IgnoreCase);
			MatchCollection mc = r.Matches(aFormat);
			int startIndex = 0;
			foreach (Match m in mc)
			{
				Group g = m.Groups[2]; //it's second in the match between { and }
				// The minus one leaves out the '{'. In "{FileName} at {AccessTime:yyyy}", the
				// second match has g.Index 15 and startIndex 10, so length 4 copies " at ".
				int length = g.Index - startIndex - 1;
				sb.Append(aFormat.Substring(startIndex, length));

				string toGet = string.Empty;
				string toFormat = string.Empty;
				int formatIndex = g.Value.IndexOf(":"); //formatting would be to the right of a :
				if (formatIndex == -1) //no formatting, no worries
				{
					toGet = g.Value;
				}
				else //pickup the formatting
				{
					toGet = g.Value.Substring(0, formatIndex);
					toFormat = g.Value.Substring(formatIndex + 1);
				}
				//first try properties
				PropertyInfo retrievedProperty = type.GetProperty(toGet);
				Type retrievedType = null;
				object retrievedObject = null;
				if (retrievedProperty != null)
				{
					retrievedType = retrievedProperty.PropertyType;
					retrievedObject = retrievedProperty.GetValue(this, null);
				}
				else
				{
					//try fields
					FieldInfo retrievedField = type.GetField(toGet);
					if (retrievedField != null)
					{
						retrievedType = retrievedField.FieldType;
						retrievedObject = retrievedField.GetValue(this);
					}
				}
				// A member that holds null, and a name that matches no property or field, both
				// produce "(null)".
				if (retrievedObject == null)
				{
					sb.Append("(null)");
				}
				else if (retrievedType != null)
				{
					string result = string.Empty;
					// Without a format, the parameterless ToString is invoked. With one,
					// ToString(format, provider) is invoked by reflection, which DateTime and the
					// numeric types provide.
					if (toFormat == string.Empty) //If no format information, do not use the IFormattable
						result =
							(retrievedType.InvokeMember("ToString",
								System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance |
								System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
								System.Reflection.BindingFlags.InvokeMethod, null, retrievedObject, null)) as string;
					else
						result =
							(retrievedType.InvokeMember("ToString",
								System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance |
								System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
								System.Reflection.BindingFlags.InvokeMethod, null, retrievedObject, new object[] { toFormat, formatProvider })) as
								string;
					sb.Append(result);
				}
				else
				{
					sb.Append("{");
					sb.Append(g.Value);
					sb.Append("}");
				}
				// Moves past the closing '}' so the next literal copy starts right after the
				// placeholder.
				startIndex = g.Index + g.Length + 1;
			}
			// Copies any literal text after the last placeholder.
			if (startIndex < aFormat.Length)
				sb.Append(aFormat.Substring(startIndex));
			return sb.ToString();
		}

		#region Data Members

		private string serverName;
		private string domainName;
		private string userName;

		#endregion
	}

	#endregion
}
