// Stands in for DevExpress (DevExpress.XtraBars): bar items are turned into ToolStrip items; a bar shows as a
// ToolStrip in its BarDockControl and a PopupMenu as a ContextMenuStrip; clicks raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManagerMergeEventArgs : EventArgs
    {
        public BarManagerMergeEventArgs(BarManager childManager) { ChildManager = childManager; }
        public BarManager ChildManager { get; private set; }
    }
    public delegate void BarManagerMergeEventHandler(object sender, BarManagerMergeEventArgs e);

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        /// <summary>
        /// The two keys are ORed into one key here, unlike DevExpress, where they form a
        /// two-keystroke shortcut pressed one after the other.
        /// </summary>
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public Keys Key { get; private set; }
        public static BarShortcut Empty { get; } = new BarShortcut();
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
        private IEnumerable<AppearanceObject> All { get { return new[] { Normal, Hovered, Pressed, Disabled, MenuCaption }; } }
        public void SetVAlignment(VertAlignment alignment) { foreach (AppearanceObject a in All) a.TextOptions.VAlignment = alignment; }
        public void SetWordWrap(WordWrap wrap) { foreach (AppearanceObject a in All) a.TextOptions.WordWrap = wrap; }
        public void SetFont(Font font) { foreach (AppearanceObject a in All) a.Font = font; }
        public void SetForeColor(Color color) { foreach (AppearanceObject a in All) a.ForeColor = color; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image DisabledImage { get; set; }
        public object SvgImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool AllowGlyphSkinning { get; set; }
    }

    public class BarItem : Component
    {
        private bool enabled = true;
        private string caption;
        private BarItemVisibility visibility;

        public BarItem() { }
        public BarItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string Hint { get; set; }
        public string Description { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public object Tag { get; set; }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public int ImageIndexDisabled { get; set; } = -1;
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Changed(); } }
        public Image GlyphDisabled { get { return ImageOptions.DisabledImage; } set { ImageOptions.DisabledImage = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// Stored only: in this stub, pressing the shortcut never clicks the item, unlike
        /// DevExpress.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public DefaultBoolean AutoFillWidthInMenu { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemContentAlignment Alignment { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance { get { return ItemAppearance.Normal; } }
        public BarMenuMerge MergeType { get; set; }
        public int MergeOrder { get; set; }
        public bool CausesValidation { get; set; }
        /// <summary>
        /// Never shown in this stub, where only Hint becomes the ToolStrip tooltip; DevExpress
        /// shows the super tip on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;

        protected void Changed() { foreach (BarItemLink l in Links) l.Refresh(); }

        public void PerformClick() { OnClick(null); }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal Image DisplayImage { get { return ImageOptions.Image ?? ImageCollection.GetImage(Manager?.Images, ImageOptions.ImageIndex); } }

        /// <summary>The ToolStrip item that shows this bar item.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        internal virtual void UpdateToolStripItem(ToolStripItem t)
        {
            t.Text = AllowHtmlText == DefaultBoolean.True ? DevExpress.XtraEditors.XtraForm.WithoutTags(caption) : caption;
            t.Image = DisplayImage;
            t.Enabled = enabled;
            t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            t.ToolTipText = Hint;
            t.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || t.Image == null ? ToolStripItemDisplayStyle.Text : PaintStyle == BarItemPaintStyle.CaptionGlyph || t is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            if (string.IsNullOrEmpty(caption) && t.Image != null) t.DisplayStyle = ToolStripItemDisplayStyle.Image;
            if (ItemAppearance.Normal.Options.UseForeColor) t.ForeColor = ItemAppearance.Normal.ForeColor;
            if (ItemAppearance.Normal.Options.UseFont) t.Font = ItemAppearance.Normal.Font;
            if (Alignment == BarItemContentAlignment.Far) t.Alignment = ToolStripItemAlignment.Right;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : base(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { down = value; Changed(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public int MinWidth { get; set; }
        public event ItemClickEventHandler DownChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) down = !down;
            base.OnClick(link);
            if (DropDownControl is PopupMenu m && link?.ToolStripItem != null && link.ToolStripItem.Owner != null)
            {
                ToolStripItem t = link.ToolStripItem;
                m.ShowPopup(t.Owner.PointToScreen(new Point(t.Bounds.Left, t.Bounds.Bottom)));
            }
        }

        internal override void UpdateToolStripItem(ToolStripItem t)
        {
            base.UpdateToolStripItem(t);
            if (t is ToolStripButton b) b.Checked = down;
            if (t is ToolStripMenuItem m) m.Checked = down && ButtonStyle == BarButtonStyle.Check;
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; isChecked = check; }
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; Changed(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected internal override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        internal override void UpdateToolStripItem(ToolStripItem t)
        {
            base.UpdateToolStripItem(t);
            if (t is ToolStripButton b) b.Checked = isChecked;
            if (t is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool ShowImageInToolbar { get; set; } = true;
        public bool AllowRightClickInMenu { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
        internal override void UpdateToolStripItem(ToolStripItem t)
        {
            base.UpdateToolStripItem(t);
            if (t is ToolStripLabel l) { l.AutoSize = AutoSize != BarStaticItemSize.Spring; if (Width > 0 && !l.AutoSize) l.Width = Width; }
        }
    }

    public class BarHeaderItem : BarStaticItem { }

    public class BarEditItem : BarItem
    {
        private object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; }
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; Changed(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            // a check editor in a menu: its caption with a check mark, a click raises ItemClick
            if (Edit is RepositoryItemCheckEdit && inMenu) return base.CreateToolStripItem(link, inMenu);
            if (Edit is RepositoryItemComboBox combo)
            {
                ToolStripComboBox c = new ToolStripComboBox { Width = EditWidth };
                foreach (object o in combo.Items) c.Items.Add(o);
                c.SelectedIndexChanged += (s, e) => EditValue = c.SelectedItem;
                return c;
            }
            ToolStripTextBox tb = new ToolStripTextBox { Width = EditWidth };
            tb.TextChanged += (s, e) => { editValue = tb.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); };
            return tb;
        }
        internal override void UpdateToolStripItem(ToolStripItem t)
        {
            if (t is ToolStripMenuItem m) { base.UpdateToolStripItem(m); m.Checked = editValue is true; return; }
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never;
            if (t is ToolStripComboBox c) { c.SelectedItem = editValue; }
            else if (t is ToolStripTextBox tb && tb.Text != Convert.ToString(editValue)) tb.Text = Convert.ToString(editValue);
        }
    }

    public class BarLinksHolder : BarItem
    {
        public BarLinksHolder() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public BarItemLink InsertItem(BarItemLink before, BarItem item) { return ItemLinks.Insert(before, item); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void RemoveLink(BarItemLink link) { ItemLinks.Remove(link); }
        internal virtual void LinksChanged() { }
        private bool applying;
        internal bool Applying { get { return applying; } }

        /// <summary>Turns the designer's persisted links into item links (once; the list is emptied).</summary>
        internal void ApplyPersistInfo()
        {
            if (LinksPersistInfo.Count == 0 || applying) return;
            List<LinkPersistInfo> infos = new List<LinkPersistInfo>(LinksPersistInfo);
            LinksPersistInfo.Clear();
            applying = true;
            try
            {
                ItemLinks.Clear();
                foreach (LinkPersistInfo p in infos) { BarItemLink l = ItemLinks.Add(p.Item); l.BeginGroup = p.BeginGroup; }
            }
            finally { applying = false; }
        }
    }

    public class BarSubItem : BarLinksHolder
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) : base() { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowMenuCaption { get; set; }
        public BarItemAppearance MenuAppearance { get; } = new BarItemAppearance();
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ApplyPersistInfo();
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                t.DropDownItems.Clear();
                BarManager.FillItems(t.DropDownItems, ItemLinks, true);
            };
            t.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
    }

    public class BarMdiChildrenListItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripMenuItem t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                Form main = Manager?.Form as Form;
                if (main != null) foreach (Form f in main.MdiChildren) { Form child = f; ToolStripMenuItem m = new ToolStripMenuItem(f.Text) { Checked = f == main.ActiveMdiChild }; m.Click += (a, b) => child.Activate(); t.DropDownItems.Add(m); }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, BarLinksHolder holder) { Item = item; Holder = holder; }
        public BarItem Item { get; private set; }
        public BarLinksHolder Holder { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public string Caption { get { return Item.Caption; } }
        public int ImageIndex { get { return Item.ImageIndex; } set { Item.ImageIndex = value; Refresh(); } }
        public List<BarItemLink> Links { get { return Holder == null ? new List<BarItemLink>() : Holder.ItemLinks.ToList(); } }
        internal ToolStripItem ToolStripItem { get; set; }
        public Rectangle Bounds { get { return ToolStripItem?.Bounds ?? Rectangle.Empty; } }
        public Rectangle ScreenBounds { get { ToolStripItem t = ToolStripItem; return t?.Owner == null ? Rectangle.Empty : t.Owner.RectangleToScreen(t.Bounds); } }
        public void Focus() { ToolStripItem?.Select(); }
        public void Refresh() { if (ToolStripItem != null) Item.UpdateToolStripItem(ToolStripItem); }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly BarLinksHolder holder;
        internal BarItemLinkCollection(BarLinksHolder holder) { this.holder = holder; }
        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }
        public BarItemLink Add(BarItem item) { BarItemLink l = new BarItemLink(item, holder); item.Links.Add(l); links.Add(l); holder?.LinksChanged(); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { BarItemLink l = Add(item); l.BeginGroup = beginGroup; return l; }
        public BarItemLink Insert(BarItemLink before, BarItem item) { BarItemLink l = new BarItemLink(item, holder); item.Links.Add(l); int i = before == null ? -1 : links.IndexOf(before); links.Insert(i < 0 ? links.Count : i, l); holder?.LinksChanged(); return l; }
        public BarItemLink Insert(int index, BarItem item) { BarItemLink l = new BarItemLink(item, holder); item.Links.Add(l); links.Insert(Math.Max(0, Math.Min(index, links.Count)), l); holder?.LinksChanged(); return l; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public void Remove(BarItemLink link) { if (links.Remove(link)) { link.Item.Links.Remove(link); holder?.LinksChanged(); } }
        public void RemoveAt(int index) { Remove(links[index]); }
        public int IndexOf(BarItemLink link) { return links.IndexOf(link); }
        public void Clear() { foreach (BarItemLink l in links) l.Item.Links.Remove(l); links.Clear(); holder?.LinksChanged(); }
        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// These constructors keep only the item and the group start and drop the user-defines
        /// flags, visibility, width, glyph and paint style, which DevExpress keeps.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, bool visible, BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public new void AddRange(IEnumerable<LinkPersistInfo> items) { base.AddRange(items); }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool AllowRename { get; set; }
        public bool Hidden { get; set; }
        public bool DrawBorder { get; set; } = true;
    }

    public class Bar : BarLinksHolder
    {
        public Bar() { }
        public Bar(BarManager manager) { Manager = manager; }
        public Bar(BarManager manager, string name) { Manager = manager; BarName = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemAppearance BarAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance { get { return BarAppearance.Normal; } }
        public BarDockControl DockControl { get; internal set; }
        internal ToolStrip Strip { get; set; }
        internal override void LinksChanged() { if (!Applying) Manager?.UpdateBars(); }
        /// <summary>
        /// Empty in this stub; DevExpress moves the bar to its DockRow and DockCol.
        /// </summary>
        public void ApplyDockRowCol() { }
        public int Offset { get; set; }
        /// <summary>Adds the links of a child bar (MDI merge) until UnMerge.</summary>
        public void Merge(Bar child)
        {
            if (child == null) return;
            merged = merged ?? new List<BarItemLink>();
            foreach (BarItemLink l in child.ItemLinks) merged.Add(ItemLinks.Add(l.Item, l.BeginGroup));
        }
        public void UnMerge()
        {
            if (merged == null) return;
            foreach (BarItemLink l in merged) ItemLinks.Remove(l);
            merged = null;
        }
        private List<BarItemLink> merged;
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        public BarManager Manager { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BarDockControls : List<BarDockControl>
    {
        public new void Add(BarDockControl control) { base.Add(control); }
    }

    public class BarAndDockingController : Component, System.ComponentModel.ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public BarItemAppearance AppearancesBar { get; } = new BarItemAppearance();
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
    }

    public class BarItems : List<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { if (!Contains(item)) { base.Add(item); item.Manager = item.Manager ?? manager; } }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem i in items) Add(i); }
        public BarItem this[string name] { get { return Find(i => i.Name == name); } }
        public BarItem FindById(int id) { return Find(i => i.Id == id); }
    }

    public class Bars : List<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { base.Add(bar); bar.Manager = manager; manager.UpdateBars(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (Bar b in bars) { base.Add(b); b.Manager = manager; } manager.UpdateBars(); }
        public Bar this[string name] { get { return Find(b => b.BarName == name); } }
    }

    /// <summary>Owns the bar items; shows each docked bar as a ToolStrip in the dock control on its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int updateCount;
        private bool initializing;

        public BarManager() { Items = new BarItems(this); Bars = new Bars(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; private set; }
        public Bars Bars { get; private set; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public Form ActiveMdiChild { get { return Docking2010.DocumentManager.ActiveMdiChild(Form) ?? (Form as Form)?.ActiveMdiChild; } }
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool TransparentEditors { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object DockManager { get; set; }
        public RepositoryItemCollectionBars RepositoryItems { get; } = new RepositoryItemCollectionBars();
        public BarItemAppearance AppearancesBar { get; } = new BarItemAppearance();
        public event ItemClickEventHandler ItemClick;
        public event BarManagerMergeEventHandler Merge;
        public event BarManagerMergeEventHandler UnMerge;
        public event EventHandler HighlightedLinkChanged;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; UpdateBars(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; UpdateBars(); } }
        public int GetNewItemId() { return MaxItemId++; }
        public void ForceInitialize() { UpdateBars(); }
        public void ForceLinkCreate() { UpdateBars(); }
        /// <summary>
        /// Each call adds another MouseUp handler, so a menu set earlier for the same control still
        /// opens as well; DevExpress replaces it.
        /// </summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu) { if (control != null) control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) menu?.ShowPopup(control.PointToScreen(e.Location)); }; }
        /// <summary>
        /// Always null in this stub, unlike DevExpress, which gives the menu set by
        /// SetPopupContextMenu.
        /// </summary>
        public PopupMenu GetPopupContextMenu(Control control) { return null; }

        internal static void FillItems(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink l in links)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem t = l.Item.CreateToolStripItem(l, inMenu);
                l.ToolStripItem = t;
                l.Item.UpdateToolStripItem(t);
                target.Add(t);
            }
        }

        /// <summary>Builds the ToolStrip of each visible docked bar in its dock control.</summary>
        internal void UpdateBars()
        {
            if (initializing || updateCount > 0) return;
            foreach (Bar bar in Bars)
            {
                bar.ApplyPersistInfo();
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == side);
                if (bar.Strip != null) { bar.Strip.Parent?.Controls.Remove(bar.Strip); bar.Strip.Dispose(); bar.Strip = null; }
                if (dock == null || !bar.Visible || bar.DockStyle == BarDockStyle.None) continue;
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Dock = side == DockStyle.Left || side == DockStyle.Right ? side : (side == DockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top);
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Stretch = bar.OptionsBar.UseWholeRow || bar == MainMenu || bar == StatusBar;
                if (bar.Appearance.Options.UseBackColor) strip.BackColor = bar.Appearance.BackColor;
                FillItems(strip.Items, bar.ItemLinks, bar == MainMenu);
                bar.Strip = strip;
                bar.DockControl = dock;
                dock.Controls.Add(strip);
            }
        }
    }

    public class RepositoryItemCollectionBars : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
    }

    /// <summary>A context menu built from its item links.</summary>
    public class PopupMenu : BarLinksHolder, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public int MinWidth { get; set; }
        public DefaultBoolean DrawMenuSideStrip { get; set; }
        public DefaultBoolean MultiColumn { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowNavigationHeader { get; set; }
        public BarItemAppearance MenuAppearance { get; } = new BarItemAppearance();
        public bool Visible { get { return strip != null && strip.Visible; } }
        public IPopup IPopup { get { return new IPopup(this); } }
        internal ContextMenuStrip Strip { get { return strip; } }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        /// <summary>The control that opened the menu (a drop-down button), if any.</summary>
        public object Activator { get; internal set; }
        private DevExpress.XtraBars.Controls.PopupMenuBarControl menuControl;
        /// <summary>The control that stands for the open menu (its menu and form).</summary>
        protected DevExpress.XtraBars.Controls.PopupMenuBarControl MenuControl { get { return menuControl ?? (menuControl = new DevExpress.XtraBars.Controls.PopupMenuBarControl(this, null)); } }

        protected virtual LocationInfo CalcLocationInfo(Point pt) { return new LocationInfo(pt); }

        /// <summary>The form that shows the menu; its size is the menu's size.</summary>
        protected virtual DevExpress.XtraBars.Forms.SubMenuControlForm CreateForm(BarManager manager, DevExpress.XtraBars.Controls.PopupMenuBarControl menuControl)
        {
            return new DevExpress.XtraBars.Forms.SubMenuControlForm { Size = strip != null ? strip.PreferredSize : Size.Empty };
        }

        public void ShowPopup(Point screenPoint) { ShowPopup(Manager, screenPoint); }
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            CancelEventArgs c = new CancelEventArgs();
            BeforePopup?.Invoke(this, c);
            if (c.Cancel) return;
            ApplyPersistInfo();
            HidePopup();
            strip = new ContextMenuStrip();
            BarManager.FillItems(strip.Items, ItemLinks, true);
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Size size = strip.PreferredSize;
            using (DevExpress.XtraBars.Forms.SubMenuControlForm form = CreateForm(manager, MenuControl))
            {
                if (form != null && !form.Size.IsEmpty) size = form.Size;
                MenuControl.Form = form;
                LocationInfo info = CalcLocationInfo(screenPoint);
                info.WindowSize = size;
                screenPoint = info.ShowPoint;
            }
            Point location = screenPoint;
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(location);
        }
        internal void ShowPopupFrom(object activator, Point screenPoint) { Activator = activator; ShowPopup(Manager, screenPoint); }
        public void HidePopup() { if (strip != null && strip.Visible) strip.Close(); }
    }

    public class IPopup
    {
        private readonly PopupMenu menu;
        internal IPopup(PopupMenu menu) { this.menu = menu; }
        public void ClosePopup() { menu.HidePopup(); }
        /// <summary>The control that shows the open menu.</summary>
        public Control CustomControl { get { return menu.Strip; } }
    }

    /// <summary>A panel shown as a drop-down at a screen point.</summary>
    public class PopupControlContainer : DevExpress.XtraEditors.PanelControl
    {
        private ToolStripDropDown dropDown;
        private Control window; // the window it opens in: it shows within its bounds, as Mono keeps a drop-down within the screen only
        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public BarManager Manager { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowSizeGrip { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint) { ShowPopup(Manager, screenPoint); }
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            HidePopup();
            if (Parent != null && !(Parent is ToolStripDropDown)) window = TopLevelControl;
            if (window != null && window.Visible)
                screenPoint = new Point(Math.Max(window.Left, Math.Min(screenPoint.X, window.Right - Width)), Math.Max(window.Top, Math.Min(screenPoint.Y, window.Bottom - Height)));
            if (Parent != null) Parent.Controls.Remove(this);
            Location = Point.Empty; // not at its place in its form: Mono leaves a hosted control where it stands, out of the drop-down
            Visible = true;
            dropDown = new DevExpress.XtraEditors.PopupDropDown { Padding = Padding.Empty, AutoClose = CloseOnOuterMouseClick };
            dropDown.Items.Add(new ToolStripControlHost(this) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = Size });
            dropDown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(screenPoint);
        }
        public void HidePopup() { if (dropDown != null && dropDown.Visible) dropDown.Close(); }
    }
}
