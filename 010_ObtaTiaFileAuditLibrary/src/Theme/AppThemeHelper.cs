using System.Windows.Forms;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.Theme
{
	/// <summary>
	/// Gives a section the application's base style before its designer values are set.
	/// </summary>
	public static class AppThemeHelper
	{
		public static void SetStyles(Control control)
		{
			control.Font = FontHelper.DefaultFont;
		}
	}
}
