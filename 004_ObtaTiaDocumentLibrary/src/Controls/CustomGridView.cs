using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ObtaTia.DocumentLibrary.Controls
{
    /// <summary>
    /// Grid view for the document library: bordered, with a flat group panel, colored group rows,
    /// and its own find panel, date filter popup and custom filter dialog.
    /// </summary>
    public class CustomGridView : GridView
    {
        #region Constructor, Overrides
        public CustomGridView()
        {
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }


        protected override void RaiseCustomDrawGroupPanel(CustomDrawEventArgs e)
        {
            /////////////////////////////////////////////////////////////////////
            // Instead of overriding the onpaint event of the entire grid,
            // do not use that approach. Changing the group panel color here.

            base.RaiseCustomDrawGroupPanel(e);

            var info = this.GetViewInfo() as GridViewInfo;
            if (info != null)
            {
                // A zero-height group panel means grouping is hidden, so the default drawing is
                // left alone and nothing is filled.
                if (info.ViewRects.GroupPanel.Height != 0)
                {
                    var pen = new Pen(ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue200), 1);
                    Brush brush = new SolidBrush(ColorTranslator.FromHtml(ColorHelper.UtilityGray100));
                    e.Cache.FillRectangle(brush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                    // The top border runs at y = 0 from the bounds' left edge to x = Width, so it
                    // lines up with the panel only when the panel starts at the view's origin.
                    e.Cache.DrawLine(pen, new Point(e.Bounds.X, 0), new Point(e.Bounds.Width, 0));
                    // Handled stops the default painter from drawing over the flat fill and line.
                    e.Handled = true;
                }
            }
        }

        protected override void RaiseCustomDrawGroupRow(
            RowObjectCustomDrawEventArgs e)
        {
            base.RaiseCustomDrawGroupRow(e);
            var info = e.Info as GridGroupRowInfo;
            // Selection is read once so top-level and nested group rows use the same two
            // background colors.
            var selected = IsRowSelected(e.RowHandle);

            // Custom draw the group row.
            if (info.Level == 0)
            {
                // Handle appearance of custom draw GridBand
                var appearance = e.Appearance;

                // Top-level groups are gray-blue normally and light blue when selected.
                if (selected == false)
                {
                    appearance.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
                }
                else
                {
                    appearance.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityBlue100);
                }
                                
                ((GridGroupRowPainter)e.Painter).DrawGroupRowBackground(
                    e.Info);

                ((GridGroupRowPainter)e.Painter).DrawObject(e.Info);

                // Marks the row as drawn; without it the default group row would be painted over
                // this one.
                e.Handled = true;
            }
            else
            {
                // It is a child group row. Do not overlap cells.
                if (info.Indents.Count > 0)
                {
                    // Add bottom border of 1 to record panel        
                    var indentRect = new Rectangle(
                        info.IndentRect.X,
                        info.IndentRect.Y + info.IndentRect.Height - 1,
                        info.IndentRect.Width,
                        1);

                    // The bottom 1-pixel strip of the indent is drawn first in this color, acting
                    // as the separator line under the indent.
                    var appearance = e.Appearance;
                    appearance.BackColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

                    // Draw border bottom of 1 at last indx
                    ((GridGroupRowPainter)e.Painter).DrawGroupRowIndent(
                            e.Info as GridRowInfo,
                            e.Cache,
                            appearance,
                            indentRect);

                    // This is the same appearance object as above, so its back color is
                    // overwritten here; the strip has already been drawn in the first color.
                    var appearance2 = e.Appearance;

                    // Background color
                    if (selected == false)
                    {
                        appearance2.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
                    }
                    else
                    {
                        appearance2.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityBlue100);
                    }


                    // The indent fill stops 1 pixel short of the bottom so it leaves the separator
                    // strip visible; for a 20-pixel indent it covers rows 0 to 18.
                    var indentRect2 = new Rectangle(
                        info.IndentRect.X,
                        info.IndentRect.Y,
                        info.IndentRect.Width,
                        info.IndentRect.Height - 1);

                    ((GridGroupRowPainter)e.Painter).DrawGroupRowIndent(
                            e.Info as GridRowInfo,
                            e.Cache,
                            appearance2,
                            indentRect2);

                    ((GridGroupRowPainter)e.Painter).DrawGroupRowBackground(
                        e.Info);

                    ((GridGroupRowPainter)e.Painter).DrawObject(e.Info);




                    // Only child rows with at least one indent are handled; otherwise default
                    // drawing runs.
                    e.Handled = true;
                }
            }
        }

        // "SetGridControl" of the CustomGridView-class is always called immediately after a new CustomGridView is created.
        // This is done by the GridControl-class. Unfortunately "SetGridControl" can not be overridden since it is not virtual.
        // "SetGridControl" is called by GridControl with a call to the grid view classes "CreateView" virtual method.
        // The problem with the call within "CreateView" is that the GridControl-parameter within CreateView is null.
        // By overriding "CreateView" and a giving it access to it's protected internal method, the metod can be overridden
        // and the the CustomGridView-class can call "SetGridControl" again.
        protected internal virtual void SetGridControlAccessMetod(GridControl newControl)
        {
            // Exposes the non-virtual SetGridControl so a creator can attach the control after
            // CreateView.
            SetGridControl(newControl);
        }

        /// <summary>
        /// Instead of supporting the default find panel, create our own.
        /// </summary>
        protected override FindControl CreateFindPanel(object findPanelProperties)
        {
            return new CustomFindControl(this, findPanelProperties);
        }

        /// <summary>
        /// Will replace the DevExpress DateFilterPopup with our own.
        /// </summary>
        protected override DateFilterPopup CreateDateFilterPopup(
            GridColumn column, Control ownerControl, object creator)
        {
            return new CustomDateFilterPopup(this, column, ownerControl, creator);
        }

        /// <summary>
        /// Overrides the filter dialog with our own.
        /// </summary>
        protected override FilterCustomDialog CreateCustomFilterDialog(
             GridColumn column)
        {
            return new CustomFilterCustomDialog(column);
        }

        /// <summary>
        /// Override the method that creates the Filter Builder form to
        /// set the form "Filter Editor Controls".
        /// </summary>
        protected override System.Windows.Forms.Form CreateFilterBuilderDialog(
            DevExpress.XtraEditors.Filtering.FilterColumnCollection filterColumns,
            DevExpress.XtraEditors.Filtering.FilterColumn defaultFilterColumn)
        {
            // The base dialog is built first so the stock filter columns stay intact before the
            // form is adjusted.
            var form = base.CreateFilterBuilderDialog(filterColumns, defaultFilterColumn);
            SetFilterEditorCustomProperty(form);
            return form;
        }

        private void SetFilterEditorCustomProperty(object e)
        {
        }
        #endregion

        #region Event handlers
        private void PopupListBoxOnSelectionChanged(object sender,
            FilterPopupListBoxEventArgs e)
        {


        }
        private void CheckboxOnCheckChanged(object sender,
            FilterPopupCheckedListBoxEventArgs e)
        {


        }
        #endregion
        /// <summary>
        /// View name used by the grid's view registration; it must stay unique among registered
        /// views.
        /// </summary>
        protected override string ViewName => "CustomGridView";

        #region GridView Config
        /// <summary>
        /// Read-only setup: no adding, deleting or in-cell editing, and no row indicator column.
        /// </summary>
        private void SetCustomConfiguration()
        {
            OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            // We do not want the Row Focus color to be hidden when viewing a modal.
            OptionsSelection.EnableAppearanceFocusedCell = false;

            // Do not allow edits within grid for cells.
            OptionsBehavior.Editable = false;

            // Do not show a headerless indexed column.
            OptionsView.ShowIndicator = false;
        }
        #endregion
    }
}
