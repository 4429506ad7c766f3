using System;
using System.Collections.Generic;
using System.IO;

namespace Security.Tests.Service
{
	/// <summary>
	/// The configuration the service loads from its data folder, replaced for a test by one that
	/// opens the TCP endpoint on the given port, on a database of its own, with one audited path, and put
	/// back afterwards.
	/// </summary>
	sealed class ServiceConfiguration : IDisposable
	{
		internal static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObtaTia", "FileAudit");
		static readonly string[] Files = { "Default.xml", "Default.old.xml", "Default.lastknowngood.xml" };
		readonly Dictionary<string, string> saved = new Dictionary<string, string>();
		public const string AuditedPath = @"D:\Shares\Finance";
		// The service's database, of its own
		public readonly string Database = Path.Combine(Path.GetTempPath(), "service-" + Guid.NewGuid().ToString("N") + ".db");

		public ServiceConfiguration(int port)
		{
			Directory.CreateDirectory(Folder);
			foreach (string file in Files)
			{
				string path = Path.Combine(Folder, file);
				saved[path] = File.Exists(path) ? File.ReadAllText(path) : null;
				File.Delete(path);
			}
			File.WriteAllText(Path.Combine(Folder, "Default.xml"),
				"<Configuration><DatabaseSection><DatabaseProvider>System.Data.SQLite</DatabaseProvider><ConnectionString>data source=" + Database + ";version=3</ConnectionString></DatabaseSection>" +
				"<ServiceSection><AllowRemoteConnections>True</AllowRemoteConnections><TcpPort>" + port + "</TcpPort></ServiceSection>" +
				"<ConfiguredPaths><ConfiguredPath><Server><NetBIOSName>FS1</NetBIOSName><NetAddress>FS1</NetAddress></Server><LocalPath>" + AuditedPath + "</LocalPath></ConfiguredPath></ConfiguredPaths></Configuration>");
		}

		public void Dispose()
		{
			File.Delete(Database);
			foreach (KeyValuePair<string, string> file in saved)
			{
				if (file.Value != null)
					File.WriteAllText(file.Key, file.Value);
				else
					File.Delete(file.Key);
			}
		}
	}
}
