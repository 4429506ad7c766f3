/*
 * This callback provider returns the current WCF operation's callback channel, so it only works
 * inside a service call.
 */
using System.ServiceModel;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  public class FileAuditServiceCallBackProvider : IFileAuditCallBackProvider
  {
    public IFileAuditCallBack GetCallBackInterface() => OperationContext.Current.GetCallbackChannel<IFileAuditCallBack>();
  }
}
