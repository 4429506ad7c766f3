// Stands in for DevExpress: the enumerations of DevExpress.Utils.Drawing that the project uses (values named from its callers).
using System;

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8,
    }

}
