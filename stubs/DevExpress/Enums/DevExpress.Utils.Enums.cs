// Stands in for DevExpress: the enumerations of DevExpress.Utils that the project uses (values named from its callers).
using System;

namespace DevExpress.Utils
{
    public enum AnchorAlignment
    {
        Left,
        Bottom,
    }

    public enum DefaultBoolean
    {
        Default,
        True,
        False,
    }

    public enum EditorShowMode
    {
        Click,
    }

    public enum FormatType
    {
        DateTime,
        Numeric,
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far,
    }

    public enum ToolTipAnchor
    {
        Default,
    }

    public enum ToolTipType
    {
        SuperTip,
    }

    public enum Trimming
    {
        EllipsisCharacter,
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom,
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap,
    }

}
