using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;
using ObtaTia.FileAuditLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using System.Threading;

namespace FileAuditService
{
    /// <summary>
    /// Dispatch message inspector; it copies the client's CustomHeader (version and client id) into
    /// the request properties, where the engine reads it, and runs the call in the service's culture
    /// </summary>
    public class CulutureMessageInspector : System.ServiceModel.Dispatcher.IDispatchMessageInspector
    {
        /// <summary>
        /// Called after a request is received, on the thread that runs the operation; no
        /// correlation state is kept
        /// </summary>
        /// <param name="request"></param>
        /// <param name="channel"></param>
        /// <param name="instanceContext"></param>
        /// <returns></returns>
        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel, System.ServiceModel.InstanceContext instanceContext)
        {
            for (int i = 0; i < request.Headers.Count; i++)
            {
                if (request.Headers[i].Name == "CustomHeader")
                {
                    // FileAudit.ClientCommandSetVersion looks for it in OperationContext.IncomingMessageProperties
                    request.Properties["CustomHeader"] = request.Headers.GetHeader<CustomHeader>(i);
                }
            }
            if (Global.Culture != null)
            {
                Thread.CurrentThread.CurrentUICulture = Global.Culture;
            }

            // The correlation state is null, so BeforeSendReply always receives null.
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
