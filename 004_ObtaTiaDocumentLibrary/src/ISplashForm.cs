/*
 * Lets callers replace the status text shown on a splash form.
 */
namespace ObtaTia.DocumentLibrary;

public interface ISplashForm
	{
	void SetStatusInfo(string NewStatusInfo);
	}
