using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;
using System;
using System.Windows.Forms;

namespace ObtaTia.FileAuditAPI
{
  /// <summary>
  /// This runs alert actions for access events on pool worker threads. It is limited to one thread,
  /// so alerts run one at a time in queue order.
  /// </summary>
  public class ManageAlertThreadPool : WorkerThreadPool
  {
    FileAudit _fileAudit;

    public ManageAlertThreadPool( FileAudit fileAudit )
    {
      _fileAudit = fileAudit;
      // If there is more executing threads at the same time, managing will output several xml files 
      // with the same name and the result will be somewhat unstable
      CreateWorkerThreads( 1 ); //  This is done after members used by CreateWorkerThread have been initialized
    }

    protected override PooledWorkerThread CreateWorkerThread()
    {
      return new PooledManageAlertThread( this, _fileAudit );
    }
  }

  public class PooledManageAlertThread : PooledWorkerThread
  {
    FileAudit _fileAudit;

    public PooledManageAlertThread( WorkerThreadPool threadPool, FileAudit fileAudit )
      : base( threadPool )
    {
      _fileAudit = fileAudit;
    }

    /// <summary>
    /// Work items that are not an AccessEvent are ignored.
    /// </summary>
    protected override void ExecuteItem( object workItem )
    {
      try
      {
        AccessEvent accessEvent = workItem as AccessEvent;

        if (accessEvent != null)
          _fileAudit.ManageAlertExecution( accessEvent );
      }
      catch (Exception e)
      {
        // Exceptions are logged and swallowed, so one failing alert does not stop the worker
        // thread from handling later events.
        Base.TraceLog.TraceError( "Unable to display event: {0}", e.Message );
      }
    }
  }
}
