// Stands in for DevExpress: the enumerations of DevExpress.Utils.Animation that the project uses (values named from its callers).
using System;

namespace DevExpress.Utils.Animation
{
    public enum PushEffectOptions
    {
        FromLeft,
        FromRight,
    }

}
