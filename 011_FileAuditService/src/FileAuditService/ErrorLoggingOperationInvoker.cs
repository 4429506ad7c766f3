/*
 * Wraps the dispatch invoker of a WCF operation. Each call goes through the base invoker, and any
 * exception is written to TraceLog with the operation name and then rethrown unchanged. Before a
 * synchronous call, if the current security context has no Windows identity, it builds the thread
 * principal itself from the host's FileAuditPolicy and HostIdentity.Authenticate, so role checks
 * still see the caller's FileAudit rights. GlobalExceptionHandlerBehavior installs it in
 * ApplyDispatchBehavior.
 */
using System;
using System.Linq;
using System.Threading;
using FileAuditPolicies;
using WindowsHost;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using ObtaTia.FileAuditAPI;
using System.Runtime.CompilerServices;
using ObtaTia.Base;

namespace FileAuditService
{
    /// <summary>
    /// Operation invoker that forwards calls to the base invoker and logs the errors they raise.
    /// </summary>
    public class ErrorLoggingOperationInvoker : IOperationInvoker
    {
        /// <summary>
        /// The invoker this one replaced; it does all the real work.
        /// </summary>
        readonly IOperationInvoker _baseInvoker;
        readonly string _operationName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ErrorLoggingOperationInvoker(IOperationInvoker baseInvoker, DispatchOperation operation)
        {
            _baseInvoker = baseInvoker;
            // Read once at construction so that every log line can name the operation.
            _operationName = operation.Name;
        }

        /// <summary>
        /// Returning true makes the dispatcher use Invoke, so the principal step runs only there;
        /// InvokeBegin and InvokeEnd only forward and log.
        /// </summary>
        public bool IsSynchronous { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object[] AllocateInputs()
        {
            return _baseInvoker.AllocateInputs();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            try
            {
                // Windows authentication hands the caller's identity to FileAuditPolicy, which makes the call's
                // principal; a channel that carries none (Mono's net.tcp) is authenticated by the host
                if (OperationContext.Current != null && ServiceSecurityContext.Current?.WindowsIdentity == null)
                    Thread.CurrentPrincipal = OperationContext.Current.Host.Authorization.ExternalAuthorizationPolicies
                        .OfType<FileAuditPolicy>().Single().CreatePrincipal(HostIdentity.Authenticate());
                return _baseInvoker.Invoke(instance, inputs, out outputs);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError(string.Format("Operation {0} failed: {1}", _operationName, ex));
                // A bare throw keeps the original exception and stack trace for WCF's own fault
                // handling.
                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
        {
            try
            {
                return _baseInvoker.InvokeBegin(instance, inputs, callback, state);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError(string.Format("Operation {0} failed: {1}", _operationName, ex));
                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
        {
            try
            {
                return _baseInvoker.InvokeEnd(instance, out outputs, result);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError(string.Format("Operation {0} failed: {1}", _operationName, ex));
                throw;
            }
        }        
    }
}
