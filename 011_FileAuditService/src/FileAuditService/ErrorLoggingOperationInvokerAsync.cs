/*
 * Another error-logging invoker for a WCF operation. It also records when the operation started,
 * so each trace line gives the operation name, the start time and the exception. Invoke and
 * InvokeBegin set the start time in an instance field, and LogError reads it. Every exception is
 * rethrown unchanged after it is logged. Unlike ErrorLoggingOperationInvoker, it does not set the
 * thread principal.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using ObtaTia.FileAuditAPI;
using ObtaTia.Base;

namespace FileAuditService
{
    public class ErrorLoggingOperationInvokerAsync : IOperationInvoker
    {
        readonly IOperationInvoker _baseInvoker;
        readonly string _operationName;

        /// <summary>
        /// Local time from DateTime.Now. LogError is the only reader.
        /// </summary>
        private DateTime _operationStarted;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrorLoggingOperationInvokerAsync(IOperationInvoker baseInvoker, DispatchOperation operation)
        {
            _baseInvoker = baseInvoker;
            _operationName = operation.Name;
        }

        /// <summary>
        /// True, so the dispatcher calls Invoke rather than the Begin/End pair.
        /// </summary>
        public bool IsSynchronous { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return true; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object[] AllocateInputs()
        {
            return _baseInvoker.AllocateInputs();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            // Set before the try, so a failure in the base invoker is logged with this call's
            // start time.
            _operationStarted = DateTime.Now;
            try
            {
                return _baseInvoker.Invoke(instance, inputs, out outputs);
            }
            catch (Exception ex)
            {
                LogError(ex);
                throw;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
        {
            _operationStarted = DateTime.Now;
            try
            {
                return _baseInvoker.InvokeBegin(instance, inputs, callback, state);
            }
            catch (Exception ex)
            {
                LogError(ex);
                throw;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
        {
            // The start time is not set here. A failure at this point logs the value from the
            // latest Invoke or InvokeBegin on this invoker.
            try
            {
                return _baseInvoker.InvokeEnd(instance, out outputs, result);
            }
            catch (Exception ex)
            {
                LogError(ex);
                throw;
            }
        }

        private void LogError(Exception ex)
        {
            // The result reads "Operation <name> started at <local time> failed: <exception
            // text>". The time uses the current culture's DateTime formatting.
            TraceLog.TraceError(string.Format("Operation {0} started at {1} failed: {2}", _operationName, _operationStarted, ex));
        }
    }
}
