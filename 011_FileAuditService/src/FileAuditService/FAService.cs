using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.IdentityModel.Policy;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceProcess;
using System.Threading;

using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseManager;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using Microsoft.Win32;
using FileAuditPolicies;
using ServiceHosting;

namespace FileAuditService
{
	#region FileAuditService class
	/// <summary>
	/// Hosts the FileAudit engine in one WCF ServiceHost. The named-pipe endpoint is always added,
	/// and the TCP endpoint only while AllowRemoteConnections is true. The engine sits in a static
	/// field so CreateServiceHost, OnStart and ShutDown all use the same instance.
	/// </summary>
	public class FAService : ServiceBase
	{
		#region Private static variables
		/// <summary>
		/// True if the TCP port was not released in time and the service must be restarted.
		/// </summary>
		private static Boolean failedRestart = false;

		/// <summary>
		/// How long the service host waits at stop for the calls still running.
		/// </summary>
		internal static readonly TimeSpan CloseTimeout = TimeSpan.FromSeconds(5);
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public FAService()
		{
			this.InitializeComponent();

			this.CanShutdown = true;
			this.ServiceName = "FileAuditService";
		}
		#endregion

		#region Create service host
		/// <summary>
		/// Service host creator
		/// </summary>
		/// <param name="fileAudit"></param>
		/// <returns></returns>
		public static ServiceHost CreateServiceHost(FileAudit fileAudit)
		{
			FAService.fileAudit = fileAudit;
			ServiceHost serviceHost = null;

			// Some instances on the same computer sometimes conflict to its NetTcpBinding port (35001)
			// In some cases, the port can still be occupied after the service restart
			// Try once more, with remote access disabled, if the host cannot be opened.
			int retries = 1;
			// Runs at most twice: first as configured, then without the TCP endpoint. A new
			// ServiceHost is built on each pass because a host whose Open failed is faulted and
			// cannot be opened again.
			while (retries >= 0)
			{
				serviceHost = new ServiceHost(typeof(ObtaTia.FileAuditAPI.FileAuditService));

				// This is needed as services must check permission on the caller
				List<IAuthorizationPolicy> policies = new List<IAuthorizationPolicy>();
				policies.Add(
					new FileAuditPolicy(fileAudit));
				serviceHost.Authorization.ExternalAuthorizationPolicies = policies.AsReadOnly();
				// With Custom mode, the caller principal comes from the authorization policy above
				// rather than from the Windows identity.
				serviceHost.Authorization.PrincipalPermissionMode = PrincipalPermissionMode.Custom;

				if (FAService.fileAudit.AllowRemoteConnections)
				{
					// enable remote access
					NetTcpBinding tcpBinding = new NetTcpBinding();
					{
						tcpBinding.TransactionFlow = false;
						tcpBinding.MaxBufferPoolSize = FAService.MAX_MEM_BYTES;
						// Buffered transfer requires MaxBufferSize to equal
						// MaxReceivedMessageSize; 32 * 1024 * 1024 = 33,554,432 bytes, which fits
						// in an int.
						tcpBinding.MaxBufferSize = Convert.ToInt32(FAService.MAX_MEM_BYTES);
						tcpBinding.MaxReceivedMessageSize = FAService.MAX_MEM_BYTES;
						tcpBinding.ReaderQuotas.MaxStringContentLength = 32768;
						tcpBinding.ReceiveTimeout = new TimeSpan(0, 2, 0); // 2 minute
						tcpBinding.SendTimeout = new TimeSpan(0, 2, 0);    // 2 minute
						tcpBinding.TransferMode = TransferMode.Buffered;

						// Encrypt network transmissions with Windows identity
						// so a man-in-the-middle cannot intercept. Also ensure
						// caller's Windows identity can authenticate in this domain
						tcpBinding.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
						tcpBinding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
						tcpBinding.Security.Mode = SecurityMode.Transport;
					}

					serviceHost.AddServiceEndpoint(
						typeof(IFileAudit),
						tcpBinding,
						$@"net.tcp://{Dns.GetHostName()}:{FAService.fileAudit.TcpPort}/FileAudit");
				}

				NetNamedPipeBinding localPipeBinding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport);
				{
					// local access: encrypt and sign communications
					localPipeBinding.TransactionFlow = false;
					localPipeBinding.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
					localPipeBinding.MaxBufferPoolSize = FAService.MAX_MEM_BYTES;
					// Must equal MaxReceivedMessageSize in buffered mode, as on the TCP binding.
					localPipeBinding.MaxBufferSize = Convert.ToInt32(FAService.MAX_MEM_BYTES);
					localPipeBinding.MaxReceivedMessageSize = FAService.MAX_MEM_BYTES;
					localPipeBinding.ReaderQuotas.MaxStringContentLength = 32768;
					// Local callers get 10 minutes, against 2 minutes over TCP.
					localPipeBinding.ReceiveTimeout = new TimeSpan(0, 10, 0); // 10 minutes
					localPipeBinding.SendTimeout = new TimeSpan(0, 10, 0);    // 10 minutes
				}

				serviceHost.AddServiceEndpoint(
					typeof(IFileAudit),
					localPipeBinding,
					@"net.pipe://localhost/FileAuditApp/FileAudit");

				// Change DataContractSerializerOperationBehavior.MaxItemsInObjectGraph (Int32.MaxValue by default)
				// to workaround SecurityHelper.MaxChangedPermissionsThreshold
				foreach (ServiceEndpoint endpoint in serviceHost.Description.Endpoints)
				{
					OperationDescription oGetAccessEvents = endpoint.Contract.Operations.Find("GetAccessEvents");
					if (oGetAccessEvents != null)
					{
						DataContractSerializerOperationBehavior behavior = oGetAccessEvents.Behaviors.Find<DataContractSerializerOperationBehavior>();
						if (behavior != null)
						{
							// Only GetAccessEvents gets the raised item limit; other operations
							// keep the serializer's setting.
							behavior.MaxItemsInObjectGraph = Int32.MaxValue;
						}
					}
					endpoint.Behaviors.Add(new CultureBehaviour());
					KnownTypesSerializerBehavior.Apply(endpoint.Contract);
				}

				// Walks only the first endpoint's contract operations; every endpoint added above
				// uses IFileAudit.
				foreach (OperationDescription op in serviceHost.Description.Endpoints[0].Contract.Operations)
				{
					IOperationBehavior ex = new GlobalExceptionHandlerBehavior();
					op.Behaviors.Add(ex);
				}

				serviceHost.Description.Behaviors.Add(new ServiceErrorHandler());

				try
				{
					serviceHost.Open();
					// A successful open resets the stored restart count, so a later failure counts
					// from zero.
					FAService.WriteRestartRetries(0);

					// no exception occurred, so proceed with required activities
					break;
				}
				catch (CommunicationException e)
				{
					// Only a CommunicationException with remote access on is retried. On the
					// second pass remote access is already off, so the error goes up to OnStart.
					if (!FAService.fileAudit.AllowRemoteConnections || retries == 0)
					{
						// no more retries, raise the exception
						throw;
					}

					serviceHost = null; // release to the Garbage Collector
					if (e is AddressAlreadyInUseException && ProcessPorts.IsPortAvailable(FAService.fileAudit.TcpPort))
					{
						// the port (e.g. 35001) is free, but the error says it is being used
						// so try restarting the service again

						// specifically, the interval between port release and service host object release
						// might have not been enough time to port be released by system

						int restartCount = FAService.ReadRestartRetries();
						// With maxRestarts at 3, a read of -1 (no value), 0, 1 or 2 asks for a
						// restart. A count of 3 or more falls through and remote access is turned
						// off.
						failedRestart = (restartCount < maxRestarts);
						FAService.WriteRestartRetries(restartCount + 1);
						if (failedRestart)
						{
							TraceLog.TraceError("Invalid TCP binding! TCP Port was not correctly released after service stop. Try to restart again.");
							// Leaves with serviceHost null; OnStart sees failedRestart and
							// restarts instead of starting the engine.
							break;
						}
					}

					// The next pass builds the host with the named-pipe endpoint only.
					FAService.fileAudit.AllowRemoteConnections = false;
					TraceLog.TraceException(e);
					TraceLog.TraceError("Invalid TCP binding! Remote access to the FileAudit service will be disabled. Please check the remote connection configuration.");
				}

				retries--;
			}

			return serviceHost;
		}

		/// <summary>
		/// Reads the value of a Registry key that indicates how many times the service already restarted.
		/// </summary>
		/// <returns></returns>
		private static int ReadRestartRetries()
		{
			try
			{
				// Registry32 selects the 32-bit registry view, which on 64-bit Windows lies under
				// WOW6432Node.
				RegistryKey regKey =
					RegistryKey.OpenBaseKey(
						Microsoft.Win32.RegistryHive.LocalMachine,
						Microsoft.Win32.RegistryView.Registry32)
					.OpenSubKey(
						FileAudit.FILEAUDIT_REGISTRY_KEY,
						Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (regKey == null)
				{
					// -1 stands for no count, a missing key, a missing value or denied access, and
					// it compares below maxRestarts.
					return -1;
				}
				object value = regKey.GetValue("RestartRetries");
				return value != null ? (int)value : -1;
			}
			catch (System.Security.SecurityException ex)
			{
			}
			return -1;
		}

		/// <summary>
		/// Writes in a Registry key, the number how many times the service has been restarted.
		/// </summary>
		/// <param name="count"></param>
		private static void WriteRestartRetries(int count)
		{
			try
			{
				RegistryKey regKey =
					RegistryKey.OpenBaseKey(
						Microsoft.Win32.RegistryHive.LocalMachine,
						Microsoft.Win32.RegistryView.Registry32)
					.OpenSubKey(
						"Software\\ObtaTia\\FileAudit",
						Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
				// A missing key is created so the first write succeeds. On a SecurityException the
				// write is skipped and the count is not kept.
				if (regKey == null)
				{
					regKey =
						RegistryKey.OpenBaseKey(
							Microsoft.Win32.RegistryHive.LocalMachine,
							Microsoft.Win32.RegistryView.Registry32)
						.CreateSubKey(
							"Software\\ObtaTia\\FileAudit");
				}
				regKey.SetValue("RestartRetries", count);
			}
			catch (System.Security.SecurityException ex)
			{
			}
		}
		#endregion

		#region Service Start/Shutdown/Stop
		/// <summary>
		/// OnStart
		/// </summary>
		/// <param name="args"></param>
		protected override void OnStart(string[] args)
		{
			FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			TraceLog.TraceInformation(
				string.Format("Starting FileAudit Service (version {0})", fileVersionInfo.FileVersion));

			// Each call extends how long the service controller waits for the start, spread over
			// the slow steps below.
			this.RequestAdditionalTime(10000);
            ServiceStartup.LogMessage("FileAudit");
            this.RequestAdditionalTime(10000);

			// Set document generator first
			FileAuditDocumentGenerator documentGenerator = new FileAuditDocumentGenerator();
			// All four filter configurations share one generator, set before configurations are
			// loaded and before the engine is built.
			FileAccessFilterConfig.DocumentGenerator = documentGenerator;
			FileSystemFilterConfig.DocumentGenerator = documentGenerator;
			FilePermissionsFilterConfig.DocumentGenerator = documentGenerator;
			AlertFilterConfig.DocumentGenerator = documentGenerator;

			this.RequestAdditionalTime(10000);
			NativeLibrary.Connection.LoadPasswords();

			this.RequestAdditionalTime(10000);
			FAService.LoadDocumentConfigurations();

			this.RequestAdditionalTime(10000);
			FAService.fileAudit = new FileAudit(new FileAuditServiceCallBackProvider());
			FileAudit.DefaultInstance = FAService.fileAudit;

			this.RequestAdditionalTime(15000);
			// A host failure is logged and the engine still starts with no host. serviceHost then
			// stays null, which ShutDown accepts.
			try
			{
				// Create Service Host
				this.serviceHost = FAService.CreateServiceHost(FAService.fileAudit);

				this.RequestAdditionalTime(10000);

				// The TCP port was not released in time:
				// restart the service instead of starting it.
				if (FAService.failedRestart)
				{
					// Returns before fileAudit.Start, so the engine never starts in this run.
					FAService.fileAudit.RestartService();
					return;
				}
			}
			catch (Exception ex)
			{
				TraceLog.TraceError("FileAudit Service OnStart exception");
				TraceLog.TraceException(ex);
			}

			FAService.fileAudit.Start();
			TraceLog.TraceInformation("FileAudit Service started");
		}

		/// <summary>
		/// OnStop
		/// </summary>
		protected override void OnStop()
		{
			TraceLog.TraceInformation("Stop");
			this.ShutDown();
		}

		/// <summary>
		/// OnShutdown
		/// </summary>
		protected override void OnShutdown()
		{
			TraceLog.TraceInformation("Shutdown");
			this.ShutDown();
		}

		/// <summary>
		/// Mono's service runner (mono-service) has no start timeout to extend and throws here.
		/// </summary>
		private new void RequestAdditionalTime(int milliseconds)
		{
			try
			{
				base.RequestAdditionalTime(milliseconds);
			}
			catch (NotImplementedException)
			{
			}
		}
		#endregion

		#region Set global state
		/// <summary>
		/// ShutDown
		/// </summary>
		private void ShutDown()
		{
			// OnStop and OnShutdown both end here, and the flag makes the second call do nothing.
			// It is set before the work, so a failure partway is not run again.
			if (this.closed)
			{
				return;
			}

			try
			{
				this.closed = true;
				Thread.CurrentThread.CurrentUICulture = Global.Culture;

				FAService.fileAudit.NotifyStop();
				FAService.fileAudit.SaveToFile();

				if (this.serviceHost != null)
				{
					// Close lets the listener loops end first: under Mono, Abort releases a loop's handle
					// while the loop may still set it, which ends the process. Calls still running
					// after CloseTimeout are dropped.
					this.serviceHost.Close(CloseTimeout);
					this.serviceHost = null;
				}

				TraceLog.TraceInformation("FileAudit Service Host Closed.");

				FAService.fileAudit.Stop();
				FAService.fileAudit = null;
                FileAudit.DefaultInstance = null;

				Global.Cleanup();

				// The second collect picks up objects released by the finalizers run after the
				// first.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();

				TraceLog.TraceInformation("FileAudit Service Stopped.");
			}
			catch (Exception ex)
			{
				// Logged only, so stop and shutdown still complete.
				TraceLog.TraceError(ex.ToString());
			}
		}
		#endregion

		/// <summary>
		/// The two assemblies load in order, so a type-load failure in the first skips the second.
		/// The legacy names and plugins below are registered either way.
		/// </summary>
		public static void LoadDocumentConfigurations()
		{
			try
			{
				DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAuditFolderEnumeration).Assembly);
				DocumentTreeHelper.LoadDocumentConfigurations(typeof(FileAudit).Assembly);
			}
			catch (ReflectionTypeLoadException ex)
			{
				foreach (var e in ex.LoaderExceptions)
				{
					TraceLog.TraceError(e.Message);
				}
			}

			// Maps each listed older type name to the current type's full name.
			DocumentTreeHelper.DocumentTreeLegacy.Add(
				"ObtaTia.FileAuditLibrary.DocumentConfigurations.FileAccessFilterConfig",
				typeof(FileAccessFilterConfig).ToString());
			DocumentTreeHelper.DocumentTreeLegacy.Add(
				"ObtaTia.FileAuditLibrary.DocumentConfigurations.FileAuditNotificationConfig",
				typeof(FileAuditNotificationConfig).ToString());
			DocumentTreeHelper.DocumentTreeLegacy.Add(
				"ObtaTia.FileAuditLibrary.DocumentConfigurations.OptionsConfig",
				typeof(OptionsConfig).ToString());
			DocumentTreeHelper.DocumentTreeLegacy.Add(
				"ObtaTia.FileAuditLibrary.DatabaseManager.FileAuditCleanerConfig",
				typeof(FileAuditCleanerConfig).ToString());
			DocumentTreeHelper.DocumentTreeLegacy.Add(
				"ObtaTia.FileAuditLibrary.FrequencyMonitorRule",
				typeof(FrequencyMonitorRule).ToString());

			DocumentTreeHelper.LoadPlugins();
		}

		#region Component Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CanShutdown = true;
			this.ServiceName = "FileAuditService";
		}
		#endregion

		#region Private class members
		/// <summary>
		/// Service host instance.
		/// </summary>
		ServiceHost serviceHost = null;

		/// <summary>
		/// Singleton
		/// </summary>
		private static FileAudit fileAudit = null;

		/// <summary>
		/// True if closed.
		/// </summary>
		private bool closed = false;

		/// <summary>
		/// Designer components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Maximum memory size for network bindings in bytes.
		/// </summary>
		private const int MAX_MEM_BYTES = 32 * 1024 * 1024;

		/// <summary>
		/// How many attempts allowed to try initializing the service
		/// </summary>
		private const int maxRestarts = 3;
		#endregion
	}
	#endregion
}
