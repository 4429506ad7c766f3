/*
 * Internal duplex contract for loading from and saving to a file; only LoadFromFile carries
 * [OperationContract], so SaveToFile is callable in process only, never remotely.
 */
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.MonitorRules;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceProcess;

namespace ObtaTia.FileAuditAPI
{
    [ServiceContract(CallbackContract = typeof(IFileAuditCallBack))]
    internal interface IFileAuditSerializer
    {
        [OperationContract]
        void LoadFromFile();
        void SaveToFile();
    }
}
