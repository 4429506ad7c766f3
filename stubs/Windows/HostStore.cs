// Stands in for the places where Windows itself keeps host state (the LSA, the file system's
// SACLs, the Task Scheduler's task folder): one folder of plain files under the program's data
// folder, %ProgramData%\ObtaTia\FileAudit\Host unless Folder is set.
using System;
using System.IO;

namespace WindowsHost
{
	public static class HostStore
	{
		private static string folder;

		public static string Folder
		{
			get
			{
				if (folder == null)
				{
					folder = Path.Combine(Path.Combine(Path.Combine(
						Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObtaTia"), "FileAudit"), "Host");
				}
				return folder;
			}
			set { folder = value; }
		}

		/// <summary>
		/// The sub folder of the store, created when missing.
		/// </summary>
		public static string GetFolder(string name)
		{
			string path = Path.Combine(Folder, name);
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// A file name for any key: letters and digits stay, every other character is written as
		/// its hexadecimal code, so two keys never share a file.
		/// </summary>
		public static string FileNameFor(string key)
		{
			var name = new System.Text.StringBuilder();
			foreach (char c in key)
			{
				if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
					name.Append(c);
				else
					name.Append('_').Append(((int)c).ToString("X4"));
			}
			return name.ToString();
		}
	}
}
