// Stands in for DevExpress: the enumerations of DevExpress.XtraBars.Docking2010.Views.WindowsUI that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public enum ActionBehavior
    {
        HideBarOnClick,
        Fixed,
        AlwaysVisible,
    }

    public enum ActionEdge
    {
        Right,
        Left,
    }

    public enum ActionType
    {
        Context,
        Navigation,
    }

}
