// Stands in for DevExpress: the enumerations of DevExpress.XtraBars that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        DropDown,
        Check,
        CheckDropDown,
    }

    [Flags]
    public enum BarCanDockStyle
    {
        Bottom = 1,
    }

    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone,
    }

    public enum BarItemContentAlignment
    {
        Near,
        Far,
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph,
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime,
    }

    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Width = 1,
        PaintStyle = 2,
    }

    public enum BarMenuMerge
    {
        MergeItems,
        Replace,
    }

    public enum BarStaticItemSize
    {
        None,
        Content,
        Spring,
    }

    public enum MenuDrawMode
    {
        Default,
        LargeImagesText,
    }

}
