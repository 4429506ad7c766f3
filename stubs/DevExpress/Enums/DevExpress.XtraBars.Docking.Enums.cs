// Stands in for DevExpress: the enumerations of DevExpress.XtraBars.Docking that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide,
    }

    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill,
    }

}
