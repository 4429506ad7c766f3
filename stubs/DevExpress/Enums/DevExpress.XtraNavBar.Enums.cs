// Stands in for DevExpress: the enumerations of DevExpress.XtraNavBar that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText,
        SmallIconsText,
        LargeIconsList,
        SmallIconsList,
        ControlContainer,
    }

    public enum SkinExplorerBarViewScrollStyle
    {
        InvisibleScrollBar,
    }

}
