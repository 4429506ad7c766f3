// Stands in for the folder scan of FileAuditAgent.exe, the agent that walks the audited folders of
// a server and streams its folders, files, owners and access lists back over the FileAuditData
// pipe. Here it runs in the caller's process, for the local computer only, and hands each object
// to the caller. It reads the configuration text the server builds: folders, files and
// FilesPermissions (1 or 0), PATTERN, FOLDERTOSCAN=server|path,recursive and FILETOSCAN=server|path.
// The permissions are those this host keeps: the owner, the group and everyone else of the mode,
// read as three allow entries.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace WindowsHost
{
	public class FolderScanAgent
	{
		public class Ace
		{
			public string Account;
			public int Type;
			public int RightMask;
			public int Flags;
		}

		public class Item
		{
			public int Id;
			public int AclId;
			public bool IsFolder;
			public string Path;
			public string Owner;
			public long Size;
			public long RootSize;
			public DateTime Created;
			public DateTime Modified;
			public DateTime Accessed;
			public int Attributes;
			public List<Ace> Aces = new List<Ace>();
		}

		// FILE_GENERIC_READ, FILE_GENERIC_WRITE and FILE_GENERIC_EXECUTE for the r, w and x bits.
		private const int GenericRead = 0x120089, GenericWrite = 0x120116, GenericExecute = 0x1200A0;
		// OBJECT_INHERIT_ACE | CONTAINER_INHERIT_ACE: a folder's entries apply to what it holds.
		private const int FolderAceFlags = 3;

		private readonly string computerName;
		private readonly Dictionary<string, bool> elements = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
		private readonly List<Regex> patterns = new List<Regex>();
		private readonly List<KeyValuePair<string, bool>> folders = new List<KeyValuePair<string, bool>>();
		private readonly List<string> files = new List<string>();
		private int lastId;

		public FolderScanAgent(string computerName, string configuration)
		{
			this.computerName = computerName;
			foreach (string rawLine in (configuration ?? string.Empty).Split('\n'))
			{
				string line = rawLine.Trim('\r', ' ');
				int equal = line.IndexOf('=');
				if (equal <= 0)
					continue;
				string key = line.Substring(0, equal).Trim();
				string value = line.Substring(equal + 1).Trim();
				if (key == "PATTERN")
					patterns.Add(new Regex("^" + Regex.Escape(value).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
				else if (key == "FOLDERTOSCAN" && value.LastIndexOf(',') > 0 && LocalPath(value.Substring(0, value.LastIndexOf(','))) != null)
					folders.Add(new KeyValuePair<string, bool>(LocalPath(value.Substring(0, value.LastIndexOf(','))), value.EndsWith(",1")));
				else if (key == "FILETOSCAN" && LocalPath(value) != null)
					files.Add(LocalPath(value));
				else
					elements[key] = value == "1";
			}
		}

		private bool Element(string name)
		{
			bool value;
			return elements.TryGetValue(name, out value) && value;
		}

		/// <summary>
		/// The path of an entry server|path on this computer; null for another server's.
		/// </summary>
		private string LocalPath(string entry)
		{
			int bar = entry.IndexOf('|');
			if (bar >= 0 && !HostIdentity.IsLocalComputer(entry.Substring(0, bar)))
				return null;
			return AuditPolicy.ToLocalPath(computerName, entry.Substring(bar + 1));
		}

		/// <summary>
		/// Hands each folder and file to deliver, and each path that could not be read to error
		/// with its Windows error code and message.
		/// </summary>
		public void Run(Action<Item> deliver, Action<string, int, string> error)
		{
			foreach (KeyValuePair<string, bool> folder in folders)
			{
				if (File.Exists(folder.Key))
				{
					if (files.Contains(folder.Key))
						ScanFile(new FileInfo(folder.Key), null, deliver);
				}
				else
					ScanFolder(new DirectoryInfo(folder.Key), folder.Value, null, deliver, error);
			}
		}

		private long ScanFolder(DirectoryInfo folder, bool recursive, Item parent, Action<Item> deliver, Action<string, int, string> error)
		{
			Item item;
			try
			{
				FileInfo[] files = folder.GetFiles();
				item = NewItem(folder, true, parent);
				foreach (FileInfo file in files)
					item.RootSize += ScanFile(file, item, deliver);
				item.Size = item.RootSize;
				if (recursive)
					foreach (DirectoryInfo child in folder.GetDirectories())
						item.Size += ScanFolder(child, true, item, deliver, error);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				error(folder.FullName, ex is UnauthorizedAccessException ? 5 : ex is DirectoryNotFoundException ? 3 : 2, ex.Message);
				return 0;
			}
			if (Element("folders"))
				deliver(item);
			return item.Size;
		}

		private long ScanFile(FileInfo file, Item parent, Action<Item> deliver)
		{
			if (patterns.Count > 0 && !patterns.Any(p => p.IsMatch(file.Name)))
				return 0;
			Item item = NewItem(file, false, parent);
			item.Size = file.Length;
			if (Element("files"))
				deliver(item);
			return item.Size;
		}

		/// <summary>
		/// A folder, or a file when FilesPermissions, has its own access list; another file has
		/// its folder's.
		/// </summary>
		private Item NewItem(FileSystemInfo info, bool isFolder, Item parent)
		{
			var item = new Item
			{
				Id = ++lastId, IsFolder = isFolder, Path = info.FullName, Created = info.CreationTime, Modified = info.LastWriteTime,
				Accessed = info.LastAccessTime, Attributes = (int)info.Attributes
			};
			item.AclId = isFolder || Element("FilesPermissions") || parent == null ? item.Id : parent.AclId;

			Type entries = Type.GetType("Mono.Unix.UnixFileSystemInfo, Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
			if (entries == null)
			{
				item.Owner = HostIdentity.UserName;
				return item;
			}
			dynamic entry = entries.GetMethod("GetFileSystemEntry").Invoke(null, new object[] { info.FullName });
			int mode = (int)entry.FileAccessPermissions;
			item.Owner = (string)entry.OwnerUser.UserName;
			if (item.AclId == item.Id)
			{
				item.Aces.Add(ModeAce(item.Owner, mode >> 6, isFolder));
				item.Aces.Add(ModeAce((string)entry.OwnerGroup.GroupName, mode >> 3, isFolder));
				item.Aces.Add(ModeAce("Everyone", mode, isFolder));
			}
			return item;
		}

		private static Ace ModeAce(string account, int bits, bool isFolder)
		{
			return new Ace
			{
				Account = account, Type = 0, Flags = isFolder ? FolderAceFlags : 0,
				RightMask = ((bits & 4) != 0 ? GenericRead : 0) | ((bits & 2) != 0 ? GenericWrite : 0) | ((bits & 1) != 0 ? GenericExecute : 0)
			};
		}
	}
}
