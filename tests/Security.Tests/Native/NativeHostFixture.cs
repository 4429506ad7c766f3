using System;
using System.IO;
using Xunit;

namespace Security.Tests.Native
{
	/// <summary>
	/// Keeps the host store (LSA secrets, audit entries, Security log) of these tests in a
	/// temporary folder.
	/// </summary>
	public sealed class NativeHostFixture : IDisposable
	{
		public string Folder { get; } = Path.Combine(Path.GetTempPath(), "native-host-" + Guid.NewGuid().ToString("N"));

		public NativeHostFixture()
		{
			WindowsHost.HostStore.Folder = Folder;
		}

		public void Dispose()
		{
			WindowsHost.SecurityLog.CloseAll();
			try { Directory.Delete(Folder, true); } catch (IOException) { }
		}
	}

	[CollectionDefinition("Native host")]
	public class NativeHostCollection : ICollectionFixture<NativeHostFixture>
	{
	}
}
