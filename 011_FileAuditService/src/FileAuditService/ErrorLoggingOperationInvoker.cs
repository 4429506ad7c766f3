using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using ObtaTia.FileAuditAPI;
using System.Runtime.CompilerServices;

namespace FileAuditService
{
    /// <summary>
    /// Operation invoker that forwards calls to the base invoker; as written the constructor stores
    /// nothing.
    /// </summary>
    public class ErrorLoggingOperationInvoker : IOperationInvoker
    {
        readonly IOperationInvoker _baseInvoker;
        readonly string _operationName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ErrorLoggingOperationInvoker(IOperationInvoker baseInvoker, DispatchOperation operation)
        {
        }

        /// <summary>
        /// Reporting synchronous makes WCF dispatch through Invoke, never through InvokeBegin or
        /// InvokeEnd.
        /// </summary>
        public bool IsSynchronous { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object[] AllocateInputs()
        {
            // A null input array leaves the dispatcher nothing to fill with deserialized
            // parameters.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            // An out parameter must be assigned before return, so outputs is set even though
            // nothing runs.
            outputs = null;
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
        {
            outputs = null;
            return null;
        }        
    }
}
