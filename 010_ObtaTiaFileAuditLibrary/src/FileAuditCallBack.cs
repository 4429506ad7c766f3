/*
 * Receives callbacks from a file-audit service and queues each one to its own background thread
 * pool, which the constructor starts. Views and async operations register first to get an id.
 * Access events reach only registered view ids, completions reach only registered operation ids,
 * and service events are delivered only while a listener is set; anything else is dropped. The
 * providers below supply the callback either as a fixed in-process object or as the calling
 * client's WCF channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditLibrary
{
	/// <summary>
	/// Callbacks run on WCF threads rather than the caller's UI context, and the work is handed to
	/// m_threadPool instead.
	/// </summary>
	[CallbackBehavior( UseSynchronizationContext = false)]
	public class FileAuditCallBack : IFileAuditCallBack
	{
		RealTimeClientDisplayThreadPool m_threadPool;
		Guid m_clientId;
		SortedList<int, IDisplayEventForm> m_displayEventViews;
		SortedList<Guid, IAsyncOperation> m_asyncOperationTable;
		/// <summary>
		/// The pre-increment makes the first view id 0, then 1, 2 and so on; ids are never reused,
		/// so Add never meets a duplicate key.
		/// </summary>
		int m_nextViewId = -1;

		IDisplayServiceEvents m_displayServiceEvents;

		public FileAuditCallBack()
		{
			m_threadPool = new RealTimeClientDisplayThreadPool();
			m_displayEventViews = new SortedList<int, IDisplayEventForm>();
			m_asyncOperationTable = new SortedList<Guid, IAsyncOperation>();

			m_clientId = Guid.NewGuid();

			DisplayAccessEventThreadStart();
		}

		void DisplayAccessEventThreadStart()
		{
			m_threadPool.Start();
		}

		public void StopAsyncThread()
		{
			m_threadPool.Stop();
		}

		public int RegisterClientView(IDisplayEventForm displayEventView)
		{
			m_displayEventViews.Add(++m_nextViewId, displayEventView);

			return m_nextViewId;
		}

		public void UnregisterClientView(int viewId)
		{
			m_displayEventViews.Remove(viewId);
		}

		public void UpdateClientView(int viewId, AccessEvent[] accessEvents)
		{
			IDisplayEventForm clientView;
			
			if (m_displayEventViews.TryGetValue(viewId, out clientView))
			{
				foreach (AccessEvent accessEvent in accessEvents)
				{
					m_threadPool.Produce(new ClientDisplayWorkItem( clientView, accessEvent ));
				}
			}
		}

		public void UpdateClientView(int viewId, AccessEvent accessEvent)
		{
			IDisplayEventForm clientView;

			if (m_displayEventViews.TryGetValue(viewId, out clientView))
			{
				m_threadPool.Produce(new ClientDisplayWorkItem( clientView, accessEvent ));
			}
		}

		public Guid RegisterOperation(IAsyncOperation asyncOperation)
		{
			Guid operationId = Guid.NewGuid();

			m_asyncOperationTable.Add(operationId, asyncOperation);

			return operationId;
		}

		public void UnregisterOperation(Guid operationId)
		{
			m_asyncOperationTable.Remove(operationId);
		}

		public void NotifyAsyncCompletion(Guid operationId, object result)
		{
			IAsyncOperation asyncOperation;

			// On a miss asyncOperation stays null and nothing is queued; entries remain until
			// UnregisterOperation removes them.
			m_asyncOperationTable.TryGetValue(operationId, out asyncOperation);

			if (asyncOperation != null)
			{
				m_threadPool.Produce(new ClientAsyncOperationWorkItem(asyncOperation, operationId, result));
			}
		}


		public void RegisterServiceEventsNotification( IDisplayServiceEvents displayServiceEvents )
		{
			UnRegisterServiceEventNotification();

			m_displayServiceEvents = displayServiceEvents;
		}

		public void UnRegisterServiceEventNotification()
		{
			m_displayServiceEvents = null;
		}

		public void UpdateServiceEvents(ServiceEvent[] serviceEvents)
		{
			if( m_displayServiceEvents != null )
			{
				// The whole array goes as one work item, whereas access events are queued one per
				// event.
				m_threadPool.Produce( new ClientDisplayServiceEventWorkItem( m_displayServiceEvents, serviceEvents ) );
			}
		}

		public Guid ClientId
		{
			get { return m_clientId; }
		}
	}


	public class FileAuditInProcessCallBackProvider : IFileAuditCallBackProvider
	{
		IFileAuditCallBack m_fileAuditCallBack;

		public FileAuditInProcessCallBackProvider(IFileAuditCallBack fileAuditCallBack)
		{
			m_fileAuditCallBack = fileAuditCallBack;
		}

		public IFileAuditCallBack GetCallBackInterface()
		{
			return m_fileAuditCallBack;
		}
	}


	public class FileAuditServiceCallBackProvider : IFileAuditCallBackProvider
	{
		public IFileAuditCallBack GetCallBackInterface()
		{
			// OperationContext.Current exists only inside a running WCF service operation, so this
			// returns the channel back to the client making the current call.
			return OperationContext.Current.GetCallbackChannel<IFileAuditCallBack>();
		}
	}

}
