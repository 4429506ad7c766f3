/*
 * Shows a popup menu whose right edge lines up with the right edge of the drop-down button that
 * opened it, by remembering the menu form's size when it is created and shifting the requested
 * location left by the width difference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraGrid;
using System.ServiceModel;
using Newtonsoft.Json;

namespace FileAuditLibrary
{
    class RightAlignedPopupMenu : PopupMenu
    {
        //----- fields
        Size popupSize;

        //----- constructors
        public RightAlignedPopupMenu(IContainer container) : base(container)
        {
        }

        //----- methods
        protected override LocationInfo CalcLocationInfo(Point pt)
        {
            // Offsets X by button width minus popup width, e.g. a 120-wide button and a 200-wide
            // menu give pt.X - 80; until CreateForm stores a size, popupSize is empty and the
            // shift is the full button width.
            Point location = new Point(pt.X + ((Activator as DropDownButton).Width- popupSize.Width), pt.Y);
            
            return base.CalcLocationInfo(location);
        }
        protected override SubMenuControlForm CreateForm(BarManager manager, DevExpress.XtraBars.Controls.PopupMenuBarControl menuControl)
        {
            SubMenuControlForm form = base.CreateForm(manager, menuControl);

            // Kept for CalcLocationInfo, which needs the form's width to compute the offset.
            popupSize = form.Size;

            return form;
        }
    }
}
