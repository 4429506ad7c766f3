/*
 * Gives the date filter popup a resizable editor and stacks the controls in the popup's first
 * container directly under one another, so no vertical gaps remain between them.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace ObtaTia.DocumentLibrary.Controls
{
    public class CustomDateFilterPopup : DateFilterPopup
    {
        public CustomDateFilterPopup(ColumnView view, GridColumn column, Control ownerControl, object creator)
            : base(view, column, ownerControl, creator) { }

        protected override RepositoryItemPopupBase CreateRepositoryItem()
        {
            var item = base.CreateRepositoryItem() as RepositoryItemPopupContainerEdit;
            item.PopupSizeable = true;

            var pc = item.PopupControl;

            if (pc.Controls.Count > 0)
            {
                // yy holds the previous control's bottom edge, and each later control moves to it;
                // for example, Top 0 and Height 20 places the next control at Y 20.
                int yy = 0;
                foreach (Control ctl in pc.Controls[0].Controls)
                {
                    if (yy != 0)
                    {
                        ctl.Location = new Point(ctl.Location.X, yy);
                    }
                    yy = ctl.Top + ctl.Height;
                }
            }
            return item;
        }
    }
}
