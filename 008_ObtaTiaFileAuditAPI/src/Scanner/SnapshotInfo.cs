/*
 * A serializable record that describes one snapshot. It holds the snapshot id, the scan date,
 * flags for whether folders, files and permissions were scanned, and a status, each exposed as a
 * DataMember property.
 */
namespace ObtaTia.FileAuditAPI.Scanner
{
	#region Using directives

	using System;

	using System.Runtime.Serialization;

	using ObtaTia.FileAuditAPI.DatabaseHelper;
	using ObtaTia.DocumentLibrary;
	using ObtaTia.DocumentLibrary.DatabaseHelper;
	using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
	using ObtaTia.FileAuditAPI.DocumentConfigurations;
	using NativeLibrary;
	using static DocumentLibrary.DatabaseHelper.SqlGenerator;

	#endregion

	/// <summary>
	/// Only DataMember properties are serialized; the private backing fields are not.
	/// </summary>
	[DataContract]
	public class SnapshotInfo
	{
		int id;
		[DataMember]
		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		DateTime scanDate;
		[DataMember]
		public DateTime ScanDate
		{
			get { return scanDate; }
			set { scanDate = value; }
		}

		bool scanFolders;
		[DataMember]
		public bool ScanFolders
		{
			get { return scanFolders; }
			set { scanFolders = value; }
		}

		bool scanFiles;
		[DataMember]
		public bool ScanFiles
		{
			get { return scanFiles; }
			set { scanFiles = value; }
		}

		bool scanPermissions;
		[DataMember]
		public bool ScanPermissions
		{
			get { return scanPermissions; }
			set { scanPermissions = value; }
		}

		SnapshotStatus status;
		[DataMember]
		public SnapshotStatus Status
		{
			get { return status; }
			set { status = value; }
		}
	}
}
