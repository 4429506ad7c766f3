/*
 * Builds an XtraReports event report with an optional group header band and fills the page-header
 * description's %MinTime% and %MaxTime% placeholders from the QueryResult table just before that
 * description prints. The constructor sets both time fields to "EventTime", builds the bands, then
 * hooks the description's BeforePrint, first in the page header band and otherwise in the third
 * control of the second band. Setting GroupField rebuilds the group header's grouping and label
 * bindings. SimplifiedDesign switches the title pictures and label colour. OverridePageLayout runs
 * before the report prints, widening the right picture and copying Title into the page footer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;
using ObtaTia;
using System.Linq;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ObtaTia.DocumentConfigurations
{
    public class EventReportBase : ReportBase
    {
        private System.ComponentModel.IContainer components = null;
        protected GroupHeaderBand GroupHeader1;
        protected GroupFooterBand GroupFooter1;
        protected DetailBand Detail;
        private XRControlStyle outerCellStyle;
        protected GroupHeaderBand GroupHeader2;
        protected XRLabel GroupLabel;
        protected XRPictureBox titlePictureRight;
        protected XRPictureBox titlePictureLeft;

        public EventReportBase()
        {
            WhenColumn = "EventTime";
            ForColumn = "EventTime";
            InitializeComponent();

            // Only the first location that holds the control gets the handler, so the description
            // is filled at most once per print pass.
            if (Bands[BandKind.PageHeader].Controls["ReportDescriptionRichText"] != null)
            {
                Bands[BandKind.PageHeader].Controls["ReportDescriptionRichText"].BeforePrint += BeforeGenerateHeaderDescription;
            }
            else if (Bands[1].Controls[2].Controls["ReportDescriptionRichText"] != null)
            {
                Bands[1].Controls[2].Controls["ReportDescriptionRichText"].BeforePrint += BeforeGenerateHeaderDescription;
            }
        }
        private string WhenColumn;
        public string MinTimeField
        {
            get { return WhenColumn; }
            set { WhenColumn = value; }
        }
        private string ForColumn;
        public string MaxTimeField
        {
            get { return ForColumn; }
            set { ForColumn = value; }
        }

        /// <summary>
        /// Left at 0 by default, which means the first row gives the minimum time for string
        /// columns.
        /// </summary>
        private int TimeOrder;
        public int TimeSortOrder
        {
            get { return TimeOrder; }
            set { TimeOrder = value; }

        }

        private string GroupByField;
        public string GroupField
        {
            get { return GroupByField; }
            set
            {
                GroupByField = value;
                // Clearing first means repeated assignments replace the grouping and bindings
                // rather than adding to them.
                GroupHeader2.GroupFields.Clear();
                GroupLabel.DataBindings.Clear();
                if (string.IsNullOrEmpty(GroupByField))
                {
                    GroupHeader2.Visible = false;
                }
                else
                {
                    GroupHeader2.Visible = true;
                    GroupHeader2.GroupFields.Add(new GroupField(GroupByField));
                    // The prefix names the same QueryResult table the description handler reads,
                    // e.g. "Site" gives "QueryResult.Site".
                    string bindingPath = string.Format("QueryResult.{0}", GroupByField);
                    GroupLabel.DataBindings.AddRange((XRBinding[])(new XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, bindingPath, ""),
                    new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, bindingPath, "")}));
                }
            }
        }

        private void BeforeGenerateHeaderDescription(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string res_maxTime = " -- ";
            string res_minTime = " -- ";

            DataSet dataSource = (DataSet)this.DataSource;

            DataTable dt = dataSource.Tables["QueryResult"];
            // A missing or empty table leaves both placeholders replaced by " -- ".
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] rows = dataSource.Tables["QueryResult"].Select();
                if (Type.GetTypeCode(dataSource.Tables["QueryResult"].Columns[MinTimeField].DataType) == TypeCode.String)
                {
                    // String times are not sorted; row order decides. With 3 rows and
                    // TimeSortOrder 0, MinTime comes from rows[0] and MaxTime from rows[2]. With 1
                    // the two are swapped. Any other value takes both from the last row.
                    res_maxTime = rows[TimeSortOrder == 0 ? 0 : rows.Length - 1][MinTimeField].ToString();
                    res_minTime = rows[TimeSortOrder == 1 ? 0 : rows.Length - 1][MaxTimeField].ToString();
                }
                else
                {
                    // For non-string columns, sorting ascending and taking the first row gives the
                    // smallest MinTimeField value. Sorting descending gives the largest
                    // MaxTimeField value.
                    res_maxTime = dataSource.Tables["QueryResult"].Columns[MinTimeField].Table.Select("", MinTimeField + " ASC")[0][MinTimeField].ToString();
                    res_minTime = dataSource.Tables["QueryResult"].Columns[MaxTimeField].Table.Select("", MaxTimeField + " DESC")[0][MaxTimeField].ToString();
                }
            }

            // The replacement is written back into Description, so the placeholders no longer
            // appear in it afterwards.
            Description = Description.Replace("%MinTime%", res_maxTime);
            Description = Description.Replace("%MaxTime%", res_minTime);

            // The group header stays visible only if it was already shown and data was found. Once
            // hidden here, nothing in this class shows it again except setting GroupField.
            this.GroupHeader2.Visible =  (this.GroupHeader2.Visible && this.DataFound) ? true : false;
        }

        public override bool SimplifiedDesign
        {
            get
            {
                return base.SimplifiedDesign;
            }
            set
            {
                // An unchanged value returns early, so the pictures and label colour are not set
                // again.
                if(_SimplifiedDesign == value)
                {
                    return;
                }
                base.SimplifiedDesign = value;
                this.titlePictureLeft.Visible = !value;
                this.titlePictureRight.Visible = !value;
                // White text suits the full design with the title pictures. Black is used when the
                // pictures are hidden.
                GroupLabel.ForeColor = value ? Color.Black : Color.White;
            }
        }

        private void OverridePageLayout(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (_ReportWidth != 0)
            {
                // The right picture is stretched to the report's right edge minus one. For
                // example, a width of 650 with X at 475 gives 174. A width of 0 leaves the
                // designer size.
                titlePictureRight.Width = _ReportWidth - titlePictureRight.Location.X - 1;
            }
            PageFooterDescription = Title;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventReportBase));
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.outerCellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.titlePictureRight = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titlePictureLeft = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // FieldNameStyle
            // 
            this.FieldNameStyle.StyleUsing.UseBorders = false;
            this.FieldNameStyle.StyleUsing.UseBorderWidth = false;
            this.FieldNameStyle.StyleUsing.UseForeColor = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 17F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.HeightF = 18F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Detail
            //
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";
            // 
            // DetailEvenStyle
            // 
            this.DetailEvenStyle.StyleUsing.UseBorders = false;
            this.DetailEvenStyle.StyleUsing.UseBorderWidth = false;
            this.DetailEvenStyle.StyleUsing.UseForeColor = false;
            // 
            // DetailOddStyle
            // 
            this.DetailOddStyle.StyleUsing.UseBorders = false;
            this.DetailOddStyle.StyleUsing.UseBorderWidth = false;
            this.DetailOddStyle.StyleUsing.UseForeColor = false;
            // 
            // outerCellStyle
            // 
            this.outerCellStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(137)))), ((int)(((byte)(195)))));
            this.outerCellStyle.Name = "OuterCellStyle";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titlePictureRight,
            this.GroupLabel,
            this.titlePictureLeft});
            this.GroupHeader2.HeightF = 40F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // titlePictureRight
            // 
            this.titlePictureRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(137)))), ((int)(((byte)(195)))));
            this.titlePictureRight.Image = ((System.Drawing.Image)(resources.GetObject("titlePictureRight.Image")));
            this.titlePictureRight.LocationFloat = new DevExpress.Utils.PointFloat(475F, 8F);
            this.titlePictureRight.Name = "titlePictureRight";
            this.titlePictureRight.ParentStyleUsing.UseBorderColor = false;
            this.titlePictureRight.ParentStyleUsing.UseBorders = false;
            this.titlePictureRight.SizeF = new System.Drawing.SizeF(175F, 32F);
            // 
            // GroupLabel
            // 
            this.GroupLabel.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.GroupLabel.ForeColor = System.Drawing.Color.White;
            this.GroupLabel.LocationFloat = new DevExpress.Utils.PointFloat(17F, 14F);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GroupLabel.ParentStyleUsing.UseFont = false;
            this.GroupLabel.ParentStyleUsing.UseForeColor = false;
            this.GroupLabel.SizeF = new System.Drawing.SizeF(500F, 25F);
            this.GroupLabel.Text = "GroupLabel";
            // 
            // titlePictureLeft
            // 
            this.titlePictureLeft.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(137)))), ((int)(((byte)(195)))));
            this.titlePictureLeft.Image = ((System.Drawing.Image)(resources.GetObject("titlePictureLeft.Image")));
            this.titlePictureLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.titlePictureLeft.Name = "titlePictureLeft";
            this.titlePictureLeft.ParentStyleUsing.UseBorderColor = false;
            this.titlePictureLeft.ParentStyleUsing.UseBorders = false;
            this.titlePictureLeft.SizeF = new System.Drawing.SizeF(521F, 32F);
            // 
            // EventReportBase
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeader1,
            this.GroupFooter1,
            this.Detail,
            this.GroupHeader2});
            this.DefaultPrinterSettingsUsing.UsePaperKind = true;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.outerCellStyle});
            this.BeforePrint += OverridePageLayout;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
