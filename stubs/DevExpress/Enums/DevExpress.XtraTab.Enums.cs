// Stands in for DevExpress: the enumerations of DevExpress.XtraTab that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        InAllTabPagesAndTabControlHeader,
    }

}
