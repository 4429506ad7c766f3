using System;
using System.Collections.Generic;
using System.IO;

namespace Security.Tests.Service
{
	/// <summary>
	/// The configuration the service loads from its data folder, replaced for a test by one that
	/// opens the TCP endpoint on the given port, and put back afterwards.
	/// </summary>
	sealed class ServiceConfiguration : IDisposable
	{
		static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObtaTia", "FileAudit");
		static readonly string[] Files = { "Default.xml", "Default.old.xml", "Default.lastknowngood.xml" };
		readonly Dictionary<string, string> saved = new Dictionary<string, string>();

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
				"<Configuration><ServiceSection><AllowRemoteConnections>True</AllowRemoteConnections><TcpPort>" + port + "</TcpPort></ServiceSection></Configuration>");
		}

		public void Dispose()
		{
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
