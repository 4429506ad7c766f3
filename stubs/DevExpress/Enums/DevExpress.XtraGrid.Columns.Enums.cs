// Stands in for DevExpress: the enumerations of DevExpress.XtraGrid.Columns that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode
    {
        CheckedList,
        DateAlt,
    }

}
