// Stands in for DevExpress: the enumerations of DevExpress.XtraGrid.Views.Grid that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode
    {
        CheckAllDetails,
    }

    public enum DetailMode
    {
        Embedded,
    }

    /// <summary>
    /// DevExpress also defines CellFocus and RowFullFocus, which this stub leaves out, so these
    /// members' numbers need not match the library's.
    /// </summary>
    public enum DrawFocusRectStyle
    {
        None,
        RowFocus,
    }

    public enum EditFormBindingMode
    {
        Direct,
    }

    public enum GridBestFitMode
    {
        Full,
    }

    public enum GridMenuType
    {
        User,
        Summary,
        Column,
        Group,
        Row,
        AutoFilter,
    }

    public enum GridMultiSelectMode
    {
        CellSelect,
    }

    public enum GroupDrawMode
    {
        Office,
    }

    public enum GroupFooterShowMode
    {
        Hidden,
    }

    [Flags]
    public enum ScrollStyleFlags
    {
        LiveVertScroll = 1,
    }

}
