// Stands in for DevExpress: the enumerations of DevExpress.XtraReports.UI that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        TopMargin,
        ReportHeader,
        PageHeader,
        GroupHeader,
        Detail,
        DetailReport,
        GroupFooter,
        ReportFooter,
        PageFooter,
        BottomMargin,
        SubBand,
    }

    public enum GroupUnion
    {
        WithFirstDetail,
    }

    [Flags]
    public enum HorizontalAnchorStyles
    {
        Left = 1,
        Both = 1,
    }

    [Flags]
    public enum VerticalAnchorStyles
    {
        Both = 0,
    }

    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending,
    }

}
