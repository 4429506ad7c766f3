// Stands in for DevExpress: the enumerations of DevExpress.XtraEditors that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraEditors
{
    public enum CheckMode
    {
        Single,
    }

    public enum DropDownArrowStyle
    {
        Show,
    }

    public enum HotTrackSelectMode
    {
        SelectItemOnHotTrackEx,
    }

    public enum ImageAlignToText
    {
        LeftCenter,
        RightCenter,
        TopCenter,
    }

    public enum ImageLocation
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical,
    }

    public enum LabelLineOrientation
    {
        Horizontal,
    }

    public enum LineLocation
    {
        Center,
        Bottom,
    }

    public enum NavigatorButtonType
    {
        Custom,
        First,
        PrevPage,
        Prev,
        Next,
        NextPage,
        Last,
        Append,
        Remove,
        Edit,
        EndEdit,
        CancelEdit,
    }

    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        ButtonClick,
        CloseUpKey,
    }

    public enum PopupWidthMode
    {
        UseEditorWidth,
    }

    public enum ScrollVisibility
    {
        Auto,
    }

    public enum SplitPanelVisibility
    {
        Both,
        Panel1,
        Panel2,
    }

    public enum TileControlImageToTextAlignment
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
    }

    public enum TileControlScrollMode
    {
        None,
        ScrollBar,
        ScrollButtons,
    }

    public enum TileItemBorderVisibility
    {
        Auto,
        Always,
        Never,
    }

    public enum TileItemContentAlignment
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        Manual,
    }

    public enum TileItemImageScaleMode
    {
        Stretch,
    }

    public enum TileItemSize
    {
        Default,
        Small,
        Medium,
        Wide,
        Large,
    }

}
