// Stands in for DevExpress (DevExpress.XtraReports.UI and DevExpress.XtraPrinting): a report holds its bands and
// controls; printing systems and print controls keep a document whose export writes the report's data rows
// to a plain file with the asked extension (CSV-style text; tab-separated for text and spreadsheet formats).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public class PaddingInfo
    {
        public PaddingInfo() { }
        public PaddingInfo(int all) { Left = Right = Top = Bottom = all; }
        public PaddingInfo(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this(left, right, top, bottom) { Dpi = dpi; }
        public PaddingInfo(float left, float right, float top, float bottom, float dpi) : this((int)left, (int)right, (int)top, (int)bottom) { Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public float Dpi { get; set; } = 100f;
    }

    public class BookmarkNode
    {
        public BookmarkNode(string text) { Text = text; }
        public object Page { get; set; }
        public string Text { get; set; }
        public List<BookmarkNode> Nodes { get; } = new List<BookmarkNode>();
        public object Brick { get; set; }
        public object Tag { get; set; }
    }

    public class VisualBrick
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public string Url { get; set; }
        public object Tag { get; set; }
        public BorderSide Sides { get; set; }
        public Color BackColor { get; set; }
        public object BrickOwner { get; set; }
    }

    public class MarginsChangeEventArgs : EventArgs
    {
        public MarginsChangeEventArgs(MarginSide side, float value) { Side = side; Value = value; }
        public MarginSide Side { get; private set; }
        public float Value { get; set; }
    }
    public delegate void MarginsChangeEventHandler(object sender, MarginsChangeEventArgs e);
    public enum MarginSide { Left, Top, Right, Bottom, All }

    public class TextExportOptions
    {
        public TextExportOptions() { }
        public TextExportOptions(string separator) { Separator = separator; }
        public TextExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; }
        public TextExportOptions(string separator, Encoding encoding, TextExportMode mode) { Separator = separator; Encoding = encoding; TextExportMode = mode; }
        public string Separator { get; set; } = "\t";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public TextExportMode TextExportMode { get; set; }
        public bool QuoteStringsWithSeparators { get; set; } = true;
    }
    public enum TextExportMode { Value, Text }

    public class CsvExportOptions : TextExportOptions { public CsvExportOptions() { Separator = ","; } }
    public class XlsExportOptions { public bool ShowGridLines { get; set; } public TextExportMode TextExportMode { get; set; } public string SheetName { get; set; } }
    public class XlsxExportOptions : XlsExportOptions { }
    public class PdfExportOptions { public bool ConvertImagesToJpeg { get; set; } public object DocumentOptions { get; set; } }
    public class HtmlExportOptions { public bool RemoveSecondarySymbols { get; set; } public string Title { get; set; } public Encoding CharacterSet { get; set; } }
    public class MhtExportOptions : HtmlExportOptions { }
    public class RtfExportOptions { }
    public class ImageExportOptions { }

    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();
        public XlsExportOptions Xls { get; } = new XlsExportOptions();
        public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions();
        public CsvExportOptions Csv { get; } = new CsvExportOptions();
        public TextExportOptions Text { get; } = new TextExportOptions();
        public HtmlExportOptions Html { get; } = new HtmlExportOptions();
        public MhtExportOptions Mht { get; } = new MhtExportOptions();
        public RtfExportOptions Rtf { get; } = new RtfExportOptions();
        public ImageExportOptions Image { get; } = new ImageExportOptions();
        public object Email { get; set; }
        public object PrintPreview { get; set; }
        /// <summary>
        /// Nothing is copied here. DevExpress takes over the source's settings.
        /// </summary>
        public void Assign(ExportOptions source) { }
    }

    public static class ExportOptionsTool
    {
        /// <summary>
        /// No dialog is shown here and OK is always returned. DevExpress lets the user edit the
        /// options.
        /// </summary>
        public static DialogResult EditExportOptions(object options, PrintingSystemBase ps) { return DialogResult.OK; }
        public static DialogResult EditExportOptions(object options, object document) { return DialogResult.OK; }
    }

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public Margins MinMargins { get; set; } = new Margins(0, 0, 0, 0);
        public string PrinterName { get; set; }
        public int LeftMargin { get { return Margins.Left; } set { Margins.Left = value; } }
        public int RightMargin { get { return Margins.Right; } set { Margins.Right = value; } }
        public int TopMargin { get { return Margins.Top; } set { Margins.Top = value; } }
        public int BottomMargin { get { return Margins.Bottom; } set { Margins.Bottom = value; } }
        public Rectangle Bounds { get { return PaperKind == PaperKind.Letter ? new Rectangle(0, 0, Landscape ? 1100 : 850, Landscape ? 850 : 1100) : new Rectangle(0, 0, Landscape ? 1169 : 827, Landscape ? 827 : 1169); } }
        public Size UsablePageSize { get { Rectangle b = Bounds; return new Size(b.Width - Margins.Left - Margins.Right, b.Height - Margins.Top - Margins.Bottom); } }
        public void Assign(Margins margins, PaperKind paperKind, bool landscape) { Margins = margins; PaperKind = paperKind; Landscape = landscape; }
        public void Assign(PageSettings settings) { if (settings != null) { Margins = settings.Margins; Landscape = settings.Landscape; } }
    }

    /// <summary>The produced document: its pages and bookmarks.</summary>
    public class PrintingDocument
    {
        internal PrintingSystemBase Owner;
        /// <summary>
        /// Each page here is a fixed 40 rows, so 41 rows give 2 pages and an empty row list gives
        /// 1. DevExpress counts the pages its layout produces.
        /// </summary>
        public int PageCount { get { return Owner?.Rows == null ? 0 : Math.Max(1, (Owner.Rows.Count + 39) / 40); } }
        public BookmarkNode RootBookmark { get; } = new BookmarkNode("");
        public List<BookmarkNode> BookmarkNodes { get { return RootBookmark.Nodes; } }
        public bool IsEmpty { get { return PageCount == 0; } }
        public string Name { get; set; }
        public bool IsCreating { get { return false; } }
        public object DefaultCharacterProperties { get; set; }
    }

    /// <summary>Holds the rows of a created document and writes them to files.</summary>
    public class PrintingSystemBase : Component
    {
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();

        public PrintingSystemBase() { Document = new PrintingDocument { Owner = this }; }
        public PrintingDocument Document { get; private set; }
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public object Links { get; set; }
        public bool ShowMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public bool ContinuousPageNumbering { get; set; }
        public object Watermark { get; set; }
        public string PrintDocumentName { get; set; }
        public int PageCount { get { return Document.PageCount; } }
        public event EventHandler AfterChange;
        public event EventHandler BeforeChange;
        public event EventHandler DocumentChanged;
        public event EventHandler StartPrint;
        public event EventHandler EndPrint;
        public event EventHandler PrintProgress;
        public event EventHandler CreateDocumentException;
        public event MarginsChangeEventHandler BeforeMarginsChange;
        public event MarginsChangeEventHandler AfterMarginsChange;
        public event EventHandler PageSettingsChanged;

        /// <summary>Header and rows of the document, set by whoever creates it (a report or a link).</summary>
        internal List<string> Header { get; set; }
        internal List<List<string>> Rows { get; set; }

        internal void SetContent(List<string> header, List<List<string>> rows)
        {
            Header = header; Rows = rows;
            DocumentChanged?.Invoke(this, EventArgs.Empty);
            AfterChange?.Invoke(this, EventArgs.Empty);
        }

        public void MarkBrick(object brick, object page) { }
        public void UnmarkBrick(object brick, object page) { }
        public void ClearContent() { Header = null; Rows = null; DocumentChanged?.Invoke(this, EventArgs.Empty); }
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility v) { visibility[command] = v; }
        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility v) { foreach (var c in commands) visibility[c] = v; }
        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command) { CommandVisibility v; return visibility.TryGetValue(command, out v) ? v : CommandVisibility.All; }
        public void AddCommandHandler(object handler) { }
        public void RemoveCommandHandler(object handler) { }

        /// <summary>Runs a preview command; the export commands ask for a file and write it.</summary>
        public void ExecCommand(PrintingSystemCommand command) { ExecCommand(command, null); }
        /// <summary>
        /// Only the export commands do anything here, through a save dialog. DevExpress also
        /// carries out print, zoom and navigation commands.
        /// </summary>
        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
            string ext = ExtensionOf(command);
            if (ext == null) return;
            using (SaveFileDialog d = new SaveFileDialog { Filter = ext.ToUpperInvariant() + " files|*." + ext, DefaultExt = ext })
                if (d.ShowDialog() == DialogResult.OK) Export(d.FileName, ext);
        }

        private static string ExtensionOf(PrintingSystemCommand c)
        {
            switch (c.ToString())
            {
                case "ExportPdf": return "pdf";
                case "ExportCsv": return "csv";
                case "ExportTxt": return "txt";
                case "ExportXls": return "xls";
                case "ExportXlsx": return "xlsx";
                case "ExportHtm": return "html";
                case "ExportMht": return "mht";
                case "ExportRtf": return "rtf";
                case "ExportGraphic": return "png";
                default: return null;
            }
        }

        internal void Export(string path, string ext)
        {
            // Every format is written here as delimited text: commas for csv, pdf, html, mht and
            // rtf, and tabs for the rest. DevExpress writes real PDF, Excel, HTML, RTF or image
            // files.
            char sep = ext == "csv" || ext == "pdf" || ext == "html" || ext == "mht" || ext == "rtf" ? ',' : '\t';
            StringBuilder sb = new StringBuilder();
            if (Header != null && Header.Count > 0) sb.AppendLine(string.Join(sep.ToString(), Header.Select(h => Quote(h, sep))));
            if (Rows != null) foreach (List<string> r in Rows) sb.AppendLine(string.Join(sep.ToString(), r.Select(v => Quote(v, sep))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private static string Quote(string s, char sep)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new[] { sep, '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        public void ExportToPdf(string path) { Export(path, "pdf"); }
        /// <summary>
        /// The options argument is ignored here, as in every ExportTo overload of this stub.
        /// DevExpress applies the options to the exported file.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options) { Export(path, "pdf"); }
        public void ExportToXls(string path) { Export(path, "xls"); }
        public void ExportToXls(string path, XlsExportOptions options) { Export(path, "xls"); }
        public void ExportToXlsx(string path) { Export(path, "xlsx"); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { Export(path, "xlsx"); }
        public void ExportToCsv(string path) { Export(path, "csv"); }
        public void ExportToCsv(string path, CsvExportOptions options) { Export(path, "csv"); }
        public void ExportToText(string path) { Export(path, "txt"); }
        public void ExportToText(string path, TextExportOptions options) { Export(path, "txt"); }
        public void ExportToHtml(string path) { Export(path, "html"); }
        public void ExportToHtml(string path, HtmlExportOptions options) { Export(path, "html"); }
        public void ExportToMht(string path) { Export(path, "mht"); }
        public void ExportToMht(string path, MhtExportOptions options) { Export(path, "mht"); }
        public void ExportToRtf(string path) { Export(path, "rtf"); }
        public void ExportToRtf(string path, RtfExportOptions options) { Export(path, "rtf"); }
        public void ExportToImage(string path) { Export(path, "png"); }
        /// <summary>
        /// Printing does nothing here, unlike DevExpress, which sends the document to a printer.
        /// </summary>
        public void Print() { }
        public void Print(string printerName) { }
        public void PrintDlg() { }
        public void PreviewFormEx() { }
        public void ShowPrintStatus() { }
        public void Begin() { }
        public void End() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public enum CommandVisibility { None = 0, Toolbar = 1, Menu = 2, All = 3 }

    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
    }

    public class PrintingSystemExtenderPrint
    {
        public PrintingSystemExtenderPrint(PrintingSystemBase ps) { PrintingSystem = ps; }
        public PrintingSystemBase PrintingSystem { get; private set; }
        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();
        public void OnPageSettingsChanged() { }
        public bool PrintDocument(PrintDocument document) { return true; }
    }

    public class PrintableComponentLink
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) { PrintingSystem = ps; }
        public PrintingSystemBase PrintingSystem { get; set; }
        public object Component { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public void CreateDocument() { CreateDocument(PrintingSystem); }
        /// <summary>
        /// Any component other than a DataGridView leaves the document unchanged here, while
        /// DevExpress prints the other controls it supports too.
        /// </summary>
        public void CreateDocument(PrintingSystemBase ps)
        {
            PrintingSystem = ps ?? PrintingSystem;
            if (PrintingSystem == null) return;
            if (Component is DataGridView g)
            {
                var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                PrintingSystem.SetContent(cols.Select(c => c.HeaderText).ToList(), g.Rows.Cast<DataGridViewRow>().Select(r => cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToList()).ToList());
            }
        }
        public void ShowPreview() { }
        public void Print() { }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the rows of its printing system's document in a read-only grid.</summary>
    public class PrintControl : UserControl
    {
        private PrintingSystemBase ps;
        private readonly DataGridView view;
        /// <summary>
        /// The document shows here as a read-only grid of rows. DevExpress draws the pages
        /// themselves.
        /// </summary>
        public PrintControl()
        {
            view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window };
            Controls.Add(view);
            // Its dock manager holds its side panel (the document map), hidden
            DockManager.Register(new DevExpress.XtraBars.Docking.DockPanel { Name = "documentMap", Text = "Document Map", Visible = false });
        }
        public PrintingSystemBase PrintingSystem
        {
            get { return ps; }
            set
            {
                if (ps != null) ps.DocumentChanged -= OnDocumentChanged;
                ps = value;
                if (ps != null) ps.DocumentChanged += OnDocumentChanged;
                ShowDocument();
            }
        }
        public bool IsMetric { get; set; }
        public float Zoom { get; set; } = 1f;
        public int SelectedPageIndex { get; set; }
        public bool ShowPageMargins { get; set; }
        public bool TooltipFont { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; } = new DevExpress.XtraBars.Docking.DockManager();
        public event EventHandler SelectedPageChanged;
        public event EventHandler ZoomChanged;
        public event EventHandler DocumentChanged;
        public void ZoomIn() { Zoom *= 1.25f; ZoomChanged?.Invoke(this, EventArgs.Empty); }
        public void ZoomOut() { Zoom /= 1.25f; ZoomChanged?.Invoke(this, EventArgs.Empty); }
        public void SelectFirstPage() { SetPage(0); }
        public void SelectLastPage() { SetPage(Math.Max(0, (ps?.PageCount ?? 1) - 1)); }
        public void SelectNextPage() { SetPage(Math.Min(Math.Max(0, (ps?.PageCount ?? 1) - 1), SelectedPageIndex + 1)); }
        public void SelectPrevPage() { SetPage(Math.Max(0, SelectedPageIndex - 1)); }
        private void SetPage(int index)
        {
            SelectedPageIndex = index;
            int row = index * 40;
            if (row < view.Rows.Count) view.FirstDisplayedScrollingRowIndex = row;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
        public void SetDocumentMapVisibility(bool visible) { }
        public void SetPageView(int columns, int rows) { }
        public void ShowBrick(object brick, object page) { }
        public event EventHandler<BrickEventArgs> BrickClick;
        public event EventHandler<BrickEventArgs> BrickMouseMove;
        private void OnDocumentChanged(object sender, EventArgs e) { ShowDocument(); DocumentChanged?.Invoke(this, EventArgs.Empty); }
        public void ExecCommand(PrintingSystemCommand command) { ps?.ExecCommand(command); }
        public void ExecCommand(PrintingSystemCommand command, object[] args) { ps?.ExecCommand(command, args); }
        public void SetFocus() { Focus(); }
        public void UpdatePageView() { ShowDocument(); }
        public void InvalidateBrick(object brick) { }

        private void ShowDocument()
        {
            view.Columns.Clear();
            view.Rows.Clear();
            if (ps?.Header == null) return;
            foreach (string h in ps.Header) view.Columns.Add(h, h);
            if (ps.Rows != null) foreach (List<string> r in ps.Rows) view.Rows.Add(r.Cast<object>().Take(view.Columns.Count).ToArray());
        }
    }

    public class BrickEventArgs : EventArgs { public VisualBrick Brick { get; set; } public object Page { get; set; } }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { Msg_CreatingDocument, Msg_EmptyDocument, Msg_FileAlreadyExists, Msg_NoPrinter, PreviewForm_Caption, SB_PageInfo, SB_ZoomFactor, TB_TTip_Print, TB_TTip_Export, TB_TTip_Search, TB_TTip_Zoom, Msg_Search_Caption, SaveDlg_Title }

    public class PreviewLocalizer
    {
        private static PreviewLocalizer active = new PreviewLocalizer();
        public static PreviewLocalizer Active { get { return active; } set { active = value ?? new PreviewLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// This gives the enum member's name rather than a localized text as DevExpress does.
        /// </summary>
        public virtual string GetLocalizedString(PreviewStringId id) { return id.ToString(); }
        public static PreviewLocalizer CreateDefaultLocalizer() { return new PreviewLocalizer(); }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class PrintingSettings
    {
        public static bool PassPdfDrawingExceptions { get; set; }
        public static bool UseGdiPlusLineBreakAlgorithm { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) { Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
        public XRBinding this[string propertyName] { get { return Find(b => b.PropertyName == propertyName); } }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
    }

    public class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlStyle
    {
        public XRControlStyle() { }
        public StyleUsing StyleUsing { get; } = new StyleUsing();
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; } = new PaddingInfo();
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlStyle Clone() { return (XRControlStyle)MemberwiseClone(); }
    }

    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public XRControlStyle this[string name] { get { return Find(s => s.Name == name); } }
        public new void AddRange(IEnumerable<XRControlStyle> styles) { base.AddRange(styles); }
        public void AddStylesFromFile(string path) { }
    }

    public class XRControlStyles
    {
        public string Style { get; set; }
        public string EvenStyle { get; set; }
        public string OddStyle { get; set; }
    }

    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; } = new PaddingInfo();
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool KeepTogether { get; set; }
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public object Tag { get; set; }
        public float Dpi { get; set; } = 100f;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float BottomF { get { return TopF + HeightF; } }
        public Point Location { get { return new Point((int)LeftF, (int)TopF); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public Size Size { get { return new Size((int)WidthF, (int)HeightF); } set { SizeF = value; } }
        public int Left { get { return (int)LeftF; } set { LeftF = value; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public int Bottom { get { return (int)BottomF; } }
        public int Right { get { return (int)RightF; } }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public float RightF { get { return LeftF + WidthF; } }
        public RectangleF BoundsF { get { return new RectangleF(LeftF, TopF, WidthF, HeightF); } set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public XRControlStyles Styles { get; } = new XRControlStyles();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public Band Band { get { XRControl c = Parent; while (c != null && !(c is Band)) c = c.Parent; return c as Band; } }
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler<PreviewMouseEventArgs> PreviewClick;
        public event EventHandler<PreviewMouseEventArgs> PreviewMouseMove;
        internal void RaiseBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PreviewMouseEventArgs : EventArgs { public VisualBrick Brick { get; set; } }

    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (XRControl c in controls) Add(c); }
        public XRControl this[string name] { get { return Find(c => c.Name == name); } }
        public void SetChildIndex(XRControl control, int index) { if (Remove(control)) Insert(Math.Max(0, Math.Min(index, Count)), control); }
    }

    public class XRLabel : XRControl
    {
        public string[] Lines { get { return (Text ?? string.Empty).Split(new[] { Environment.NewLine }, StringSplitOptions.None); } set { Text = value == null ? null : string.Join(Environment.NewLine, value); } }
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public bool AllowMarkupText { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
        public string TextFormatString { get; set; }
        public string ExpressionBindings { get; set; }
        public bool ProcessDuplicates { get; set; }
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Count, Sum, Avg, Min, Max, RecordNumber }

    public class XRCheckBox : XRControl { public bool Checked { get; set; } public CheckState CheckState { get; set; } public HorzAlignment GlyphAlignment { get; set; } }
    public class XRPanel : XRControl { public bool CanHaveChildren { get { return true; } } }
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }
    public enum ImageAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class XRRichText : XRControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Rtf { get; set; }
        public string Html { get; set; }
        public string SerializableRtfString { get { return Rtf; } set { Rtf = value; } }
        public void LoadFile(string path) { Rtf = File.Exists(path) ? File.ReadAllText(path) : null; }
        public void LoadFile(Stream stream, XRRichTextStreamType type) { using (StreamReader r = new StreamReader(stream)) { string s = r.ReadToEnd(); if (type == XRRichTextStreamType.HtmlText) Html = s; else Rtf = s; } }
    }
    public enum XRRichTextStreamType { RtfText, PlainText, HtmlText, XmlText }

    public class XRPageInfo : XRControl { public PageInfo PageInfo { get; set; } public string Format { get; set; } public string TextFormatString { get; set; } public int StartPageNumber { get; set; } = 1; }
    public enum PageInfo { None, Number, NumberOfTotal, RomNumber, DateTime, UserName, Total }

    public class XRSubreport : XRControl { public XtraReport ReportSource { get; set; } public string ReportSourceUrl { get; set; } }

    public class XRChart : XRControl
    {
        public DevExpress.XtraCharts.SeriesCollection Series { get; } = new DevExpress.XtraCharts.SeriesCollection();
        public object Diagram { get; set; }
        public object DataSource { get; set; }
        public DevExpress.XtraCharts.Legend Legend { get; } = new DevExpress.XtraCharts.Legend();
        public DevExpress.XtraCharts.ChartTitleCollection Titles { get; } = new DevExpress.XtraCharts.ChartTitleCollection();
        public string PaletteName { get; set; }
        public DevExpress.XtraCharts.Palette PaletteRepository { get; set; }
        /// <summary>Reads the series written by ChartControl.SaveToStream.</summary>
        public void LoadFromStream(Stream stream)
        {
            Series.Clear();
            StreamReader r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                string[] p = line.Split(';');
                if (p.Length < 3) continue;
                DevExpress.XtraCharts.Series s = Series.Find(x => x.Name == p[0]);
                if (s == null) { s = new DevExpress.XtraCharts.Series(p[0], DevExpress.XtraCharts.ViewType.Bar); Series.Add(s); }
                double v;
                double.TryParse(p[2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v);
                s.Points.Add(new DevExpress.XtraCharts.SeriesPoint(p[1], v));
            }
        }
    }

    public class XRTableCell : XRControl { public float Weight { get; set; } = 1; public int RowSpan { get; set; } = 1; public bool Multiline { get; set; } public bool AllowMarkupText { get; set; } public XRSummary Summary { get; set; } = new XRSummary(); public string TextFormatString { get; set; } }

    public class XRTableRow : XRControl
    {
        public float Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; }
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        private readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public new void Add(XRTableCell c) { c.Parent = owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRTableCell> cells) { foreach (var c in cells) Add(c); }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit2() { }
        public void AdjustSize() { }
        public void BeginInit3() { }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        private readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public new void Add(XRTableRow r) { r.Parent = owner; base.Add(r); }
        public new void AddRange(IEnumerable<XRTableRow> rows) { foreach (var r in rows) Add(r); }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
    }

    public class XRLine : XRControl { public int LineWidth { get; set; } }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : List<GroupField>
    {
        public new void AddRange(IEnumerable<GroupField> fields) { base.AddRange(fields); }
    }

    public class Band : XRControl
    {
        public BandKind BandKind { get; protected set; }
        public bool PageBreak2 { get; set; }
        public PageBreak PageBreak { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
        public XtraReport Report { get { return RootReport; } }
    }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public class DetailBand : Band { public DetailBand() { BandKind = BandKind.Detail; } public GroupFieldCollection SortFields { get; } = new GroupFieldCollection(); public bool KeepTogetherWithDetailReports2 { get; set; } public MultiColumn MultiColumn { get; } = new MultiColumn(); }
    public class MultiColumn { public int ColumnCount { get; set; } public float ColumnWidth { get; set; } public MultiColumnMode Mode { get; set; } }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    public class GroupBand : Band { public bool RepeatEveryPage { get; set; } public int Level { get; set; } }
    public class GroupHeaderBand : GroupBand { public GroupHeaderBand() { BandKind = BandKind.GroupHeader; } public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection(); public GroupUnion GroupUnion { get; set; } public bool SortingSummary2 { get; set; } }
    public class GroupFooterBand : GroupBand { public GroupFooterBand() { BandKind = BandKind.GroupFooter; } public GroupFooterUnion GroupUnion { get; set; } public bool PrintAtBottom { get; set; } }
    public enum GroupFooterUnion { None, WithLastDetail }
    public class PageHeaderBand : Band { public PageHeaderBand() { BandKind = BandKind.PageHeader; } public PrintOnPages PrintOn { get; set; } }
    public class PageFooterBand : Band { public PageFooterBand() { BandKind = BandKind.PageFooter; } public PrintOnPages PrintOn { get; set; } }
    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndReportFooter }
    public class ReportHeaderBand : Band { public ReportHeaderBand() { BandKind = BandKind.ReportHeader; } }
    public class ReportFooterBand : Band { public ReportFooterBand() { BandKind = BandKind.ReportFooter; } public bool PrintAtBottom { get; set; } }
    public class TopMarginBand : Band { public TopMarginBand() { BandKind = BandKind.TopMargin; } }
    public class BottomMarginBand : Band { public BottomMarginBand() { BandKind = BandKind.BottomMargin; } }

    public class BandCollection : List<Band>
    {
        private readonly XRControl owner;
        internal BandCollection(XRControl owner) { this.owner = owner; }
        public new void Add(Band b) { b.Parent = owner; base.Add(b); }
        public new void AddRange(IEnumerable<Band> bands) { foreach (Band b in bands) Add(b); }
        public Band this[BandKind kind] { get { return Find(b => b.BandKind == kind); } }
        public Band this[string name] { get { return Find(b => b.Name == name) ?? Find(b => b.BandKind.ToString() == name); } }
        public Band GetBandByType(Type type) { return Find(b => type.IsInstanceOfType(b)); }
    }

    public class DetailReportBand : Band
    {
        public DetailReportBand() { BandKind = BandKind.DetailReport; Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public int Level { get; set; }
        public string FilterString { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow, int rowCount) { CurrentRow = currentRow; RowCount = rowCount; }
        public int CurrentRow { get; private set; }
        public int RowCount { get; private set; }
    }
    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    public class ReportPrintOptions { public bool PrintOnEmptyDataSource { get; set; } = true; public int DetailCount { get; set; } public int DetailCountOnEmptyDataSource { get; set; } = 1; public bool ActivateHyperlink { get; set; } }

    /// <summary>A report: bands holding controls, a data source, and a printing system for its document.</summary>
    public class XtraReport : Band, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private PrintingSystemBase printingSystem;
        public XtraReport() { Bands = new BandCollection(this); }
        public XtraReport(IContainer container) : this() { container?.Add(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public string StyleSheetPath { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 827;
        public int PageHeight { get; set; } = 1169;
        public ReportUnit ReportUnit { get; set; }
        public PrinterSettingsUsing DefaultPrinterSettingsUsing { get; } = new PrinterSettingsUsing();
        /// <summary>The report this one is a subreport of.</summary>
        public XtraReport MasterReport { get; set; }
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public bool PrintOnEmptyDataSource { get { return ReportPrintOptions.PrintOnEmptyDataSource; } set { ReportPrintOptions.PrintOnEmptyDataSource = value; } }
        public bool ShowPrintMarginsWarning { get; set; }
        public bool ShowPreviewMarginLines { get; set; }
        public bool RequestParameters { get; set; }
        public List<object> Parameters { get; } = new List<object>();
        public object Watermark { get; set; }
        public object Scripts { get; set; }
        public ExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }
        public PrintingSystemBase PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } set { printingSystem = value; } }
        public event DataSourceRowEventHandler DataSourceRowChanged;
        public event EventHandler ParametersRequestSubmit;

        /// <summary>
        /// This is always null here. DevExpress gives the column's value in the report's current
        /// row.
        /// </summary>
        public object GetCurrentColumnValue(string columnName) { return null; }
        public object GetCurrentRow() { return null; }

        private DataTable SourceTable()
        {
            object s = DataSource;
            if (s is DataSet ds) return !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (s is DataTable t) return t;
            if (s is DataView v) return v.ToTable();
            return null;
        }

        /// <summary>Fills the printing system's document with the data rows (bound label fields give the columns).</summary>
        public void CreateDocument() { CreateDocument(false); }
        /// <summary>
        /// The document here is just the source table's rows, without the band layout that
        /// DevExpress turns into pages.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            foreach (XRControl c in AllControls(this)) c.RaiseBeforePrint(new PrintEventArgs());
            DataTable t = SourceTable();
            List<string> header = new List<string>();
            List<List<string>> rows = new List<List<string>>();
            if (t != null)
            {
                List<DataColumn> cols = t.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.StartsWith("Order_", StringComparison.Ordinal)).ToList();
                header = cols.Select(c => c.Caption).ToList();
                int i = 0;
                foreach (DataRow r in t.Rows)
                {
                    rows.Add(cols.Select(c => Convert.ToString(r[c])).ToList());
                    DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(i++, t.Rows.Count));
                }
            }
            else
            {
                // A report with no data of its own shows the rows of its sub-reports, one after the other.
                foreach (XRSubreport sub in AllControls(this).OfType<XRSubreport>().Where(x => x.ReportSource != null).ToList())
                {
                    sub.ReportSource.CreateDocument();
                    if (header.Count == 0 && sub.ReportSource.PrintingSystem.Header != null) header = sub.ReportSource.PrintingSystem.Header;
                    if (sub.ReportSource.PrintingSystem.Rows != null) rows.AddRange(sub.ReportSource.PrintingSystem.Rows);
                }
            }
            PrintingSystem.SetContent(header, rows);
        }

        private static IEnumerable<XRControl> AllControls(XRControl root)
        {
            foreach (XRControl c in root.Controls) { yield return c; foreach (XRControl d in AllControls(c)) yield return d; }
            if (root is XtraReport rep) foreach (Band b in rep.Bands) { yield return b; foreach (XRControl d in AllControls(b)) yield return d; }
            if (root is DetailReportBand drb) foreach (Band b in drb.Bands) { yield return b; foreach (XRControl d in AllControls(b)) yield return d; }
        }

        private void Ensure() { if (PrintingSystem.Rows == null) CreateDocument(); }
        public void ExportToPdf(string path) { Ensure(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(string path, PdfExportOptions o) { Ensure(); PrintingSystem.ExportToPdf(path); }
        public void ExportToXls(string path) { Ensure(); PrintingSystem.ExportToXls(path); }
        public void ExportToXls(string path, XlsExportOptions o) { Ensure(); PrintingSystem.ExportToXls(path); }
        public void ExportToXlsx(string path) { Ensure(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToXlsx(string path, XlsxExportOptions o) { Ensure(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToCsv(string path) { Ensure(); PrintingSystem.ExportToCsv(path); }
        public void ExportToCsv(string path, CsvExportOptions o) { Ensure(); PrintingSystem.ExportToCsv(path); }
        public void ExportToText(string path) { Ensure(); PrintingSystem.ExportToText(path); }
        public void ExportToText(string path, TextExportOptions o) { Ensure(); PrintingSystem.ExportToText(path); }
        public void ExportToHtml(string path) { Ensure(); PrintingSystem.ExportToHtml(path); }
        public void ExportToHtml(string path, HtmlExportOptions o) { Ensure(); PrintingSystem.ExportToHtml(path); }
        public void ExportToMht(string path) { Ensure(); PrintingSystem.ExportToMht(path); }
        public void ExportToMht(string path, MhtExportOptions o) { Ensure(); PrintingSystem.ExportToMht(path); }
        public void ExportToRtf(string path) { Ensure(); PrintingSystem.ExportToRtf(path); }
        public void ExportToRtf(string path, RtfExportOptions o) { Ensure(); PrintingSystem.ExportToRtf(path); }
        public void ExportToImage(string path) { Ensure(); PrintingSystem.ExportToImage(path); }
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void Print() { }
        public void PrintDialog() { }
        /// <summary>
        /// Saving and loading a layout do nothing here. DevExpress writes and reads the report
        /// definition.
        /// </summary>
        public void SaveLayout(string path) { }
        public void LoadLayout(string path) { }
    }

    public class PrinterSettingsUsing
    {
        public bool UseMargins { get; set; }
        public bool UsePaperKind { get; set; }
        public bool UseLandscape { get; set; }
    }

    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; private set; }
        public PrintingSystemBase PrintingSystem { get { return Report.PrintingSystem; } }
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void Print() { }
        public void Print(string printerName) { }
        /// <summary>
        /// This always returns false without showing a dialog. DevExpress returns the user's choice
        /// from a print dialog.
        /// </summary>
        public bool? PrintDialog() { return false; }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>Converts between RTF/HTML/plain text as far as the callers need: plain text keeps the text.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        public string Text { get; set; } = string.Empty;
        public string RtfText { get; set; }
        public string HtmlText { get; set; }
        public RichEditDocument Document { get; } = new RichEditDocument();
        public void LoadDocument(string path) { Text = File.Exists(path) ? File.ReadAllText(path) : string.Empty; }
        /// <summary>
        /// The content is kept as raw text whatever the format. DevExpress parses RTF, HTML and the
        /// other formats into a document.
        /// </summary>
        public void LoadDocument(Stream stream, DocumentFormat format) { using (StreamReader r = new StreamReader(stream)) Text = r.ReadToEnd(); }
        /// <summary>
        /// The text is written as it is, whatever format is asked, unlike DevExpress, which writes
        /// the asked format.
        /// </summary>
        public void SaveDocument(string path, DocumentFormat format) { File.WriteAllText(path, Text ?? string.Empty); }
        public void SaveDocument(Stream stream, DocumentFormat format) { byte[] b = Encoding.UTF8.GetBytes(Text ?? string.Empty); stream.Write(b, 0, b.Length); }
        /// <summary>
        /// This writes plain text, not a PDF as DevExpress does.
        /// </summary>
        public void ExportToPdf(string path) { File.WriteAllText(path, Text ?? string.Empty); }
        public void ExportToPdf(Stream stream) { SaveDocument(stream, DocumentFormat.PlainText); }
        public void Dispose() { }
    }

    public class CharacterProperties
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }
        public bool? Bold { get; set; }
    }

    public class RichEditDocument
    {
        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties();
        public string Text { get; set; }
    }

    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc, Mht }
}
