using System;
using System.Collections.Generic;
using NativeLibrary;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// Pool of threads that each connect to one computer of the scan: the items produced are
    /// NetComputerItems, and IniConfiguration is the agent configuration sent to every computer.
    /// </summary>
    public abstract class ConnectionThreadPool : WorkerThreadPool
    {
        /// <summary>
        /// Notifications of the connection threads: one per step of each computer.
        /// </summary>
        public new event PooledConnectionThread.Notification Notifications;

        public SortedDictionary<string, object> AlreadyDone = new SortedDictionary<string, object>();
        public SortedDictionary<string, object> ServersAlreadyDone = new SortedDictionary<string, object>();
        public SortedDictionary<string, object> WorkstationsAlreadyDone = new SortedDictionary<string, object>();

        private string iniConfiguration = string.Empty;

        /// <summary>
        /// The agent configuration common to every computer (INI lines KEY=value).
        /// </summary>
        public string IniConfiguration
        {
            get { return iniConfiguration; }
            set { iniConfiguration = value ?? string.Empty; }
        }

        /// <summary>
        /// The configuration text sent to the agent of one computer.
        /// </summary>
        public virtual string GetAgentConfiguration(string computerName)
        {
            return IniConfiguration;
        }

        /// <summary>
        /// Throws a ConnectionException when the computer may not be scanned; every computer may
        /// be by default.
        /// </summary>
        public virtual void CheckLicense(Connection connection)
        {
        }

        /// <summary>
        /// Subscribes the pool to the notifications of its threads.
        /// </summary>
        public void InitNotifications()
        {
            foreach (PooledWorkerThread thread in threads)
            {
                PooledConnectionThread connectionThread = thread as PooledConnectionThread;
                if (connectionThread != null)
                    connectionThread.ConnectionNotifications += Notify;
            }
        }

        public void Notify(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel)
        {
            Notifications?.Invoke(connectionItem, notifyLevel);
        }

        /// <summary>
        /// True when the computer was not done yet in this scan; it is then recorded as done.
        /// </summary>
        public virtual bool IsNew(string netBIOSName, bool update)
        {
            return IsNew(AlreadyDone, netBIOSName, update);
        }

        public static bool IsNew(SortedDictionary<string, object> alreadyDone, string netBIOSName, bool update)
        {
            string key = netBIOSName.ToUpperInvariant();
            lock (alreadyDone)
            {
                if (alreadyDone.ContainsKey(key))
                    return false;
                if (!update)
                    alreadyDone[key] = null;
                return true;
            }
        }
    }
}
