// Stands in for DevExpress: the enumerations of DevExpress.Utils.Win that the project uses (values named from its callers).
using System;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor
    {
        Left,
        Right,
        Manual,
    }

}
