/*
 * Builds and shows a popup menu from a document configuration's action items, creating one bar
 * button per item on the shared static BarManager, which must be assigned before any menu is
 * built.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.XtraBars;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary
{
	public static class BarManagerHelper
	{
		public static BarManager BarManager;

		public static void AddPopupMenuItems(PopupMenu popupMenu, List<ActionMenuItem> menuItems)
		{
			if (menuItems == null) return;

			BarItem firstBarItem = null;
			foreach (ActionMenuItem menuItem in menuItems)
			{
				BarItem barMenuItem = new BarButtonItem(BarManager, menuItem.DisplayName, menuItem.IconId);
				if (firstBarItem == null) firstBarItem = barMenuItem;

				// Clicking the button runs the item's action routine; the item's verb becomes the
				// button name.
				barMenuItem.ItemClick += menuItem.MenuItemActionRoutine;
				barMenuItem.Name = menuItem.Verb;
				popupMenu.AddItem(barMenuItem);
			}
			// Only the first new button's links get BeginGroup, drawing one separator before the
			// added block.
			if (firstBarItem != null)
				foreach (BarItemLink link in firstBarItem.Links) link.BeginGroup = true;
		}
		public static void ShowContextMenu(DocumentConfiguration selectedDocConfig, string menuName, PopupMenu popupMenu)
		{
			if (selectedDocConfig != null)
			{
				List<ActionMenuItem> menuItems = selectedDocConfig.GetActionMenuItems();
				if (menuItems == null || menuItems.Count == 0) return;
				// Links are cleared only when items exist, so an empty list leaves the old menu
				// and shows nothing.
				popupMenu.ClearLinks();
				popupMenu.MenuCaption = menuName;

				AddPopupMenuItems(popupMenu, menuItems);

				// Opens at the current cursor position in screen coordinates.
				popupMenu.ShowPopup(Control.MousePosition);
			}
		}
	}
}
