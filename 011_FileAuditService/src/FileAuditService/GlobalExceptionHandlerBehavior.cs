/*
 * An operation behavior that puts error logging on the service side. When WCF applies it to an
 * operation, the operation's dispatch invoker is replaced by an ErrorLoggingOperationInvoker that
 * wraps the previous invoker. The other interface members are empty: there is no validation, no
 * client-side change and no added binding parameters.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using ObtaTia.FileAuditAPI;

namespace FileAuditService
{
    public class GlobalExceptionHandlerBehavior : IOperationBehavior
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Validate(OperationDescription operationDescription)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            // Wraps whatever invoker is in place at this point, so a behavior applied later can
            // wrap this one in turn. The DispatchOperation is passed so the wrapper can take its
            // Name.
            dispatchOperation.Invoker = new ErrorLoggingOperationInvoker(dispatchOperation.Invoker, dispatchOperation);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GlobalExceptionHandlerBehavior()
        {
        }
    }
}
