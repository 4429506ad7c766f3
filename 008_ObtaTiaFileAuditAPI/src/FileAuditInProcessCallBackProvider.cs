/*
 * This callback provider always returns the callback object it was constructed with, rather than a
 * service channel.
 */
#nullable disable
namespace ObtaTia.FileAuditAPI
{
  public class FileAuditInProcessCallBackProvider : IFileAuditCallBackProvider
  {
    private IFileAuditCallBack _fileAuditCallBack;

    public FileAuditInProcessCallBackProvider(IFileAuditCallBack fileAuditCallBack) => this._fileAuditCallBack = fileAuditCallBack;

    public IFileAuditCallBack GetCallBackInterface() => this._fileAuditCallBack;
  }
}
