using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentConfigurations.MonitorRules;
using ObtaTia.DocumentConfigurations.Serialization;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Syslog;
using System.Collections.Concurrent;
using System.ServiceModel;
using ObtaTia.AzureProxy.ProxyContext.Cloud;
using ObtaTia.AzureProxy.ProxyContext.Constants;
using ObtaTia.AzureProxy.ProxyContext.Messages;
using System.ServiceProcess;
using ObtaTia.FileAuditAPI.MicrosoftStore;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// Only LoadFromFile is exposed remotely; SaveToFile carries no OperationContract and is
    /// reachable only in-process.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IFileAuditCallBack))]
    internal interface IFileAuditSerializer
    {
        [OperationContract]
        void LoadFromFile();
        void SaveToFile();
    }
}
