using ObtaTia.Base;
using System;

namespace ObtaTia.DocumentLibrary
{
	/// <summary>Represents an individual thread in a pool of Email sending threads.</summary>
	public class PooledMailThread : PooledWorkerThread
	{
		#region PROPERTIES

		#region ThreadPool

		/// <summary>Gets the mail thread pool the thread belongs to.</summary>
		private MailThreadPool ThreadPool
		{
			// The cast always succeeds only if the pool passed to the constructor is a
			// MailThreadPool; any other pool throws InvalidCastException on first use here.
			get { return (MailThreadPool)_ThreadPool; }
		}

		#endregion

		#endregion

		#region CONSTRUCTION

		/// <summary>Creates a new mail worker thread.</summary>
		/// <param name="threadPool">The mail thread pool in which this thread will be placed.</param>
		public PooledMailThread( WorkerThreadPool threadPool )
			: base( threadPool )
		{
		}

		#endregion

		#region IMPLEMENTATION - PooledWorkerThread

		/// <summary>Executes the specified work item.</summary>
		protected override void ExecuteItem( object workItem )
		{
			try
			{
				IEmail email = workItem as IEmail;
				// Items that are not IEmail are dropped silently, with neither success nor error
				// reported to the pool.
				if ( email == null )
					return;
				email.Send();
				ThreadPool.NotifyMailSuccess();
			}
			catch ( Exception exception )
			{
				// Any exception from Send or from the success notification ends up here, so one
				// item never stops the worker thread.
				ThreadPool.NotifyMailError( exception );
				TraceLog.TraceError( "Unable to send the E-mail: {0}", exception.Message );
			}
		}

		#endregion
	}
}
