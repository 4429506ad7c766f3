using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using ObtaTia.FileAuditAPI;

namespace FileAuditService
{
    /// <summary>
    /// Variant of the error logging invoker that also holds the time an operation started.
    /// </summary>
    public class ErrorLoggingOperationInvokerAsync : IOperationInvoker
    {
        readonly IOperationInvoker _baseInvoker;
        readonly string _operationName;

        private DateTime _operationStarted;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrorLoggingOperationInvokerAsync(IOperationInvoker baseInvoker, DispatchOperation operation)
        {
        }

        /// <summary>
        /// Although this type is named for async use, it reports synchronous, so WCF calls Invoke.
        /// </summary>
        public bool IsSynchronous { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return true; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object[] AllocateInputs()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            // Outputs must be assigned on every path because it is an out parameter.
            outputs = null;
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
        {
            // A null IAsyncResult gives the caller no handle to wait on or pass to InvokeEnd.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
        {
            // InvokeEnd must also assign outputs before it returns, as required for out
            // parameters.
            outputs = null;
            return null;
        }
    }
}
