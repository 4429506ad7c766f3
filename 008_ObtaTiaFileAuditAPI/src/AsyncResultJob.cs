/*
 * A job that passes an asynchronous operation's result and its id back to that operation when a
 * worker runs it.
 */
using ObtaTia.FileAccessLibrary;
using System;
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  internal class AsyncResultJob : Job
  {
    public IAsyncOperation AsyncOperation { get; set; }

    public Guid OperationId { get; set; }

    public object Result { get; set; }

    public override void Execute() => this.AsyncOperation.Completed(this.Result, this.OperationId);
  }
}
