using System;
using System.Data;
using System.Reflection;
using System.Threading;
using NativeLibrary;
using ObtaTia.Base;
using ObtaTia.BaseLibrary.Diagnostics;
using WindowsHost;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// A thread of a ConnectionThreadPool: for each computer produced it connects, checks the
    /// licence, prepares the agent, runs it and reports every step through Notify.
    /// </summary>
    public abstract class PooledConnectionThread : PooledWorkerThread
    {
        /// <summary>
        /// The states a ConnectionItem passes through. Only Executing and Custom let a non-empty
        /// customState be shown in place of the state's name (see GetStateText).
        /// </summary>
        public enum State
        {
            NotStarted,
            Ready,
            Waiting,
            Initializing,
            Preparing,
            Connecting,
            Connection,
            Copying,
            WaitingCopy,
            Starting,
            Executing,
            Scanning,
            Filtering,
            NotFiltered,
            ReadingCompleted,
            WritingCompleted,
            Disconnecting,
            Done,
            Finished,
            Finished2,
            Aborted,
            Avoided,
            Canceled,
            Custom,
            RebootNeeded,
            NotLicensed,
            AccessDenied,
            ComputerNotFound,
            LicenseExpired,
            ServiceEmpty,
            ServiceNotFound
        }

        /// <summary>
        /// Hides the base Notification delegate. This one carries the ConnectionItem instead of the
        /// thread, so ConnectionNotifications handlers have a different signature from
        /// Notifications handlers.
        /// </summary>
        public new delegate void Notification(ConnectionItem connectionItem, NotifyLevel notifyLevel);

        /// <summary>
        /// The steps of each computer, as ConnectionThreadPool relays them.
        /// </summary>
        public event Notification ConnectionNotifications;

        /// <summary>
        /// _ComputerName and _ConnectionItem are replaced at the start of every item, so they
        /// describe only the computer being executed now.
        /// </summary>
        protected string _ComputerName;
        protected ConnectionItem _ConnectionItem;
        private Connection connection;

        protected PooledConnectionThread(WorkerThreadPool threadPool) : base(threadPool)
        {
        }

        protected ConnectionThreadPool ConnectionThreadPool
        {
            get { return (ConnectionThreadPool)_ThreadPool; }
        }

        public Connection Connection
        {
            get { return connection; }
        }

        /// <summary>
        /// Whether the agent is installed and started as a service through the service control
        /// manager of the computer.
        /// </summary>
        protected virtual bool UseServiceControlManager
        {
            get { return false; }
        }

        /// <summary>
        /// Every item ends with exactly one final notification: NotLicensed (Warning), Done
        /// (Finish) or the failed state (Error). ActionNumber is set to -1 just before it.
        /// </summary>
        protected override void ExecuteItem(object workItem)
        {
            // Any other work item is taken by its ToString as the computer name. A null item
            // throws here, before the try, and the Run loop only traces it.
            NetComputerItem computer = workItem as NetComputerItem ?? new NetComputerItem(workItem.ToString());
            _ComputerName = computer.NetAddress;
            _ConnectionItem = new ConnectionItem(_ComputerName, ThreadNumber);
            // Cleared first so that, if the Connection constructor throws, Connection is null
            // rather than the previous computer's connection.
            connection = null;

            try
            {
                Notify(State.Connecting, string.Empty, _ComputerName);
                connection = new Connection(_ComputerName);

                try
                {
                    // Only NotLicensed is handled here, as a warning that ends the item before
                    // Preparing. Other reasons, such as LicenseExpired, reach the outer catch as
                    // errors.
                    ConnectionThreadPool.CheckLicense(connection);
                }
                catch (ConnectionException ex) when (ex.ExceptionReason == ConnectionException.Reason.NotLicensed)
                {
                    _ConnectionItem.Exception = ex;
                    _ConnectionItem.ActionNumber = -1;
                    Notify(State.NotLicensed, string.Empty, ex.Message, NotifyLevel.Warning);
                    return;
                }

                Notify(State.Preparing, string.Empty, string.Empty);
                PrepareAndInitialize();

                // The launcher name goes in customState, so GetStateText shows it instead of
                // "Executing".
                Notify(State.Executing, Connection.LauncherName ?? string.Empty, string.Empty);
                Execute();

                // Runs only when Execute returned normally. An exception from it is reported like
                // any other failure.
                OnExecuted();
                _ConnectionItem.ActionNumber = -1;
                Notify(State.Done, string.Empty, string.Empty, NotifyLevel.Finish);
            }
            catch (ThreadAbortException)
            {
                // Rethrown so an abort is not reported as a failed computer. Run resets the abort,
                // and the thread leaves.
                throw;
            }
            catch (Exception ex)
            {
                _ConnectionItem.Exception = ex;
                // The failed state is stored before ManageException. The final notification reads
                // State and CustomState back from the item, so an override that changes them
                // changes what is reported.
                _ConnectionItem.State = FailedState(ex);
                ManageException(ex);
                _ConnectionItem.ActionNumber = -1;
                Notify(_ConnectionItem.State, _ConnectionItem.CustomState, ex.Message, NotifyLevel.Error);
            }
        }

        /// <summary>
        /// Maps a failure to the state shown. ConnectionException reasons not listed, and every
        /// other exception type not tested below, become Aborted.
        /// </summary>
        private static State FailedState(Exception ex)
        {
            ConnectionException cex = ex as ConnectionException;
            if (cex != null)
            {
                switch (cex.ExceptionReason)
                {
                    case ConnectionException.Reason.AccessDenied:
                    case ConnectionException.Reason.Denied: return State.AccessDenied;
                    case ConnectionException.Reason.ComputerNotFound:
                    case ConnectionException.Reason.NameResolution:
                    case ConnectionException.Reason.Ping: return State.ComputerNotFound;
                    case ConnectionException.Reason.LicenseExpired: return State.LicenseExpired;
                    case ConnectionException.Reason.ServiceEmpty: return State.ServiceEmpty;
                    case ConnectionException.Reason.ServiceNotFound:
                    case ConnectionException.Reason.ServiceStartFailed: return State.ServiceNotFound;
                }
                return State.Aborted;
            }
            if (ex is UnauthorizedAccessException)
                return State.AccessDenied;
            if (ex is System.ComponentModel.Win32Exception && ((System.ComponentModel.Win32Exception)ex).NativeErrorCode == 53)
                return State.ComputerNotFound;
            return State.Aborted;
        }

        /// <summary>
        /// Installs and starts the agent's service on the computer when UseServiceControlManager;
        /// the agent of this host needs only the computer to be this one.
        /// </summary>
        protected virtual void PrepareAndInitialize()
        {
            // Any computer other than this one fails here as ComputerNotFound through FailedState.
            if (!HostIdentity.IsLocalComputer(_ComputerName))
                throw new ConnectionException(ConnectionException.Reason.ComputerNotFound);
        }

        /// <summary>
        /// Runs the agent on the computer and passes on what it sends.
        /// </summary>
        protected virtual void Execute()
        {
            ScannerBinding.RunAccessEventScan(this, ConnectionThreadPool, _ComputerName);
        }

        /// <summary>
        /// The exception is already stored on _ConnectionItem; the default only traces it.
        /// </summary>
        protected virtual void ManageException(Exception ex)
        {
            TraceLog.TraceError("Connection to {0} failed: {1}", _ComputerName, ex.Message);
        }

        protected virtual void OnExecuted()
        {
        }

        /// <summary>
        /// Keeps the current State and CustomState and changes only the description. It still
        /// counts as one action.
        /// </summary>
        protected void Notify(string description)
        {
            _ConnectionItem.Description = description ?? string.Empty;
            RaiseNotification(NotifyLevel.Normal);
        }

        protected void Notify(State state, string customState, string description)
        {
            Notify(state, customState, description, NotifyLevel.Normal);
        }

        protected void Notify(State state, string customState, string description, NotifyLevel notifyLevel)
        {
            _ConnectionItem.State = state;
            _ConnectionItem.CustomState = customState ?? string.Empty;
            _ConnectionItem.Description = description ?? string.Empty;
            RaiseNotification(notifyLevel);
        }

        private void RaiseNotification(NotifyLevel notifyLevel)
        {
            // A negative ActionNumber marks the item as finished. It is no longer incremented, so
            // handlers can tell the last notification by its -1.
            if (_ConnectionItem.ActionNumber >= 0)
                _ConnectionItem.ActionNumber++;
            // Handlers run synchronously on the worker thread. An exception they throw inside
            // ExecuteItem's try is reported as a failure of the computer.
            ConnectionNotifications?.Invoke(_ConnectionItem, notifyLevel);
        }

        public static string GetStateText(State state)
        {
            return state.ToString();
        }

        /// <summary>
        /// The step being executed, or the state.
        /// </summary>
        public static string GetStateText(State state, NotifyLevel notifyLevel, string customState)
        {
            if ((state == State.Executing || state == State.Custom) && !string.IsNullOrEmpty(customState))
                return customState;
            return GetStateText(state);
        }

        /// <summary>
        /// The step at which a connection failed.
        /// </summary>
        public static string FailedStateToString(State state, string customState)
        {
            // For example, AccessDenied gives "AccessDenied failed", and Executing with
            // customState "Copy" gives "Copy failed".
            return GetStateText(state, NotifyLevel.Error, customState) + " failed";
        }
    }
}
