// Stands in for DevExpress: the enumerations of DevExpress.XtraGrid that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval
    {
        Default,
        Value,
        Date,
        DateMonth,
        DateYear,
        DateRange,
        Alphabetical,
        DisplayText,
    }

    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom,
    }

}
