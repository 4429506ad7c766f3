// Stands in for DevExpress: the enumerations of DevExpress.XtraCharts that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraCharts
{
    public enum AxisAlignment
    {
        Far,
    }

    public enum DateTimeGridAlignment
    {
        Day,
    }

    public enum DateTimeMeasureUnit
    {
        Day,
        Month,
        Year,
    }

    public enum FillMode
    {
        Solid,
    }

    public enum LegendMarkerMode
    {
        MarkerAndCheckBox,
    }

    public enum PaletteScaleMode
    {
        Extrapolate,
    }

    public enum ScaleType
    {
        DateTime,
        Numerical,
    }

    public enum SeriesAggregateFunction
    {
        None,
    }

    public enum SortingMode
    {
        Ascending,
    }

}
