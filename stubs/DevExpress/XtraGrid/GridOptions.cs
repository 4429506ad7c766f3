// Stands in for DevExpress: option objects of the Grid views, stored for the stand-in to read.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = false;
        public EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateEditor { get; set; } = false;
        public bool KeepSelectedOnClick { get; set; } = false;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; } = false;
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool ReadOnly { get; set; } = false;
        public bool AutoChangeParent { get; set; } = true;
        public bool EnableFiltering { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsColumn
    {
        public DefaultBoolean AllowSort { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; } = false;
        public bool FixedWidth { get; set; } = false;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; } = false;
        public DetailMode DetailMode { get; set; }
        public DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; } = false;
    }

    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public SizeF? CurrentLayoutScaleFactor { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; } = false;
    }

    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; } = false;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; } = false;
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; } = false;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool EnableAppearanceEvenRow { get; set; } = false;
        public bool ShowAutoFilterRow { get; set; } = false;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        private bool showGroupPanel = true;
        internal Action Changed;
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; Changed?.Invoke(); } }
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool ShowFooter { get; set; } = false;
        public bool ShowGroupedColumns { get; set; } = false;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; } = true;
        public GridBestFitMode BestFitMode { get; set; }
        public bool RowAutoHeight { get; set; } = false;
        public bool EnableAppearanceOddRow { get; set; } = false;
        public bool ShowDetailButtons { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; } = false;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowButtons { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public EditFormBindingMode BindingMode { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
    }
}
