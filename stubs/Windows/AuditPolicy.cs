// Stands in for the NTFS SACLs (GetNamedSecurityInfo / SetNamedSecurityInfo with
// SACL_SECURITY_INFORMATION) and the "File System" object-access audit policy of each server:
// remembers, per server and path, the audit entries configured, whether inheritance was enforced
// below a path, and whether object-access auditing is on, in the host store's Sacl folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WindowsHost
{
	public static class AuditPolicy
	{
		private static readonly object storeLock = new object();

		/// <summary>
		/// Raised after the audit entries or the policy of a server changed.
		/// </summary>
		public static event Action<string> Changed;

		private static string ServerKey(string server)
		{
			// Every name of this computer shares one store, as they share one file system.
			if (HostIdentity.IsLocalComputer(server))
				return HostIdentity.ComputerName.ToUpperInvariant();
			return (server ?? string.Empty).Trim().TrimStart('\\').ToUpperInvariant();
		}

		private static string SaclFile(string server)
		{
			return Path.Combine(HostStore.GetFolder("Sacl"), HostStore.FileNameFor(ServerKey(server)) + ".sacl");
		}

		private static string PolicyFile(string server)
		{
			return Path.Combine(HostStore.GetFolder("Sacl"), HostStore.FileNameFor(ServerKey(server)) + ".policy");
		}

		private static string Normalize(string path)
		{
			string normalized = path.Trim();
			while (normalized.Length > 1 && (normalized.EndsWith("\\") || normalized.EndsWith("/")) && !normalized.EndsWith(":\\"))
				normalized = normalized.Substring(0, normalized.Length - 1);
			return normalized;
		}

		private static bool SamePath(string a, string b)
		{
			return string.Equals(Normalize(a), Normalize(b), StringComparison.OrdinalIgnoreCase);
		}

		private static bool IsUnder(string path, string parent)
		{
			string p = Normalize(path);
			string root = Normalize(parent);
			if (p.Length <= root.Length || !p.StartsWith(root, StringComparison.OrdinalIgnoreCase))
				return false;
			char separator = p[root.Length];
			return separator == '\\' || separator == '/' || root.EndsWith("\\") || root.EndsWith("/");
		}

		/// <summary>
		/// One line per audited path: the path, then "I" when inheritance was enforced below it.
		/// </summary>
		private static Dictionary<string, bool> Load(string server)
		{
			var entries = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
			string file = SaclFile(server);
			if (File.Exists(file))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					if (line.Length == 0)
						continue;
					string[] fields = line.Split('\t');
					entries[fields[0]] = fields.Length > 1 && fields[1] == "I";
				}
			}
			return entries;
		}

		private static void Save(string server, Dictionary<string, bool> entries)
		{
			File.WriteAllLines(SaclFile(server), entries.Select(e => e.Key + "\t" + (e.Value ? "I" : string.Empty)).ToArray());
		}

		private static void RaiseChanged(string server)
		{
			Changed?.Invoke(ServerKey(server));
		}

		/// <summary>
		/// The path must be reachable: a local path that exists, on this computer.
		/// </summary>
		private static void CheckAccess(string server, string path)
		{
			if (!HostIdentity.IsLocalComputer(server))
				throw new System.ComponentModel.Win32Exception(53, string.Format("The network path of {0} was not found.", server));
			string local = ToLocalPath(server, path);
			if (local == null || (!Directory.Exists(local) && !File.Exists(local)))
				throw new FileNotFoundException("The system cannot find the path specified.", path);
		}

		/// <summary>
		/// The path on this computer's file system: itself, or the admin share of a UNC path to
		/// this computer (\\host\C$\dir gives C:\dir); null for any other share.
		/// </summary>
		public static string ToLocalPath(string server, string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			if (!path.StartsWith("\\\\"))
				return path;

			string[] parts = path.Substring(2).Split(new[] { '\\' }, 3);
			if (parts.Length < 2 || !HostIdentity.IsLocalComputer(parts[0]))
				return null;
			if (parts[1].Length == 2 && parts[1][1] == '$')
				return parts[1][0] + ":\\" + (parts.Length > 2 ? parts[2] : string.Empty);
			return null;
		}

		/// <summary>
		/// Adds the audit entry to the path.
		/// </summary>
		public static void Configure(string server, string path)
		{
			lock (storeLock)
			{
				CheckAccess(server, path);
				Dictionary<string, bool> entries = Load(server);
				bool enforced;
				entries.TryGetValue(Normalize(path), out enforced);
				entries[Normalize(path)] = enforced;
				Save(server, entries);
			}
			RaiseChanged(server);
		}

		/// <summary>
		/// Removes the audit entry of the path; false when it had none.
		/// </summary>
		public static bool Remove(string server, string path)
		{
			bool removed;
			lock (storeLock)
			{
				CheckAccess(server, path);
				Dictionary<string, bool> entries = Load(server);
				removed = entries.Remove(Normalize(path));
				if (removed)
					Save(server, entries);
			}
			if (removed)
				RaiseChanged(server);
			return removed;
		}

		/// <summary>
		/// Makes every folder and file below the path take the entry again.
		/// </summary>
		public static void EnforceInheritance(string server, string path)
		{
			lock (storeLock)
			{
				CheckAccess(server, path);
				Dictionary<string, bool> entries = Load(server);
				if (entries.ContainsKey(Normalize(path)))
				{
					entries[Normalize(path)] = true;
					Save(server, entries);
				}
			}
		}

		/// <summary>
		/// Whether the path has its own audit entry, and whether one of a parent folder reaches it.
		/// </summary>
		public static void Check(string server, string path, out bool configured, out bool inherited)
		{
			lock (storeLock)
			{
				CheckAccess(server, path);
				Dictionary<string, bool> entries = Load(server);
				configured = entries.Keys.Any(p => SamePath(p, path));
				inherited = entries.Keys.Any(p => IsUnder(path, p));
			}
		}

		/// <summary>
		/// The paths of the server that carry an audit entry.
		/// </summary>
		public static List<string> GetAuditedPaths(string server)
		{
			lock (storeLock)
			{
				return Load(server).Keys.ToList();
			}
		}

		/// <summary>
		/// Turns object-access auditing of the server on or off.
		/// </summary>
		public static void SetObjectAccessAudit(string server, bool enabled)
		{
			if (!HostIdentity.IsLocalComputer(server))
				throw new System.ComponentModel.Win32Exception(53, string.Format("The network path of {0} was not found.", server));
			lock (storeLock)
			{
				File.WriteAllText(PolicyFile(server), enabled ? "Success,Failure" : string.Empty);
			}
			RaiseChanged(server);
		}

		public static bool IsObjectAccessAudited(string server)
		{
			if (!HostIdentity.IsLocalComputer(server))
				throw new System.ComponentModel.Win32Exception(53, string.Format("The network path of {0} was not found.", server));
			lock (storeLock)
			{
				string file = PolicyFile(server);
				return File.Exists(file) && File.ReadAllText(file).Length > 0;
			}
		}
	}
}
