// Stands in for DevExpress: the enumerations of DevExpress.XtraEditors.Controls that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode
    {
        BestFitResizePopup,
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Style3D,
        Office2003,
        Flat,
    }

    public enum ButtonPredefines
    {
        Ellipsis,
        Glyph,
        Combo,
        DropDown,
        Close,
        Delete,
        OK,
        Plus,
        Minus,
        Redo,
        Undo,
        Down,
        Up,
        Left,
        Right,
        SpinUp,
        SpinDown,
        SpinLeft,
        SpinRight,
        Search,
        Clear,
        Separator,
    }

    public enum CameraMenuItemVisibility
    {
        Auto,
    }

    public enum CheckStyles
    {
        Standard,
        Radio,
        UserDefined,
        Style14,
    }

    public enum EditValueChangedFiringMode
    {
        Buffered,
        Default,
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze,
        StretchHorizontal,
        StretchVertical,
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor,
    }

}
