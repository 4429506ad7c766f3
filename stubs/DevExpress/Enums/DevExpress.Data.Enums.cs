// Stands in for DevExpress: the enumerations of DevExpress.Data that the project uses (values named from its callers).
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending,
    }

    public enum SummaryItemType
    {
        Count,
    }

    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object,
    }

}
