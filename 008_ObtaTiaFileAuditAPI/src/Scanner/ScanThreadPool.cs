/*
 * Base pool for connection-based scan threads. It exposes the database pool that its threads
 * produce into and loads the set of licensed servers once. It rejects any connection whose cluster
 * name is not in that set.
 */
namespace ObtaTia.FileAuditAPI.Scanner
{
	#region Using directives

	using System.Security.Cryptography;

	using ObtaTia.DocumentLibrary;
	using ObtaTia.DocumentLibrary.DatabaseHelper;
	using ObtaTia.FileAuditAPI.DatabaseHelper;
	using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;

	using Microsoft.Win32;

	using System.Management;
	using System.Windows.Forms;

	using System.DirectoryServices;
	using System.Security.AccessControl;
	using System.Data;
	using System.Collections.Generic;

	using NativeLibrary;
	using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
	using ObtaTia.FileAuditAPI.DocumentConfigurations;
	
	#endregion
	public abstract class ScanThreadPool : ConnectionThreadPool
	{
		/// <summary>
		/// Assigned before CreateWorkerThreads because PooledScanThread reads it from the pool in
		/// its constructor.
		/// </summary>
		public DataBaseThreadPool DataBaseThreadPool;

		SortedList<string, object> licensedServers;

		public ScanThreadPool(int threadCount, DataBaseThreadPool dataBaseThreadPool)
		{
			// Read once here, so license changes made later are not seen by this pool.
			licensedServers = PathManager.GetLicensedServers();
			this.DataBaseThreadPool = dataBaseThreadPool;
			CreateWorkerThreads(threadCount);
			InitNotifications();
		}
		public override void CheckLicense(Connection connection)
		{
			// The lookup is by the connection's cluster name; a missing key raises NotLicensed.
			if (!licensedServers.ContainsKey(connection.ClusterName))
				throw new ConnectionException(ConnectionException.Reason.NotLicensed);
		}

		public DataTable LastScannedEvents;
	}
}
