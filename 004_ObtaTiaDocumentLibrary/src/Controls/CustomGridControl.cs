/*
 * Makes a GridControl whose default view is a CustomGridView. RegisterAvailableViewsCore adds a
 * registrator known by the name "CustomGridView", and CreateDefaultView asks for a view by that
 * same name, so the two strings must stay equal.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary.Controls
{
    public class CustomGridControl : GridControl
    {

        [ToolboxItem(true)]
        public CustomGridControl()
        {
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            // The base registration runs first, so the standard grid views stay available next to
            // the custom one.
            collection.Add(new CustomGridInfoRegistrator());
        }

        protected override BaseView CreateDefaultView()
        {
            return CreateView("CustomGridView");
        }
    }

    public class CustomGridInfoRegistrator : GridInfoRegistrator
    {
        public CustomGridInfoRegistrator()
        {
        }

        public override string ViewName
        {
            get { return "CustomGridView"; }
        }
        public override BaseView CreateView(GridControl gridControl)
        {
            CustomGridView customGridView = new CustomGridView();
            // The new view is bound to the grid control that asks for it before it is returned.
            customGridView.SetGridControlAccessMetod(gridControl);
            return customGridView;
        }
    }
}
