// Stands in for DevExpress: the enumerations of DevExpress.XtraTreeList that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode
    {
        None,
        Single,
        Multiple,
    }

    public enum DrawFocusRectStyle
    {
        None,
        RowFocus,
    }

    public enum FilterConditionEnum
    {
        Equals,
        NotEqual,
        Contains,
    }

    public enum HitInfoType
    {
        None,
        Cell,
        Column,
        Button,
        StateImage,
        SelectImage,
        BehindColumn,
    }

}
