using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;
using ObtaTia.FileAuditLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;

namespace FileAuditService
{
    /// <summary>
    /// Dispatch message inspector; it leaves requests and replies unchanged
    /// </summary>
    public class CulutureMessageInspector : System.ServiceModel.Dispatcher.IDispatchMessageInspector
    {
        /// <summary>
        /// Called after a request is received; no correlation state is kept
        /// </summary>
        /// <param name="request"></param>
        /// <param name="channel"></param>
        /// <param name="instanceContext"></param>
        /// <returns></returns>
        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel, System.ServiceModel.InstanceContext instanceContext)
        {
            // The correlation state is null, so BeforeSendReply always receives null. Requests and
            // replies pass through unchanged, and this inspector changes no culture.
            return null; // not necessary for this scenario
        }

        /// <summary>
        /// Called before the reply is sent to the client; nothing is done
        /// </summary>
        /// <param name="reply"></param>
        /// <param name="correlationState"></param>
        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
        }
    }
}
