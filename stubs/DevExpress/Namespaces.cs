// Stands in for DevExpress: namespaces the project imports (mostly without using any type from them; internal markers keep
// them in the assembly) and the grid detail tab types that are looked up by reflection.
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Utils.ServiceModel { internal static class NamespaceMarker { } }
namespace DevExpress.DataProcessing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.CodedUISupport { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Text { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB { internal static class DataStoreLongrunnersWatch { } }
namespace DevExpress.XtraBars.Docking2010.Views.Widget { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Navigation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Columns { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Locations { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Tab
{
    /// <summary>The tab strip of detail views; the stand-in's views have none, so it is only looked up.</summary>
    public class ViewTab
    {
        public ViewTabPage SelectedPage { get; set; }
    }

    public class ViewTabPage
    {
        public DetailInfo DetailInfo { get; } = new DetailInfo();
    }

    public class DetailInfo
    {
        public string RelationName { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.Base.ColumnViewOptions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.DataNodes { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Export { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Native.Lines { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Native.WatermarkText { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }
