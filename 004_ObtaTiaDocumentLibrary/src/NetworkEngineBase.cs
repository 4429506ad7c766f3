using System;
using System.Collections.Generic;
using NativeLibrary;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentLibrary
{
	/// <summary>
	/// Base of the engines that scan a list of computers with a ConnectionThreadPool: it submits
	/// each computer of TargetItems, follows the threads' notifications, and stops once every
	/// submitted computer is done.
	/// </summary>
	public abstract class NetworkEngineBase
	{
		/// <summary>
		/// False while the computer list is being submitted, so that computers finished early do
		/// not end the scan.
		/// </summary>
		protected bool _Prepared;

		protected int _StartedItems;
		protected int _Errors;
		protected int _Avoided;

		public abstract ConnectionThreadPool ConnectionThreadPool { get; }

		public abstract IProgressForm ProgressForm { get; }

		public abstract NetworkItem[] TargetItems { get; }

		public int Errors
		{
			get { return _Errors; }
		}

		public int Avoided
		{
			get { return _Avoided; }
		}

		/// <summary>
		/// Submits every computer of TargetItems once; an IP range gives each of its addresses
		/// and a domain each computer the browser finds in it.
		/// </summary>
		protected void PrepareComputerList()
		{
			if (TargetItems == null)
				return;

			foreach (NetworkItem item in TargetItems)
			{
				if (item is NetComputerItem)
				{
					Submit((NetComputerItem)item);
				}
				else if (item is NetIpRangeItem)
				{
					NetIpRangeItem range = (NetIpRangeItem)item;
					for (int ip = range.Ipv4From; ip <= range.Ipv4To; ip++)
						Submit(new NetComputerItem(NetIpRangeItem.Ipv4ToString(ip)) { FromIpRange = true });
				}
				else if (item is NetDomainItem)
				{
					var names = new List<string>();
					ComputerBrowser.RetrieveComputerFromDomain(((NetDomainItem)item).NetBIOSName, names);
					foreach (string name in names)
						Submit(new NetComputerItem(name, name));
				}
			}
		}

		private void Submit(NetComputerItem computer)
		{
			if (!ConnectionThreadPool.IsNew(computer.NetBIOSName ?? computer.NetAddress, false))
				return;
			lock (this)
			{
				_StartedItems++;
			}
			ConnectionThreadPool.Produce(computer);
		}

		/// <summary>
		/// Follows each computer to its end: an error, its finish, or its licence refused.
		/// </summary>
		protected void ScanNotification(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel)
		{
			try
			{
				if (ProgressForm != null)
					ProgressForm.ProgressNotification(connectionItem, notifyLevel);
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
			}

			bool finish;
			lock (this)
			{
				if (notifyLevel == PooledWorkerThread.NotifyLevel.Error)
				{
					_StartedItems--;
					_Errors++;
				}
				else if (notifyLevel == PooledWorkerThread.NotifyLevel.Finish)
				{
					_StartedItems--;
				}
				else if (connectionItem.State == PooledConnectionThread.State.NotLicensed)
				{
					_StartedItems--;
					_Avoided++;
				}
				finish = _StartedItems == 0 && _Prepared;
			}

			if (finish)
				Stop();
		}

		/// <summary>
		/// Stops the connection pool; engines stop what they add to it.
		/// </summary>
		protected virtual void Stop()
		{
			if (ConnectionThreadPool != null)
				ConnectionThreadPool.Stop();
		}

		/// <summary>
		/// What went wrong with the computer: the message of its exception, or its description.
		/// </summary>
		public static string GetErrorDescription(ConnectionItem connectionItem)
		{
			ConnectionException connectionException = connectionItem.Exception as ConnectionException;
			if (connectionException != null && connectionException.ErrorCode != 0)
				return connectionException.Message;
			if (connectionItem.Exception != null)
				return connectionItem.Exception.Message;
			return connectionItem.Description;
		}
	}
}
