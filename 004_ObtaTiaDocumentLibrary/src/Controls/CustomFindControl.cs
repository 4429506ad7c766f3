using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Controls
{
    /// <summary>
    /// Instead of text search in default grid, create our own one.
    /// </summary>
    public class CustomFindControl : FindControl
    {
        /// <summary>
        /// Relies entirely on the base find panel; the view and properties are passed through
        /// unchanged.
        /// </summary>
        public CustomFindControl(ColumnView view, object properties)
            : base(view, properties) { }
    }
}
