using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace ObtaTia.FileAuditLibrary.Controls
{
    /// <summary>
    /// Bar chart of the first rows of a statistics table. A bar's argument joins the row's
    /// argument columns, each written with its format in the dictionary's order; its value is the
    /// value column. The tooltip lists the full arguments, which the bars may cut short.
    /// </summary>
    public class MetroBarPathChart : ChartControl
    {
        public MetroBarPathChart(string title, DataTable data, int maxBars, Dictionary<string, string> argumentFields, string valueField, ToolTipController toolTipController)
        {
            Series series = new Series(title, ViewType.Bar);
            List<string> arguments = new List<string>();
            if (data != null)
            {
                foreach (DataRow row in data.Rows)
                {
                    if (arguments.Count >= maxBars)
                        break;
                    StringBuilder argument = new StringBuilder();
                    foreach (KeyValuePair<string, string> field in argumentFields)
                        argument.AppendFormat(field.Value, row[field.Key]);
                    arguments.Add(argument.ToString());
                    series.Points.Add(new SeriesPoint(argument.ToString(), row[valueField]));
                }
            }
            Series.Add(series);
            toolTipController?.SetToolTip(this, string.Join(Environment.NewLine, arguments));
        }
    }
}
