// Stands in for DevExpress (DevExpress.Utils and DevExpress.LookAndFeel): image collections, tooltips,
// shortcuts and look-and-feel settings, which the stand-in stores; images are handed out by index.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner) { Owner = owner; }
        public ImageCollection Owner { get; private set; }
        /// <summary>A .resx file reference: a strip of square images, each as high as the strip.</summary>
        public ImageCollectionStreamer(System.IO.Stream stream) { using (Bitmap strip = new Bitmap(stream)) for (int x = 0; x + strip.Height <= strip.Width; x += strip.Height) Images.Add(strip.Clone(new Rectangle(x, 0, strip.Height, strip.Height), strip.PixelFormat)); }
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollection : Component, System.ComponentModel.ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();
        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        private ImageCollectionStreamer imageStream;
        public ImageCollectionStreamer ImageStream { get { return imageStream; } set { imageStream = value; if (value != null) images.AddRange(value.Images); } }
        public Color TransparentColor { get; set; }
        internal List<Image> List { get { return images; } }
        public void AddImage(Image image) { images.Add(image); }
        public void AddImage(Image image, string name) { images.Add(image); Images.Names.Add(name); }
        public void InsertImage(Image image, string name, Type resourceType, string resourceName, int index) { InsertImage(image, name, resourceType, index); }
        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            int i = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(i, image);
            while (Images.Names.Count < i) Images.Names.Add(null);
            Images.Names.Insert(i, name);
        }
        public void InsertGalleryImage(string name, string path, Image image, int index) { images.Insert(Math.Min(index, images.Count), image); }
        public void BeginInit() { }
        public void EndInit() { }
        public int Count { get { return images.Count; } }

        /// <summary>An image from an ImageCollection or an ImageList by index; null when there is none.</summary>
        public static Image GetImage(object images, int index)
        {
            if (index < 0 || images == null) return null;
            if (images is ImageCollection c) return index < c.images.Count ? c.images[index] : null;
            if (images is ImageList l) return index < l.Images.Count ? l.Images[index] : null;
            if (images is SvgImageCollection s) return null;
            return null;
        }
    }

    public class ImageCollectionImages : IEnumerable
    {
        private readonly ImageCollection owner;
        internal ImageCollectionImages(ImageCollection owner) { this.owner = owner; }
        public List<string> Names { get; } = new List<string>();
        /// <summary>The names of the images, by index.</summary>
        public List<string> Keys { get { return Names; } }
        /// <summary>The images with their names, by index.</summary>
        public List<ImageInfo> InnerImages
        {
            get
            {
                var list = new List<ImageInfo>();
                for (int i = 0; i < owner.List.Count; i++) list.Add(new ImageInfo(i < Names.Count ? Names[i] : null, owner.List[i]));
                return list;
            }
        }
        /// <summary>The image at this index; none (as by name) where the collection's stream held no image there.</summary>
        public Image this[int index] { get { return index >= 0 && index < owner.List.Count ? owner.List[index] : null; } }
        public Image this[string name] { get { int i = Names.IndexOf(name); return i >= 0 && i < owner.List.Count ? owner.List[i] : null; } }
        public int Count { get { return owner.List.Count; } }
        public int Add(Image image) { owner.List.Add(image); return owner.List.Count - 1; }
        public int Add(Image image, string name) { int i = Add(image); SetKeyName(i, name); return i; }
        public void AddRange(Image[] images) { owner.List.AddRange(images); }
        public void SetKeyName(int index, string name) { while (Names.Count <= index) Names.Add(null); Names[index] = name; }
        public void Clear() { owner.List.Clear(); Names.Clear(); }
        public IEnumerator GetEnumerator() { return owner.List.GetEnumerator(); }
    }

    public class ImageInfo
    {
        public ImageInfo(string name, Image image) { Name = name; Image = image; }
        public string Name { get; private set; }
        public Image Image { get; private set; }
    }

    public class SvgImageCollection : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Adds nothing in this stub and Count stays 0, unlike DevExpress, whose collection keeps
        /// each image added.
        /// </summary>
        public void Add(string name, object image) { }
        public int Count { get { return 0; } }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public static KeyShortcut Empty { get; } = new KeyShortcut(Keys.None);
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return Key == Keys.None ? string.Empty : Key.ToString(); }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string text) { ToolTipTitleItem i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipItem Add(string text) { ToolTipItem i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { ToolTipSeparatorItem i = new ToolTipSeparatorItem(); Add(i); return i; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public void Setup(SuperToolTipSetupArgs args) { Items.Clear(); if (args.Title.Text != null) Items.Add(args.Title); if (args.Contents.Text != null) Items.Add(args.Contents); }
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text)); }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) { Object = obj; Text = text; Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool Interval { get; set; }
        public Point ToolTipPosition { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public bool ImmediateToolTip { get; set; }
    }

    public enum ToolTipIconType { None, Information, Warning, Error, Question }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; private set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tooltips through a WinForms ToolTip; asks GetActiveObjectInfo for the text under the mouse.</summary>
    public class ToolTipController : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private readonly ToolTip toolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool Active { get { return toolTip.Active; } set { toolTip.Active = value; } }
        public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return toolTip.ReshowDelay; } set { toolTip.ReshowDelay = value; } }
        public bool KeepWhileHovered { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconType IconType { get; set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event EventHandler BeforeShow;
        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }
        public string GetToolTip(Control control) { return toolTip.GetToolTip(control); }
        public void SetSuperTip(Control control, SuperToolTip tip) { toolTip.SetToolTip(control, tip?.ToString()); }
        /// <summary>
        /// The title is dropped in this stub, unlike DevExpress, which shows it above the tooltip
        /// text.
        /// </summary>
        public void SetTitle(Control control, string title) { }
        public void ShowHint(string text) { toolTip.Show(text, Form.ActiveForm ?? (IWin32Window)new Form(), Control.MousePosition); }
        public void ShowHint(string text, Point location) { if (Form.ActiveForm != null) toolTip.Show(text, Form.ActiveForm, Form.ActiveForm.PointToClient(location)); }
        public void ShowHint(ToolTipControlInfo info) { if (info != null) ShowHint(info.Text ?? info.SuperTip?.ToString()); }
        public void HideHint() { if (Form.ActiveForm != null) toolTip.Hide(Form.ActiveForm); }
        internal ToolTipControlInfo QueryInfo(Control control, Point p)
        {
            if (GetActiveObjectInfo == null) return null;
            ToolTipControllerGetActiveObjectInfoEventArgs e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, p);
            GetActiveObjectInfo(this, e);
            return e.Info;
        }
    }

    public enum ToolTipLocation { Default, BottomCenter, BottomLeft, BottomRight, TopCenter, TopLeft, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        /// <summary>
        /// Returns an empty image without reading the stream or the file, unlike DevExpress, which
        /// parses the SVG.
        /// </summary>
        public static SvgImage FromStream(System.IO.Stream stream) { return new SvgImage(); }
        public static SvgImage FromFile(string path) { return new SvgImage(); }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public UserLookAndFeel(object owner) { Owner = owner; SkinName = "Default"; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public object Owner { get; private set; }
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        /// <summary>
        /// Always this instance in this stub, even when UseDefaultLookAndFeel is set; DevExpress
        /// then gives the default look and feel.
        /// </summary>
        public UserLookAndFeel ActiveLookAndFeel { get { return this; } }
        public string ActiveSkinName { get { return SkinName; } }
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetDefaultStyle() { SkinName = "Default"; }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; }
        public void SetUltraFlatStyle() { Style = LookAndFeelStyle.UltraFlat; }
        public void SetWindowsXPStyle() { UseWindowsXPTheme = true; }
        public void Assign(UserLookAndFeel source) { if (source != null) { SkinName = source.SkinName; Style = source.Style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; } }
        public event EventHandler StyleChanged;
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() { }
    }
}
