// Stands in for DevExpress (DevExpress.XtraEditors tile control): a panel of clickable tiles laid out group by
// group; each tile draws its back colour, image and text elements; a click raises ItemClick/ItemPress.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public interface ITileControl { TileControlViewInfo ViewInfo { get; } }
    public interface ITileItem { ITileControl Control { get; } }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public int ImageToTextIndent { get; set; }
        public Point ImageLocation { get; set; }
        public object SvgImage { get; set; }
    }

    public class TileItemElement
    {
        public TileItemElement() { }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public TileItemContentAlignment ImageAlignment { get { return ImageOptions.ImageAlignment; } set { ImageOptions.ImageAlignment = value; } }
        public TileControlImageToTextAlignment ImageToTextAlignment { get { return ImageOptions.ImageToTextAlignment; } set { ImageOptions.ImageToTextAlignment = value; } }
        public int ImageToTextIndent { get { return ImageOptions.ImageToTextIndent; } set { ImageOptions.ImageToTextIndent = value; } }
        public TileItemImageScaleMode ImageScaleMode { get { return ImageOptions.ImageScaleMode; } set { ImageOptions.ImageScaleMode = value; } }
        public Size ImageSize { get { return ImageOptions.ImageSize; } set { ImageOptions.ImageSize = value; } }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public AnchorAlignment AnchorAlignment { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public Point AnchorOffset { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MaxWidth { get; set; }
    }

    public class TileItemElementCollection : List<TileItemElement>
    {
        internal TileItem Owner;
        public new void Add(TileItemElement e) { base.Add(e); Owner?.Changed(); }
        public new void RemoveAt(int index) { base.RemoveAt(index); Owner?.Changed(); }
        public new void Clear() { base.Clear(); Owner?.Changed(); }
    }

    public class TileItemFrame
    {
        public Image BackgroundImage { get; set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public Image Image { get; set; }
        public int Interval { get; set; }
        public bool UseText { get; set; } = true;
        public bool UseImage { get; set; } = true;
        public object Animation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TileItemFrameCollection : List<TileItemFrame> { }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItem : Component, ITileItem
    {
        private bool enabled = true, visible = true, isChecked;
        private TileItemSize itemSize = TileItemSize.Default;

        public TileItem() { Elements = new TileItemElementCollection { Owner = this }; }
        internal TileGroup OwnerGroup { get; set; }
        internal TileControl Control { get { return OwnerGroup?.Control; } }
        ITileControl ITileItem.Control { get { return Control; } }
        public TileGroup Group { get { return OwnerGroup; } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public TileItemElementCollection Elements { get; private set; }
        public TileItemFrameCollection Frames { get; } = new TileItemFrameCollection();
        public int FrameAnimationInterval { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public TileItemBorderVisibility BorderVisibility { get; set; }
        public Padding Padding { get; set; }
        public int RowCount { get; set; } = 1;
        public int CurrentFrameIndex { get; set; }
        /// <summary>
        /// Never shown in this stub. DevExpress shows a tile's SuperTip when the pointer rests on
        /// it.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public TileItemFrame CurrentFrame { get; private set; }
        /// <summary>Shows a frame's elements, image and colours on the tile.</summary>
        public void SetContent(TileItemFrame frame, bool animated)
        {
            CurrentFrame = frame;
            if (frame == null) return;
            if (frame.UseText && frame.Elements.Count > 0) { Elements.Clear(); foreach (TileItemElement e in frame.Elements) Elements.Add(e); }
            if (frame.UseImage && frame.Image != null) Image = frame.Image;
            if (frame.BackgroundImage != null) BackgroundImage = frame.BackgroundImage;
            if (frame.Appearance.Options.UseBackColor) AppearanceItem.Normal.BackColor = frame.Appearance.BackColor;
            if (frame.Appearance.Options.UseBorderColor) AppearanceItem.Normal.BorderColor = frame.Appearance.BorderColor;
            Changed();
        }
        public TileItemSize ItemSize { get { return itemSize; } set { itemSize = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Control?.Rebuild(); } }
        public bool Checked { get { return isChecked; } set { isChecked = value; Changed(); CheckedChanged?.Invoke(this, new TileItemEventArgs(this)); } }

        private TileItemElement Main { get { if (Elements.Count == 0) Elements.Add(new TileItemElement()); return Elements[0]; } }
        public string Text { get { return Elements.Count == 0 ? null : Elements[0].Text; } set { Main.Text = value; Changed(); } }
        public TileItemContentAlignment TextAlignment { get { return Elements.Count == 0 ? TileItemContentAlignment.Default : Elements[0].TextAlignment; } set { Main.TextAlignment = value; Changed(); } }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Changed(); } }
        public TileItemContentAlignment ImageAlignment { get { return ImageOptions.ImageAlignment; } set { ImageOptions.ImageAlignment = value; } }
        public TileControlImageToTextAlignment ImageToTextAlignment { get { return ImageOptions.ImageToTextAlignment; } set { ImageOptions.ImageToTextAlignment = value; } }
        public int ImageToTextIndent { get { return ImageOptions.ImageToTextIndent; } set { ImageOptions.ImageToTextIndent = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public TileItemImageScaleMode ImageScaleMode { get { return ImageOptions.ImageScaleMode; } set { ImageOptions.ImageScaleMode = value; } }
        public Image BackgroundImage { get; set; }
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemPress;
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemClickEventHandler CheckedChanged;
        public event TileItemClickEventHandler RightItemClick;

        internal void Changed() { Control?.InvalidateItem(this); }
        public void PerformItemClick() { RaiseClick(); }
        internal void RaiseClick()
        {
            if (!enabled) return;
            TileItemEventArgs e = new TileItemEventArgs(this);
            ItemPress?.Invoke(this, e);
            Control?.RaiseItemPress(e);
            ItemClick?.Invoke(this, e);
            Control?.RaiseItemClick(e);
        }
        internal void RaiseDoubleClick() { ItemDoubleClick?.Invoke(this, new TileItemEventArgs(this)); }
        internal void RaiseRightClick() { RightItemClick?.Invoke(this, new TileItemEventArgs(this)); Control?.RaiseRightItemClick(new TileItemEventArgs(this)); }
        /// <summary>
        /// Empty here, so a tile never cycles through its Frames. DevExpress rotates the frames
        /// once animation is started; here only SetContent changes what a tile shows.
        /// </summary>
        public void StartAnimation() { }
        public void StopAnimation() { }
    }

    public class TileBarItem : TileItem { }

    public class TileItemCollection : List<TileItem>
    {
        private readonly TileGroup group;
        internal TileItemCollection(TileGroup group) { this.group = group; }
        public new void Add(TileItem item) { item.OwnerGroup = group; base.Add(item); group.Control?.Rebuild(); }
        public new void AddRange(IEnumerable<TileItem> items) { foreach (TileItem i in items) { i.OwnerGroup = group; base.Add(i); } group.Control?.Rebuild(); }
        public new void Insert(int index, TileItem item) { item.OwnerGroup = group; base.Insert(index, item); group.Control?.Rebuild(); }
        public new bool Remove(TileItem item) { bool r = base.Remove(item); group.Control?.Rebuild(); return r; }
        public new void RemoveAt(int index) { base.RemoveAt(index); group.Control?.Rebuild(); }
        public new void Clear() { base.Clear(); group.Control?.Rebuild(); }
    }

    public class TileGroup : Component
    {
        private bool visible = true;
        public TileGroup() { Items = new TileItemCollection(this); }
        internal TileControl Control { get; set; }
        public TileItemCollection Items { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Control?.Rebuild(); } }
    }

    public class TileGroupCollection : List<TileGroup>
    {
        private readonly TileControl control;
        internal TileGroupCollection(TileControl control) { this.control = control; }
        public new void Add(TileGroup g) { g.Control = control; base.Add(g); control.Rebuild(); }
        public new void AddRange(IEnumerable<TileGroup> groups) { foreach (TileGroup g in groups) { g.Control = control; base.Add(g); } control.Rebuild(); }
        public new bool Remove(TileGroup g) { bool r = base.Remove(g); control.Rebuild(); return r; }
        public new void Clear() { base.Clear(); control.Rebuild(); }
        public TileGroup this[string name] { get { return Find(g => g.Name == name); } }
    }

    public class TileControlAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemHover { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject GroupText { get; } = new AppearanceObject();
        public AppearanceObject Text { get; } = new AppearanceObject();
    }

    public class TileControlHitInfo
    {
        public TileItem Item { get { return ItemInfo?.Item; } }
        public TileItemViewInfo ItemInfo { get; set; }
        public bool InItem { get { return ItemInfo != null; } }
        public Point HitPoint { get; set; }
    }

    public class TileItemElementViewInfo
    {
        public TileItemElementViewInfo(TileItemElement element) { Element = element; }
        public TileItemElement Element { get; private set; }
        public Rectangle ImageBounds { get; set; }
        public Rectangle TextBounds { get; set; }
        public Rectangle ImageContentBounds { get { return ImageBounds; } }
    }

    public class TileItemViewInfo
    {
        public TileItemViewInfo(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
        public Rectangle Bounds { get; set; }
        public List<TileItemElementViewInfo> Elements { get; } = new List<TileItemElementViewInfo>();
    }

    /// <summary>Lays the tiles out and answers which tile is at a point.</summary>
    public class TileControlViewInfo
    {
        public TileControlViewInfo(ITileControl control) { Owner = control as TileControl; }
        public TileControl Owner { get; private set; }
        public List<TileItemViewInfo> Items { get; } = new List<TileItemViewInfo>();
        public int ItemSize { get { return GetItemHeight(); } }

        protected virtual int GetItemHeight() { return Owner?.ItemSize > 0 ? Owner.ItemSize : 120; }

        public virtual Size GetItemSize(TileItemViewInfo itemInfo)
        {
            int h = GetItemHeight();
            switch (itemInfo.Item.ItemSize)
            {
                case TileItemSize.Small: return new Size(h / 2, h / 2);
                case TileItemSize.Wide: return new Size(h * 2 + (Owner?.IndentBetweenItems ?? 8), h);
                case TileItemSize.Large: return new Size(h * 2, h * 2);
                default: return new Size(h, h);
            }
        }

        public void Calc()
        {
            Items.Clear();
            if (Owner == null) return;
            int indent = Owner.IndentBetweenItems;
            Padding pad = Owner.Padding;
            int x = pad.Left, y = pad.Top, rowHeight = 0, colWidth = 0;
            bool vertical = Owner.Orientation == Orientation.Vertical;
            int limit = vertical ? Math.Max(1, Owner.ClientSize.Width - pad.Right) : Math.Max(1, Owner.ClientSize.Height - pad.Bottom);
            foreach (TileGroup g in Owner.Groups.Where(g => g.Visible))
            {
                foreach (TileItem item in g.Items.Where(i => i.Visible))
                {
                    TileItemViewInfo info = new TileItemViewInfo(item);
                    Size s = GetItemSize(info);
                    if (vertical)
                    {
                        if (x + s.Width > limit && x > pad.Left) { x = pad.Left; y += rowHeight + indent; rowHeight = 0; }
                        info.Bounds = new Rectangle(x, y, s.Width, s.Height);
                        x += s.Width + indent; rowHeight = Math.Max(rowHeight, s.Height);
                    }
                    else
                    {
                        if (y + s.Height > limit && y > pad.Top) { y = pad.Top; x += colWidth + indent; colWidth = 0; }
                        info.Bounds = new Rectangle(x, y, s.Width, s.Height);
                        y += s.Height + indent; colWidth = Math.Max(colWidth, s.Width);
                    }
                    foreach (TileItemElement e in item.Elements) info.Elements.Add(new TileItemElementViewInfo(e));
                    Items.Add(info);
                }
                if (vertical) { x = pad.Left; y += rowHeight + Owner.IndentBetweenGroups; rowHeight = 0; }
                else { y = pad.Top; x += colWidth + Owner.IndentBetweenGroups; colWidth = 0; }
            }
        }

        public TileControlHitInfo CalcHitInfo(Point p)
        {
            return new TileControlHitInfo { HitPoint = p, ItemInfo = Items.FirstOrDefault(i => i.Bounds.Contains(p)) };
        }
    }

    public class TileControl : ScrollableControl, ITileControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Empty here, so a designer's BeginInit does not hold the layout back, and every Add
        /// during initialization recalculates at once. DevExpress defers layout until EndInit; in
        /// this stub only BeginUpdate and EndUpdate batch changes.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private TileControlViewInfo viewInfo;
        private TileItem hot;

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
            IndentBetweenItems = 8;
            IndentBetweenGroups = 24;
            Padding = new Padding(8);
        }

        protected virtual TileControlViewInfo CreateViewInfo() { return new TileControlViewInfo(this); }
        public TileControlViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }

        public TileGroupCollection Groups { get; private set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int ItemSize { get; set; } = 120;
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int ItemPadding2 { get; set; }
        public Padding ItemPadding { get; set; }
        public int MaxId { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        /// <summary>
        /// Nothing in this stub drags tiles, whatever this is set to. DevExpress lets the user drag
        /// tiles to new places when it is set.
        /// </summary>
        public bool AllowDrag { get; set; }
        /// <summary>Tiles show their text with its formatting tags taken out, in the colour of a leading colour tag, its line break tags kept (see the painting below).</summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowItemHover { get; set; } = true;
        public bool AllowSelectedItem { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        /// <summary>
        /// Group captions are never drawn here, and Calc leaves no room for them. DevExpress draws
        /// each group's Text above its tiles when this is set.
        /// </summary>
        public bool ShowGroupText { get; set; }
        public bool ShowText { get; set; }
        public Size DragSize { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public TileItemContentAlignment ItemContentAnimation { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        public VertAlignment VerticalAlignment { get; set; }
        public object Images { get; set; }
        private TileItem selectedItem;
        public TileItem SelectedItem { get { return selectedItem; } set { selectedItem = value; Invalidate(); } }
        public ItemCheckMode ItemCheckMode { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool AllowDisabledStateIndication { get; set; }
        public DefaultBoolean AllowItemToolTips { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemPress;
        public event TileItemClickEventHandler RightItemClick;
        /// <summary>
        /// Never raised in this stub, even when a tile's Checked changes. DevExpress raises it for
        /// each change of a tile's checked state.
        /// </summary>
        public event TileItemClickEventHandler ItemCheckedChanged;

        internal void RaiseItemClick(TileItemEventArgs e) { ItemClick?.Invoke(this, e); }
        internal void RaiseItemPress(TileItemEventArgs e) { ItemPress?.Invoke(this, e); }
        internal void RaiseRightItemClick(TileItemEventArgs e) { RightItemClick?.Invoke(this, e); }

        private int updateCount;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; Rebuild(); } }
        /// <summary>
        /// Empty here, as is ResumeAnimation, since this stub animates no tiles.
        /// </summary>
        public void SuspendAnimation() { }
        public void ResumeAnimation() { }

        internal void Rebuild()
        {
            if (updateCount > 0) return;
            ViewInfo.Calc();
            int right = 0, bottom = 0;
            foreach (TileItemViewInfo i in ViewInfo.Items) { right = Math.Max(right, i.Bounds.Right); bottom = Math.Max(bottom, i.Bounds.Bottom); }
            AutoScrollMinSize = new Size(right + Padding.Right, bottom + Padding.Bottom);
            Invalidate();
        }

        internal void InvalidateItem(TileItem item) { Invalidate(); }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Rebuild(); }

        public TileControlHitInfo CalcHitInfo(Point point)
        {
            Point p = new Point(point.X - AutoScrollPosition.X, point.Y - AutoScrollPosition.Y);
            return ViewInfo.CalcHitInfo(p);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TileItem now = CalcHitInfo(e.Location).Item;
            if (now != hot) { hot = now; Cursor = now != null && now.Enabled ? Cursors.Hand : Cursors.Default; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = null; Invalidate(); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TileItem item = CalcHitInfo(e.Location).Item;
            if (item == null) return;
            if (e.Button == MouseButtons.Right) { item.RaiseRightClick(); return; }
            if (AllowSelectedItem) SelectedItem = item;
            item.RaiseClick();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); CalcHitInfo(e.Location).Item?.RaiseDoubleClick(); }

        private static Color Pick(params AppearanceObject[] list)
        {
            foreach (AppearanceObject a in list) if (a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty) return a.BackColor;
            return Color.SteelBlue;
        }

        private static Color PickFore(params AppearanceObject[] list)
        {
            foreach (AppearanceObject a in list) if (a != null && a.Options.UseForeColor && !a.ForeColor.IsEmpty) return a.ForeColor;
            return Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ViewInfo.Items.Count == 0 && Groups.Count > 0) ViewInfo.Calc();
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (TileItemViewInfo info in ViewInfo.Items)
            {
                TileItem item = info.Item;
                bool isHot = item == hot && AllowItemHover;
                bool selected = item == SelectedItem || item.Checked;
                Color back = selected ? Pick(item.AppearanceItem.Selected, AppearanceItem.Selected, item.AppearanceItem.Normal, AppearanceItem.Normal)
                    : isHot ? Pick(item.AppearanceItem.Hovered, AppearanceItem.Hovered, item.AppearanceItem.Normal, AppearanceItem.Normal)
                    : Pick(item.AppearanceItem.Normal, AppearanceItem.Normal);
                if (!item.Enabled) back = ControlPaint.Light(back);
                Rectangle r = info.Bounds;
                using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
                AppearanceObject border = selected ? item.AppearanceItem.Selected : item.AppearanceItem.Normal;
                if (border.Options.UseBorderColor && !border.BorderColor.IsEmpty && item.BorderVisibility != TileItemBorderVisibility.Never)
                    using (Pen p = new Pen(border.BorderColor)) e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (item.BackgroundImage != null) e.Graphics.DrawImage(item.BackgroundImage, r);
                Rectangle content = new Rectangle(r.X + 6 + item.Padding.Left, r.Y + 4 + item.Padding.Top, r.Width - 12 - item.Padding.Horizontal, r.Height - 8 - item.Padding.Vertical);
                Image itemImage = item.Image ?? ImageCollection.GetImage(Images, item.ImageIndex);
                if (itemImage != null) DrawAligned(e.Graphics, itemImage, content, item.ImageAlignment);
                for (int i = 0; i < item.Elements.Count; i++)
                {
                    TileItemElement el = item.Elements[i];
                    Image img = el.Image ?? ImageCollection.GetImage(Images, el.ImageIndex);
                    if (img != null) info.Elements[Math.Min(i, info.Elements.Count - 1)].ImageBounds = DrawAligned(e.Graphics, img, content, el.ImageAlignment);
                    if (string.IsNullOrEmpty(el.Text)) continue;
                    AppearanceObject a = el.Appearance.Normal;
                    Font f = a.Options.UseFont ? a.Font : item.AppearanceItem.Normal.Options.UseFont ? item.AppearanceItem.Normal.Font : Font;
                    Color fore = selected ? PickFore(el.Appearance.Selected, a, item.AppearanceItem.Selected, item.AppearanceItem.Normal) : PickFore(a, item.AppearanceItem.Normal, AppearanceItem.Normal);
                    // a colour tag before any text gives the text its colour; a line break tag breaks the line
                    var tag = System.Text.RegularExpressions.Regex.Match(el.Text, "^(?:<[^>]+>)*<color=(#[0-9A-Fa-f]{6})>");
                    if (tag.Success) fore = ColorTranslator.FromHtml(tag.Groups[1].Value);
                    string text = System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(el.Text, "<br/?>", "\n"), "<[^>]+>", string.Empty);
                    Rectangle tr = content;
                    if (img != null && el.ImageToTextAlignment == TileControlImageToTextAlignment.Left) tr = new Rectangle(content.X + img.Width + 4, content.Y, content.Width - img.Width - 4, content.Height);
                    TextRenderer.DrawText(e.Graphics, text, f, tr, fore, Flags(el.TextAlignment) | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
            }
        }

        private static Rectangle DrawAligned(Graphics g, Image img, Rectangle content, TileItemContentAlignment alignment)
        {
            int w = Math.Min(img.Width, content.Width), h = Math.Min(img.Height, content.Height);
            int x = content.X, y = content.Y;
            string n = alignment.ToString();
            if (n.Contains("Center") || alignment == TileItemContentAlignment.Default) x = content.X + (content.Width - w) / 2;
            if (n.EndsWith("Right")) x = content.Right - w;
            if (n.StartsWith("Middle") || alignment == TileItemContentAlignment.Default) y = content.Y + (content.Height - h) / 2;
            if (n.StartsWith("Bottom")) y = content.Bottom - h;
            Rectangle r = new Rectangle(x, y, w, h);
            g.DrawImage(img, r);
            return r;
        }

        private static TextFormatFlags Flags(TileItemContentAlignment a)
        {
            string n = a.ToString();
            TextFormatFlags f = TextFormatFlags.Left | TextFormatFlags.Top;
            if (n.Contains("Center") || a == TileItemContentAlignment.Default) f = (f & ~TextFormatFlags.Left) | TextFormatFlags.HorizontalCenter;
            if (n.EndsWith("Right")) f = (f & ~TextFormatFlags.Left) | TextFormatFlags.Right;
            if (n.StartsWith("Middle")) f = (f & ~TextFormatFlags.Top) | TextFormatFlags.VerticalCenter;
            if (n.StartsWith("Bottom")) f = (f & ~TextFormatFlags.Top) | TextFormatFlags.Bottom;
            return f;
        }
    }

    public enum ItemCheckMode { None, Single, Multiple }
}
