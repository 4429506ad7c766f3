/*
 * These FileAudit members pass cloud connect, sign-out, unsubscribe and subscription-URL requests
 * to the shared _cloudMonitor, and keep the CloudAutoConnect flag in step with them. Every method
 * first checks that the monitor exists, and only traces an error when it is null. Exceptions
 * inside the try blocks become a false result, with the message stored in LastError.
 */
using Cloud.Audit.Client.Cloud;
using Cloud.Audit.Client.Cloud.Providers;
using Cloud.Audit.Client.DataModel;
using Cloud.Audit.Client.Error;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Client.Proxy;
using FileAuditAPI;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DataModel;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAccessLibrary.ActiveDirectoryService;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.Support;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
  {
    public async Task CloudSignoutAsync()
    {
      if (_cloudMonitor == null)
      {
        TraceLog.TraceError("CloudSignout - Cloud Monitor is null!");
      }
      else
      {
        await _cloudMonitor.StopAsync().ConfigureAwait(false);
        // The trace records the flag as it was before sign-out. If StopAsync throws, the flag is
        // left unchanged.
        TraceLog.TraceInformation("CloudSignoutAsync - CloudAutoConnect is {0}", new object[1]
        {
          (object) CloudAutoConnect.ToString()
        });
        CloudAutoConnect = false;
      }
    }

    public async Task<bool> CloudConnect()
    {
      if (_cloudMonitor == null)
      {
        TraceLog.TraceError("CloudConnect - Cloud Monitor is null!");
        return false;
      }
      bool flag;
      try
      {
        // The flag is set before connecting, and it stays true even when ConnectAsync returns
        // false or throws.
        CloudAutoConnect = true;
        // GetTenantInfo runs inside the try, so its exceptions also become a false result.
        flag = await _cloudMonitor.ConnectAsync(GetTenantInfo()).ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        LastError = ex.Message;
        flag = false;
      }
      return flag;
    }

    public async Task<bool> CloudUnsubscribe(CloudProvider provider)
    {
      if (_cloudMonitor == null)
      {
        TraceLog.TraceError("CloudUnsubscribe - Cloud Monitor is null!");
        return false;
      }
      // The unsubscribe and the first stop sit outside the try, so their exceptions reach the
      // caller and CloudAutoConnect keeps its old value.
      await _cloudMonitor.UnsubscribeAsync(provider.SubscriptionId).ConfigureAwait(false);
      RemoveConfiguredServer(provider);
      await _cloudMonitor.StopAsync().ConfigureAwait(false);
      try
      {
        // The monitor restarts only while at least one provider is still configured. With none
        // left, the method returns false even though the unsubscribe succeeded.
        CloudAutoConnect = CloudProviders.Any<CloudProvider>();
        if (CloudAutoConnect)
          return await _cloudMonitor.StartAsync(GetTenantInfo()).ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        LastError = ex.Message;
      }
      return false;
    }

    public async Task<string> GetCloudSubscriptionUrl(FileAuditProvider provider, string internalId)
    {
      string str;
      if (_cloudMonitor == null)
      {
        TraceLog.TraceError("GetCloudSubscriptionUrl - Cloud Monitor is null!");
        str = (string) null;
      }
      else
        str = await _cloudMonitor.GetCloudSubscriptionUrlAsync(provider, internalId).ConfigureAwait(false);
      return str;
    }
  }
}
