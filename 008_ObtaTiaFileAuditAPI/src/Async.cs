/*
 * Wraps long-running FileAudit calls as work items that report back to a client asynchronously:
 * event and alert cleanup, license revocation, NTFS audit changes, folder scans, database moves
 * and archives, database statistics and maintenance. Each subclass captures its arguments in its
 * constructor and overrides Execute. ExecuteOperation runs Execute and passes the result, with the
 * operation id, to the optional callback. Items run on PooledAsyncThread workers of an
 * AsyncThreadPool, which asks for one worker thread. Most overrides trace a failure and return the
 * exception, which ExecuteOperation turns into its message; the others let it reach
 * ExecuteOperation's own handler.
 */
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI.Scanner;
using System;
using System.Linq;

namespace ObtaTia.FileAuditAPI
{
  /// <summary>
  /// Base work item that holds the target FileAudit, the id the client uses to match the
  /// completion, and an optional callback.
  /// </summary>
  internal class AsyncOperation
  {
    protected IFileAudit _FileAudit;
    private readonly Guid _OperationId;
    private readonly IFileAuditCallBack _ClientCallback;

    public AsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback)
    {
      _OperationId = operationId;
      _ClientCallback = clientCallback;
      _FileAudit = fileAudit;
    }

    protected virtual object Execute()
    {
      // The base does nothing and reports success as null.
      return null;
    }

    public void ExecuteOperation()
    {
      try
      {
        // A null result means success; a returned Exception is reported only by its message.
        // An operation no client asked for (a task run) has no one to notify.
        object result = Execute();
        if (result is Exception)
          // Avoid serialization problems at the client side
          result = ((Exception) result).Message;
        _ClientCallback?.NotifyAsyncCompletion(_OperationId, result);
      }
      catch (Exception ex)
      {
        // Reached when an override lets an exception escape; the client still gets a completion
        // that carries the message.
        TraceLog.TraceException(ex);
        _ClientCallback?.NotifyAsyncCompletion(_OperationId, ex.Message);
      }
    }
  }

  internal class CleanAsyncOperation : AsyncOperation
  {
    private EventCleanOperation _EventCleanOperation;
    private int _DaysToKeep;

    public CleanAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      EventCleanOperation cleanOperation, int daysToKeep) : base(fileAudit, operationId, clientCallback)
    {
      _EventCleanOperation = cleanOperation;
      _DaysToKeep = daysToKeep;
    }

    protected override object Execute()
    {
      try
      {
        // Any failure is traced and returned, so the client receives its message instead of null.
        _FileAudit.CleanEvents(_EventCleanOperation, _DaysToKeep);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }

      return null;
    }
  }

  internal class CleanAlertsAsyncOperation : AsyncOperation
  {
    private EventCleanOperation _EventCleanOperation;
    private int _DaysToKeep;

    public CleanAlertsAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      EventCleanOperation cleanOperation, int daysToKeep) : base(fileAudit, operationId, clientCallback)
    {
      _EventCleanOperation = cleanOperation;
      _DaysToKeep = daysToKeep;
    }

    protected override object Execute()
    {
      try
      {
        // Same pattern as CleanAsyncOperation, applied to alerts.
        _FileAudit.CleanAlerts(_EventCleanOperation, _DaysToKeep);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }

      return null;
    }
  }

  internal class RevokeLicenseAsyncOperation : AsyncOperation
  {
    /// <summary>
    /// Protected so the subclass that also removes NTFS audit settings targets the same server.
    /// </summary>
    protected string _ServerName;

    public RevokeLicenseAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      string serverName) : base(fileAudit, operationId, clientCallback)
    {
      _ServerName = serverName;
    }

    protected override object Execute()
    {
      try
      {
        _FileAudit.RevokeLicense(_ServerName);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        // Since we are deferring the exception to the receiver, we have to return the exception explicitely.
        return ex;
      }

      return null;
    }
  }

  internal class RevokeLicenseAndRemoveNtfsAuditAsyncOperation : RevokeLicenseAsyncOperation
  {
    public RevokeLicenseAndRemoveNtfsAuditAsyncOperation(IFileAudit fileAudit, Guid operationId,
      IFileAuditCallBack clientCallback, string serverName)
      : base(fileAudit, operationId, clientCallback, serverName)
    {
    }

    protected override object Execute()
    {
      // First remove audit policies
      try
      {
        // ToList iterates over a copy, so the loop does not enumerate the live collection while
        // audit settings are removed. Only paths whose ServerName equals _ServerName are touched.
        foreach (ConfiguredPath configPath in _FileAudit.ConfiguredPaths.ToList())
        {
          if (configPath.ServerName != _ServerName)
            continue;
          _FileAudit.RemoveNTFSAudit(configPath, false);
        }
      }
      catch (Exception ex)
      {
        // A failure here skips the remaining paths but is only traced. The license is still
        // revoked, and the client sees success if revocation succeeds.
        TraceLog.TraceException(ex);
      }

      // Then remove license
      try
      {
        _FileAudit.RevokeLicense(_ServerName);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        // Since we are deferring the exception to the receiver, we have to return the exception explicitely.
        return ex;
      }

      return null;
    }
  }

  internal class DataBaseInfoAsyncOperation : AsyncOperation
  {
    private bool _FullStats;

    public DataBaseInfoAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      bool full) : base(fileAudit, operationId, clientCallback)
    {
      _FullStats = full;
    }

    protected override object Execute()
    {
      try
      {
        // Needs the concrete FileAudit, so any other IFileAudit throws InvalidCastException, which
        // is caught and returned like other failures. On success the information object itself is
        // sent to the client as the result.
        return ((FileAudit) _FileAudit).GetDatabaseInformationSync(_FullStats);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }
    }
  }

  internal class AsyncNtfsConfiguration : AsyncOperation
  {
    /// <summary>
    /// Fields shared with the remove, reconfigure and enforce-inherit subclasses.
    /// </summary>
    protected AuditedPath _AuditedPath;
    protected bool _ForceInherit;

    public AsyncNtfsConfiguration(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      AuditedPath auditedPath, bool forceInherit) : base(fileAudit, operationId, clientCallback)
    {
      _AuditedPath = auditedPath;
      _ForceInherit = forceInherit;
    }

    /// <summary>
    /// Exceptions are not caught here, so ExecuteOperation traces them and sends their message as the completion.
    /// </summary>
    protected override object Execute()
    {
      return _FileAudit.ConfigureNtfsAuditEx(_AuditedPath, false, _ForceInherit, false);
    }
  }

  internal class AsyncNtfsAuditRemove : AsyncNtfsConfiguration
  {
    /// <summary>
    /// Passes false for forceInherit; the override below calls RemoveNTFSAudit with only the path.
    /// </summary>
    public AsyncNtfsAuditRemove(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      AuditedPath auditedPath) : base(fileAudit, operationId, clientCallback, auditedPath, false)
    {
    }

    protected override object Execute()
    {
      try
      {
        _FileAudit.RemoveNTFSAudit(_AuditedPath, false);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }

      return null;
    }
  }

  internal class AsyncNtfsReconfiguration : AsyncNtfsConfiguration
  {
    public AsyncNtfsReconfiguration(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      AuditedPath auditedPath, bool forceInherit) : base(fileAudit, operationId, clientCallback, auditedPath,
      forceInherit)
    {
    }

    protected override object Execute()
    {
      try
      {
        // Unlike the base Execute, this override traces and returns failures instead of letting
        // them reach ExecuteOperation's handler.
        return _FileAudit.ReConfigureNtfsAudit(_AuditedPath, _ForceInherit, false);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }
    }
  }

  internal class AsyncEnforceNtfsAuditInherit : AsyncNtfsConfiguration
  {
    /// <summary>
    /// Passes true for forceInherit, though Execute below calls EnforceNtfsAuditInherit with the
    /// path only.
    /// </summary>
    public AsyncEnforceNtfsAuditInherit(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      AuditedPath auditedPath) : base(fileAudit, operationId, clientCallback, auditedPath, true)
    {
    }

    protected override object Execute()
    {
      try
      {
        return _FileAudit.EnforceNtfsAuditInherit(_AuditedPath);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }
    }
  }

  internal class AsyncScanFolder : AsyncOperation
  {
    protected int _Id;
    protected ScanFolderConfig _Config;

    public AsyncScanFolder(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback, int id,
      ScanFolderConfig config) : base(fileAudit, operationId, clientCallback)
    {
      _Id = id;
      _Config = config;
    }

    /// <summary>
    /// No exception handling here: ExecuteOperation sends the message of a failing scan to the client.
    /// </summary>
    protected override object Execute()
    {
      _FileAudit.ScanFolder(_Id, _Config);
      return null;
    }
  }

  /// <summary>
  /// Worker of AsyncThreadPool that runs queued AsyncOperation items.
  /// </summary>
  public class PooledAsyncThread : PooledWorkerThread
  {
    private FileAudit _FileAudit;

    public PooledAsyncThread(WorkerThreadPool threadPool, FileAudit fileAudit) : base(threadPool)
    {
      _FileAudit = fileAudit;
    }

    protected override void ExecuteItem(object workItem)
    {
      try
      {
        // Work items that are not AsyncOperation are skipped without notice.
        AsyncOperation operation = workItem as AsyncOperation;
        if (operation != null)
          operation.ExecuteOperation();
      }
      catch (Exception ex)
      {
        // ExecuteOperation already catches failures of the operation itself. This handler catches
        // what escapes it, such as a callback that throws inside that catch block, and in that
        // case nothing reaches the client.
        TraceLog.TraceError("Unable to execute async operation: {0}", ex.Message);
      }
    }
  }

  public class AsyncThreadPool : WorkerThreadPool
  {
    private FileAudit _FileAudit;

    public AsyncThreadPool(FileAudit fileAudit)
    {
      _FileAudit = fileAudit;
      // Requests one worker; CreateWorkerThread below supplies each worker as a PooledAsyncThread
      // that shares this FileAudit.
      CreateWorkerThreads(1);
    }

    protected override PooledWorkerThread CreateWorkerThread()
    {
      return new PooledAsyncThread(this, _FileAudit);
    }
  }

  internal class MoveDatabaseAsyncOperation : AsyncOperation
  {
    /// <summary>
    /// Destination connection settings; the clean operation and the days to keep are passed to
    /// MoveDatabase unchanged.
    /// </summary>
    private DatabaseConnectionSettings _DbCnxSettingsDst;
    private EventCleanOperation _EventCleanOperation;
    private int _DaysToKeep;

    public MoveDatabaseAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep)
      : base(fileAudit, operationId, clientCallback)
    {
      _DbCnxSettingsDst = dbCnxSettingsDst;
      _EventCleanOperation = operation;
      _DaysToKeep = daysToKeep;
    }

    protected override object Execute()
    {
      try
      {
        _FileAudit.MoveDatabase(_DbCnxSettingsDst, _EventCleanOperation, _DaysToKeep);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }

      return null;
    }
  }

  internal class ArchiveDatabaseAsyncOperation : AsyncOperation
  {
    private DatabaseConnectionSettings _DbCnxSettings;
    private EventCleanOperation _EventCleanOperation;
    private int _DaysToKeep;

    public ArchiveDatabaseAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback,
      DatabaseConnectionSettings dbCnxSettings, EventCleanOperation operation, int daysToKeep)
      : base(fileAudit, operationId, clientCallback)
    {
      _DbCnxSettings = dbCnxSettings;
      _EventCleanOperation = operation;
      _DaysToKeep = daysToKeep;
    }

    protected override object Execute()
    {
      try
      {
        // Calls DatabaseOperation with the stored settings, clean operation and days to keep;
        // failures are traced and returned.
        _FileAudit.DatabaseOperation(_DbCnxSettings, _EventCleanOperation, _DaysToKeep, true);
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }

      return null;
    }
  }

  internal class MaintenanceAsyncOperation : AsyncOperation
  {
    public MaintenanceAsyncOperation(IFileAudit fileAudit, Guid operationId, IFileAuditCallBack clientCallback)
      : base(fileAudit, operationId, clientCallback)
    {
    }

    protected override object Execute()
    {
      try
      {
        // Runs the audit configuration check on this worker thread and reports completion to the
        // client, if there is one.
        _FileAudit.AuditConfigurationCheckInBackground();
      }
      catch (Exception ex)
      {
        TraceLog.TraceException(ex);
        return ex;
      }

      return null;
    }
  }
}
