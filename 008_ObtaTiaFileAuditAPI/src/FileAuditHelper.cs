/*
 * Connects a client to the FileAudit service in one of three ways: a WCF duplex channel over TCP
 * to a remote host, a duplex channel over a named pipe on this machine, or an in-process FileAudit
 * object with no service at all. ConnectToFileAudit picks the way from the preferences. The two
 * channel paths build and tune a binding, create the channel, and fill the client version and id
 * header fields. They then call CheckCompatibility, ServerCommandSetVersion and KeepAlive in that
 * order before wrapping the channel in a FileAuditClient. The caller's FileAuditClient is created
 * on the first connect and reconnected on later ones, so one wrapper object outlives
 * reconnections. The static Compatibility is overwritten by each channel connect, even one that is
 * then refused, and DefaultInstance by each one that succeeds.
 */
using ObtaTia.DocumentLibrary;
using System;
using System.DirectoryServices;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Security.Principal;
using ObtaTia.FileAuditAPI.Properties;
using System.ServiceProcess;
using System.ComponentModel;
using ObtaTia.FileAuditAPI.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI
{
    public static class FileAuditHelper
    {
        /// <summary>
        /// Result of the last CheckCompatibility call from either channel path. It is stored before
        /// the version checks, so it also holds the value from a connect that was then refused.
        /// </summary>
        public static ClientServerCompatibility Compatibility;

        /// <summary>
        /// Send and receive timeout, two minutes by default; it is copied into each binding when a
        /// channel is built, so changing it affects only channels created afterwards.
        /// </summary>
        public static TimeSpan Timeout { get; set; } = new TimeSpan(0, 2, 0);

        /// <summary>
        /// Creates an instance of IFileAudit from a remote server based on given server address and port
        /// </summary>
        /// <param name="address">Server name or IP address</param>
        /// <param name="port">Server listening port on FileAudit service</param>
        /// <param name="callBack">A callback implementation by which a client could be notified of events</param>
        /// <param name="channel">An output channel connected to FileAudit service</param>
        /// <returns>An instance of IFileAudit which is actually connected to FileAudit service on the given address and port</returns>
        public static IFileAudit GetRemoteFileAudit(string address, int port, FileAuditCallBack callBack, out IClientChannel channel, ref FileAuditClient fileAuditClient)
        {
            // The check runs on the trimmed text, so a whitespace-only address is rejected like an
            // empty one, while the untrimmed address still goes into the URL.
            if (string.IsNullOrEmpty(address.Trim()))
                throw new UserException("The address is invalid!");

            string url = string.Format("net.tcp://{0}:{1}/FileAudit", address, port);

            NetTcpBinding t = new NetTcpBinding();
            t.TransactionFlow = false;
            // 33554432 bytes is 32 MiB; in buffered transfer mode WCF requires MaxBufferSize to
            // equal MaxReceivedMessageSize, so these two must be changed together.
            t.MaxBufferPoolSize = 33554432;
            t.MaxBufferSize = 33554432;
            t.MaxReceivedMessageSize = 33554432;
            // Strings inside a message are capped at 32768 characters regardless of the 32 MiB
            // message limit; a longer string fails on deserialization.
            t.ReaderQuotas.MaxStringContentLength = 32768;
            t.TransferMode = TransferMode.Buffered;

            t.SendTimeout = Timeout;
            t.ReceiveTimeout = Timeout;

            // Transport security with Windows credentials: the TCP stream is encrypted and signed,
            // and the caller's Windows identity authenticates the client.
            t.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
            t.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
            t.Security.Mode = SecurityMode.Transport;

            SpnEndpointIdentity pi = new SpnEndpointIdentity(string.Empty);
            EndpointAddress eip = new EndpointAddress(new Uri(url), pi);

            // The callback object receives the service's duplex calls on this channel; its
            // ClientId is also written into the header fields below.
            DuplexChannelFactory<IFileAudit> channelFactory = new DuplexChannelFactory<IFileAudit>(callBack, t);
            // Lets the service impersonate the calling Windows user rather than only identify it.
            channelFactory.Credentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;

            // Only GetAccessEvents has its serializer object-graph item limit raised to
            // int.MaxValue; other operations keep the default. A contract without that operation,
            // or without that behavior, is left unchanged.
            OperationDescription op = channelFactory.Endpoint.Contract.Operations.Find("GetAccessEvents");
            if (op != null)
            {
                var dataContractBehavior =
                    op.Behaviors.Find<DataContractSerializerOperationBehavior>() as
                        DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }

            // Behaviors must be added before CreateChannel, because the factory opens on that call
            // and later changes to the endpoint description are not applied.
            channelFactory.Endpoint.Behaviors.Add(new CustomInspectorBehavior());
            KnownTypesSerializerBehavior.Apply(channelFactory.Endpoint.Contract);

            // CreateChannel does not connect; the channel opens on its first call, which is
            // CheckCompatibility below.
            IFileAudit FileAuditInterface = channelFactory.CreateChannel(eip);

            // These static header fields are filled before the first call on the channel and are
            // overwritten by every connect.
            ClientCustomHeaderContext.HeaderInformation.version = typeof(FileAuditClient).Assembly.GetName().Version;
            ClientCustomHeaderContext.HeaderInformation.clientId = callBack.ClientId;

            Compatibility = FileAuditInterface.CheckCompatibility();

            // If reading ServerCommandSetVersion throws, the server is treated as command set 5.2.
            // For example, OldVersion with a failed read gives 5.2 and is refused at the second
            // check, while OldVersion with a reported 5.3 passes.
            Version version;
            try
            {
                version = FileAuditInterface.ServerCommandSetVersion;
            }
            catch
            {
                version = new Version("5.2");
            }

            // Each refusal closes the channel and assigns it to the out parameter before throwing,
            // so the opened channel is not left open.
            if (Compatibility == ClientServerCompatibility.Uncompatible)
            {
                channel = (IClientChannel)FileAuditInterface;
                channel.Close();
                throw new UserException(Resources.CommandSetNotCompatible);
            }

            if (Compatibility == ClientServerCompatibility.OldVersion && version.Major == 5 && version.Minor == 2)
            {
                channel = (IClientChannel)FileAuditInterface;
                channel.Close();
                throw new UserException(Resources.CommandSetNotCompatibleService);
            }

            // we need this to check if the connection is valid or not
            FileAuditInterface.KeepAlive();

            // A null ref gets a new wrapper; an existing wrapper is reconnected to the new
            // channel, so code holding that object keeps using it.
            if (fileAuditClient == null)
            {
                fileAuditClient = new FileAuditClient(FileAuditInterface, address);
            }
            else
            {
                fileAuditClient.Reconnect(FileAuditInterface, address);
            }

            // The raw channel goes back through out for the caller to manage, and DefaultInstance
            // now points at this channel, replacing any in-process instance the getter built.
            channel = (IClientChannel)FileAuditInterface;
            DefaultInstance = FileAuditInterface;

            // Returns the FileAuditClient wrapper rather than the raw channel.
            return fileAuditClient;
        }

        /// <summary>
        /// Creates an instance of IFileAudit from server on local machine
        /// </summary>
        /// <param name="callBack">A callback implementation by which a client could be notified of events</param>
        /// <param name="channel">An output channel connected to FileAudit service</param>
        /// <returns>An instance of IFileAudit which is actually connected to FileAudit service on the local machine</returns>
        public static IFileAudit GetLocalFileAudit(FileAuditCallBack callBack, out IClientChannel channel, ref FileAuditClient fileAuditClient)
        {
            // Repeats GetRemoteFileAudit step for step over a named pipe, so a change to buffer
            // sizes, timeouts or the compatibility checks in one method is not picked up by the
            // other.
            NetNamedPipeBinding t = new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport);

            t.TransactionFlow = false;
            t.MaxBufferPoolSize = 33554432;
            t.MaxBufferSize = 33554432;
            t.MaxReceivedMessageSize = 33554432;
            t.ReaderQuotas.MaxStringContentLength = 32768;

            t.SendTimeout = Timeout;
            t.ReceiveTimeout = Timeout;
            t.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;

            DuplexChannelFactory<IFileAudit> channelFactory = new DuplexChannelFactory<IFileAudit>(callBack, t);
            channelFactory.Credentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;

            OperationDescription op = channelFactory.Endpoint.Contract.Operations.Find("GetAccessEvents");
            if (op != null)
            {
                var dataContractBehavior =
                    op.Behaviors.Find<DataContractSerializerOperationBehavior>() as
                        DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }

            channelFactory.Endpoint.Behaviors.Add(new CustomInspectorBehavior());
            // The pipe address is fixed, so this reaches only a service on the same machine
            // listening at that name.
            IFileAudit FileAuditInterface = channelFactory.CreateChannel(new EndpointAddress("net.pipe://localhost/FileAuditApp/FileAudit"));

            ClientCustomHeaderContext.HeaderInformation.version = typeof(FileAuditClient).Assembly.GetName().Version;
            ClientCustomHeaderContext.HeaderInformation.clientId = callBack.ClientId;

            Compatibility = FileAuditInterface.CheckCompatibility();

            Version version;
            try
            {
                version = FileAuditInterface.ServerCommandSetVersion;
            }
            catch
            {
                version = new Version("5.2");
            }

            if (Compatibility == ClientServerCompatibility.Uncompatible)
            {
                channel = (IClientChannel)FileAuditInterface;
                channel.Close();
                throw new UserException(Resources.CommandSetNotCompatible);
            }

            if (Compatibility == ClientServerCompatibility.OldVersion && version.Major == 5 && version.Minor == 2)
            {
                channel = (IClientChannel)FileAuditInterface;
                channel.Close();
                throw new UserException(Resources.CommandSetNotCompatibleService);
            }

            FileAuditInterface.KeepAlive();

            if (fileAuditClient == null)
            {
                fileAuditClient = new FileAuditClient(FileAuditInterface, null);
            }
            else
            {
                fileAuditClient.Reconnect(FileAuditInterface, null);
            }

            channel = (IClientChannel)FileAuditInterface;
            DefaultInstance = FileAuditInterface;
            return fileAuditClient;
        }

        /// <summary>
        /// Set to true only by the DefaultInstance getter when it builds the in-process instance;
        /// nothing in this class sets it back to false.
        /// </summary>
        public static bool InProcess { get; private set; }

        private static IFileAudit defaultInstance;
        private static FileAuditCallBack defaultInstanceCallback;

        /// <summary>
        /// Falls back to an in-process FileAudit when no channel connect has set an instance. The
        /// first read that finds nothing builds one with its own callback, stores it both here and
        /// in FileAudit.DefaultInstance, and sets InProcess.
        /// </summary>
        public static IFileAudit DefaultInstance
        {
            get
            {
                if (defaultInstance == null)
                {
                    InProcess = true;
                    defaultInstanceCallback = new FileAuditCallBack();
                    FileAudit.DefaultInstance = new FileAudit(new FileAuditInProcessCallBackProvider(defaultInstanceCallback));
                    defaultInstance = FileAudit.DefaultInstance;
                }

                return defaultInstance;
            }

            private set
            {
                defaultInstance = value;
            }
        }


        /// <summary>
        /// With UseService and RemoteService enabled it connects over TCP to RemoteService.Value on
        /// Port; with UseService alone it uses the local pipe; without UseService it runs
        /// in-process. channel is ref rather than out because the in-process branch never assigns
        /// it, so it keeps whatever the caller passed in.
        /// </summary>
        public static IFileAudit ConnectToFileAudit(FileAuditPreferencesConfig preferences, FileAuditCallBack fileAuditCallBack, ref IClientChannel channel, ref FileAuditClient fileAuditClient)
        {
            if (preferences.UseService)
            {
                if (preferences.RemoteService.Enabled)
                {
                    return GetRemoteFileAudit(preferences.RemoteService.Value, preferences.Port, fileAuditCallBack, out channel, ref fileAuditClient);
                }
                else
                {
                    return GetLocalFileAudit(fileAuditCallBack, out channel, ref fileAuditClient);
                }
            }

            return GetInProcessFileAudit(fileAuditCallBack, ref fileAuditClient);
        }
        /// <summary>
        /// Builds a new FileAudit in this process that reports through the given callback, with no
        /// channel involved.
        /// </summary>
        public static IFileAudit GetInProcessFileAudit(FileAuditCallBack fileAuditCallBack, ref FileAuditClient fileAuditClient)
        {
            FileAudit fileAudit = new FileAudit(new FileAuditInProcessCallBackProvider(fileAuditCallBack));
            // No service scheduler has run for this instance: its database settings come from the
            // options, as the scheduler's first pass sets them.
            fileAudit.SyncDatabaseConnectionSettings = new DatabaseHelper.SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);

            if (fileAuditClient == null)
            {
                fileAuditClient = new FileAuditClient(fileAudit, null);
            }
            else
            {
                fileAuditClient.Reconnect(fileAudit, null);
            }
            return fileAuditClient;
        }

        public static IFileAudit ConnectToFileAudit(FileAuditCallBack fileAuditCallBack, ref IClientChannel channel, ref FileAuditClient fileAuditClient)
        {
            return ConnectToFileAudit(new FileAuditPreferencesConfig(true), fileAuditCallBack, ref channel, ref fileAuditClient);
        }

        /// <summary>
        /// Only the Running state counts; pending states, a stopped or missing service, and any
        /// error from the service manager all return false.
        /// </summary>
        public static bool IsServiceRunning()
        {
            try
            {
                ServiceController sc = new ServiceController("FileAuditService");
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// The ServiceController constructor does not query the service manager; reading
        /// ServiceType forces the lookup, which throws with an inner Win32Exception when it fails.
        /// Only native error 1060 returns false, and any other failure is treated as installed.
        /// </summary>
        public static bool IsServiceInstalled()
        {
            try
            {
                ServiceController sc = new ServiceController("FileAuditService");
                if (sc != null)
                {
                    var svcType = sc.ServiceType;
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException is Win32Exception w32ex)
                {
                    if (w32ex.NativeErrorCode == 1060)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Compares local time with a fixed cutoff and is true once the current time is past it.
        /// </summary>
        public static bool HasBetaExpired => DateTime.Now > new DateTime(2026, 10, 15);
    }
}
