using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using FileAuditService;
using Xunit;

namespace Security.Tests.Service
{
	public class ErrorLoggingOperationInvokerTests
	{
		/// <summary>
		/// The engine's operation: echoes its input, or fails.
		/// </summary>
		class EngineOperation : IOperationInvoker
		{
			public bool IsSynchronous { get { return true; } }
			/// <summary>
			/// One input slot; a null input is the failure path.
			/// </summary>
			public object[] AllocateInputs() { return new object[1]; }
			public object Invoke(object instance, object[] inputs, out object[] outputs)
			{
				outputs = new object[0];
				if (inputs[0] == null)
					throw new InvalidOperationException("engine failure");
				return inputs[0];
			}
			public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) { throw new NotSupportedException(); }
			public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) { throw new NotSupportedException(); }
		}

		[Fact]
		public void CallsReachTheEngineAndItsErrorsAreLoggedThenRethrown()
		{
			var endpointDispatcher = new EndpointDispatcher(new EndpointAddress("net.pipe://localhost/FileAuditApp/FileAudit"), "IFileAudit", "http://tempuri.org/");
			var dispatchOperation = new DispatchOperation(endpointDispatcher.DispatchRuntime, "GetServiceEvents", "GetServiceEvents");
			dispatchOperation.Invoker = new EngineOperation();
			// The behavior replaces the operation's invoker, so the invoker is read back only
			// after it runs.
			new GlobalExceptionHandlerBehavior().ApplyDispatchBehavior(null, dispatchOperation);
			IOperationInvoker invoker = dispatchOperation.Invoker;

			object[] outputs;
			object[] inputs = invoker.AllocateInputs();
			inputs[0] = "result";
			// A successful call passes its result through unchanged.
			Assert.Equal("result", invoker.Invoke(null, inputs, out outputs));

			var log = new StringWriter();
			var listener = new TextWriterTraceListener(log);
			// The listener is attached only around the failing call, so the log holds just that
			// failure; it is removed in finally even if the assert fails.
			Trace.Listeners.Add(listener);
			try
			{
				// A null input makes the operation throw, and the same exception type must come
				// out of the wrapper.
				Assert.Throws<InvalidOperationException>(() => invoker.Invoke(null, new object[1], out outputs));
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}
			// The log entry names both the operation and the exception message.
			Assert.Contains("GetServiceEvents", log.ToString());
			Assert.Contains("engine failure", log.ToString());
		}
	}
}
