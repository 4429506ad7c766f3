/*
 * Base class for a worker that runs OnProcess on its own thread, then waits TimeOut milliseconds
 * or until Stop signals the exit event, and repeats. Start and Stop call the virtual hooks around
 * thread creation and shutdown. Subclasses supply OnProcess and may change TimeOut and Priority
 * before Start.
 */
using System.Threading;

namespace ObtaTia.FileAuditAPI.ADServices
{
	public abstract class TimerThread 
	{
		private bool _canRun;
		private int _timeout;
		private bool _started;
		private ThreadPriority _priority;
		private Thread _thread;
		private ManualResetEvent _exitEvent;

		#region Read Only properties
		public int TimeOut
		{
			get
			{
				return _timeout;
			}

			protected set
			{
				_timeout = value;
			}
		}

		public bool IsStarted
		{
			get
			{
				return _started;
			}

			protected set
			{
				_started = value;
			}
		}

		public ThreadPriority Priority
		{
			get
			{
				return _priority;
			}

			protected set
			{
				_priority = value;
			}
		}

		protected bool CanRun()
		{
			return _canRun;
		}

		#endregion

		public TimerThread()
			: base()
		{
			this._canRun = true;
			this._exitEvent = new ManualResetEvent(false);

			// 24 hours in milliseconds: 86,400,000.
			this.TimeOut = 24 * 60 * 60 * 1000;
			this.Priority = ThreadPriority.Normal;
		}

		public bool Start()
		{
			// Zero is refused because the wait would then return at once and OnProcess would run
			// with no pause.
			if (TimeOut == 0)
			{
				return false;
			}

			// A thread that is already running is kept, and no hooks run.
			if (_thread != null && _thread.IsAlive)
			{
				return true;
			}

			OnStartBegin();

			_canRun = true;
			_exitEvent.Reset();

			_thread = new Thread(this.StartProcess);
			_thread.Priority = this.Priority;
			_thread.Start();

			while (!_thread.IsAlive) { };

			IsStarted = true;
			OnStartEnd();
			return true;
		}

		private void StartProcess()
		{
			OnThreadStart();

			while (this._canRun)
			{
				OnProcess();

				// Stop sets this event to cut the wait short; _canRun is checked again after
				// waking.
				_exitEvent.WaitOne(TimeOut);
			}

			OnThreadStop();
		}

		public bool Stop()
		{
			OnStopBegin();

			if (_thread != null && _thread.IsAlive && IsStarted)
			{
				_canRun = false;
				_exitEvent.Set();

				// Joining from the worker thread itself would never return.
				if (_thread != Thread.CurrentThread)
				{
					_thread.Join();
				}
			}

			IsStarted = false;
			OnStopEnd();

			return true;
		}

		protected virtual void OnStartBegin()
		{

		}

		protected virtual void OnStartEnd()
		{

		}

		protected virtual void OnStopBegin()
		{

		}

		protected virtual void OnStopEnd()
		{

		}

		protected virtual void OnThreadStart()
		{

		}

		protected virtual void OnThreadStop()
		{

		}

		protected abstract void OnProcess();
	}
}
