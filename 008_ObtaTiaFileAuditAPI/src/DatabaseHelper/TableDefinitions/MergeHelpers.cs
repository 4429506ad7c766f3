using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
	/// <summary>
	/// What a servers row is (its "type" column): a computer scanned for its files, or a domain
	/// whose accounts were read. MergeSnapshots keeps the domain rows of domain entries and counts
	/// the computer ones.
	/// </summary>
	public class Computer
	{
		[System.Flags]
		public enum ComputerTypes
		{
			Workstation = 0x1,
			Server = 0x2,
			Domain = 0x4,
			MappingMask = Workstation | Server,
		}
	}

	/// <summary>
	/// Gives the object ids of several snapshots one numbering when they are merged: the same
	/// server and local id always get the same global id, and no two servers share one.
	/// </summary>
	public class ObjectIdHelper
	{
		private readonly Dictionary<string, int> globalIds = new Dictionary<string, int>();

		public int GetGlobalObjectId(string serverName, int localId)
		{
			string key = (serverName ?? string.Empty).ToUpperInvariant() + "\\" + localId;
			int globalId;
			if (!globalIds.TryGetValue(key, out globalId))
			{
				globalId = globalIds.Count + 1;
				globalIds.Add(key, globalId);
			}
			return globalId;
		}
	}
}
