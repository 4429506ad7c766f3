// Stands in for the LSA private data store (LsaStorePrivateData / LsaRetrievePrivateData): each
// secret is one file of the host store's Lsa folder.
using System.IO;
using System.Text;

namespace WindowsHost
{
	public static class LsaSecrets
	{
		private static readonly object storeLock = new object();

		private static string PathOf(string keyName)
		{
			return Path.Combine(HostStore.GetFolder("Lsa"), HostStore.FileNameFor(keyName));
		}

		/// <summary>
		/// Stores the secret; a null value deletes it, as LsaStorePrivateData does.
		/// </summary>
		public static void Store(string keyName, string value)
		{
			lock (storeLock)
			{
				string path = PathOf(keyName);
				if (value == null)
				{
					if (File.Exists(path))
						File.Delete(path);
					return;
				}
				File.WriteAllText(path, value, Encoding.UTF8);
			}
		}

		/// <summary>
		/// Returns false when no secret of that name is stored.
		/// </summary>
		public static bool Retrieve(string keyName, out string value)
		{
			lock (storeLock)
			{
				string path = PathOf(keyName);
				if (!File.Exists(path))
				{
					value = null;
					return false;
				}
				value = File.ReadAllText(path, Encoding.UTF8);
				return true;
			}
		}
	}
}
