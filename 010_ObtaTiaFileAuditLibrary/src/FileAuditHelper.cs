/*
 * Connects to the file-audit component in one of three ways and wraps the result in a reusable
 * FileAuditClient. ConnectToFileAudit picks a TCP connection to a remote service, a named-pipe
 * connection to a local service, or a FileAudit object created in this process. Each path calls
 * KeepAlive on the new connection. It then creates the FileAuditClient on first use or calls
 * Reconnect on the existing one, so callers keep one wrapper across reconnects. Two helpers also
 * query the Windows service controller for the service named in m_serviceName.
 */
using System;
using ObtaTia.DocumentLibrary;
using System.ServiceModel;
using ObtaTia.FileAccessLibrary;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace ObtaTia.FileAuditLibrary
{
	public static class FileAuditHelper
	{
		private const string m_serviceName = "FileAuditService";
		private static FileAudit m_defaultInstance;
		private static FileAuditCallBack fileAuditCallBack;
		/// <summary>
		/// Set only by DefaultInstance, the first time it builds the shared in-process FileAudit.
		/// </summary>
		public static bool InProcess { get; private set; }

		public static IFileAudit GetRemoteFileAudit(string address, int port, FileAuditCallBack callBack, out IClientChannel channel, ref FileAuditClient fileAuditClient)
		{
            if( string.IsNullOrEmpty( address.Trim() ) )
			{
				throw new UserException( "The address is invalid!" );
			}

			string serviceAddress = string.Format( "net.tcp://{0}:{1}/FileAudit", address, port );

			NetTcpBinding fileAuditServiceBinding = new NetTcpBinding();
			fileAuditServiceBinding.TransactionFlow = false;
			// The buffer pool, the buffer and the received message all use the same limit; for
			// buffered transfer WCF requires MaxBufferSize to equal MaxReceivedMessageSize.
			fileAuditServiceBinding.MaxBufferPoolSize = 33554432;
			fileAuditServiceBinding.MaxBufferSize = 33554432;
			fileAuditServiceBinding.MaxReceivedMessageSize = 33554432;
			fileAuditServiceBinding.ReaderQuotas.MaxStringContentLength = 32768;
			fileAuditServiceBinding.TransferMode = TransferMode.Buffered;
			fileAuditServiceBinding.SendTimeout = new TimeSpan(0, 2, 0);
			fileAuditServiceBinding.ReceiveTimeout = new TimeSpan(0, 2, 0);
			// Windows-authenticated transport security, with messages encrypted and signed.
			fileAuditServiceBinding.Security.Transport.ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign;
			fileAuditServiceBinding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
			fileAuditServiceBinding.Security.Mode = SecurityMode.Transport;

			SpnEndpointIdentity spnEndpointIdentity = new SpnEndpointIdentity( string.Empty );
			EndpointAddress serviceEndpointAddress = new EndpointAddress(
				new Uri( serviceAddress ),
				spnEndpointIdentity,
				new AddressHeader[] { } );

			// The callback object is the duplex endpoint that receives service-to-client calls on
			// this channel.
			DuplexChannelFactory<IFileAudit> fileAuditService = new DuplexChannelFactory<IFileAudit>(callBack, fileAuditServiceBinding);
			// Allows the service to impersonate the caller's Windows identity.
			fileAuditService.Credentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;

			// Raises the serializer's item limit only for GetAccessEvents, whose large results
			// could exceed the default; if the contract has no such operation or behavior, the
			// limit stays unchanged.
			OperationDescription opDescriptionStandard = fileAuditService.Endpoint.Contract.Operations.Find("GetAccessEvents");
			if (opDescriptionStandard != null)
			{
				DataContractSerializerOperationBehavior dataContractBehaviorForStandardOperation =
					opDescriptionStandard.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;

				if (dataContractBehaviorForStandardOperation != null)
				{
					dataContractBehaviorForStandardOperation.MaxItemsInObjectGraph = int.MaxValue;
				}
			}

			IFileAudit result = fileAuditService.CreateChannel(serviceEndpointAddress);
			// A failure to reach the service surfaces here as an exception, before the client
			// wrapper is created or reconnected.
			result.KeepAlive();

			if (fileAuditClient == null)
				fileAuditClient = new FileAuditClient( result, address );
			else
				fileAuditClient.Reconnect(result, address);

			// Proxies from a ChannelFactory implement IClientChannel, which the caller uses to
			// manage or close the connection.
			channel = (IClientChannel)result;

			return fileAuditClient;
		}

		public static IFileAudit GetLocalFileAudit(FileAuditCallBack callBack, out IClientChannel channel, ref FileAuditClient fileAuditClient)
		{
			NetNamedPipeBinding fileAuditServiceBinding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport);
			fileAuditServiceBinding.TransactionFlow = false;
			fileAuditServiceBinding.MaxBufferPoolSize = 33554432;
			fileAuditServiceBinding.MaxBufferSize = 33554432;
			fileAuditServiceBinding.MaxReceivedMessageSize = 33554432;
			fileAuditServiceBinding.ReaderQuotas.MaxStringContentLength = 32768;
			fileAuditServiceBinding.SendTimeout = new TimeSpan(0, 2, 0);
			fileAuditServiceBinding.ReceiveTimeout = new TimeSpan(0, 2, 0);
			fileAuditServiceBinding.Security.Transport.ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign;

			DuplexChannelFactory<IFileAudit> fileAuditService = new DuplexChannelFactory<IFileAudit>(callBack, fileAuditServiceBinding);
			fileAuditService.Credentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;

			OperationDescription opDescriptionStandard = fileAuditService.Endpoint.Contract.Operations.Find("GetAccessEvents");
			if (opDescriptionStandard != null)
			{
				DataContractSerializerOperationBehavior dataContractBehaviorForStandardOperation =
					opDescriptionStandard.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;

				if (dataContractBehaviorForStandardOperation != null)
				{
					dataContractBehaviorForStandardOperation.MaxItemsInObjectGraph = int.MaxValue;
				}
			}

			// The local service is reached only at this fixed pipe address, and no address is
			// passed to FileAuditClient.
			IFileAudit result = fileAuditService.CreateChannel(new EndpointAddress("net.pipe://localhost/FileAuditApp/FileAudit"));
			result.KeepAlive();

			if (fileAuditClient == null)
				fileAuditClient = new FileAuditClient(result, null);
			else
				fileAuditClient.Reconnect(result, null);


			channel = (IClientChannel)result;

			return fileAuditClient;
		}


        public static FileAudit DefaultInstance
		{
			get
			{
				// Built on first access only, and later reads return the cached object; the first
				// access also sets FileAudit.DefaultInstance and marks the helper as in-process.
				if ( m_defaultInstance == null )
				{
					InProcess = true;
					// Constructing the callback starts its display thread pool.
					fileAuditCallBack = new FileAuditCallBack();
					FileAudit.DefaultInstance = new FileAudit( new FileAuditInProcessCallBackProvider( fileAuditCallBack ) );
					m_defaultInstance = FileAudit.DefaultInstance;
				}

				return m_defaultInstance;
			}
		}

		public static IFileAudit ConnectToFileAudit(DocumentConfigurations.FileAuditPreferencesConfig preferences, FileAuditCallBack fileAuditCallBack, ref IClientChannel channel, ref FileAuditClient fileAuditClient)
		{
			// UseService with RemoteService.Enabled selects TCP, and UseService alone selects the
			// local pipe. Without UseService an in-process FileAudit is used, which leaves channel
			// unchanged.
			if (preferences.UseService)
			{
				if (preferences.RemoteService.Enabled)
					return GetRemoteFileAudit(preferences.RemoteService.Value, preferences.Port, fileAuditCallBack, out channel, ref fileAuditClient);
				else
					return GetLocalFileAudit(fileAuditCallBack, out channel, ref fileAuditClient);
			}
			else
			{
				return GetInProcessFileAudit(fileAuditCallBack, ref fileAuditClient);
			}
		}

		public static IFileAudit GetInProcessFileAudit(FileAuditCallBack fileAuditCallBack, ref FileAuditClient fileAuditClient)
		{
			// Each call creates a new FileAudit rather than reusing DefaultInstance.
			IFileAudit fileAudit = new FileAudit(new FileAuditInProcessCallBackProvider(fileAuditCallBack));
			fileAudit.KeepAlive();

			if (fileAuditClient == null)
				fileAuditClient = new FileAuditClient(fileAudit, null);
			else
				fileAuditClient.Reconnect(fileAudit, null);

			return fileAuditClient;
		}

		public static IFileAudit ConnectToFileAudit(FileAuditCallBack fileAuditCallBack, ref IClientChannel channel, ref FileAuditClient fileAuditClient)
		{
			// Builds preferences with constructor argument true and defers to the main overload.
			DocumentConfigurations.FileAuditPreferencesConfig preferences = new DocumentConfigurations.FileAuditPreferencesConfig(true);

			return ConnectToFileAudit(preferences, fileAuditCallBack, ref channel, ref fileAuditClient);
		}



		public static bool IsServiceRunning()
		{
			// Any exception, such as one for an unknown service name, yields false.
			try
			{
				System.ServiceProcess.ServiceController serviceController = new System.ServiceProcess.ServiceController( m_serviceName );
				if ( serviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running )
				{
					return true;
				}
			}
			catch
			{
				//ignore all errors
			}

			return false;
		}

		public static bool IsServiceInstalled()
		{
			try
			{
				System.ServiceProcess.ServiceController serviceController = new System.ServiceProcess.ServiceController( m_serviceName );
				if ( serviceController != null )
				{
					// Reading ServiceType forces a lookup of the service, which throws if the
					// service is unknown.
					System.ServiceProcess.ServiceType serviceType = serviceController.ServiceType;
				}
			}
			catch ( Exception ex )
			{
				System.ComponentModel.Win32Exception windowsException = ex.InnerException as System.ComponentModel.Win32Exception;

				// Only a Win32 error with native code 1060 in the inner exception means not
				// installed; success and every other failure return true.
				if ( windowsException != null && windowsException.NativeErrorCode == 1060 )
				{
					return false;
				}
			}

			return true;
		}
	}
}
