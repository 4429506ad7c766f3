/*
 * Positions a popup submenu on screen. When the menu is a MyPopupMenu with a control, both
 * coordinates come from the parent form's location. Otherwise the base position is moved up by the
 * window height and left by the submenu width.
 */
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraBars.ViewInfo;
using static ObtaTia.DocumentLibrary.Global;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	public class MyLocationInfo : LocationInfo
	{
		private PopupMenuBarControl subControl;

		public MyLocationInfo(Point onePoint, PopupMenuBarControl subControl)
			: base( onePoint)
		{
			this.subControl = subControl;
		}

		protected override int CalcY()
		{
			if (subControl.Menu is MyPopupMenu && (subControl.Menu as MyPopupMenu).Control != null)
			{
				var parentForm = (subControl.Menu as MyPopupMenu).Control.Parent.FindForm();

				// Skips the active content container's header plus its button strip. For example,
				// 30 + 20 puts the menu 50 pixels below the parent form's top.
				int top = MetroUIViewBase.ActiveContentContainer.Info.HeaderInfo.Bounds.Height + MetroUIViewBase.ActiveContentContainer.Info.HeaderInfo.ButtonBounds.Height;
				return parentForm.Location.Y + top;
			}
			else
			{
				int _y = base.CalcY();
				_y -= this.WindowSize.Height;
				// Clamps at zero so a tall menu near the top edge does not get a negative Y.
				if (_y < 0)
				{
					_y = 0;
				}
				return _y;
			}
		}

		protected override int CalcX()
		{
			if (subControl.Menu is MyPopupMenu && (subControl.Menu as MyPopupMenu).Control != null)
			{
				var form = (subControl.Menu as MyPopupMenu).Control.FindForm();
				var parentForm = (subControl.Menu as MyPopupMenu).Control.Parent.FindForm();

				// Right-aligns the submenu inside the control's form width, offset from the parent
				// form's left edge.
				return parentForm.Location.X + (form.Width - subControl.Form.Width);
			}
			else
			{
				return base.CalcX() - subControl.Form.Width;
			}
		}
	}
}
