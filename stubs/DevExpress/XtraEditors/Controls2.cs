// Stands in for DevExpress (DevExpress.XtraEditors controls): forms, labels, buttons, panels, list boxes,
// each derived from the closest WinForms control; appearance settings are applied as WinForms colours/fonts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private string htmlText;
        /// <summary>The caption with its formatting tags; the title bar shows its plain text.</summary>
        public string HtmlText { get { return htmlText; } set { htmlText = value; Text = WithoutTags(value); } }
        /// <summary>An HTML text as shown: without its formatting tags.</summary>
        internal static string WithoutTags(string html) { return Regex.Replace(html ?? string.Empty, "<[^>]*>", string.Empty); }
        private UserLookAndFeel lookAndFeel;
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this)); } }
        private AppearanceObject appearance;
        /// <summary>Colours and font; used ones are applied to the form.</summary>
        public AppearanceObject Appearance { get { if (appearance == null) { appearance = new AppearanceObject(); appearance.Changed += (s, e) => appearance.ApplyTo(this); } return appearance; } }
        public FormShowMode ShowMode { get; set; }
        public bool AllowFormSkin { get; set; }
        public DefaultBoolean FormBorderEffect { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
    }

    public class FormIconOptions { public Icon Icon { get; set; } public Image Image { get; set; } public bool ShowIcon { get; set; } = true; }
    public enum FormShowMode { Default, AfterInitialization }

    public class XtraUserControl : UserControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private UserLookAndFeel lookAndFeel;
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this)); } }
        private AppearanceObject appearance;
        /// <summary>Colours and font; used ones are applied to the control.</summary>
        public AppearanceObject Appearance { get { if (appearance == null) { appearance = new AppearanceObject(); appearance.Changed += (s, e) => appearance.ApplyTo(this); } return appearance; } }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        private UserLookAndFeel lookAndFeel;
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this)); } }
        /// <summary>
        /// Unlike this stub's XtraForm and XtraUserControl, this Appearance is never applied, so
        /// its colours and font change nothing. In DevExpress the appearance settings do style the
        /// control.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class StyleController : Component, IStyleController, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public BorderStyles PopupBorderStyle { get; set; }
    }

    public class ImageOptions
    {
        public event EventHandler Changed;
        private Image image;
        private ImageLocation location;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image SvgImage { get; set; }
        public ImageLocation Location { get { return location; } set { location = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Size SvgImageSize { get; set; }
        public ContentAlignment Alignment { get; set; }
    }

    public class LabelControl : Label, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private string rawText = string.Empty;
        private bool allowHtmlString;
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new ImageOptions();
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; };
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        /// <summary>
        /// This stub only stores the controller and takes nothing from it. In DevExpress an
        /// assigned style controller supplies the label's appearance and border settings.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// This stub only stores the text and never shows a tooltip. In DevExpress the text appears
        /// as a tooltip when the pointer hovers over the label.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool ShowLineShadow { get; set; }
        /// <summary>
        /// This stub only stores the flag and draws no line. In DevExpress a visible line is drawn
        /// beside the label's text.
        /// </summary>
        public bool LineVisible { get; set; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public Color LineColor { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public new BorderStyles BorderStyle { get; set; }

        public bool AllowHtmlString { get { return allowHtmlString; } set { allowHtmlString = value; base.Text = rawText; Invalidate(); } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                if (value == LabelAutoSizeMode.Vertical) FitHeight();
            }
        }

        private bool fitting;

        /// <summary>A label stretched by its parent's layout (anchored top and bottom in a table cell) keeps the height it is given there.</summary>
        private void FitHeight()
        {
            if (fitting || autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            Size s = TextRenderer.MeasureText(DisplayOf(rawText), Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            fitting = true;
            try { Height = s.Height + Padding.Vertical; } finally { fitting = false; }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); FitHeight(); }

        /// <summary>The text as set (it may hold HTML tags when AllowHtmlString is on); the label shows it without tags.</summary>
        public override string Text
        {
            get { return rawText; }
            set { rawText = value ?? string.Empty; base.Text = rawText; FitHeight(); Invalidate(); }
        }

        private string DisplayOf(string text)
        {
            if (!allowHtmlString || string.IsNullOrEmpty(text)) return text;
            string t = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"<[^>]+>", string.Empty);
            return System.Net.WebUtility.HtmlDecode(t);
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.Image != null) Image = Appearance.Image;
            FitHeight();
        }

        private bool HasMarkup { get { return allowHtmlString && rawText.IndexOf('<') >= 0; } }

        /// <summary>A label with no text takes no room (a WinForms label keeps a line's height).</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (rawText.Length == 0) return new Size(Padding.Horizontal, Padding.Vertical);
            if (!HasMarkup) return base.GetPreferredSize(proposedSize);
            Size s = TextRenderer.MeasureText(DisplayOf(rawText), Font);
            return new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
        }

        /// <summary>Text with markup is drawn without its tags.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!HasMarkup) { base.OnPaint(e); return; }
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            string a = TextAlign.ToString();
            if (a.EndsWith("Center")) flags |= TextFormatFlags.HorizontalCenter; else if (a.EndsWith("Right")) flags |= TextFormatFlags.Right;
            if (a.StartsWith("Middle")) flags |= TextFormatFlags.VerticalCenter; else if (a.StartsWith("Bottom")) flags |= TextFormatFlags.Bottom;
            if (Image != null) e.Graphics.DrawImage(Image, 0, (Height - Image.Height) / 2);
            Rectangle r = new Rectangle(Padding.Left + (Image != null ? Image.Width + IndentBetweenImageAndText : 0), Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, DisplayOf(rawText), Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (allowHtmlString && HyperlinkClick != null)
            {
                Match m = Regex.Match(rawText ?? string.Empty, "<href\\s*=?\\s*\"?([^\">]*)\"?>(.*?)</href>", RegexOptions.IgnoreCase);
                if (m.Success) HyperlinkClick(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = m.Groups[2].Value });
            }
        }

        public event HyperlinkClickEventHandler HyperlinkClick;
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; AllowHtmlString = true; }
        public AppearanceObject LinkAppearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private BaseStyleControlViewInfo viewInfo;
        private BaseControlPainter painter;
        private bool hot, pressed;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            ImageOptions = new ImageOptions();
            ImageOptions.Changed += (s, e) => { base.Image = ImageOptions.Image; };
            UseVisualStyleBackColor = true;
        }

        public DefaultBoolean ShowFocusRectangle { get; set; }
        protected override bool ShowFocusCues { get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; } }
        public new AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean ShowFocus { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>
        /// This stub ignores the flag, so a caption with tags is drawn as plain text. In
        /// DevExpress, turning it on renders the tags as formatting.
        /// </summary>
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BaseButtonPaintStyle PaintStyle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }

        /// <summary>The view info a subclass supplies; its button painter draws the face when it has one.</summary>
        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new SimpleButtonViewInfo(this); }
        protected virtual BaseControlPainter CreatePainter() { return new BaseButtonPainter(); }
        protected internal BaseStyleControlViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
        protected internal BaseControlPainter Painter { get { return painter ?? (painter = CreatePainter()); } }

        protected override void OnMouseEnter(EventArgs e) { hot = true; base.OnMouseEnter(e); Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; base.OnMouseLeave(e); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; base.OnMouseUp(e); Invalidate(); }

        internal AppearanceObject StateAppearance
        {
            get
            {
                if (!Enabled) return AppearanceDisabled;
                if (pressed) return AppearancePressed;
                if (hot) return AppearanceHovered;
                return Appearance;
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            EditorButtonPainter buttonPainter = (ViewInfo as SimpleButtonViewInfo)?.ButtonPainter;
            AppearanceObject a = StateAppearance;
            if (buttonPainter == null || !(a.Options.UseBackColor || Appearance.Options.UseBackColor))
            {
                base.OnPaint(pevent);
                return;
            }
            ObjectState state = !Enabled ? ObjectState.Disabled : pressed ? ObjectState.Pressed : hot ? ObjectState.Hot : ObjectState.Normal;
            if (Focused && ShowFocusCues) state |= ObjectState.Selected;
            AppearanceObject style = new AppearanceObject();
            style.Assign(Appearance);
            if (a != Appearance)
            {
                if (a.Options.UseBackColor) style.BackColor = a.BackColor;
                if (!a.BackColor2.IsEmpty) style.BackColor2 = a.BackColor2;
                if (a.Options.UseBorderColor) style.BorderColor = a.BorderColor;
                if (a.Options.UseForeColor) style.ForeColor = a.ForeColor;
                style.GradientMode = a.GradientMode;
            }
            using (GraphicsCache cache = new GraphicsCache(pevent.Graphics))
            {
                ObjectInfoArgs args = new ObjectInfoArgs(cache, ClientRectangle, state) { Appearance = style };
                using (Brush back = new SolidBrush(Parent != null ? Parent.BackColor : BackColor))
                    pevent.Graphics.FillRectangle(back, ClientRectangle);
                buttonPainter.ObjectPainter.DrawObject(args);
                Rectangle textBounds = ClientRectangle;
                Image img = base.Image;
                if (img != null)
                {
                    int x = string.IsNullOrEmpty(Text) ? (Width - img.Width) / 2 : 6;
                    pevent.Graphics.DrawImage(img, x, (Height - img.Height) / 2, img.Width, img.Height);
                    if (!string.IsNullOrEmpty(Text)) textBounds = new Rectangle(x + img.Width + 4, 0, Width - x - img.Width - 4, Height);
                }
                using (Brush fore = new SolidBrush(style.GetForeColor()))
                using (StringFormat f = new StringFormat { Alignment = img != null ? StringAlignment.Near : StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    buttonPainter.ObjectPainter.DrawCaption(args, Text, style.GetFont(), fore, textBounds, f);
            }
        }
    }

    public enum BaseButtonPaintStyle { Default, Light }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool ActAsDropDown { get; set; }
        public event EventHandler ArrowButtonClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ActAsDropDown || DropDownArrowStyle == DropDownArrowStyle.Show) ShowDropDown();
        }
        public void ShowDropDown()
        {
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is DevExpress.XtraBars.PopupMenu m) m.ShowPopupFrom(this, PointToScreen(new Point(0, Height)));
            else if (DropDownControl is DevExpress.XtraBars.PopupControlContainer c) c.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; Invalidate(); }
        }
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public bool AllowTouchScroll { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ContentImage != null) e.Graphics.DrawImage(ContentImage, 0, 0);
            if (borderStyle != BorderStyles.NoBorder && Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty)
                using (Pen p = new Pen(Appearance.BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>
    /// The drop-down a popup container shows in: Tab and Shift+Tab move the focus to the popup's next or previous
    /// control, as in the real popup window (a plain drop-down takes Tab for its items, and Mono's
    /// SelectNextControl focuses nothing outside a ContainerControl).
    /// </summary>
    internal class PopupDropDown : ToolStripDropDown
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & ~Keys.Shift) != Keys.Tab || Items.Count != 1 || !(Items[0] is ToolStripControlHost host)) return base.ProcessDialogKey(keyData);
            Control next = host.Control;
            while (next.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus) is Control child) next = child;
            for (int i = 0; i < 200; i++)
                if ((next = host.Control.GetNextControl(next, (keyData & Keys.Shift) == 0)) != null && next.CanSelect && next.TabStop && !next.ContainsFocus) { next.Focus(); break; }
            return true;
        }
    }

    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); AppearanceCaption = new AppearanceObject(); AppearanceCaption.Changed += (s, e) => Invalidate(); }
        public AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCaption { get; set; } = true;
        public Locations CaptionLocation { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            Rectangle caption = new Rectangle(0, 0, Width, 20);
            using (Brush b = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, caption);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Rectangle(4, 0, Width - 8, 20),
                AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public class SplitContainerControl : SplitContainer
    {
        private SplitPanelVisibility panelVisibility;
        public SplitContainerControl() { Orientation = Orientation.Vertical; base.SplitterMoved += RaiseSplitterMoved; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { if (value > 0) { try { SplitterDistance = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } } } }
        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public new SplitFixedPanel FixedPanel
        {
            get { return base.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None; }
            set { base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }
        public bool IsSplitterFixed2 { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool ShowSplitGlyph { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        /// <summary>
        /// This stub always collapses Panel2 and ignores CollapsePanel. In DevExpress the panel
        /// that CollapsePanel names is collapsed or restored.
        /// </summary>
        public void SetPanelCollapsed(bool collapsed) { Panel2Collapsed = collapsed; }
        public new event EventHandler SplitterMoved;
        public event EventHandler SplitterPositionChanged;
        private void RaiseSplitterMoved(object sender, SplitterEventArgs e)
        {
            SplitterMoved?.Invoke(this, EventArgs.Empty);
            SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class BaseListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public bool HotTrackItems { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public bool ItemAutoHeight { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public SortOrder SortOrder { get { return Sorted ? SortOrder.Ascending : SortOrder.None; } set { Sorted = value != SortOrder.None; } }
        public new ListBoxItemsView Items { get { return new ListBoxItemsView(this); } }
        internal ListBox.ObjectCollection BaseItems { get { return base.Items; } }
        /// <summary>A list with items has one selected: the first, until another is chosen.</summary>
        internal void SelectFirstItem() { if (SelectedIndex < 0 && base.Items.Count > 0 && SelectionMode != SelectionMode.None) SelectedIndex = 0; }
        public void UnSelectAll() { ClearSelected(); }
        public object GetItem(int index) { return index >= 0 && index < base.Items.Count ? base.Items[index] : null; }
        public string GetItemText(int index) { return GetItemText(GetItem(index)); }
        public object GetItemValue(int index) { object o = GetItem(index); return o is ListBoxItem li ? li.Value : o; }
    }

    /// <summary>The items of a list box control, with BeginUpdate/EndUpdate on the collection.</summary>
    public class ListBoxItemsView : IEnumerable
    {
        private readonly BaseListBoxControl owner;
        internal ListBoxItemsView(BaseListBoxControl owner) { this.owner = owner; }
        public int Count { get { return owner.BaseItems.Count; } }
        public object this[int index] { get { return owner.BaseItems[index]; } set { owner.BaseItems[index] = value; } }
        public int Add(object item) { int i = owner.BaseItems.Add(item); owner.SelectFirstItem(); return i; }
        public void AddRange(object[] items) { owner.BaseItems.AddRange(items); owner.SelectFirstItem(); }
        public void Insert(int index, object item) { owner.BaseItems.Insert(index, item); owner.SelectFirstItem(); }
        public void Remove(object item) { owner.BaseItems.Remove(item); }
        public void RemoveAt(int index) { owner.BaseItems.RemoveAt(index); }
        public bool Contains(object item) { return owner.BaseItems.Contains(item); }
        public int IndexOf(object item) { return owner.BaseItems.IndexOf(item); }
        public void Clear() { owner.BaseItems.Clear(); }
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
        public IEnumerator GetEnumerator() { return owner.BaseItems.GetEnumerator(); }
    }

    public class ListBoxControl : BaseListBoxControl
    {
    }

    public class ImageListBoxControl : BaseListBoxControl
    {
        private readonly ImageListBoxItemCollection items = new ImageListBoxItemCollection();
        public ImageListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = 20;
            items.CollectionChanged += (s, e) =>
            {
                BeginUpdate();
                BaseItems.Clear();
                foreach (ImageListBoxItem i in items) BaseItems.Add(i);
                EndUpdate();
            };
        }
        /// <summary>The items, each a value with an image index; the list shows them in order.</summary>
        public new ImageListBoxItemCollection Items { get { return items; } }
        public object ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= BaseItems.Count) return;
            object item = BaseItems[e.Index];
            int x = e.Bounds.X + 2;
            if (item is ImageListBoxItem li)
            {
                Image img = ImageCollection.GetImage(ImageList, li.ImageIndex);
                if (img != null) { int s = Math.Min(img.Height, e.Bounds.Height); e.Graphics.DrawImage(img, x, e.Bounds.Y + (e.Bounds.Height - s) / 2, s, s); x += e.Bounds.Height + 2; }
            }
            TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index)
        { Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index; }
        public Graphics Graphics { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public object Item { get; private set; }
        public int Index { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>A CheckedListBox showing a CheckedListBoxItemCollection; checking an item updates its CheckState.</summary>
    public class CheckedListBoxControl : CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool syncing;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            items.CollectionChanged += (s, e) => SyncItems();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public new BorderStyles BorderStyle { get; set; }
        public CheckMode CheckMode { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public bool HotTrackItems { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public SortOrder SortOrder { get { return Sorted ? SortOrder.Ascending : SortOrder.None; } set { Sorted = value != SortOrder.None; } }
        public new CheckedListBoxItemCollection Items { get { return items; } }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        /// <summary>Raised for each item painted by a list that draws its items.</summary>
        public new event ListBoxDrawItemEventHandler DrawItem;

        private void SyncItems()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                // The item selected stays selected, as in the real control, where a check state changes in place
                int selected = SelectedIndex;
                BeginUpdate();
                base.Items.Clear();
                foreach (CheckedListBoxItem i in items) base.Items.Add(i, i.CheckState);
                EndUpdate();
                if (selected < base.Items.Count) SelectedIndex = selected;
            }
            finally { syncing = false; }
        }

        public object GetItemValue(int index) { return index >= 0 && index < items.Count ? items[index].Value : null; }
        public new CheckState GetItemCheckState(int index) { return items[index].CheckState; }
        public new bool GetItemChecked(int index) { return items[index].CheckState == CheckState.Checked; }
        public new void SetItemChecked(int index, bool value) { items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public new void SetItemCheckState(int index, CheckState state) { items[index].CheckState = state; }
        public void CheckAll() { items.BeginUpdate(); foreach (CheckedListBoxItem i in items) i.CheckState = CheckState.Checked; items.EndUpdate(); }
        public void UnCheckAll() { items.BeginUpdate(); foreach (CheckedListBoxItem i in items) i.CheckState = CheckState.Unchecked; items.EndUpdate(); }
        public void UnSelectAll() { ClearSelected(); }
        public List<object> CheckedValues { get { return items.GetCheckedValues(); } }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (syncing || ice.Index < 0 || ice.Index >= items.Count) return;
            syncing = true;
            try { items[ice.Index].CheckState = ice.NewValue; }
            finally { syncing = false; }
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// This stub ignores the look-and-feel argument and shows a plain WinForms message box. In
        /// DevExpress the box is skinned with the given look and feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        /// <summary>
        /// This stub only stores the flag, so message text always shows as plain text. In
        /// DevExpress, turning it on makes formatting tags in the text render.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
    }
}
