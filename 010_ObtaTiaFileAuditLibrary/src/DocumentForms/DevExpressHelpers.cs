using DevExpress.LookAndFeel;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	/// <summary>
	/// Puts the application's skin (the one the main window starts with) on DevExpress controls
	/// created outside the main window's look and feel.
	/// </summary>
	public static class DevExpressHelpers
	{
		public static void SetDefaultDevExpressSkin()
		{
			UserLookAndFeel.Default.SetSkinStyle("Metropolis");
		}
	}
}
