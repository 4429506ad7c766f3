// Stands in for DevExpress (DevExpress.XtraBars.Docking, DevExpress.XtraNavBar, DevExpress.XtraTab,
// DevExpress.XtraTabbedMdi, DevExpress.XtraWizard): dock panels are Panels, tab controls are TabControls,
// a nav bar lists its groups and links, a wizard control shows one page with Back/Next/Finish buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) { Panel = panel; Visibility = visibility; OldVisibility = oldVisibility; }
        public DockPanel Panel { get; private set; }
        public DockVisibility Visibility { get; private set; }
        public DockVisibility OldVisibility { get; private set; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelEventArgs : EventArgs { public DockPanelEventArgs(DockPanel panel) { Panel = panel; } public DockPanel Panel { get; private set; } }
    public class DockPanelCancelEventArgs : DockPanelEventArgs { public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { } public bool Cancel { get; set; } }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class ControlContainer : Panel { }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; }
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
    }

    public class DockPanelAppearance
    {
        public AppearanceObject Caption { get; } = new AppearanceObject();
        public AppearanceObject ActiveCaption { get; } = new AppearanceObject();
        public AppearanceObject Tab { get; } = new AppearanceObject();
    }

    public class DockPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private DockVisibility visibility = DockVisibility.Visible;
        private DockingStyle dock;

        public DockPanel() { ControlContainer = new ControlContainer { Dock = System.Windows.Forms.DockStyle.Fill }; Controls.Add(ControlContainer); ID = Guid.NewGuid(); }
        public ControlContainer ControlContainer { get; private set; }
        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public bool FloatVertical { get; set; }
        public int Index { get; set; }
        public string TabText { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public DockPanel ParentPanel { get { return Parent as DockPanel; } }
        public DockPanel ActiveChild { get; set; }
        public bool Tabbed { get; set; }
        public bool HideImmediately() { Visibility = DockVisibility.Hidden; return true; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                DockVisibility old = visibility;
                visibility = value;
                base.Visible = value != DockVisibility.Hidden;
                // A panel container shows while one of its panels does
                if (ParentPanel != null) ParentPanel.Visibility = ParentPanel.Controls.OfType<DockPanel>().Any(p => p.visibility != DockVisibility.Hidden) ? DockVisibility.Visible : DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
                DockManager?.RaiseVisibilityChanged(this, value, old);
            }
        }

        public new void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close()
        {
            DockPanelCancelEventArgs e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            DockManager?.RaiseClosing(e);
            if (e.Cancel) return;
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
        }
        public void DockTo(DockingStyle style) { Dock = style; }
        /// <summary>
        /// Docking onto another panel does nothing here, so no tabbed or split container is formed;
        /// in DevExpress the panel joins the target panel.
        /// </summary>
        public void DockTo(DockPanel panel) { }
        /// <summary>
        /// Floating does nothing in this stub and the panel stays docked; DevExpress moves the
        /// panel into its own floating window.
        /// </summary>
        public void MakeFloat() { }

        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] { get { return Find(p => p.Name == name); } }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        private ContainerControl form;
        public ContainerControl Form { get { return form; } set { form = value; } }
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public object MenuManager { get; set; }
        public object Controller { get; set; }
        public DockPanel ActivePanel { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelCancelEventHandler ClosingPanel;

        public DockPanel AddPanel(DockingStyle style)
        {
            DockPanel p = new DockPanel { Dock = style };
            Register(p);
            form?.Controls.Add(p);
            return p;
        }
        internal void Register(DockPanel p) { if (!Panels.Contains(p)) { Panels.Add(p); RootPanels.Add(p); } p.DockManager = this; }
        public void RemovePanel(DockPanel p) { Panels.Remove(p); RootPanels.Remove(p); p.Parent?.Controls.Remove(p); }
        internal void RaiseVisibilityChanged(DockPanel p, DockVisibility v, DockVisibility old) { VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(p, v, old)); }
        internal void RaiseClosing(DockPanelCancelEventArgs e) { ClosingPanel?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit()
        {
            if (form == null) return;
            foreach (Control c in form.Controls) if (c is DockPanel p) Register(p);
        }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here; DevExpress holds back layout changes between
        /// the two calls.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Saving and restoring a layout, to the registry or to XML, does nothing in this stub;
        /// DevExpress writes the dock layout out and reads it back in.
        /// </summary>
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavElement : Component
    {
        private string caption;
        internal NavBarControl NavBar { get; set; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; NavBar?.Rebuild(); } }
        public string Hint { get; set; }
        /// <summary>
        /// Changing Visible does not rebuild the bar, so the change shows only at the next rebuild;
        /// DevExpress shows or hides the element at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
    }

    public class NavElementImageOptions { public Image SmallImage { get; set; } public Image LargeImage { get; set; } public int SmallImageIndex { get; set; } = -1; }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get; set; } = true;
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseClicked(NavBarItemLink link) { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link)); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
        public bool Enabled { get { return Item.Enabled; } }
    }
    public class NavBarLink : NavBarItemLink { public NavBarLink(NavBarItem item) : base(item) { } }

    public class NavLinkCollection : List<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item) { NavBarItemLink l = new NavBarItemLink(item) { Group = group }; base.Add(l); group.NavBar?.Rebuild(); return l; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) { l.Group = group; base.Add(l); } group.NavBar?.Rebuild(); }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarControl OwnerBar { get; set; }
    }

    public class NavBarGroup : NavElement
    {
        private bool expanded = true;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; private set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; } = 100;
        public bool Expanded { get { return expanded; } set { if (expanded == value) return; expanded = value; NavBar?.RaiseExpand(this, value); NavBar?.Rebuild(); } }
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public bool UseSmallImage { get; set; } = true;
        public NavBarGroupImageOptions ImageOptions2 { get; } = new NavBarGroupImageOptions();
        /// <summary>
        /// AddItem does nothing and returns nothing in this stub; DevExpress adds a new item, links
        /// it into the group and returns the link.
        /// </summary>
        public void AddItem() { }
    }

    public class NavBarGroupImageOptions { }

    public class NavGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl bar;
        internal NavGroupCollection(NavBarControl bar) { this.bar = bar; }
        public NavBarGroup Add() { NavBarGroup g = new NavBarGroup(); Add(g); return g; }
        public new void Add(NavBarGroup g) { g.NavBar = bar; base.Add(g); bar.Rebuild(); }
        public new void AddRange(IEnumerable<NavBarGroup> groups) { foreach (NavBarGroup g in groups) { g.NavBar = bar; base.Add(g); } bar.Rebuild(); }
        public NavBarGroup this[string caption] { get { return Find(g => g.Caption == caption || g.Name == caption); } }
    }

    public class NavItemCollection : List<NavBarItem>
    {
        private readonly NavBarControl bar;
        internal NavItemCollection(NavBarControl bar) { this.bar = bar; }
        public new void Add(NavBarItem i) { i.NavBar = bar; base.Add(i); }
        public new void AddRange(IEnumerable<NavBarItem> items) { foreach (NavBarItem i in items) Add(i); }
        public NavBarItem Add(string caption) { NavBarItem i = new NavBarItem(caption); Add(i); return i; }
    }

    public class NavPaneOptions { public int ExpandedWidth { get; set; } public bool ShowExpandButton { get; set; } = true; public bool AllowOptionsMenuItem { get; set; } }

    public class BaseViewInfoRegistrator { }

    /// <summary>Lists each group as a header button followed by its links (or its control container).</summary>
    public class NavBarControl : Panel, System.ComponentModel.ISupportInitialize
    {
        private bool building;
        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
        }
        public NavGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public BaseViewInfoRegistrator View { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public int ExplorerBarGroupOuterIndent { get; set; }
        public int ExplorerBarGroupInterval { get; set; }
        public string ContentButtonHint { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarGroupEventHandler ActiveGroupChanged;

        internal void RaiseExpand(NavBarGroup g, bool expanded) { if (expanded) GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(g)); else GroupCollapsed?.Invoke(this, new NavBarGroupEventArgs(g)); }
        public void BeginUpdate() { building = true; }
        public void EndUpdate() { building = false; Rebuild(); }
        public void BeginInit() { building = true; }
        public void EndInit() { building = false; Rebuild(); }

        internal void Rebuild()
        {
            if (building) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().Where(c => !(c is NavBarGroupControlContainer)).ToList()) { Controls.Remove(c); c.Dispose(); }
            var order = new List<Control>();
            foreach (NavBarGroup g in Groups.Where(x => x.Visible))
            {
                NavBarGroup group = g;
                Button header = new Button { Text = g.Caption, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 26 };
                header.Click += (s, e) => { group.Expanded = !group.Expanded; ActiveGroup = group; ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(group)); };
                order.Add(header);
                if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null)
                {
                    g.ControlContainer.Dock = DockStyle.Top;
                    g.ControlContainer.Height = g.GroupClientHeight;
                    g.ControlContainer.Visible = g.Expanded;
                    if (g.ControlContainer.Parent != this) Controls.Add(g.ControlContainer);
                    order.Add(g.ControlContainer);
                }
                else if (g.Expanded)
                {
                    foreach (NavBarItemLink l in g.ItemLinks.Where(x => x.Visible && x.Item.Visible))
                    {
                        NavBarItemLink link = l;
                        LinkLabel ll = new LinkLabel { Text = l.Caption, Dock = DockStyle.Top, Height = 22, Padding = new Padding(12, 0, 0, 0), Enabled = l.Enabled, TextAlign = ContentAlignment.MiddleLeft };
                        ll.LinkClicked += (s, e) => { link.Item.RaiseClicked(link); LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link)); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); };
                        order.Add(ll);
                    }
                }
            }
            foreach (Control c in order) if (c.Parent != this) Controls.Add(c);
            for (int i = 0; i < order.Count; i++) Controls.SetChildIndex(order[i], order.Count - 1 - i);
            ResumeLayout();
        }
    }

    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinExplorerBarViewInfoRegistrator : DevExpress.XtraNavBar.BaseViewInfoRegistrator
    {
        public SkinExplorerBarViewInfoRegistrator() { }
        public SkinExplorerBarViewInfoRegistrator(string skinName) { }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        public XtraTabPage() { Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this); }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// PageEnabled is stored but never applied, so a page set to false can still be selected;
        /// DevExpress disables that page.
        /// </summary>
        public bool PageEnabled { get; set; } = true;
        public DevExpress.XtraEditors.ImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.ImageOptions();
        public XtraTabControl TabControl { get { return Owner; } }
        internal XtraTabControl Owner { get; set; }

        /// <summary>A hidden page is taken off the tab strip and put back at its place when shown.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; Owner?.UpdatePageVisibility(this); }
        }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private XtraTabPage lastPage;
        private bool changingVisibility;

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowTabHeader { get { return Appearance_ShowTabHeader; } set { Appearance_ShowTabHeader = value; ApplyHeader(); } }
        private DefaultBoolean Appearance_ShowTabHeader;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>
        /// Header location and orientation are stored but never applied, so the headers stay on
        /// top; DevExpress moves and turns them.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public string PaintStyleName { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object Images { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;

        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { if (value != null) SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        private void ApplyHeader()
        {
            // Only False changes the tab strip, so setting True or Default afterwards leaves the
            // headers hidden; DevExpress shows them again.
            if (Appearance_ShowTabHeader == DefaultBoolean.False)
            {
                Appearance2 = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }

        private TabAppearance Appearance2 { set { base.Appearance = value; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p)
            {
                p.Owner = this;
                if (!allPages.Contains(p)) allPages.Add(p);
            }
            if (lastPage == null) lastPage = SelectedTabPage;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (!changingVisibility && e.Control is XtraTabPage p && p.PageVisible) allPages.Remove(p);
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            changingVisibility = true;
            try
            {
                TabPage selected = SelectedTab;
                if (!page.PageVisible)
                {
                    // The selection moves to a shown page first, or to none: Mono shows no page in its place, and its focus leaving the
                    // removed page reads the removed index
                    if (page == selected) SelectedIndex = TabCount == 1 ? -1 : SelectedIndex + 1 < TabCount ? SelectedIndex + 1 : SelectedIndex - 1;
                    TabPages.Remove(page);
                }
                else if (!TabPages.Contains(page))
                {
                    int index = 0;
                    foreach (XtraTabPage p in allPages) { if (p == page) break; if (TabPages.Contains(p)) index++; }
                    TabPages.Insert(Math.Min(index, TabPages.Count), page);
                    // Mono keeps the selected index, not the selected page
                    if (selected != null) SelectedTab = selected;
                }
            }
            finally { changingVisibility = false; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging != null && !changingVisibility)
            {
                TabPageChangingEventArgs a = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
                SelectedPageChanging(this, a);
                e.Cancel = a.Cancel;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = lastPage;
            lastPage = SelectedTabPage;
            if (prev != lastPage) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
        }
    }

    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form form) { MdiChild = form; }
        public Form MdiChild { get; private set; }
        public string Text { get { return MdiChild.Text; } set { MdiChild.Text = value; } }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DefaultBoolean ShowCloseButton { get; set; }
        public MdiTabControl TabControl { get { return new MdiTabControl(MdiChild.MdiParent); } }
    }

    public class XtraMdiTabPageCollection : List<XtraMdiTabPage>
    {
        /// <summary>The page of an MDI child (made when the child has none yet).</summary>
        public XtraMdiTabPage this[Form child]
        {
            get
            {
                XtraMdiTabPage p = Find(x => x.MdiChild == child);
                if (p == null && child != null) { p = new XtraMdiTabPage(child); Add(p); }
                return p;
            }
        }
    }

    public class MdiTabControl
    {
        internal MdiTabControl(Form owner) { OwnerControl = owner; }
        public Control OwnerControl { get; private set; }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; private set; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageCancelEventArgs : MdiTabPageEventArgs { public MdiTabPageCancelEventArgs(XtraMdiTabPage p) : base(p) { } public bool Cancel { get; set; } }
    public delegate void MdiTabPageCancelEventHandler(object sender, MdiTabPageCancelEventArgs e);

    /// <summary>Keeps a page for each MDI child of its form; the children show maximized.</summary>
    public class XtraTabbedMdiManager : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private Form mdiParent;
        private readonly XtraMdiTabPageCollection pages = new XtraMdiTabPageCollection();
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnChildActivate;
            }
        }
        public XtraMdiTabPageCollection Pages { get { return pages; } }
        public XtraMdiTabPage SelectedPage
        {
            get { Form f = mdiParent?.ActiveMdiChild; return f == null ? null : pages.FirstOrDefault(p => p.MdiChild == f); }
            set { value?.MdiChild.Activate(); }
        }
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DevExpress.XtraTab.PageAppearance AppearancePage { get; } = new DevExpress.XtraTab.PageAppearance();
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public DefaultBoolean AllowDragDrop { get; set; }
        public object Controller { get; set; }
        public object Images { get; set; }
        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event MdiTabPageCancelEventHandler PageClosing;

        private void OnChildActivate(object sender, EventArgs e)
        {
            Form f = mdiParent.ActiveMdiChild;
            if (f != null && !pages.Any(p => p.MdiChild == f))
            {
                XtraMdiTabPage page = new XtraMdiTabPage(f);
                pages.Add(page);
                f.WindowState = FormWindowState.Maximized;
                f.FormClosed += (s, a) => { pages.Remove(page); PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page)); };
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            }
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraWizard
{
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; private set; }
        public Direction Direction { get; private set; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public new BaseWizardPage Page { get { return base.Page; } set { NewPage = value; } }
        internal BaseWizardPage NewPage { get; set; }
        public bool Cancel { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class BaseWizardPage : Panel
    {
        private bool allowNext = true, allowBack = true, allowFinish = true, allowCancel = true;
        public BaseWizardPage() { Dock = DockStyle.Fill; }
        public WizardControl Owner { get { return Parent as WizardControl ?? (Parent?.Parent as WizardControl); } }
        public bool AllowNext { get { return allowNext; } set { allowNext = value; Owner?.UpdateButtons(); } }
        public bool AllowBack { get { return allowBack; } set { allowBack = value; Owner?.UpdateButtons(); } }
        public bool AllowFinish { get { return allowFinish; } set { allowFinish = value; Owner?.UpdateButtons(); } }
        public bool AllowCancel { get { return allowCancel; } set { allowCancel = value; Owner?.UpdateButtons(); } }
        public string DescriptionText { get; set; }
        public PageAppearances Appearance { get; } = new PageAppearances();
        public event EventHandler PageInit;
        /// <summary>
        /// PageValidating, PageCommit and PageRollback are never raised in this stub; DevExpress
        /// raises them as the wizard moves off a page.
        /// </summary>
        public event EventHandler PageValidating;
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;
        internal void RaiseInit() { PageInit?.Invoke(this, EventArgs.Empty); }
    }

    public class PageAppearances
    {
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject AeroWizardTitle { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPage { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPageTitle { get; } = new AppearanceObject();
    }

    public class WizardPage : BaseWizardPage { }
    public class WelcomeWizardPage : BaseWizardPage { public string IntroductionText { get; set; } public string ProceedText { get; set; } }
    public class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } public string ProceedText { get; set; } }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        private readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        private List<BaseWizardPage> List { get { return owner.PageList; } }
        public int Count { get { return List.Count; } }
        public BaseWizardPage this[int index] { get { return List[index]; } }
        public void Add(BaseWizardPage page) { owner.Controls.Add(page); List.Remove(page); List.Add(page); owner.ShowFirstPage(); }
        public void AddRange(BaseWizardPage[] pages) { foreach (BaseWizardPage p in pages) { owner.Controls.Add(p); List.Remove(p); List.Add(p); } owner.ShowFirstPage(); }
        public void Remove(BaseWizardPage page) { owner.Controls.Remove(page); }
        public int IndexOf(BaseWizardPage page) { return List.IndexOf(page); }
        public bool Contains(BaseWizardPage page) { return List.Contains(page); }
        public IEnumerator<BaseWizardPage> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public class WizardAppearanceCollection
    {
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject AeroWizardTitle { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPage { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPageTitle { get; } = new AppearanceObject();
    }

    /// <summary>Shows the selected page above a Back/Next/Finish/Cancel button row.</summary>
    public class WizardControl : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        internal readonly List<BaseWizardPage> PageList = new List<BaseWizardPage>();
        private readonly FlowLayoutPanel buttons;
        private readonly Button back, next, finish, cancel;
        private BaseWizardPage selectedPage;

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            Pages = new WizardPageCollection(this);
            buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            cancel = new Button { Text = "Cancel", AutoSize = true };
            finish = new Button { Text = "Finish", AutoSize = true };
            next = new Button { Text = "Next >", AutoSize = true };
            back = new Button { Text = "< Back", AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, finish, next, back });
            base.Controls.Add(buttons);
            back.Click += (s, e) => GoBack();
            next.Click += (s, e) => GoNext();
            finish.Click += (s, e) => Finish();
            cancel.Click += (s, e) => Cancel();
        }

        public WizardPageCollection Pages { get; private set; }
        public WizardStyle WizardStyle { get; set; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public Image Image { get; set; }
        public Image HeaderImage { get; set; }
        public string Title { get; set; }
        public string CancelText { get { return cancel.Text; } set { cancel.Text = value; } }
        public string FinishText { get { return finish.Text; } set { finish.Text = value; } }
        public string NextText { get { return next.Text; } set { next.Text = value; } }
        public string PreviousText { get { return back.Text; } set { back.Text = value; } }
        public bool UseCancelButton { get; set; } = true;
        public bool ShowHeaderImage { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public SimpleButtonAccess CancelButton { get { return new SimpleButtonAccess(cancel); } }
        public SimpleButtonAccess NextButton { get { return new SimpleButtonAccess(next); } }
        public SimpleButtonAccess BackButton { get { return new SimpleButtonAccess(back); } }
        public SimpleButtonAccess FinishButton { get { return new SimpleButtonAccess(finish); } }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// No Help button is made and HelpClick is never raised; DevExpress raises it when its Help
        /// button is clicked.
        /// </summary>
        public event EventHandler HelpClick;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage p && !PageList.Contains(p))
            {
                PageList.Add(p);
                p.Dock = DockStyle.Fill;
                p.Visible = selectedPage == null;
                if (selectedPage == null) selectedPage = p;
                buttons.SendToBack();
                p.BringToFront();
                UpdateButtons();
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is BaseWizardPage p) { PageList.Remove(p); if (selectedPage == p) selectedPage = PageList.FirstOrDefault(); UpdateButtons(); }
        }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set { ChangePage(value, PageList.IndexOf(value) >= PageList.IndexOf(selectedPage) ? Direction.Forward : Direction.Backward); }
        }
        public int SelectedPageIndex { get { return PageList.IndexOf(selectedPage); } set { if (value >= 0 && value < PageList.Count) SelectedPage = PageList[value]; } }

        private void ChangePage(BaseWizardPage page, Direction direction)
        {
            if (page == null || page == selectedPage) return;
            BaseWizardPage prev = selectedPage;
            WizardPageChangingEventArgs e = new WizardPageChangingEventArgs(prev, page, direction);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel) return;
            if (e.NewPage != null) page = e.NewPage;
            selectedPage = page;
            foreach (BaseWizardPage p in PageList) p.Visible = p == page;
            page.BringToFront();
            page.RaiseInit();
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
        }

        internal void ShowFirstPage()
        {
            selectedPage = PageList.FirstOrDefault();
            foreach (BaseWizardPage p in PageList) p.Visible = p == selectedPage;
            selectedPage?.BringToFront();
            UpdateButtons();
        }

        internal void UpdateButtons()
        {
            int i = PageList.IndexOf(selectedPage);
            bool last = i == PageList.Count - 1 || selectedPage is CompletionWizardPage;
            back.Enabled = i > 0 && (selectedPage?.AllowBack ?? false);
            next.Visible = !last;
            next.Enabled = selectedPage?.AllowNext ?? false;
            finish.Visible = last;
            finish.Enabled = selectedPage?.AllowFinish ?? false;
            cancel.Visible = UseCancelButton;
            cancel.Enabled = selectedPage?.AllowCancel ?? false;
        }

        public void GoNext()
        {
            if (selectedPage == null || !selectedPage.AllowNext) return;
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(selectedPage);
            NextClick?.Invoke(this, e);
            if (e.Handled) return;
            int i = PageList.IndexOf(selectedPage);
            if (i + 1 < PageList.Count) ChangePage(PageList[i + 1], Direction.Forward);
        }

        public void GoBack()
        {
            if (selectedPage == null) return;
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(selectedPage);
            PrevClick?.Invoke(this, e);
            if (e.Handled) return;
            int i = PageList.IndexOf(selectedPage);
            if (i > 0) ChangePage(PageList[i - 1], Direction.Backward);
        }

        private void Finish()
        {
            CancelEventArgs e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            if (!e.Cancel) { Form f = FindForm(); if (f != null && f.Modal) f.DialogResult = DialogResult.OK; }
        }

        private void Cancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (!e.Cancel) { Form f = FindForm(); if (f != null && f.Modal) f.DialogResult = DialogResult.Cancel; }
        }
    }

    /// <summary>Access to a wizard command button.</summary>
    public class SimpleButtonAccess
    {
        private readonly Button button;
        internal SimpleButtonAccess(Button button) { this.button = button; }
        public string Text { get { return button.Text; } set { button.Text = value; } }
        public bool Enabled { get { return button.Enabled; } set { button.Enabled = value; } }
        public bool Visible { get { return button.Visible; } set { button.Visible = value; } }
        public void PerformClick() { button.PerformClick(); }
        public Button Button { get { return button; } }
    }
}
