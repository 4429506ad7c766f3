/*
 * Base pool for the threads that write scan results to the database. The constructor captures the
 * shared FileAudit instance, the snapshot number, the connection settings and the scan
 * configuration, and then creates the worker threads. Scan threads use it in three ways: they
 * report each computer's outcome through NotifyError or NotifySuccess, they queue error rows
 * through InsertError, and they read QueuedRows to gauge the backlog before producing more.
 */
namespace ObtaTia.FileAuditAPI.Scanner
{
	#region Using directives

	using System;
	using System.Data;


	using ObtaTia.DocumentLibrary;
	using ObtaTia.DocumentLibrary.DatabaseHelper;
	using ObtaTia.DocumentLibrary.DocumentConfigurations;
	
	using ObtaTia.FileAuditAPI.DatabaseHelper;
	using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
	using ObtaTia.FileAuditAPI.DocumentConfigurations;

	using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
	
	#endregion

	public abstract class DataBaseThreadPool : WorkerThreadPool
	{
		protected FileAudit _FileAudit;
		protected int _Snapshot = -1;	
		protected DatabaseConnectionSettings _DbConnectionSettings;
		protected DocumentConfiguration _ScanConfig;

		public DataBaseThreadPool(DatabaseConnectionSettings dbConnectionSettings, int threadCount, int snapshot, DocumentConfiguration scanConfig)
		{
			_FileAudit = FileAudit.DefaultInstance;
			_Snapshot = snapshot;
			_ScanConfig = scanConfig;
			_DbConnectionSettings = dbConnectionSettings;
			CreateWorkerThreads(threadCount);
		}

		public void NotifyError(string computerName, Exception ex)
		{
			if (_FileAudit != null)
			{
				// Names are uppercased before reporting, so callers may pass any case.
				_FileAudit.NotifyServerError(computerName.ToUpper(), ex);
			}
		}

		public void NotifySuccess(string computerName)
		{
			if (_FileAudit != null)
			{
				_FileAudit.NotifyServerSuccess(computerName.ToUpper());
			}
		}

		public void InsertError(int eventlevel, int eventNumber, string computerName)
		{
			// Builds a one-row ScanErrors table (id 0, computer, level, number) and queues it as a
			// normal database item.
			ScanErrors errors = new ScanErrors();
			DataTable dataTable = errors.GetTable();

			dataTable.Rows.Add(
				new object[]
				{
					0, computerName, eventlevel, eventNumber
				});

			Produce(new DataTableItem(dataTable, errors));
		}

		public override void NotifyCompleted(object o)
		{
			// Only the item flagged LastDataSet raises completion, and the base receives the inner
			// DataSet rather than the wrapper.
			if (o is DataSetItem && ((DataSetItem)o).LastDataSet)
			{
				base.NotifyCompleted(((DataSetItem)o).DataSet);
			}
		}

		public int QueuedRows
		{
			get
			{
				int count = 0;

				lock (listLock)
				{
					// Once the pool is stopped the count is 0, which releases any producer waiting
					// on the backlog.
					if (!Stopped)
					{
						foreach (object o in queue)
						{
							if (o is DatabaseItem)
							{
								count += ((DatabaseItem)o).Rows;
							}
						}
					}
				}
				return count;
			}
		}
	}
}
