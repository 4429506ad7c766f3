// Stands in for DevExpress: the enumerations of DevExpress.XtraEditors.Mask that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType
    {
        Strong,
    }

    public enum MaskType
    {
        None,
        Numeric,
        RegEx,
        DateTimeAdvancingCaret,
    }

}
