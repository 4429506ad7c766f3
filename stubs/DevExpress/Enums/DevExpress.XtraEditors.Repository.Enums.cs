// Stands in for DevExpress: the enumerations of DevExpress.XtraEditors.Repository that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle
    {
        TouchUI,
    }

}
