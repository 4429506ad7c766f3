/*
 * Base class for scan worker threads. It ties each thread to its pool's database pool and reports
 * record counts as progress. WaitDatabaseQueue throttles a thread while the database backlog is
 * large. Subclasses implement ProcessDataSet to hand retrieved data on.
 */
namespace ObtaTia.FileAuditAPI.Scanner
{
	#region Using directives
	using System.Data;
	using System.Threading;

	using ObtaTia.DocumentLibrary;
	using ObtaTia.FileAuditAPI.DatabaseHelper;

	#endregion

	abstract class PooledScanThread : PooledConnectionThread
	{
		protected DataBaseThreadPool _DataBaseThreadPool;
		protected DatabaseDefinition _DbDef;

		protected int _TotalRecords;

		protected bool _Errors;

		protected bool _FirstDataSet;

		public PooledScanThread(ObtaTia.DocumentLibrary.WorkerThreadPool threadPool) : base(threadPool)
		{
			_DbDef = new DatabaseDefinition();

			_FirstDataSet = true;

			// The pool must be a ScanThreadPool, or this cast throws InvalidCastException.
			_DataBaseThreadPool = ((ScanThreadPool)threadPool).DataBaseThreadPool;
		}

		protected void RecordAdded(int totalRecords, int tables, int tableRecords, string currentTable, string currentRecord)
		{
			_TotalRecords = totalRecords;
			// Arguments are placed out of order, so 500 records reads "Retrieving information -
			// 500 Records".
			Notify(string.Format("{1} - {0} {2}", totalRecords, "Retrieving information", "Records"));
		}

		protected void ProcessDataSet(ref DataSet dataSet)
		{
			ProcessDataSet(ref dataSet, true);
		}

		protected void WaitDatabaseQueue()
		{
			// Polls every 10 seconds while more than 20000 rows are queued, and returns as soon as
			// the database pool stops.
			while (_DataBaseThreadPool.QueuedRows > 20000)
			{
				Notify(string.Format("{1} - {0} {2}", _TotalRecords, "Waiting", "Records"));
				Thread.Sleep(10000);
			}
		}
		
		protected abstract void ProcessDataSet(ref DataSet dataSet, bool createNew);
		
		/// <summary>
		/// Any state without a matching case maps to Unknown.
		/// </summary>
		protected ConnectionException.Reason ConnectionStateToFailureReason()
		{
			switch (_ConnectionItem.State)
			{
				case State.AccessDenied : return ConnectionException.Reason.AccessDenied;
				case State.ComputerNotFound : return ConnectionException.Reason.ComputerNotFound;
				case State.LicenseExpired : return ConnectionException.Reason.LicenseExpired;
				case State.ServiceEmpty : return ConnectionException.Reason.ServiceEmpty;
				case State.ServiceNotFound : return ConnectionException.Reason.ServiceNotFound;
				default: return ConnectionException.Reason.Unknown;

			}
		}
	}
}
