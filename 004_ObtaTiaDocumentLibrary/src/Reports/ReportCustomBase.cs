/*
 * Builds a printable DevExpress report out of grid views and saved chart layouts. Each chart
 * stream and each grid becomes a subreport that is stacked in the main detail band. A grid
 * subreport gets a group header per grouped column, an optional row of column captions and a
 * detail row bound to the first table of the grid's DataSet. After that, nested detail bands
 * follow the grid's level tree through the DataSet relations. Image-combo columns share a
 * name-keyed dictionary of repository items with a print-time handler, and HTML memo columns are
 * restyled as RTF just before they print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using System.IO;
using DevExpress.XtraRichEdit;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Properties;
using System.Data;
using DevExpress.XtraGrid;

namespace ObtaTia.DocumentLibrary.Reports
{
    /// <summary>
    /// Report whose layout is built at construction time from the grid views and chart streams it
    /// is given. The bands and styles that the built controls rely on come from InitializeComponent
    /// and from ReportBase.
    /// </summary>
    public class ReportCustomBase : ReportBase
    {

        #region Private Members
        /// <summary>
        /// Left indent, in report units, of the spacer cell for the current nesting depth of detail
        /// bands. RecursiveDataBind sets it to 10 at top level and adds 10 per nested relation.
        /// </summary>
        private int dtPosition = 20;
        /// <summary>
        /// Maps each picture box name to the image-combo repository item of its column, so that
        /// xrBox_BeforePrint can resolve a row's value to an image when it prints.
        /// </summary>
        private Dictionary<string, RepositoryItemImageComboBox> imageComboBoxes = new Dictionary<string, RepositoryItemImageComboBox>();
        #endregion

        #region Object Members
        private IContainer components;
        private DetailBand dataDetailTable;
        private PageHeaderBand pageHeader;
        private GroupHeaderBand groupHeader1;
        private XRControlStyle headerStyle;
        private XRControlStyle detailStyle;
        #endregion


        #region Constructors
        /// <summary>
        /// InitializeComponent must run first because every Add method writes into dataDetailTable.
        /// Charts are added before grids, so chart subreports come first in the detail band.
        /// </summary>
        public ReportCustomBase(Dictionary<object, GridView> allDataGridsInfo,
                                 Dictionary<object, MemoryStream> allChartsInfo,
                                 bool landscape, Margins margins, bool isWithIdeographic)
        {
            InitializeComponent();
            // The ideographic flag is set before ChangedFont runs, so the font change can take it
            // into account.
            this.IsHanIdeographic = isWithIdeographic;
            this.ChangedFont();

            this.Landscape = landscape;
            // A null margins argument keeps the margins already on the report.
            if (margins != null)
                this.Margins = margins;

            if (allChartsInfo != null)
            {
                // AddReportChart reads the layout through LoadFromStream before the stream is
                // closed here, so the caller's streams must not be reused after construction.
                foreach (KeyValuePair<object, MemoryStream> kvp in allChartsInfo)
                {
                    AddReportChart(kvp.Key, kvp.Value);
                    if (kvp.Value != null)
                        kvp.Value.Close();
                }
            }

            if (allDataGridsInfo != null)
            {
                foreach (KeyValuePair<object, GridView> kvp in allDataGridsInfo)
                {
                    AddReportGrid(kvp.Key, kvp.Value);
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Maps field name to caption for columns that are visible and either ungrouped or still
        /// shown. Dictionary.Add throws when two columns share a field name.
        /// </summary>
        private Dictionary<string, string> GetFieldNames(GridView view)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();

            if (view != null)
            {
                foreach (GridColumn gc in view.Columns)
                {
                    if (gc.Visible)
                    {
                        if (gc.GroupIndex < 0 || gc.VisibleIndex > -1)
                        {
                            ret.Add(gc.FieldName, gc.Caption);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the shown columns ordered by VisibleIndex. It first fills a list with one null
        /// slot per column, then puts each qualifying column into the slot at its VisibleIndex,
        /// then drops the empty slots. For example, with columns A (VisibleIndex 1), B (hidden) and
        /// C (VisibleIndex 0), the list goes from [C, A, null] to [C, A].
        /// </summary>
        private List<GridColumn> GetVisibleFields(GridView view)
        {
            List<GridColumn> ret = new List<GridColumn>();
            for (int i = 0; i < view.Columns.Count; i++)
            {
                ret.Add(null);
            }
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (view.Columns[i].Visible)
                {
                    if (view.Columns[i].GroupIndex < 0 || view.Columns[i].VisibleIndex > -1)
                    {
                        ret[view.Columns[i].VisibleIndex] = view.Columns[i];
                    }
                }
            }
            // Nulls are removed from the end backwards, so each RemoveAt leaves the indexes still
            // to be visited unchanged.
            for (int i = view.Columns.Count - 1; i >= 0; i--)
            {
                if (ret[i] == null)
                {
                    ret.RemoveAt(i);
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds one grid subreport in this order: group headers, the caption row when headers are
        /// shown, the detail row, then nested relation bands. The subreport is then appended to the
        /// main detail band. dataSource must be a DataSet, because it is cast below and its first
        /// table names the detail data member.
        /// </summary>
        private void AddReportGrid(object dataSource, GridView view)
        {
            XRSubreport xSubReport = new XRSubreport();
            XtraReport chart = new XtraReport();

            // The styles are copied into the subreport because its cells refer to them by name
            // ("HeaderStyle", "DetailStyle", "FieldNameStyle").
            foreach (XRControlStyle xrControlStyle in StyleSheet)
            {
                chart.StyleSheet.Add(xrControlStyle);
            }

            // The subreport sits 8 units below the detail band's current height, and the band
            // height is then reset to 0.
            xSubReport.LocationFloat = new DevExpress.Utils.PointFloat(0, 8 + dataDetailTable.Height);
            xSubReport.SizeF = new SizeF(PageWidth - Margins.Left - Margins.Right, 41);
            dataDetailTable.Height = 0;


            chart.DataSource = dataSource;

            AddGroupHeaderDetail(chart, view); // GroupRow is a label + Image

            DataSet dsData = (DataSet)dataSource;

            if (view.OptionsView.ShowColumnHeaders)
            {
                GroupPageHeaderFieldNames(chart, view);
            }
            DetailBind(chart, view, dsData.Tables[0].TableName);

            // The grid's level tree drives the nested bands. The same subreport is passed as
            // parent at every depth, and the nesting comes through the parentBand argument.
            RecursiveDataBind(chart, view.GridControl.LevelTree.Nodes, dsData);
            chart.ReportPrintOptions.PrintOnEmptyDataSource = false;
            xSubReport.ReportSource = chart;

            dataDetailTable.Controls.Add(xSubReport);
        }

        /// <summary>
        /// For each level node whose RelationName exists in the DataSet, this creates a detail
        /// report band bound to that relation and then recurses into the node's children under it.
        /// If a node has no matching relation, its children are bound with a null parent band, as
        /// top-level bands.
        /// </summary>
        private void RecursiveDataBind(XtraReport parent, GridLevelNodeCollection iNodes, DataSet ds, DetailReportBand parentBand = null)
        {
            foreach (GridLevelNode node in iNodes)
            {
                int x = ds.Relations.IndexOf(node.RelationName);
                DetailReportBand reportBand = null;
                if (x >= 0)
                {
                    // At top level the data member is "ParentTable.Relation". Under a parent band
                    // it becomes "<parent data member>.Relation", so a chain such as
                    // "Orders.OrderLines.LineNotes" follows each relation in turn.
                    string relationFieldName = string.Format("{0}.{1}", ds.Relations[x].ParentTable.TableName, ds.Relations[x].RelationName);
                    if (parentBand != null)
                    {
                        relationFieldName = string.Format("{0}.{1}", parentBand.DataMember, ds.Relations[x].RelationName);
                        // dtPosition is a field and is not restored after recursion. For example,
                        // a top-level band gets 10 and its child gets 20. A later sibling of that
                        // child gets 30, or more if the child had children of its own.
                        dtPosition += 10;
                    }
                    else
                    {
                        dtPosition = 10;
                    }
                    reportBand = DetailReportBand(parent, (GridView)node.LevelTemplate, relationFieldName, parentBand, this.dtPosition);
                }

                if (node.HasChildren)
                {
                    this.RecursiveDataBind(parent, node.Nodes, ds, reportBand);
                }
            }
        }

        /// <summary>
        /// Creates a detail report band holding an optional caption header, the data row and a
        /// spacer footer. The band is attached to the subreport when detailReport is null and to
        /// the enclosing band otherwise. It reuses the subreport's data source with fieldName as
        /// its data member.
        /// </summary>
        private DetailReportBand DetailReportBand(XtraReport parent, GridView view, string fieldName, DetailReportBand detailReport, int iPosition = 0)
        {
            DetailReportBand bnd = new DetailReportBand();

            if (detailReport == null)
            {
                parent.Bands.Add(bnd);
            }
            else
            {
                detailReport.Bands.Add(bnd);
            }
            bnd.DataSource = parent.DataSource;
            bnd.DataMember = fieldName;
            bnd.Height = 0;

            bnd.ReportPrintOptions.PrintOnEmptyDataSource = false;

            if (view.OptionsView.ShowColumnHeaders)
            {
                // GroupH3 returns null when the view has no visible columns, and a null is not
                // added to the band collection.
                ReportHeaderBand hBnd = GroupH3(parent, view, iPosition);
                if (hBnd != null)
                    bnd.Bands.Add(hBnd);
            }
            // MainDetail returns null when no column is visible. In that case only the header
            // (also null then) and the footer are skipped or added.
            DetailBand dtl = MainDetail(parent, view, fieldName, iPosition);

            if (dtl != null)
            {
                dtl.BackColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

                bnd.Bands.Add(dtl);
            }
            // The footer is added whatever the view contains. It holds a single spacer cell and
            // gives each nested block a 10-unit gap.
            bnd.Bands.Add(ReportFooter1(iPosition));

            return bnd;
        }

        /// <summary>
        /// Builds a report footer with a one-cell table: a blank cell iPosition wide and 10 high,
        /// on the brand background.
        /// </summary>
        private ReportFooterBand ReportFooter1(int iPosition = 0)
        {
            ReportFooterBand reportFooter = new ReportFooterBand();

            reportFooter.BackColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

            // Create a new table and table row.
            XRTable table = new XRTable();
            XRTableRow row = new XRTableRow();
            reportFooter.Controls.Add(table);
            table.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
            table.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 10);
            reportFooter.Height = 0;
            row.Cells.Add(RenderTableCellCaption(iPosition, 10));
            row.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
            row.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 10);
            table.Rows.Add(row);

            return reportFooter;
        }

        /// <summary>
        /// Builds the caption row for a nested level. A blank cell iPosition wide comes first, so
        /// the captions line up with the indented data row that MainDetail builds with the same
        /// position. It returns null when the view shows no columns.
        /// </summary>
        private ReportHeaderBand GroupH3(XtraReport parent, GridView view, int iPosition = 0)
        {
            List<GridColumn> lstVisibleFields = GetVisibleFields(view);

            if (lstVisibleFields.Count > 0)
            {
                ReportHeaderBand hBnd = new ReportHeaderBand();
                hBnd.BackColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

                XRTable table = new XRTable();
                XRTableRow row = new XRTableRow();

                hBnd.Controls.Add(table);
                table.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
                table.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 17);
                hBnd.Height = 0;

                List<XRTableCell> lstCells = new List<XRTableCell>();

                lstCells.Add(RenderTableCellCaption(iPosition, 17));

                foreach (GridColumn col in lstVisibleFields)
                {
                    lstCells.Add(RenderTableCellColumnCaption(col, "HeaderStyle"));
                }
                row.Cells.AddRange(lstCells.ToArray());
                row.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
                row.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 17);

                // Add the cells to the table.
                table.Rows.Add(row);

                return hBnd;
            }
            return null;
        }

        /// <summary>
        /// Adds one group header band per grouped column. Each is indented 30 units per grouping
        /// level and holds an arrow icon (from the second level on), a type icon and a bound label.
        /// For index 2, the arrow is at 30, the icon at 60 and the label at 90, and the label is 90
        /// units narrower than the content width.
        /// </summary>
        private void AddGroupHeaderDetail(XtraReport parent, GridView view)
        {
            XRLabel previousLabel = null;

            for (int index = 0; index < view.GroupCount; index++)
            {
                GroupHeaderBand groupHeader = new GroupHeaderBand();


                if (index > 0)
                {
                    XRPictureBox iconArrow = new XRPictureBox();
                    iconArrow.Image = Resources.ReportIndent;
                    iconArrow.WidthF = 24;
                    iconArrow.HeightF = 24;
                    iconArrow.Sizing = ImageSizeMode.StretchImage;
                    iconArrow.TopF = 6;
                    iconArrow.LeftF = 30 * (index - 1);

                    groupHeader.Controls.Add(iconArrow);
                }

                var iconType = new XRPictureBox();
                iconType.WidthF = 24;
                iconType.HeightF = 24;
                iconType.Sizing = ImageSizeMode.StretchImage;
                iconType.TopF = 6;

                if (index == 0)
                {
                    iconType.LeftF = 0;
                }
                else
                {
                    iconType.LeftF = 30 * index;
                }

                // The icon is chosen by the grouped column's field name. Names not listed get the
                // default icon.
                switch (view.GroupedColumns[index].FieldName)
                {
                    case "Time":
                    case "Temps":
                    case "EventTime":
                    case "AlertTime":
                        iconType.Image = Resources.ReportTime;
                        break;
                    case "Access":
                    case "AccessType":
                        iconType.Image = Resources.ReportAccess;
                        break;
                    case "User":
                    case "Utilisateur":
                    case "UserAccount":
                    case "UserName":
                        iconType.Image = Resources.ReportUser;
                        break;
                    case "Domain":
                    case "DomainName":
                    case "Domaine":
                        iconType.Image = Resources.ReportDomain;
                        break;
                    case "Source":
                    case "_Source":
                        iconType.Image = Resources.ReportSource;
                        break;
                    case "_Computer":
                    case "Server":
                    case "ServerName":
                    case "Serveur":
                        iconType.Image = Resources.ReportServer;
                        break;
                    default:
                        iconType.Image = Resources.ReportDefault;
                        break;

                }

                groupHeader.Controls.Add(iconType);


                XRLabel labelBinder = new XRLabel();
                // Chaining BookmarkParent to the label one level up nests the document map
                // bookmarks in the same way as the groups.
                labelBinder.BookmarkParent = previousLabel;
                labelBinder.DataBindings.AddRange(new XRBinding[]
                                                  {
                                                      new XRBinding("Text", null, "QueryResult." + "Group_" + view.GroupedColumns[index].FieldName),
                                                      new XRBinding("Bookmark", null, "QueryResult." + "Group_" + view.GroupedColumns[index].FieldName),
                                                  });
                labelBinder.Padding = new PaddingInfo(2, 2, 0, 0, 100);
                labelBinder.TextAlignment = TextAlignment.MiddleLeft;
                labelBinder.TopF = 3;
                labelBinder.LeftF = 30 * (index + 1);
                labelBinder.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right - (index + 1) * 30, 25);
                labelBinder.Font = new Font(AppearanceObject.DefaultFont.Name, 11.75f);
                labelBinder.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                previousLabel = labelBinder;

                groupHeader.Controls.Add(labelBinder);

                // Grouping uses the column's sort-group field when one is set, otherwise its own
                // field. Either way it goes through the "Order_"-prefixed column, in ascending
                // order.
                string sortField = string.IsNullOrWhiteSpace(view.GroupedColumns[index].FieldNameSortGroup) ? view.GroupedColumns[index].FieldName : view.GroupedColumns[index].FieldNameSortGroup;
                groupHeader.GroupFields.Add(new GroupField("Order_" + (sortField), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

                parent.Bands.Add(groupHeader);
                // WithFirstDetail keeps a group header on the same page as the first row under it.
                groupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
                groupHeader.Height = 0;
                groupHeader.Level = 0;
            }
        }

        /// <summary>
        /// Adds a group header with a 41-unit-high row of column captions in FieldNameStyle.
        /// RepeatEveryPage reprints it on every page. It is added after the grouping bands built by
        /// AddGroupHeaderDetail.
        /// </summary>
        private void GroupPageHeaderFieldNames(XtraReport parent, GridView view)
        {
            List<GridColumn> lstVisibleFields = GetVisibleFields(view);
            if (lstVisibleFields.Count > 0)
            {
                GroupHeaderBand groupHeader = new GroupHeaderBand();

                // Create a new table and table row.
                XRTable table = new XRTable();
                XRTableRow row = new XRTableRow();
                groupHeader.Controls.Add(table);
                table.LocationFloat = new DevExpress.Utils.PointFloat(0, 8);
                table.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 41);

                List<XRTableCell> lstCells = new List<XRTableCell>();

                foreach (GridColumn col in lstVisibleFields)
                {
                    lstCells.Add(RenderTableCellColumnCaption(col, "FieldNameStyle"));
                }
                // Only the first caption cell gets an added left border. The list is never empty
                // here because the Count check above guards it.
                lstCells[0].Borders = lstCells[0].Borders | BorderSide.Left;

                row.Cells.AddRange(lstCells.ToArray());
                row.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
                row.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 41);
                // Add the cells to the table.
                table.Rows.Add(row);

                parent.Bands.Add(groupHeader);
                groupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
                groupHeader.RepeatEveryPage = true;
                groupHeader.Height = 0;
                groupHeader.Level = 0;
            }
        }

        /// <summary>
        /// Caption text is the column caption, or col.ToString() when the caption is empty, or
        /// blank when ShowCaption is off.
        /// </summary>
        private XRTableCell RenderTableCellColumnCaption(GridColumn col, string styleName, BorderSide iNewBorder = BorderSide.None)
        {
            XRTableCell cell = new XRTableCell { Borders = iNewBorder, Name = "xrCell" + col.Name };
            cell.Text = col.OptionsColumn.ShowCaption ? (string.IsNullOrEmpty(col.Caption) ? col.ToString() : col.Caption) : "";

            //Appearance Property
            cell.Padding = new PaddingInfo(2, 2, 10, 0, 100);
            cell.StyleName = styleName;
            cell.TextAlignment = TextAlignment.MiddleLeft;

            int width = col.VisibleWidth;
            // The first visible column is narrowed by 15 units per grouping level. For example,
            // VisibleWidth 120 with 2 groups gives 90.
            if (col.VisibleIndex == 0)
            {
                width = col.VisibleWidth - col.View.GroupCount * 15;
            }

            cell.SizeF = new System.Drawing.SizeF(width, 41);


            return cell;
        }

        /// <summary>
        /// Builds a detail band with one 17-high row of bound cells, one per shown column. The
        /// blank leading cell is added only for a non-zero position, so the top-level row from
        /// DetailBind has no indent and nested rows match their GroupH3 headers.
        /// </summary>
        private DetailBand MainDetail(XtraReport parent, GridView view, string fieldName, int iPosition = 0)
        {
            List<GridColumn> lstVisibleFields = GetVisibleFields(view);
            if (lstVisibleFields.Count > 0)
            {
                DetailBand mainDetail = new DetailBand();

                XRTable table = new XRTable();
                XRTableRow row = new XRTableRow();
                mainDetail.Controls.Add(table);
                table.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
                table.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 17);
                mainDetail.Height = 0;
                List<XRTableCell> lstCells = new List<XRTableCell>();
                if (iPosition != 0)
                {
                    lstCells.Add(RenderTableCellCaption(iPosition, 17));
                }
                foreach (GridColumn col in lstVisibleFields)
                {
                    lstCells.Add(RenderReportCellDataBind(parent, col, fieldName, BorderSide.Bottom));
                }

                row.Cells.AddRange(lstCells.ToArray());
                row.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
                row.SizeF = new System.Drawing.SizeF(PageWidth - Margins.Left - Margins.Right, 17);

                // Add the cells to the table.
                table.Rows.Add(row);
                return mainDetail;
            }
            return null;
        }

        /// <summary>
        /// Adds the top-level data row, bound to the first table's name, followed by a 50-unit
        /// group footer holding an empty label. Both are skipped when the view shows no columns.
        /// </summary>
        private void DetailBind(XtraReport parent, GridView view, string fieldName)
        {
            if (GetVisibleFields(view).Count > 0)
            {
                DetailBand dtl = MainDetail(parent, view, fieldName);
                parent.Bands.Add(dtl);

                GroupFooterBand groupFooter = new GroupFooterBand();
                groupFooter.HeightF = 50;
                groupFooter.Controls.Add(new XRLabel());
                parent.Bands.Add(groupFooter);
            }
        }

        /// <summary>
        /// Creates a data cell bound to "&lt;fieldName&gt;.&lt;column field&gt;" with the column's
        /// display format. Depending on the editor and type, it may overlay an image, rich text or
        /// a check box that binds to the same path. The vertical alignment of the grid cell maps to
        /// top, middle or bottom left, and any other value maps to middle left.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell RenderReportCellDataBind(XtraReport parent, GridColumn col, string fieldName, BorderSide iNewBorder = BorderSide.Bottom)
        {
            XRTableCell cell = new XRTableCell();
            cell.Borders = iNewBorder;
            cell.BorderColor = ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue200);
            cell.BorderWidth = 1;
            cell.Name = "xrDetailCell" + col.Name;
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100);

            //Appearance Property
            cell.TextAlignment = col.AppearanceCell.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Default ? TextAlignment.MiddleLeft : col.AppearanceCell.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Top ?
                TextAlignment.TopLeft : col.AppearanceCell.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Bottom ? TextAlignment.BottomLeft : TextAlignment.MiddleLeft;

            cell.StyleName = "DetailStyle";

            int width = col.VisibleWidth;
            cell.SizeF = new System.Drawing.SizeF(width, 17);

            cell.Multiline = true;
            cell.WordWrap = true;

            cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", parent.DataSource, fieldName + "." + col.FieldName, col.DisplayFormat.GetFormatString()) });

            if (col.ColumnEdit != null)
            {
                // For image combo editors, the picture box's Tag receives the raw value, which
                // xrBox_BeforePrint turns into an image or a description.
                if (col.ColumnEdit.EditorTypeName.Equals("ImageComboBoxEdit") || col.ColumnEdit.EditorTypeName.Equals("CustomRepositoryItemImageComboBox"))
                {
                    XRPictureBox xrBox = renderReportImageBind(col, parent);
                    xrBox.DataBindings.Clear();
                    xrBox.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", parent.DataSource, fieldName + "." + col.FieldName) });
                    cell.Controls.Add(xrBox);
                }
            }

            // Render Memo, with exception for old and new status
            if (col.ColumnEdit != null && col.ColumnEdit.EditorTypeName.Equals("MemoEdit")
                && !col.FieldName.Equals("Sd_Old") && !col.FieldName.Equals("Sd_New") && !col.FieldName.Equals("Sd_Principal"))
            {
                if (col.FieldName.Equals("Sd_ModifType"))
                {
                    cell.DataBindings.Clear();
                    // Sd_ModifType is rebound to the underscore-prefixed field "_Sd_ModifType".
                    cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", parent.DataSource, fieldName + "._" + col.FieldName, col.DisplayFormat.GetFormatString()) });
                }
                else if (col.FieldName.Equals("AlertName") ||
                                 col.FieldName.Equals("_StatusText") ||
                                 col.FieldName.Equals("_AccessTypeText") ||
                                 col.FieldName.Equals("MailRecipient"))
                {
                    cell.DataBindings.Clear();
                    cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", parent.DataSource, fieldName + "." + col.FieldName, col.DisplayFormat.GetFormatString()) });
                }
                else
                {
                    // Any other memo column gets a rich text control that renders its value as
                    // HTML.
                    cell.Controls.Add(renderReportCustomRichText(col, parent, fieldName));
                }
            }

            if (col.ColumnType == typeof(Boolean))
            {
                XRCheckBox xRCheckBox = renderReportCheckEdit(col);
                // The check box is 2 units shorter than the 17-unit cell, so it fits inside the
                // cell borders.
                xRCheckBox.HeightF = cell.HeightF - 2;
                xRCheckBox.DataBindings.Clear();
                xRCheckBox.DataBindings.AddRange(new XRBinding[] { new XRBinding("Checked", parent.DataSource, fieldName + "." + col.FieldName) });
                cell.Controls.Add(xRCheckBox);
            }

            return cell;
        }

        /// <summary>
        /// Blank, borderless cell used only as horizontal spacing. Its width is the indent and its
        /// height matches the row it sits in.
        /// </summary>
        private XRTableCell RenderTableCellCaption(int iPosition, int iHeight)
        {
            return new XRTableCell { Borders = BorderSide.None, Text = "", Padding = new PaddingInfo(2, 2, 0, 0, 100), StyleName = "", SizeF = new System.Drawing.SizeF(iPosition, iHeight) };
        }

        /// <summary>
        /// Creates a picture box for an image combo column and registers the column's repository
        /// item under the box's name.
        /// </summary>
        private XRPictureBox renderReportImageBind(GridColumn col, XtraReport parent)
        {
            XRPictureBox xrBox = new XRPictureBox();

            xrBox.BorderWidth = 1;
            xrBox.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Both;
            xrBox.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            xrBox.ImageAlignment = ImageAlignment.TopCenter;
            xrBox.StylePriority.UsePadding = false;
            xrBox.Sizing = ImageSizeMode.Squeeze;
            xrBox.Location = new System.Drawing.Point(0, 0);
            xrBox.Name = "xrPictureBox" + col.Name;
            // If the name is already taken, the current dictionary count is appended. For example,
            // with 3 entries already stored, a second "xrPictureBoxStatus" becomes
            // "xrPictureBoxStatus_3".
            if (imageComboBoxes.ContainsKey(xrBox.Name))
                xrBox.Name += "_" + imageComboBoxes.Count;
            xrBox.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "QueryResult." + col.FieldName) });
            xrBox.BeforePrint += xrBox_BeforePrint;

            // The repository item is keyed by picture box name, which is "xrPictureBox"+column
            // name, with a count suffix when that name is already taken.
            imageComboBoxes.Add(xrBox.Name, (RepositoryItemImageComboBox)col.ColumnEdit);
            // The initial image comes from the first item's image list, at the column's ImageIndex
            // when set, otherwise at index 0. The box is sized 5 units larger than that image.
            if (imageComboBoxes[xrBox.Name] != null && col.ImageIndex != -1)
            {
                xrBox.Image = imageComboBoxes[xrBox.Name].Items[0].Images.Images[col.ImageIndex];
            }
            else
            {
                xrBox.Image = imageComboBoxes[xrBox.Name].Items[0].Images.Images[0];
            }
            xrBox.Size = new System.Drawing.Size(xrBox.Image.Size.Width + 5, xrBox.Image.Size.Height + 5);

            return xrBox;
        }

        /// <summary>
        /// At print time, the row value held in Tag is looked up among the items of the combo
        /// registered under this box's name. An item with an image shows that image. An item
        /// without one clears the image and shows its description. If no item matches, the box
        /// keeps whatever image it already had.
        /// </summary>
        private void xrBox_BeforePrint(object sender, PrintEventArgs e)
        {
            var item = imageComboBoxes[((XRPictureBox)sender).Name].Items.GetItem(((XRPictureBox)sender).Tag);
            if (item != null)
            {
                if (item.ImageIndex != -1) 
                {
                    ((XRPictureBox)sender).Image = item.Images.Images[item.ImageIndex];
                }
                else
                {
                    ((XRPictureBox)sender).Image = null;
                    ((XRPictureBox)sender).Text = item.Description;
                }
            }

        }

        /// <summary>
        /// Creates a 20-unit-wide, borderless check box with a centered glyph, anchored to the left
        /// and stretched vertically.
        /// </summary>
        private XRCheckBox renderReportCheckEdit(GridColumn col)
        {
            XRCheckBox xrBox = new XRCheckBox();
            xrBox.WidthF = 20;
            xrBox.Borders = BorderSide.None;
            xrBox.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            xrBox.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Left;
            xrBox.GlyphAlignment = HorzAlignment.Center;
            xrBox.Name = "xrPictureBox" + col.Name;
            // This binding uses the QueryResult table; the caller replaces it with the relation
            // path of the cell's text binding.
            xrBox.DataBindings.AddRange(new XRBinding[] { new XRBinding("Checked", null, "QueryResult." + col.FieldName) });

            return xrBox;
        }

        /// <summary>
        /// Creates a growing and shrinking rich text control bound to the column's value under the
        /// given data member. The text is restyled by XrRichText_BeforePrint.
        /// </summary>
        private XRRichText renderReportCustomRichText(GridColumn col, XtraReport parent, string parentDataMember)
        {
            XRRichText xrRichText = new XRRichText();
            xrRichText.BorderWidth = 0;
            xrRichText.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Both;
            xrRichText.Location = new System.Drawing.Point(1, 1);
            xrRichText.CanGrow = true;
            xrRichText.CanShrink = true;
            xrRichText.Name = "xrRichText" + col.Name;
            xrRichText.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", parent.DataSource, parentDataMember + "." + col.FieldName, col.DisplayFormat.GetFormatString()) });
            xrRichText.BeforePrint += XrRichText_BeforePrint;

            return xrRichText;
        }


        /// <summary>
        /// The order of steps matters. The bound text is first loaded as HTML, and the RTF produced
        /// from it is then loaded into a document server. There its default font, the 8.25 size and
        /// the color are applied, and the result is written back. Finally the control is stretched
        /// to the width of its parent cell.
        /// </summary>
        private void XrRichText_BeforePrint(object sender, PrintEventArgs e)
        {
            XRRichText tempRich = (XRRichText)sender;

            using (RichEditDocumentServer server = new RichEditDocumentServer())
            {
                tempRich.Html = tempRich.Text;
                server.RtfText = tempRich.Rtf;
                server.Document.DefaultCharacterProperties.FontName = AppearanceObject.DefaultFont.Name;
                server.Document.DefaultCharacterProperties.FontSize = 8.25f;
                server.Document.DefaultCharacterProperties.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextsSecondary700);
                tempRich.Rtf = server.RtfText;
                tempRich.WidthF = tempRich.Parent.WidthF;
            }
        }

        /// <summary>
        /// Appends a subreport holding one chart. It is placed in the detail band in the same way
        /// as the grid subreports.
        /// </summary>
        private void AddReportChart(object dataSource, MemoryStream msChart)
        {
            XRSubreport xSubReport = new XRSubreport();
            XtraReport chart = new XtraReport();

            xSubReport.LocationFloat = new DevExpress.Utils.PointFloat(0, 8 + dataDetailTable.Height);
            xSubReport.SizeF = new SizeF(PageWidth - Margins.Left - Margins.Right, 41);
            dataDetailTable.Height = 0;

            BindChart(dataSource, msChart, chart);

            xSubReport.ReportSource = chart;

            dataDetailTable.Controls.Add(xSubReport);
        }

        /// <summary>
        /// A null stream leaves the subreport with no bands. The stream is rewound before loading,
        /// so it can be read from any position.
        /// </summary>
        private void BindChart(object dataSource, MemoryStream msChart, XtraReport chart)
        {
            if (msChart != null)
            {
                // Create a new chart for the report.
                XRChart xrChart1 = new XRChart();
                DetailBand d = new DetailBand();
                chart.Bands.Add(d);
                d.Controls.Add(xrChart1);
                xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(0, 0);
                xrChart1.SizeF = new SizeF(PageWidth - Margins.Left - Margins.Right, 400);
                d.Height = 0;
                msChart.Seek(0, SeekOrigin.Begin);
                xrChart1.LoadFromStream(msChart);

                // A SeriesCollection is not used as a data source, so the series loaded from the
                // stream are kept as they are.
                if (!( dataSource is SeriesCollection))
                {
                    xrChart1.DataSource = dataSource;
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the detail, page header and group header bands and the two styles that the cells
        /// refer to by name: HeaderStyle (bold) and DetailStyle (regular). It then registers them
        /// with the styles and footer provided by ReportBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataDetailTable = new DetailBand();
            this.pageHeader = new PageHeaderBand();
            this.groupHeader1 = new GroupHeaderBand();
            this.headerStyle = new XRControlStyle();
            this.detailStyle = new XRControlStyle();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // dataDetailTable
            // 
            this.dataDetailTable.HeightF = 0F;
            this.dataDetailTable.Name = "Detail";
            // 
            // pageHeader
            // 
            this.pageHeader.HeightF = 17F;
            this.pageHeader.Name = "PageHeader";
            // 
            // groupHeader1
            // 
            this.groupHeader1.HeightF = 0F;
            this.groupHeader1.Name = "GroupHeader1";
            // 
            // headerStyle
            // 
            this.headerStyle.Font = new Font("Segoe UI", 8.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headerStyle.ForeColor = Color.FromArgb(41, 35, 66);
            this.headerStyle.Name = "HeaderStyle";
            this.headerStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // detailStyle
            // 
            this.detailStyle.Font = new Font("Segoe UI", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.detailStyle.ForeColor = Color.FromArgb(41, 35, 66);
            this.detailStyle.Name = "DetailStyle";
            // 
            // ReportCustomBase
            // 
            this.Bands.AddRange(new Band[] { this.ReportFooter, this.dataDetailTable, this.pageHeader, this.groupHeader1 });
            this.DefaultPrinterSettingsUsing.UsePaperKind = true;
            this.StyleSheet.AddRange(new XRControlStyle[] { this.FieldNameStyle, this.DetailEvenStyle, this.DetailOddStyle, this.BlueBorderStyle, this.headerStyle, this.detailStyle });
            this.Version = "12.1";
            this.Controls.SetChildIndex(this.groupHeader1, 0);
            this.Controls.SetChildIndex(this.pageHeader, 0);
            this.Controls.SetChildIndex(this.dataDetailTable, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
