// Stands in for DevExpress: the enumerations of DevExpress.Data.Utils that the project uses (values named from its callers).
using System;

namespace DevExpress.Data.Utils
{
    public enum EasingMode
    {
        EaseInOut,
    }

}
