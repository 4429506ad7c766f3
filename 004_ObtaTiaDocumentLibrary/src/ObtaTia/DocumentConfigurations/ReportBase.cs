/*
 * Provides a shared report layout that derived reports inherit: a banner header with title, date
 * and logo, a rich-text description, a page footer and an optional footer description. The
 * constructor builds the layout, hooks the description's print event, loads the header image, and
 * applies the custom header and footer logos and text through CheckHeaderCompany. When printing
 * starts, ReportBase_BeforePrint resets progress, works out the usable width, centres margins for
 * landscape Letter paper, stretches the banner panels to that width and swaps fonts for Japanese
 * or Chinese output. The description's own BeforePrint then detects an empty data source and hides
 * the data bands. Row changes send progress to ReportForm, and GetBookmarkTree uses _bookmarkTree
 * so each parent and value pair gets only one document-map bookmark.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.Base;
using System.Collections.Generic;

#endregion

namespace ObtaTia.DocumentConfigurations
{
    /// <summary>
    /// Derived reports add their own bands. When no data is found, only the bands named
    /// ReportHeader, PageFooter and ReportFooter stay visible.
    /// </summary>
    public class ReportBase : XtraReport
    {
        #region Variables

        /// <summary>
        /// Set in ReportBase_BeforePrint from the default printer's paper size, using the height in
        /// landscape. Falls back to PageWidth when no valid printer exists.
        /// </summary>
        protected int _PaperWidth;
        /// <summary>
        /// PageWidth minus the left and right margins. With the designer values, 827 - 100 - 77 =
        /// 650, which matches the 650-wide panels.
        /// </summary>
        protected int _ReportWidth;

        /// <summary>
        /// When true, fonts are replaced even if the UI culture is neither ja-JP nor zh-CN.
        /// </summary>
        private bool _isHanIdeographic = false;
        /// <summary>
        /// Read from the ReportFont value of Global.MachineApplicationKey. When empty,
        /// ReplacementFont falls back to a font chosen by culture.
        /// </summary>
        private string _replacementFont;
        /// <summary>
        /// Starts true and is only set to false, in Xrbc_BeforePrint.
        /// </summary>
        private bool bDataFound = true;
        private int iLastSecond;
        /// <summary>
        /// Last percentage sent, so that NotifyProgress fires only when the whole-number percent
        /// changes.
        /// </summary>
        private int iPercent;
        private int iRow;
        public BackgroundWorker WorkerThread;
        public DocumentForm ReportForm;

        protected bool _SimplifiedDesign;
        protected XRColumnSortOrder _GroupFieldSortOrder = XRColumnSortOrder.None;

        /// <summary>
        /// Keys have the form "parentValue\value". A key that is present means a bookmark for that
        /// pair has already been assigned.
        /// </summary>
        private SortedList<string, bool> _bookmarkTree = new SortedList<string, bool>();

        private IContainer components;
        private PageFooterBand PageFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel PageFooterDescriptionLabel;
        private XRPageInfo xrPageInfo1;
        private XRPictureBox logoLANRODEX;
        private XRLabel FooterLblWhite;
        private XRPictureBox CustomizeFooterPicture;
        public ReportFooterBand ReportFooter;
        private XRPanel descriptionPanel;
        private XRRichText ReportDescriptionRichText;
        private XRPictureBox CustomizeHeaderPicture;
        private XRLabel CustomizeHeaderText;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRPanel banPanel;
        private XRLabel winreporterTitle;
        private XRLabel ReportTitleLabel;
        private XRLabel EditionDate;
        private XRPictureBox bluePictureRight;
        private XRPanel barHeader;
        private XRPanel descriptionPanel2;
        private XRRichText ReportDescriptionRichTextReportFooter;
        private XRPanel barFooter;
        private XRPanel customizePanel;
        protected XRControlStyle FieldNameStyle;
        protected XRControlStyle DetailEvenStyle;
        protected XRControlStyle DetailOddStyle;
        protected XRControlStyle BlueBorderStyle;

        #endregion

        #region Constructor

        public ReportBase()
        {
            InitializeComponent();

            // The lookups use the Name strings set in InitializeComponent, so renaming those
            // controls there breaks this chain.
            var bandTop = Bands[BandKind.ReportHeader].Controls;
            var descriptionPanel= bandTop["descriptionPanel"].Controls;
            var richText = descriptionPanel["ReportDescriptionRichText"];
            // Runs just before the description prints, so the %NoData% placeholder is resolved
            // once the data source is known.
            richText.BeforePrint += Xrbc_BeforePrint;

            //Report Logo Default Image   
            if (Global.ReportHeaderImage != null)
            {
                // GetType() is the derived report's type, so the resource is looked up in that
                // report's assembly as ObtaTia.<assembly name>.Resources.<image>. If the stream is
                // missing, the Bitmap constructor throws, and the empty catch leaves the picture
                // blank because it was cleared first.
                try
                {
                    bluePictureRight.Image = null;
                    var currentAssembly = Assembly.GetAssembly(GetType());
                    var applicationName = currentAssembly.GetName().Name.ToString();
                    var imgStream = currentAssembly.GetManifestResourceStream(String.Format("ObtaTia.{0}.Resources.{1}", applicationName, Global.ReportHeaderImage));
                    bluePictureRight.Image = new Bitmap(imgStream);
                }
                catch
                {}
            }
            // Uses the current culture's short date format.
            EditionDate.Text = DateTime.Today.ToShortDateString();
            Disposed += ReportBase_Disposed;
            String applicationNameGlobal = string.Empty;
            // A non-empty ReportApplicationName value overrides Global.ApplicationName as the
            // banner title.
            if (Global.MachineApplicationKey != null)
            {
                applicationNameGlobal = Global.MachineApplicationKey.GetValue("ReportApplicationName") as string;
            }
            // Landscape is read as it stands while the base constructor runs, which is before any
            // derived constructor body can change it.
            ReportTitleLabel.Width = Landscape ? 750 : 550;
            winreporterTitle.Text = string.IsNullOrEmpty(applicationNameGlobal) ? Global.ApplicationName : applicationNameGlobal;
            //Customizable Report Header
            CheckHeaderCompany();
            _bookmarkTree.Clear();
        }

        /// <summary>
        /// Drops the worker reference and unsubscribes so the handler does not keep the report
        /// alive.
        /// </summary>
        private void ReportBase_Disposed(object sender, EventArgs e)
        {
            WorkerThread = null;
            Disposed -= ReportBase_Disposed;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting the title also renames the report.
        /// </summary>
        public string Title
        {
            get { return ReportTitleLabel.Text; }
            set
            {
                Name = value;
                ReportTitleLabel.Text = value;
            }
        }

        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof (System.Drawing.Design.UITypeEditor))]
        public string Description
        {
            get { return ReportDescriptionRichText.Rtf; }
            set { ReportDescriptionRichText.Rtf = value; }
        }

        public string PageFooterDescription
        {
            get { return PageFooterDescriptionLabel.Text; }
            set { PageFooterDescriptionLabel.Text = value; }
        }

        /// <summary>
        /// Null or empty RTF hides the footer rich text, its panel and the footer bar.
        /// SimplifiedDesign sets the same two panels, so whichever is set last decides.
        /// </summary>
        public string DescriptionReportFooter
        {
            get { return ReportDescriptionRichTextReportFooter.Rtf; }
            set
            {
                var bShow = !String.IsNullOrEmpty(value);
                ReportDescriptionRichTextReportFooter.Visible = bShow;
                descriptionPanel2.Visible = bShow;
                barFooter.Visible = bShow;
                ReportDescriptionRichTextReportFooter.Rtf = value;
            }
        }

        public bool IsHanIdeographic
        {
            get { return _isHanIdeographic; }
            set { _isHanIdeographic = value; }
        }

        #endregion

        #region Events

        #region BeforePrint
        /// <summary>
        /// Sends 0% first, then recomputes layout widths before any band prints.
        /// </summary>
        void ReportBase_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (ReportForm != null)
            {
                ReportForm.NotifyProgress(0, this, 0);
            }

            _ReportWidth = PageWidth - Margins.Right - Margins.Left;


            #region Without format
            // A new PrinterSettings describes the default printer. IsValid is false when no
            // printer is installed.
            PrinterSettings printDocument = new PrinterSettings();            
            RectangleF printableArea= new RectangleF(0, 0, PageWidth, PageHeight);
            PaperKind paperKind = PaperKind;

            if (printDocument.IsValid)
            {
                // Paper sizes are in hundredths of an inch, so in landscape the height becomes the
                // printable width.
                _PaperWidth = Landscape ? printDocument.DefaultPageSettings.PaperSize.Height : printDocument.DefaultPageSettings.PaperSize.Width;
                printableArea = printDocument.DefaultPageSettings.PrintableArea;
                paperKind = printDocument.DefaultPageSettings.PaperSize.Kind;
            }
            else
            {
                _PaperWidth = PageWidth;
                // Stops the report from taking its paper kind from the default printer and keeps
                // its own, which is A4 from the designer.
                DefaultPrinterSettingsUsing.UsePaperKind = false;
                TraceLog.TraceWarning("No valid default printer found. Margins are calculated based the paper kind set to {0}", paperKind);
            }

             // Letter landscape only. The spare width is split evenly between left and right. For
             // example, paper 1100 and report 900 give 100 per side. If the strip below
             // printableArea.Bottom is wider, say Bottom 980 gives 120, the right margin becomes
             // 120 and the left becomes 1100 - 900 - 120 = 80.
             if (paperKind == PaperKind.Letter)
            {
                if (Landscape)
                {
                    int margen = (_PaperWidth - _ReportWidth) / 2;
                    Margins.Left = margen;
                    Margins.Right = margen;
                    if(_PaperWidth - printableArea.Bottom> margen)
                    {
                        int newmargin = _PaperWidth - (int) printableArea.Bottom;
                        Margins.Right = newmargin; 
                        margen = (_PaperWidth - _ReportWidth) - Margins.Right;
                        Margins.Left = margen;
                    }
                }
            }     

            #endregion
            
            // Stretches the banner, bars and description panels to the usable width. EditionDate
            // sits 108 from the right edge, so a width of 650 puts it at 542.
            banPanel.WidthF = _ReportWidth;            
            barHeader.WidthF = _ReportWidth;
            barFooter.WidthF = _ReportWidth;
            descriptionPanel.WidthF = _ReportWidth;
            descriptionPanel2.WidthF = _ReportWidth;
            EditionDate.LeftF = _ReportWidth-108;
            FooterLblWhite.Width = _ReportWidth;
            ReportDescriptionRichTextReportFooter.Width = _ReportWidth-25;

            // Resets the row counter for a fresh print run before fonts are adjusted.
            iRow = 0;
            ChangedFont();

            if (Global.UserConfigNode == null)
                return;
            var xsSectionMargins = new XmlSection(XmlDataHelper.GetCreateNode(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "ReportMargins"), GetType().Name));
        }

        /// <summary>
        /// Changes nothing unless the UI culture is ja-JP or zh-CN, or IsHanIdeographic is set. The
        /// empty catch means a failure partway leaves already-processed styles and controls changed
        /// and the rest untouched.
        /// </summary>
        protected void ChangedFont()
        {
            try
            {
                if (Thread.CurrentThread.CurrentUICulture.Name == "ja-JP" || Thread.CurrentThread.CurrentUICulture.Name == "zh-CN" || IsHanIdeographic)
                {
                    if (Global.MachineApplicationKey != null)
                    {
                        this._replacementFont = Global.MachineApplicationKey.GetValue("ReportFont") as string;
                    }

                    FixStyles(StyleSheet);
                    FixControls(Bands);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A configured font wins. Otherwise ja-JP and zh-CN get their own font, and any other
        /// culture, including IsHanIdeographic on a non-CJK culture, gets Tahoma.
        /// </summary>
        public string ReplacementFont
        {
            get
            {
                if (!string.IsNullOrEmpty(this._replacementFont))
                {
                    return this._replacementFont;
                }
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "ja-JP":
                        return "MS UI Gothic";
                    case "zh-CN":
                        return "SimSun";
                    default:
                        return "Tahoma";
                }

            }
        }

        /// <summary>
        /// Rewrites every style in the sheet, so controls that take their font from a style pick up
        /// the replacement too.
        /// </summary>
        private void FixStyles(XRControlStyleSheet styles)
        {
            foreach (XRControlStyle style in styles)
            {
                style.Font = GetLongKanaFont(style.Font);
            }
        }

        /// <summary>
        /// Covers only the controls that MetroHelper.GetAllControlsDx returns for the types XRLabel
        /// and XRTable in each band.
        /// </summary>
        private void FixControls(BandCollection bands)
        {
            foreach (Band band in bands)
            {
                var controls = MetroHelper.GetAllControlsDx(band, new[] { typeof(XRLabel), typeof(XRTable) });
                foreach (XRControl xrControl in controls)
                {
                    xrControl.Font = GetLongKanaFont(xrControl.Font);
                }
            }
        }

        /// <summary>
        /// Keeps the size in points, style and GDI charset. Only the family changes to
        /// ReplacementFont.
        /// </summary>
        private Font GetLongKanaFont(Font font)
        {
            return new Font(this.ReplacementFont, font.SizeInPoints, font.Style, GraphicsUnit.Point, font.GdiCharSet);
        }
        

        /// <summary>
        /// Loads the report margins
        /// </summary>
        public void LoadMargins()
        {
           // Each margin is read from a section named after the runtime report type under
           // ReportMargins. A value that is not stored keeps the current PrintingSystem setting.
           if(Global.UserConfigNode == null)
               return; 

           XmlNode nMargins = XmlDataHelper.GetCreateNode(Global.UserConfigNode, "ReportMargins");
            if (nMargins == null)
                return;
            // Keying by GetType().Name gives each derived report class its own stored margins.
            XmlSection xsMargins = new XmlSection(XmlDataHelper.GetCreateNode(nMargins, GetType().Name));

            int topMargin = PrintingSystem.PageSettings.TopMargin;
            PrintingSystem.PageSettings.TopMargin = xsMargins.ReadInt("Top", topMargin);

            int bottomMargin = PrintingSystem.PageSettings.BottomMargin;
            PrintingSystem.PageSettings.BottomMargin = xsMargins.ReadInt("Bottom", bottomMargin);

            int rightMargin = PrintingSystem.PageSettings.RightMargin;
            PrintingSystem.PageSettings.RightMargin = xsMargins.ReadInt("Right", rightMargin);

            int leftMargin = PrintingSystem.PageSettings.LeftMargin;
            PrintingSystem.PageSettings.LeftMargin = xsMargins.ReadInt("Left", leftMargin);
        }
        #endregion

        #region DataSourceRowChanged
        /// <summary>
        /// Integer percent, for example row 37 of 200 gives 3700 / 200 = 18. Repeated values are
        /// not resent.
        /// </summary>
        private void xrbc_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            iRow = e.CurrentRow;
            var progress = (iRow*100)/e.RowCount;
            if (ReportForm != null && progress != iPercent)
            {
                ReportForm.NotifyProgress(0, this, progress);
                iPercent = progress;
            }
        }

        /// <summary>
        /// A null column value becomes an empty string, so callers can test it with IsNullOrEmpty.
        /// </summary>
        protected string GetCurrentColumnString(string columnName)
        {
            var result = GetCurrentColumnValue(columnName);
            return (result != null) ? result.ToString() : String.Empty;
        }

        public bool DataFound
        {
            get { return bDataFound; }
            set { bDataFound = value; }
        }
        
        #endregion
        #region BeforePrint

        /// <summary>
        /// For a DataSet, only the table named QueryResult counts, and a missing table is treated
        /// as no data. Other data source types leave DataFound as it was.
        /// </summary>
        private void Xrbc_BeforePrint(object sender, PrintEventArgs e)
        {
            if(this.DataSource is DataSet)
            {
                DataTable dsTable = (this.DataSource as DataSet).Tables["QueryResult"];
                if (dsTable == null || dsTable.Rows.Count == 0)
                    DataFound = false;
            }
            else if(this.DataSource is DataTable && (this.DataSource as DataTable).Rows.Count == 0)
            {
                DataFound = false;
            }


            // The placeholder becomes empty when data exists. Otherwise it becomes an RTF
            // paragraph followed by the title header built from the NoData resource text.
            Description = Description.Replace("%NoData%", DataFound ? string.Empty : @"\par" + RtfHelper.GetTitleHeader(DocumentLibrary.Properties.Resources.NoData));
            if (DataFound) return;

            // Every other band is hidden, including the margin bands and all bands added by
            // derived reports.
            foreach (Band band in Bands)
            {
                if (!band.Name.Equals("ReportHeader") && !band.Name.Equals("PageFooter") && !band.Name.Equals("ReportFooter"))
                {
                    band.Visible = DataFound;
                }
            }
            
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Set customizable header logo and text
        /// </summary>
        private void CheckHeaderCompany()
        {
            // The @ string splits on the literal four characters backslash, r, backslash, n, not
            // on a real line break. When NoHeaderText is set, reportText holds a single empty
            // line.
            var reportLogo = Global.NoReportHeaderLogo ? "" : Global.ReportHeaderLogoPath;
            var reportText = Global.NoHeaderText ? new[] {""} : Global.ReportHeaderText.Split(new[] {@"\r\n"}, StringSplitOptions.None);
            // Computed here because ReportBase_BeforePrint has not run yet during construction.
            _ReportWidth = PageWidth - Margins.Right - Margins.Left;
            if (!String.IsNullOrEmpty(reportLogo) || !String.IsNullOrEmpty(reportText[0]))
            {
                try
                {
                    // An empty or missing path makes the Bitmap constructor throw. The catch then
                    // collapses the picture to 0x0, so text-only headers start at x = 0.
                    var i = new Bitmap(reportLogo);
                    customizePanel.Visible = true;
                    CustomizeHeaderPicture.Visible = true;
                    CustomizeHeaderPicture.Image = i;
                    CustomizeHeaderPicture.Sizing = ImageSizeMode.StretchImage;
                    // Wide images are scaled down to the report width, keeping their aspect ratio.
                    // For example, 1300x200 with width 650 becomes 650x100.
                    CustomizeHeaderPicture.Size = new Size(i.Width > _ReportWidth ? _ReportWidth : i.Width, i.Width > _ReportWidth ? i.Height*_ReportWidth/i.Width : i.Height);
                    CustomizeHeaderPicture.Location = new Point(0, 0);
                }
                catch
                {
                    CustomizeHeaderPicture.Height = 0;
                    CustomizeHeaderPicture.Width = 0;
                }

                if (!String.IsNullOrEmpty(reportText[0]))
                {
                    customizePanel.Visible = true;
                    CustomizeHeaderText.Visible = true;
                    CustomizeHeaderText.Lines = reportText;
                    // Text fills the width left beside the picture. When 10 or less remains, it
                    // moves below the picture at full width.
                    CustomizeHeaderText.Width = _ReportWidth - CustomizeHeaderPicture.Width;
                    if (CustomizeHeaderPicture.Height > CustomizeHeaderText.Height && CustomizeHeaderText.Width > 10)
                    {
                        CustomizeHeaderText.Height = CustomizeHeaderPicture.Height;
                    }
                    CustomizeHeaderText.Location = new Point(CustomizeHeaderPicture.Width, 0);
                    if (CustomizeHeaderText.Width <= 10)
                    {
                        CustomizeHeaderText.Width = _ReportWidth;
                        CustomizeHeaderText.Location = new Point(0, CustomizeHeaderPicture.Height);
                    }
                }
                else
                {
                    CustomizeHeaderText.Height = 0;
                }
            }
            else
            {
                // With no custom header, the banner moves to the top, and the description panel
                // and bar shift up by the same amount. For example, the description moves from
                // 88.08 to 55.
                var controlHeight = banPanel.TopF;
                banPanel.TopF = 0;
                descriptionPanel.TopF -= controlHeight;
                barHeader.TopF -= controlHeight;
                ReportHeader.HeightF = 0;
            }
            // A custom footer logo takes the default logo's place. Its width is capped at the
            // default logo's width, then its height at the default logo's height. For example, a
            // 300x100 image with a 105x16 slot becomes 105x35, then 48x16.
            reportLogo = Global.NoReportFooterLogo ? "" : Global.ReportFooterLogoPath;
            if (!String.IsNullOrEmpty(reportLogo))
            {
                try
                {
                    var i = new Bitmap(reportLogo);
                    CustomizeFooterPicture.Visible = true;
                    logoLANRODEX.Visible = false;
                    CustomizeFooterPicture.Image = i;
                    CustomizeFooterPicture.Sizing = ImageSizeMode.StretchImage;
                    CustomizeFooterPicture.Location = new Point(logoLANRODEX.Location.X, logoLANRODEX.Location.Y);
                    var logowidth = logoLANRODEX.Width;
                    CustomizeFooterPicture.Size = new Size(i.Width > logowidth ? logowidth : i.Width, i.Width > logowidth ? i.Height*logowidth/i.Width : i.Height);
                    var logoheight = logoLANRODEX.Height;
                    if (CustomizeFooterPicture.Height > logoheight)
                    {
                        CustomizeFooterPicture.Size = new Size(i.Width*logoheight/i.Height, logoheight);
                    }
                    PageFooter.Height = 0;
                }
                catch
                {
                    // If the footer image fails to load, the default footer logo is shown again.
                    logoLANRODEX.Visible = true;
                }       
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns early when the value is unchanged. Otherwise it recolours the title and toggles
        /// the application title and footer description panels.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool SimplifiedDesign
        {
            get { return _SimplifiedDesign; }
            set
            {
                if (_SimplifiedDesign == value)
                    return;

                _SimplifiedDesign = value;

                //Customize Controls of Report
                ReportTitleLabel.ForeColor = value ?  Color.FromArgb(123, 171, 19):Color.White;
                winreporterTitle.Visible = !value;
                descriptionPanel2.Visible = !value;
                barFooter.Visible = !value;
            }
        }

        #region CompanyInformation

        /// <summary>
        /// Reads Default.xml under CommonApplicationData\ObtaTia\&lt;ApplicationName&gt;. Returns
        /// empty if the file or section is missing, or if NoReport&lt;folder&gt; is true. For
        /// "HeaderLogo" it reads ReportHeaderLogoPath. For "HeaderText", which contains "Text", it
        /// reads ReportHeaderText with no Path suffix.
        /// </summary>
        private String CheckParameters(String reportFolder)
        {
            var reportParameter = String.Format("{0}\\ObtaTia\\{1}\\Default.xml", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Global.ApplicationName);
            var xmlDoc = new XmlDocument();
            if (System.IO.File.Exists(reportParameter))
            {
                xmlDoc.Load(reportParameter);
            }
            else
            {
                return String.Empty;
            }
            var xnReportLogo = xmlDoc.SelectSingleNode("Configuration/CustomizeLogoReportsSection");
            if (xnReportLogo != null && !XmlDataHelper.ReadBool(xnReportLogo, "NoReport" + reportFolder, false)) 
            {
                return XmlDataHelper.ReadString(xnReportLogo, String.Format("Report{0}{1}", reportFolder, reportFolder.Contains("Text") ? "" : "Path"), String.Empty);
            }
            return String.Empty;
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Compares the item with the localized Added, Changed and Removed resource strings. Any
        /// other text returns 0.
        /// </summary>
        public virtual int GetTocIcon(String item)
        {
            if(item.Equals(DocumentLibrary.Properties.Resources.Added))
                return 38;
            if(item.Equals(DocumentLibrary.Properties.Resources.Changed))
                return 50;
            if(item.Equals(DocumentLibrary.Properties.Resources.Removed))
                return 39;
            return 0;
        }

        public virtual XRColumnSortOrder GroupFieldSortOrder
        {
            get { return _GroupFieldSortOrder; }
            set { _GroupFieldSortOrder = value; }
        }        
        
        /// <summary>
        /// An empty parent column name makes the other overload derive it from the parent control's
        /// binding.
        /// </summary>
        public virtual void GetBookmarkTree(XRTableCell xrTableCell, String columnName, XRControl bookmarkParentControl)
        {
            GetBookmarkTree(xrTableCell, columnName, bookmarkParentControl, String.Empty);
        }
        
        /// <summary>
        /// The first row with a given parent and value gets the bookmark and parent link. Later
        /// rows with the same pair get an empty bookmark, so the document map lists each pair once.
        /// Rows with an empty value are skipped entirely.
        /// </summary>
        public virtual void GetBookmarkTree(XRTableCell xrTableCell, String columnName, XRControl bookmarkParentControl, String columnNameParent)
        {
            var columnValue = GetCurrentColumnString(columnName);
            if (String.IsNullOrEmpty(columnValue))
                return;

            if (String.IsNullOrEmpty(columnNameParent))
            {
                // Needs at least one data binding on bookmarkParentControl. Takes the part after
                // the last dot, so "QueryResult.Category" gives "Category".
                columnNameParent = bookmarkParentControl.DataBindings[0].DataMember.Substring(
                    bookmarkParentControl.DataBindings[0].DataMember.LastIndexOf('.') + 1);
            }

            var parentColumnValue = GetCurrentColumnString(columnNameParent);
            var columnKey = parentColumnValue + "\\" + columnValue;
            if (!_bookmarkTree.ContainsKey(columnKey))
            {
                xrTableCell.Bookmark = columnValue;
                xrTableCell.BookmarkParent = bookmarkParentControl;
                _bookmarkTree[columnKey] = true;
            }
            else
            {
                xrTableCell.Bookmark = "";
                xrTableCell.BookmarkParent = null;
            }
        }

        /// <summary>
        /// Setting any different size also replaces the family and style with bold Arial.
        /// </summary>
        [DefaultValue(19f)]
        public float TitleFontSize
        {
            get { return ReportTitleLabel.Font.Size; }
            set
            {
                if (ReportTitleLabel.Font.Size == value)
                    return;

                ReportTitleLabel.Font = new Font("Arial", value, FontStyle.Bold);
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
        /// Builds the designer layout. Panels are 650 wide to match 827 - 100 - 77, and both
        /// row-change and print handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportBase));
            PageFooter = new PageFooterBand();
            CustomizeFooterPicture = new XRPictureBox();
            logoLANRODEX = new XRPictureBox();
            PageFooterDescriptionLabel = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            ReportHeader = new ReportHeaderBand();
            barHeader = new XRPanel();
            banPanel = new XRPanel();
            winreporterTitle = new XRLabel();
            ReportTitleLabel = new XRLabel();
            EditionDate = new XRLabel();
            bluePictureRight = new XRPictureBox();
            descriptionPanel = new XRPanel();
            ReportDescriptionRichText = new XRRichText();
            customizePanel = new XRPanel();
            CustomizeHeaderPicture = new XRPictureBox();
            CustomizeHeaderText = new XRLabel();
            FieldNameStyle = new XRControlStyle();
            DetailEvenStyle = new XRControlStyle();
            DetailOddStyle = new XRControlStyle();
            BlueBorderStyle = new XRControlStyle();
            ReportFooter = new ReportFooterBand();
            barFooter = new XRPanel();
            descriptionPanel2 = new XRPanel();
            ReportDescriptionRichTextReportFooter = new XRRichText();
            FooterLblWhite = new XRLabel();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            ((ISupportInitialize)ReportDescriptionRichText).BeginInit();
            ((ISupportInitialize)ReportDescriptionRichTextReportFooter).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // PageFooter
            // 
            PageFooter.Borders = BorderSide.None;
            PageFooter.Controls.AddRange(new XRControl[] { CustomizeFooterPicture, logoLANRODEX, PageFooterDescriptionLabel, xrPageInfo1 });
            PageFooter.HeightF = 33F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.StylePriority.UseBorders = false;
            PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // CustomizeFooterPicture
            // 
            CustomizeFooterPicture.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            CustomizeFooterPicture.Name = "CustomizeFooterPicture";
            CustomizeFooterPicture.SizeF = new SizeF(118F, 22F);
            CustomizeFooterPicture.Visible = false;
            // 
            // logoLANRODEX
            // 
            logoLANRODEX.BorderColor = Color.Empty;
            logoLANRODEX.BorderWidth = 0F;
            logoLANRODEX.Image = (Image)resources.GetObject("logoLANRODEX.Image");
            logoLANRODEX.ImageAlignment = ImageAlignment.MiddleLeft;
            logoLANRODEX.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 4F);
            logoLANRODEX.Name = "logoLANRODEX";
            logoLANRODEX.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            logoLANRODEX.SizeF = new SizeF(105.2083F, 15.625F);
            logoLANRODEX.Sizing = ImageSizeMode.AutoSize;
            logoLANRODEX.StylePriority.UseBorderColor = false;
            logoLANRODEX.StylePriority.UseBorderWidth = false;
            // 
            // PageFooterDescriptionLabel
            // 
            PageFooterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
            PageFooterDescriptionLabel.ForeColor = Color.FromArgb(41, 35, 66);
            PageFooterDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(158F, 0F);
            PageFooterDescriptionLabel.Name = "PageFooterDescriptionLabel";
            PageFooterDescriptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            PageFooterDescriptionLabel.SizeF = new SizeF(376F, 25F);
            PageFooterDescriptionLabel.StylePriority.UseFont = false;
            PageFooterDescriptionLabel.StylePriority.UseForeColor = false;
            PageFooterDescriptionLabel.Text = "Short description";
            PageFooterDescriptionLabel.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Segoe UI", 8.25F);
            xrPageInfo1.ForeColor = Color.FromArgb(41, 35, 66);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(558F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(84F, 25F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseForeColor = false;
            xrPageInfo1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { barHeader, banPanel, descriptionPanel, customizePanel });
            ReportHeader.HeightF = 168.875F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            ReportHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // barHeader
            // 
            barHeader.BackColor = Color.FromArgb(70, 77, 105);
            barHeader.BorderColor = Color.Empty;
            barHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 162.875F);
            barHeader.Name = "barHeader";
            barHeader.SizeF = new SizeF(650F, 6F);
            barHeader.StylePriority.UseBackColor = false;
            barHeader.StylePriority.UseBorderColor = false;
            // 
            // banPanel
            // 
            banPanel.BackColor = Color.FromArgb(41, 35, 66);
            banPanel.BorderColor = Color.Empty;
            banPanel.Controls.AddRange(new XRControl[] { winreporterTitle, ReportTitleLabel, EditionDate, bluePictureRight });
            banPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.08334F);
            banPanel.Name = "banPanel";
            banPanel.SizeF = new SizeF(649.9999F, 55F);
            banPanel.StylePriority.UseBackColor = false;
            banPanel.StylePriority.UseBorderColor = false;
            // 
            // winreporterTitle
            // 
            winreporterTitle.BackColor = Color.Transparent;
            winreporterTitle.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            winreporterTitle.ForeColor = Color.White;
            winreporterTitle.LocationFloat = new DevExpress.Utils.PointFloat(54F, 5.000007F);
            winreporterTitle.Name = "winreporterTitle";
            winreporterTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            winreporterTitle.SizeF = new SizeF(326F, 27F);
            winreporterTitle.StylePriority.UseBackColor = false;
            winreporterTitle.StylePriority.UseFont = false;
            winreporterTitle.Text = "WinReporter";
            winreporterTitle.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportTitleLabel
            // 
            ReportTitleLabel.BackColor = Color.Transparent;
            ReportTitleLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ReportTitleLabel.ForeColor = Color.FromArgb(210, 214, 203);
            ReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(54F, 28.00001F);
            ReportTitleLabel.Name = "ReportTitleLabel";
            ReportTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            ReportTitleLabel.SizeF = new SizeF(434.0417F, 17.99998F);
            ReportTitleLabel.StylePriority.UseBackColor = false;
            ReportTitleLabel.StylePriority.UseFont = false;
            ReportTitleLabel.StylePriority.UseForeColor = false;
            ReportTitleLabel.Text = "Report title";
            ReportTitleLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // EditionDate
            // 
            EditionDate.BackColor = Color.Transparent;
            EditionDate.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            EditionDate.ForeColor = Color.White;
            EditionDate.LocationFloat = new DevExpress.Utils.PointFloat(542.9583F, 5F);
            EditionDate.Name = "EditionDate";
            EditionDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            EditionDate.SizeF = new SizeF(100F, 18F);
            EditionDate.StylePriority.UseBackColor = false;
            EditionDate.StylePriority.UseFont = false;
            EditionDate.StylePriority.UseForeColor = false;
            EditionDate.StylePriority.UseTextAlignment = false;
            EditionDate.Text = "EditionDate";
            EditionDate.TextAlignment = TextAlignment.MiddleRight;
            // 
            // bluePictureRight
            // 
            bluePictureRight.BorderColor = Color.Transparent;
            bluePictureRight.BorderWidth = 0F;
            bluePictureRight.Image = (Image)resources.GetObject("bluePictureRight.Image");
            bluePictureRight.LocationFloat = new DevExpress.Utils.PointFloat(7F, 6.999987F);
            bluePictureRight.Name = "bluePictureRight";
            bluePictureRight.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            bluePictureRight.SizeF = new SizeF(40F, 40F);
            bluePictureRight.Sizing = ImageSizeMode.StretchImage;
            bluePictureRight.StylePriority.UseBorderColor = false;
            bluePictureRight.StylePriority.UseBorderWidth = false;
            // 
            // descriptionPanel
            // 
            descriptionPanel.BackColor = Color.FromArgb(248, 250, 252);
            descriptionPanel.BorderColor = Color.Empty;
            descriptionPanel.Controls.AddRange(new XRControl[] { ReportDescriptionRichText });
            descriptionPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.08333F);
            descriptionPanel.Name = "descriptionPanel";
            descriptionPanel.SizeF = new SizeF(649.9999F, 74.79169F);
            descriptionPanel.StylePriority.UseBackColor = false;
            descriptionPanel.StylePriority.UseBorderColor = false;
            // 
            // ReportDescriptionRichText
            // 
            ReportDescriptionRichText.AnchorHorizontal = HorizontalAnchorStyles.Both;
            ReportDescriptionRichText.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ReportDescriptionRichText.ForeColor = Color.FromArgb(41, 35, 66);
            ReportDescriptionRichText.LocationFloat = new DevExpress.Utils.PointFloat(8.999984F, 10.00001F);
            ReportDescriptionRichText.Name = "ReportDescriptionRichText";
            ReportDescriptionRichText.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            ReportDescriptionRichText.SerializableRtfString = resources.GetString("ReportDescriptionRichText.SerializableRtfString");
            ReportDescriptionRichText.SizeF = new SizeF(624.0001F, 25F);
            ReportDescriptionRichText.StylePriority.UseFont = false;
            ReportDescriptionRichText.StylePriority.UseForeColor = false;
            // 
            // customizePanel
            // 
            customizePanel.BackColor = Color.Empty;
            customizePanel.BorderColor = Color.Empty;
            customizePanel.Controls.AddRange(new XRControl[] { CustomizeHeaderPicture, CustomizeHeaderText });
            customizePanel.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            customizePanel.Name = "customizePanel";
            customizePanel.SizeF = new SizeF(650F, 33.08334F);
            customizePanel.StylePriority.UseBackColor = false;
            customizePanel.StylePriority.UseBorderColor = false;
            customizePanel.Visible = false;
            // 
            // CustomizeHeaderPicture
            // 
            CustomizeHeaderPicture.LocationFloat = new DevExpress.Utils.PointFloat(32.99999F, 1.208337F);
            CustomizeHeaderPicture.Name = "CustomizeHeaderPicture";
            CustomizeHeaderPicture.SizeF = new SizeF(100F, 25F);
            CustomizeHeaderPicture.Visible = false;
            // 
            // CustomizeHeaderText
            // 
            CustomizeHeaderText.Font = new Font("Arial", 15.75F, FontStyle.Bold | FontStyle.Italic);
            CustomizeHeaderText.ForeColor = Color.Black;
            CustomizeHeaderText.LocationFloat = new DevExpress.Utils.PointFloat(197F, 1.208337F);
            CustomizeHeaderText.Multiline = true;
            CustomizeHeaderText.Name = "CustomizeHeaderText";
            CustomizeHeaderText.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            CustomizeHeaderText.SizeF = new SizeF(183F, 25F);
            CustomizeHeaderText.StylePriority.UseFont = false;
            CustomizeHeaderText.StylePriority.UseForeColor = false;
            CustomizeHeaderText.StylePriority.UseTextAlignment = false;
            CustomizeHeaderText.TextAlignment = TextAlignment.MiddleCenter;
            CustomizeHeaderText.Visible = false;
            // 
            // FieldNameStyle
            // 
            FieldNameStyle.BackColor = Color.FromArgb(255, 255, 255);
            FieldNameStyle.BorderColor = Color.FromArgb(41, 35, 66);
            FieldNameStyle.Borders = BorderSide.Bottom;
            FieldNameStyle.BorderWidth = 1F;
            FieldNameStyle.Font = new Font("Segoe UI", 8.75F, FontStyle.Bold);
            FieldNameStyle.ForeColor = Color.FromArgb(41, 35, 66);
            FieldNameStyle.Name = "FieldNameStyle";
            // 
            // DetailEvenStyle
            // 
            DetailEvenStyle.BackColor = Color.FromArgb(255, 255, 255);
            DetailEvenStyle.BorderColor = Color.FromArgb(255, 255, 255);
            DetailEvenStyle.Font = new Font("Segoe UI", 8.25F);
            DetailEvenStyle.ForeColor = Color.FromArgb(48, 53, 56);
            DetailEvenStyle.Name = "DetailEvenStyle";
            // 
            // DetailOddStyle
            // 
            DetailOddStyle.BackColor = Color.FromArgb(255, 255, 255);
            DetailOddStyle.BorderColor = Color.FromArgb(255, 255, 255);
            DetailOddStyle.Font = new Font("Segoe UI", 8.25F);
            DetailOddStyle.ForeColor = Color.FromArgb(48, 53, 56);
            DetailOddStyle.Name = "DetailOddStyle";
            // 
            // BlueBorderStyle
            // 
            BlueBorderStyle.BackColor = Color.White;
            BlueBorderStyle.BorderColor = Color.FromArgb(46, 137, 195);
            BlueBorderStyle.Borders = BorderSide.None;
            BlueBorderStyle.BorderWidth = 1F;
            BlueBorderStyle.Font = new Font("Segoe UI", 9.75F);
            BlueBorderStyle.ForeColor = Color.FromArgb(48, 53, 56);
            BlueBorderStyle.Name = "BlueBorderStyle";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { barFooter, descriptionPanel2, FooterLblWhite });
            ReportFooter.HeightF = 135.2917F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            ReportFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // barFooter
            // 
            barFooter.BackColor = Color.FromArgb(70, 77, 105);
            barFooter.BorderColor = Color.Empty;
            barFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            barFooter.Name = "barFooter";
            barFooter.SizeF = new SizeF(650F, 6F);
            barFooter.StylePriority.UseBackColor = false;
            barFooter.StylePriority.UseBorderColor = false;
            // 
            // descriptionPanel2
            // 
            descriptionPanel2.BackColor = Color.FromArgb(248, 250, 252);
            descriptionPanel2.BorderColor = Color.Empty;
            descriptionPanel2.Controls.AddRange(new XRControl[] { ReportDescriptionRichTextReportFooter });
            descriptionPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            descriptionPanel2.Name = "descriptionPanel2";
            descriptionPanel2.SizeF = new SizeF(649.9999F, 112.2917F);
            descriptionPanel2.StylePriority.UseBackColor = false;
            descriptionPanel2.StylePriority.UseBorderColor = false;
            // 
            // ReportDescriptionRichTextReportFooter
            // 
            ReportDescriptionRichTextReportFooter.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ReportDescriptionRichTextReportFooter.ForeColor = Color.FromArgb(41, 35, 66);
            ReportDescriptionRichTextReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            ReportDescriptionRichTextReportFooter.Name = "ReportDescriptionRichTextReportFooter";
            ReportDescriptionRichTextReportFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            ReportDescriptionRichTextReportFooter.SerializableRtfString = resources.GetString("ReportDescriptionRichTextReportFooter.SerializableRtfString");
            ReportDescriptionRichTextReportFooter.SizeF = new SizeF(625F, 25F);
            ReportDescriptionRichTextReportFooter.StylePriority.UseFont = false;
            ReportDescriptionRichTextReportFooter.StylePriority.UseForeColor = false;
            // 
            // FooterLblWhite
            // 
            FooterLblWhite.BackColor = Color.White;
            FooterLblWhite.BorderColor = Color.Empty;
            FooterLblWhite.Borders = BorderSide.None;
            FooterLblWhite.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            FooterLblWhite.Name = "FooterLblWhite";
            FooterLblWhite.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            FooterLblWhite.SizeF = new SizeF(650F, 17F);
            FooterLblWhite.TextAlignment = TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 68F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportBase
            // 
            Bands.AddRange(new Band[] { PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            DefaultPrinterSettingsUsing.UsePaperKind = true;
            Margins = new Margins(100, 77, 68, 100);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = PaperKind.A4;
            StyleSheet.AddRange(new XRControlStyle[] { FieldNameStyle, DetailEvenStyle, DetailOddStyle, BlueBorderStyle });
            Version = "18.1";
            DataSourceRowChanged += xrbc_DataSourceRowChanged;
            BeforePrint += ReportBase_BeforePrint;
            ((ISupportInitialize)ReportDescriptionRichText).EndInit();
            ((ISupportInitialize)ReportDescriptionRichTextReportFooter).EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        #endregion

    }
}
