// Stands in for DevExpress (DevExpress.XtraBars.Docking2010: DocumentManager, WindowsUIView, documents, tile
// containers, actions and FlyoutDialog): the view shows the active document's control in its host form, with
// the active container's action buttons in a bar and, on a page, a back button in the header; a tile container
// shows a tile (button) for each of its documents, which opens it; a flyout is a modal form holding the given control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, System.ComponentModel.ISupportInitialize
    {
        private BaseView view;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        private static readonly List<DocumentManager> mdiManagers = new List<DocumentManager>();
        public Control MdiParent { get { return mdiManagers.Contains(this) ? ContainerControl : null; } set { ContainerControl = value as ContainerControl; mdiManagers.Remove(this); if (value != null) mdiManagers.Add(this); } }
        /// <summary>In MDI mode the view's documents are the parent's MDI children: the active document's form is its active MDI child.</summary>
        internal static Form ActiveMdiChild(Control parent) { return (mdiManagers.LastOrDefault(m => m.ContainerControl == parent)?.View as WindowsUIView)?.ActiveDocument?.Control as Form; }
        protected override void Dispose(bool disposing) { mdiManagers.Remove(this); base.Dispose(disposing); }
        public object MenuManager { get; set; }
        public BaseView View { get { return view; } set { view = value; if (view != null) view.Manager = this; } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument : Component
    {
        private Control control;
        public string Caption { get; set; }
        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public BaseView View { get; internal set; }
        public bool IsVisible { get { return control != null && control.Visible; } }
        public Form Form { get { return control as Form; } }
        public Control Control
        {
            get { return control; }
            set { control = value; if (value != null && string.IsNullOrEmpty(ControlName)) ControlName = value.Name; }
        }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class DocumentProperties { public DefaultBoolean AllowClose { get; set; } public DefaultBoolean ShowInContentSwitcher { get; set; } }

    public class DocumentCollection : List<BaseDocument>
    {
        private readonly BaseView view;
        internal DocumentCollection(BaseView view) { this.view = view; }
        public new void Add(BaseDocument document) { document.View = view; base.Add(document); }
        public new void AddRange(IEnumerable<BaseDocument> documents) { foreach (BaseDocument d in documents) Add(d); }
        public BaseDocument this[string controlName] { get { return Find(d => d.ControlName == controlName); } }
    }

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
        public Control Control { get; set; }
    }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class BaseView : Component, System.ComponentModel.ISupportInitialize
    {
        public BaseView() { Documents = new DocumentCollection(this); }
        public DocumentManager Manager { get; internal set; }
        public DocumentCollection Documents { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public string Caption { get; set; }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub; in DevExpress they hold back the
        /// view's layout updates until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
        public event QueryControlEventHandler QueryControl;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentClosed;
        public event DocumentEventHandler ControlShown;

        /// <summary>The document's control, asked for through QueryControl when it has none yet.</summary>
        protected internal Control EnsureControl(BaseDocument document)
        {
            if (document.Control == null && QueryControl != null)
            {
                QueryControlEventArgs e = new QueryControlEventArgs(document);
                QueryControl(this, e);
                document.Control = e.Control;
            }
            return document.Control;
        }

        protected internal void RaiseDocumentActivated(BaseDocument d) { DocumentActivated?.Invoke(this, new DocumentEventArgs(d)); ControlShown?.Invoke(this, new DocumentEventArgs(d)); }
        protected internal void RaiseDocumentClosed(BaseDocument d) { DocumentClosed?.Invoke(this, new DocumentEventArgs(d)); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public interface IContentContainer
    {
        string Caption { get; set; }
        string Name { get; set; }
    }

    public interface ISupportDocumentActions
    {
        void OnQueryDocumentActions(IDocumentActionsArgs args);
    }

    public interface IDocumentActionsArgs
    {
        WindowsUIView View { get; }
        IList<IDocumentAction> DocumentActions { get; }
        Document Document { get; }
    }

    public interface IDocumentAction
    {
        string Caption { get; }
        string Description { get; }
        Image Image { get; }
        bool CanExecute(Document document);
        void Execute(Document document);
    }

    public class Document : BaseDocument
    {
        public Document() { }
        public DocumentActionsCollection Actions { get; } = new DocumentActionsCollection();
        public IContentContainer Parent { get; set; }
        public object Header { get; set; }
    }

    public class DocumentActionsCollection : List<IDocumentAction> { }

    public class DocumentAction : IDocumentAction
    {
        private readonly Func<Document, bool> canExecute;
        private readonly Action<Document> execute;
        public DocumentAction() { }
        public DocumentAction(Action<Document> execute) { this.execute = execute; }
        public DocumentAction(Func<Document, bool> canExecute, Action<Document> execute) { this.canExecute = canExecute; this.execute = execute; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public ActionType Type { get; set; }
        public ActionEdge Edge { get; set; }
        public ActionBehavior Behavior { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonProperties Properties { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonProperties();
        public virtual bool CanExecute(Document document) { return canExecute == null || canExecute(document); }
        public virtual void Execute(Document document) { execute?.Invoke(document); }
    }

    public class DelegateAction : DocumentAction
    {
        public DelegateAction(Func<bool> canExecute, Action execute) : base(d => canExecute == null || canExecute(), d => execute?.Invoke()) { }
    }

    public class FlyoutCommand
    {
        public static FlyoutCommand OK { get; } = new FlyoutCommand { Text = "OK", Result = DialogResult.OK };
        public static FlyoutCommand Cancel { get; } = new FlyoutCommand { Text = "Cancel", Result = DialogResult.Cancel };
        public static FlyoutCommand Yes { get; } = new FlyoutCommand { Text = "Yes", Result = DialogResult.Yes };
        public static FlyoutCommand No { get; } = new FlyoutCommand { Text = "No", Result = DialogResult.No };
        public string Text { get; set; }
        public DialogResult Result { get; set; }
    }

    public class FlyoutAction
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public List<FlyoutCommand> Commands { get; } = new List<FlyoutCommand>();
    }

    public class FlyoutProperties
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public AppearanceObject AppearanceButtons { get; } = new AppearanceObject();
        public FlyoutStyle Style { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public FlyoutAnimation2 Animation { get; set; }
    }

    public enum FlyoutStyle { MessageBox, Popup }
    public enum FlyoutAnimation2 { None, Fade, Slide }

    /// <summary>The action buttons of a content container.</summary>
    public class ContentContainerButtons : List<DocumentAction>
    {
        internal BaseContentContainer Owner;
        public void AddAction(IDocumentAction action) { if (action is DocumentAction a) { Add(a); Owner?.View?.UpdateActionBar(); } }
        public new void Clear() { base.Clear(); Owner?.View?.UpdateActionBar(); }
    }

    public class HeaderInfo
    {
        public Rectangle Bounds { get; set; }
        public Rectangle ButtonBounds { get; set; }
    }

    public class ContentContainerInfo
    {
        public HeaderInfo HeaderInfo { get; } = new HeaderInfo();
    }

    public class BaseContentContainer : Component, IContentContainer
    {
        public BaseContentContainer() { Buttons = new ContentContainerButtons { Owner = this }; }
        public string Caption { get; set; }
        public string Subtitle { get; set; }
        public string Name { get; set; }
        public WindowsUIView View { get; internal set; }
        public IContentContainer Parent { get; set; }
        public ContentContainerButtons Buttons { get; private set; }
        public int ButtonInterval { get; set; }
        public ContentContainerInfo Info { get; } = new ContentContainerInfo();
        public DocumentActionsCollection Actions { get; } = new DocumentActionsCollection();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlDrawHeaders { get; set; }
        public List<Document> Items { get; } = new List<Document>();
        public Document ActiveDocument { get; set; }
    }

    public class TileContainer : BaseContentContainer
    {
        public DevExpress.XtraEditors.TileItemAppearances AppearanceItem { get; } = new DevExpress.XtraEditors.TileItemAppearances();
        public TileContainerProperties Properties { get; } = new TileContainerProperties();
        public List<object> Tiles { get; } = new List<object>();
    }

    /// <summary>A tile of a tile container: the document it opens.</summary>
    public class Tile { public Document Document { get; set; } }

    public class TileClickEventArgs : EventArgs
    {
        public TileClickEventArgs(Tile tile) { Tile = tile; }
        public Tile Tile { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void TileClickEventHandler(object sender, TileClickEventArgs e);

    public class TileContainerProperties { public int ItemSize { get; set; } public int IndentBetweenGroups { get; set; } public int IndentBetweenItems { get; set; } public Orientation Orientation { get; set; } }

    public class PageGroup : BaseContentContainer { }
    public class Page : BaseContentContainer { public Document Document { get; set; } }
    public class Flyout : BaseContentContainer { public Document Document { get; set; } public FlyoutAction Action { get; set; } public FlyoutProperties FlyoutProperties { get; } = new FlyoutProperties(); }
    public class SlideGroup : BaseContentContainer { }

    public class ContentContainerCollection : List<IContentContainer>
    {
        private readonly WindowsUIView view;
        internal ContentContainerCollection(WindowsUIView view) { this.view = view; }
        public new void Add(IContentContainer c) { if (c is BaseContentContainer b) b.View = view; base.Add(c); }
        public new void AddRange(IEnumerable<IContentContainer> items) { foreach (IContentContainer c in items) Add(c); }
    }

    public class WindowsUIViewController
    {
        private readonly WindowsUIView view;
        internal WindowsUIViewController(WindowsUIView view) { this.view = view; }
        /// <summary>
        /// Both Activate overloads always return true in this stub, even when the argument is null
        /// or of another type and nothing is activated; DevExpress returns whether the activation
        /// succeeded.
        /// </summary>
        public bool Activate(IContentContainer container) { view.ActivateContainer(container as BaseContentContainer); return true; }
        public bool Activate(BaseDocument document) { view.ActivateDocument(document as Document); return true; }
        public bool Back() { return view.GoBack(); }
        /// <summary>
        /// This stub only hides the document's control and always returns true. The document stays
        /// in Documents and DocumentClosed is not raised. DevExpress closes the document.
        /// </summary>
        public bool Close(BaseDocument document) { document?.Control?.Hide(); return true; }
    }

    public class DocumentActionsArgs : IDocumentActionsArgs
    {
        internal DocumentActionsArgs(WindowsUIView view, Document document) { View = view; Document = document; }
        public WindowsUIView View { get; private set; }
        public IList<IDocumentAction> DocumentActions { get; } = new List<IDocumentAction>();
        public Document Document { get; private set; }
    }

    /// <summary>Shows the active document's control filling the host form, above a bar of the container's actions.</summary>
    public class WindowsUIView : BaseView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private readonly Stack<object> history = new Stack<object>();
        private Panel host;
        private FlowLayoutPanel actionBar;
        private Label caption;
        private FlowLayoutPanel tilePanel;
        private Button back;

        public WindowsUIView() { ContentContainers = new ContentContainerCollection(this); Controller = new WindowsUIViewController(this); }
        public WindowsUIView(IContainer container) : this() { container?.Add(this); }
        public ContentContainerCollection ContentContainers { get; private set; }
        public WindowsUIViewController Controller { get; private set; }
        public Document ActiveDocument { get; private set; }
        public BaseContentContainer ActiveContentContainer { get; private set; }
        public new AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public DefaultBoolean AllowCaptionDragMove { get; set; }
        public bool UseSplashScreen { get; set; }
        public object SplashScreenProperties { get; set; }
        public object TileProperties { get; set; }
        public object AddTileWhenCreatingDocument { get; set; }
        public event EventHandler NavigatedTo;
        public event EventHandler NavigatedFrom;
        public event TileClickEventHandler TileClick;

        private void EnsureHost()
        {
            Control form = Manager?.ContainerControl;
            if (form == null || (host != null && !host.IsDisposed)) return;
            host = new Panel { Dock = DockStyle.Fill };
            caption = new Label { Dock = DockStyle.Fill, Font = new Font(Control.DefaultFont.FontFamily, 14f), TextAlign = ContentAlignment.MiddleLeft };
            back = new Button { Text = "<", Dock = DockStyle.Left, Width = 36, FlatStyle = FlatStyle.Flat, Visible = false };
            back.Click += (s, e) => GoBack();
            Panel header = new Panel { Dock = DockStyle.Top, Height = 36 };
            header.Controls.Add(caption);
            header.Controls.Add(back);
            actionBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Visible = false };
            form.Controls.Add(host);
            form.Controls.Add(actionBar);
            form.Controls.Add(header);
            host.BringToFront();
        }

        internal void ActivateContainer(BaseContentContainer container)
        {
            if (container == null) return;
            history.Push(ActiveDocument ?? (object)ActiveContentContainer);
            ActiveContentContainer = container;
            if (!(container is TileContainer) && (container.ActiveDocument != null || container.Items.Count > 0)) ActivateDocument(container.ActiveDocument ?? container.Items[0]);
            else ShowContainer(container);
            NavigatedTo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A container without a document shown: a tile container's tiles, in rows, each with its document's caption.</summary>
        private void ShowContainer(BaseContentContainer container)
        {
            ActiveDocument = null;
            ActiveContentContainer = container;
            tilePanel?.Dispose();
            tilePanel = null;
            if (container is TileContainer tiles)
            {
                int size = tiles.Properties.ItemSize > 0 ? tiles.Properties.ItemSize : 120;
                EnsureHost();
                tilePanel = new FlowLayoutPanel { AutoScroll = true, Padding = new Padding(24), Size = host != null ? host.ClientSize : Size.Empty };
                foreach (Document d in tiles.Items)
                {
                    Tile tile = new Tile { Document = d };
                    Button b = new Button { Text = d.Caption, Name = d.ControlName, Image = d.Image, Size = new Size(2 * size, size), Margin = new Padding(Math.Max(4, tiles.Properties.IndentBetweenItems)), TextImageRelation = TextImageRelation.ImageAboveText, FlatStyle = FlatStyle.Flat };
                    b.Click += (s, e) => OnTileClick(tile);
                    tilePanel.Controls.Add(b);
                }
            }
            ShowControl(tilePanel, container.Caption);
            UpdateActionBar();
        }

        /// <summary>A click on a tile: TileClick, then, unless a handler took it, the tile's document.</summary>
        private void OnTileClick(Tile tile)
        {
            TileClickEventArgs e = new TileClickEventArgs(tile);
            TileClick?.Invoke(this, e);
            if (!e.Handled) ActivateDocument(tile.Document);
        }

        internal void ActivateDocument(Document document)
        {
            if (document == null) return;
            if (ActiveDocument != null && ActiveDocument != document) { history.Push(ActiveDocument); NavigatedFrom?.Invoke(this, EventArgs.Empty); }
            else if (ActiveDocument == null && ActiveContentContainer is TileContainer) { history.Push(ActiveContentContainer); NavigatedFrom?.Invoke(this, EventArgs.Empty); }
            ActiveDocument = document;
            if (ActiveContentContainer == null || !(ActiveContentContainer is Page)) ActiveContentContainer = new Page { View = this, Document = document, Caption = document.Caption };
            Control c = EnsureControl(document);
            ShowControl(c == null || c is Form ? c : DocumentForm(c), document.Caption);
            ActiveContentContainer.Buttons.Clear();
            if (c is ISupportDocumentActions s) s.OnQueryDocumentActions(new DocumentActionsArgs(this, document));
            UpdateActionBar();
            RaiseDocumentActivated(document);
        }

        internal bool GoBack()
        {
            if (history.Count == 0) return false;
            object prev = history.Pop();
            if (prev is Document d) { int n = history.Count; ActiveDocument = null; ActivateDocument(d); while (history.Count > n) history.Pop(); }
            else if (prev is BaseContentContainer c) ShowContainer(c);
            return true;
        }

        /// <summary>A document's control (not a form) in a form of its own, as the view hosts it: its ParentForm's ParentForm is the view's form.</summary>
        private Form DocumentForm(Control control)
        {
            if (control.Parent is Form form && form.Parent == host) return form;
            form = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            return form;
        }

        private void ShowControl(Control control, string text)
        {
            EnsureHost();
            if (host == null) return;
            foreach (Control c in host.Controls.Cast<Control>().ToList()) { c.Visible = false; }
            if (caption != null) caption.Text = text;
            // A page has the header's back button, the hub none
            back.Visible = ActiveDocument != null && history.Count > 0;
            if (control == null) return;
            if (control is Form f) { f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; }
            control.Dock = DockStyle.Fill;
            if (control.Parent != host) host.Controls.Add(control);
            control.Visible = true;
            control.BringToFront();
        }

        internal void UpdateActionBar()
        {
            if (actionBar == null || ActiveContentContainer == null) return;
            actionBar.Controls.Clear();
            foreach (DocumentAction a in ActiveContentContainer.Buttons)
            {
                DocumentAction action = a;
                Button b = new Button { Text = a.Caption ?? a.Description, Image = a.Image, AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText, Enabled = a.CanExecute(ActiveDocument) };
                if (a.Properties.Appearance.Options.UseBackColor) b.BackColor = a.Properties.Appearance.BackColor;
                if (a.Properties.Appearance.Options.UseForeColor) b.ForeColor = a.Properties.Appearance.ForeColor;
                b.Click += (s, e) => { if (action.CanExecute(ActiveDocument)) action.Execute(ActiveDocument); };
                actionBar.Controls.Add(b);
            }
            actionBar.Visible = actionBar.Controls.Count > 0;
        }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonProperties
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>A modal borderless form that holds the given control; the control closes it with a DialogResult.</summary>
    public class FlyoutDialog : Form
    {
        public FlyoutDialog(Form owner, Control control) : this(owner, control, null, null) { }
        /// <summary>
        /// Of the properties, this stub uses only the back colour and the border colour. Style,
        /// Animation, AllowHtmlDraw and the caption, description and button appearances are
        /// ignored, whereas DevExpress applies them.
        /// </summary>
        public FlyoutDialog(Form owner, Control control, FlyoutAction action, FlyoutProperties properties)
        {
            // A document's own form (not top level) owns through the view's form
            Owner = owner != null && !owner.TopLevel ? owner.TopLevelControl as Form : owner;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Properties = properties ?? new FlyoutProperties();
            if (Properties.Appearance.Options.UseBackColor) BackColor = Properties.Appearance.BackColor;
            if (control != null)
            {
                ClientSize = new Size(Math.Max(200, control.Width + 2), Math.Max(100, control.Height + 2));
                control.Dock = DockStyle.Fill;
                Padding = new Padding(1);
                Controls.Add(control);
            }
            else if (action != null)
            {
                ClientSize = new Size(420, 160);
                Label text = new Label { Text = (action.Caption + Environment.NewLine + action.Description).Trim(), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
                foreach (FlyoutCommand c in action.Commands) { FlyoutCommand cmd = c; Button b = new Button { Text = c.Text, AutoSize = true }; b.Click += (s, e) => { DialogResult = cmd.Result; Close(); }; buttons.Controls.Add(b); }
                Controls.Add(text);
                Controls.Add(buttons);
            }
        }

        public FlyoutProperties Properties { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Properties.Appearance.Options.UseBorderColor)
                using (Pen p = new Pen(Properties.Appearance.BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        public static DialogResult Show(Form owner, Control control) { return Show(owner, control, null); }
        public static DialogResult Show(Form owner, Control control, FlyoutProperties properties)
        {
            using (FlyoutDialog d = new FlyoutDialog(owner, control, null, properties))
            {
                DialogResult r = d.Owner != null ? d.ShowDialog(d.Owner) : d.ShowDialog();
                d.Controls.Remove(control);
                return r;
            }
        }
        public static DialogResult Show(Form owner, FlyoutAction action) { return Show(owner, action, null); }
        public static DialogResult Show(Form owner, FlyoutAction action, FlyoutProperties properties)
        {
            using (FlyoutDialog d = new FlyoutDialog(owner, null, action, properties)) return d.Owner != null ? d.ShowDialog(d.Owner) : d.ShowDialog();
        }
        public static DialogResult Show(Form owner, Control control, FlyoutAction action, FlyoutProperties properties)
        {
            using (FlyoutDialog d = new FlyoutDialog(owner, control, action, properties))
            {
                DialogResult r = d.Owner != null ? d.ShowDialog(d.Owner) : d.ShowDialog();
                d.Controls.Remove(control);
                return r;
            }
        }
    }
}
