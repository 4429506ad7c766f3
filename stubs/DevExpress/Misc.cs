// Stands in for DevExpress (DevExpress.Data, DevExpress.Utils.Menu, DevExpress.XtraEditors.Filtering/Popup and
// namespaces the project imports without using a type from them): small types written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { Action = System.ComponentModel.CollectionChangeAction.Refresh; ControllerRow = -1; }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { Visible = true; Enabled = true; }
        public DXMenuItem(string caption) : this() { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool BeginGroup { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public event EventHandler Click;
        internal virtual ToolStripItem ToToolStrip()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            item.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return item;
        }
    }

    public class DXMenuItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
        /// <summary>The item with this caption, or null.</summary>
        public DXMenuItem this[string caption] { get { return Find(i => i.Caption == caption); } }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToToolStrip()
        {
            ToolStripMenuItem item = (ToolStripMenuItem)base.ToToolStrip();
            foreach (DXMenuItem i in Items) { if (i.BeginGroup) item.DropDownItems.Add(new ToolStripSeparator()); item.DropDownItems.Add(i.ToToolStrip()); }
            return item;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public void Show(Control control, Point p)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem i in Items) { if (i.BeginGroup) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(i.ToToolStrip()); }
            strip.Show(control, p);
        }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public class FilterColumn
    {
        public string FieldName { get; set; }
        public string ColumnCaption { get; set; }
    }
    public class FilterColumnCollection : List<FilterColumn> { }
}

namespace DevExpress.XtraEditors.Popup
{
    public class LookUpCustomDrawCellArgs : EventArgs
    {
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Column { get; set; }
        public object Row { get; set; }
        public int RowIndex { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
        public string DisplayText { get; set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public delegate void LookUpCustomDrawCellEventHandler(object sender, LookUpCustomDrawCellArgs e);
}
