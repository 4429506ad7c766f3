using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	/// <summary>
	/// Action menu of a report form: Control is the form the menu belongs to (MyLocationInfo places
	/// the menu from it).
	/// </summary>
	public class MyPopupMenu : PopupMenu
	{
		public MyPopupMenu(IContainer container) : base(container)
		{
		}

		public Control Control { get; set; }
	}
}
