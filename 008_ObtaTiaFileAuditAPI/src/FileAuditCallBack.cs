/*
 * This class receives service callbacks on the client side. It keeps numbered event views, pending
 * asynchronous operations keyed by Guid, and one service-events receiver. Access events are shown
 * on the calling thread. Operation results and service events are wrapped in jobs and queued on a
 * private display pool, which the constructor starts. Each list is guarded by locking the list
 * itself, and every lookup releases the lock before any view or job code runs.
 */
using ObtaTia.FileAccessLibrary;
using System;
using System.Collections.Generic;
using System.ServiceModel;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  /// <summary>
  /// WCF does not marshal these callbacks onto a UI synchronization context, so they may arrive on
  /// any thread.
  /// </summary>
  [CallbackBehavior(UseSynchronizationContext = false)]
  public class FileAuditCallBack : IFileAuditCallBack
  {
    private RealTimeClientDisplayThreadPool _realTimeClientThreadPool;
    private Guid _clientId;
    private SortedList<int, IDisplayEventForm> _realTimeClientViews;
    private SortedList<Guid, IAsyncOperation> _pendingAsyncOperations;
    private int _viewId;
    private IDisplayServiceEvents _displayServiceEvents;

    public FileAuditCallBack()
    {
      this._realTimeClientThreadPool = new RealTimeClientDisplayThreadPool();
      this._realTimeClientViews = new SortedList<int, IDisplayEventForm>();
      this._pendingAsyncOperations = new SortedList<Guid, IAsyncOperation>();
      // It starts at -1 so that the first registered view gets id 0.
      this._viewId = -1;
      this._clientId = Guid.NewGuid();
      this.StartAsyncThread();
    }

    private void StartAsyncThread() => this._realTimeClientThreadPool.Start();

    public void StopAsyncThread() => this._realTimeClientThreadPool.Stop();

    public int RegisterClientView(IDisplayEventForm displayEventView)
    {
      SortedList<int, IDisplayEventForm> realTimeClientViews = this._realTimeClientViews;
      lock (realTimeClientViews)
      {
        FileAuditCallBack fileAuditCallBack = this;
        // The increment happens under the list lock, so concurrent registrations get distinct
        // keys. Ids are never reused after a view unregisters.
        int viewId1 = fileAuditCallBack._viewId + 1;
        fileAuditCallBack._viewId = viewId1;
        int key = viewId1;
        IDisplayEventForm displayEventForm = displayEventView;
        realTimeClientViews.Add(key, displayEventForm);
        return key;
      }
    }

    public void UnregisterClientView(int viewId)
    {
      lock (this._realTimeClientViews)
        this._realTimeClientViews.Remove(viewId);
    }

    public void UpdateClientView(int viewId, AccessEvent[] accessEvents)
    {
      IDisplayEventForm clientView;
      bool found;
      lock (this._realTimeClientViews)
        found = this._realTimeClientViews.TryGetValue(viewId, out clientView);
      if (!found)
        return;
      // Display runs outside the lock on the caller's thread. An unknown view id drops the events
      // silently.
      foreach (AccessEvent accessEvent in accessEvents)
        clientView.Display(accessEvent);
    }

    public void UpdateClientView(int viewId, AccessEvent accessEvent)
    {
      IDisplayEventForm clientView;
      bool found;
      lock (this._realTimeClientViews)
        found = this._realTimeClientViews.TryGetValue(viewId, out clientView);
      if (!found)
        return;
      clientView.Display(accessEvent);
    }

    public Guid RegisterOperation(IAsyncOperation asyncOperation)
    {
      Guid guid = Guid.NewGuid();
      lock (this._pendingAsyncOperations)
        this._pendingAsyncOperations.Add(guid, asyncOperation);
      return guid;
    }

    public void UpdateRegisterOperation(Guid operationId, IAsyncOperation newAsyncOperation)
    {
      lock (this._pendingAsyncOperations)
        this._pendingAsyncOperations[operationId] = newAsyncOperation;
    }

    public void UnregisterOperation(Guid operationId)
    {
      lock (this._pendingAsyncOperations)
        this._pendingAsyncOperations.Remove(operationId);
    }

    public void NotifyAsyncCompletion(Guid operationId, object result)
    {
      IAsyncOperation asyncOperation;
      lock (this._pendingAsyncOperations)
        this._pendingAsyncOperations.TryGetValue(operationId, out asyncOperation);
      // Results for unknown ids are dropped. A found entry stays registered after this call.
      if (asyncOperation == null)
        return;
      this._realTimeClientThreadPool.Produce((object) new AsyncResultJob()
      {
        AsyncOperation = asyncOperation,
        OperationId = operationId,
        Result = result
      });
    }

    public void RegisterServiceEventsNotification(IDisplayServiceEvents displayServiceEvents)
    {
      // Only one receiver is kept, so registering replaces any earlier one.
      this.UnRegisterServiceEventNotification();
      this._displayServiceEvents = displayServiceEvents;
    }

    public void UnRegisterServiceEventNotification() => this._displayServiceEvents = (IDisplayServiceEvents) null;

    public void UpdateServiceEvents(ServiceEvent[] serviceEvents)
    {
      if (this._displayServiceEvents == null)
        return;
      this._realTimeClientThreadPool.Produce((object) new ServiceEventsJob()
      {
        // The receiver is captured when the job is queued, so jobs already queued still reach it
        // after unregistering.
        DisplayServiceEvents = this._displayServiceEvents,
        ServiceEvents = serviceEvents
      });
    }

    /// <summary>
    /// The id is generated once per instance, in the constructor.
    /// </summary>
    public Guid ClientId => this._clientId;
  }
}
