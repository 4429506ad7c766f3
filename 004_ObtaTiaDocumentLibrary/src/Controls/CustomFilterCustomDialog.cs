/*
 * Supplies the column filter dialog that CustomGridView creates in place of the stock dialog,
 * while the base class builds the dialog for the given column.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Filter;
using System;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Controls
{
    public class CustomFilterCustomDialog : FilterCustomDialog
    {
        public CustomFilterCustomDialog(GridColumn column) : base(column)
        {            
            CloseMyRepositoryItem(this);
        }

        private void CloseMyRepositoryItem(Object o)
        {
        }
    }
}
