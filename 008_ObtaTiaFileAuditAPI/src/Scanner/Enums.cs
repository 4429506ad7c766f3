/*
 * Declares scanner contracts: scan settings (booster, exclusions, ignore flags), a progress form
 * that also receives database worker and pool notifications, and target network items.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentForms;
using NativeLibrary;

namespace ObtaTia.FileAuditAPI.Scanner
{
	public interface IScanConfig
	{
		bool Booster { get; set; }
		string[] ExcludedExecutables { get; set; }
		string[] ExcludedExtensions { get; set; }
		string[] ExcludedAccounts { get; set; }
		string[] ExcludedFilePatterns { get; set; }
		bool IgnoreReadExe { get; set; }
		bool AuditWriteAttributes { get; set; }
		bool IgnoreReadFolderDenied { get; set; }
		bool IgnoreNoAuditedLocations { get; set; }
	}

	public interface IScanProgressForm : IProgressForm
	{
		void DatabaseNotification(PooledWorkerThread pooledDataBaseThread, PooledWorkerThread.NotifyLevel notifyLevel, object param);
		void DatabasePoolNotification(WorkerThreadPool pool, WorkerThreadPool.Action action);
	}

	public interface ITargetConfig
	{
		NetworkItem[] TargetItems { get; set; }
	}

	public enum ProgressLevel
	{
		Full = 0,
		Result = 1,
		None = 2
	}

	/// <summary>
	/// Numbering starts at one, so a default-initialized SnapshotStatus (0) matches no named
	/// member.
	/// </summary>
	public enum SnapshotStatus
	{
		Pending = 1,
		Running = 2,
		Done = 3,
		/// <summary>
		/// Success is an alias of Done; both equal 3, so either name may print.
		/// </summary>
		Success = Done
	}
}
