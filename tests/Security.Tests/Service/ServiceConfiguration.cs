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
		static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObtaTia", "FileAudit");
		static readonly string[] Files = { "Default.xml", "Default.old.xml", "Default.lastknowngood.xml" };
		readonly Dictionary<string, string> saved = new Dictionary<string, string>();
		public const string AuditedPath = @"D:\Shares\Finance";
		// The service's database, of its own
		public readonly string Database = Path.Combine(Path.GetTempPath(), "service-" + Guid.NewGuid().ToString("N") + ".db");

		static readonly string Log = Path.Combine(Folder, "ServiceLog.txt");
		readonly long logStart;

		public ServiceConfiguration(int port)
		{
			Directory.CreateDirectory(Folder);
			logStart = File.Exists(Log) ? new FileInfo(Log).Length : 0;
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

		/// <summary>
		/// What the service wrote to its log since this configuration was put in place.
		/// </summary>
		public string LogSinceStart()
		{
			using (var reader = new StreamReader(new FileStream(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				reader.BaseStream.Seek(logStart, SeekOrigin.Begin);
				return reader.ReadToEnd();
			}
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
