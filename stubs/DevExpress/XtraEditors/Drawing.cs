// Stands in for DevExpress (painters and view infos of DevExpress.XtraEditors.Drawing/ViewInfo/Registrator,
// DevExpress.Utils.Drawing and DevExpress.Skins): the base members that the project's painter and view-info
// subclasses override and call; they draw with plain GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsClipInfo
    {
        private readonly GraphicsCache cache;
        internal GraphicsClipInfo(GraphicsCache cache) { this.cache = cache; }
        public void SetClip(Rectangle clip) { cache.Graphics.SetClip(clip); }
        public void ResetClip() { cache.Graphics.ResetClip(); }
    }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; ClipInfo = new GraphicsClipInfo(this); Paint = new ObjectPaint(); }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; private set; }
        public GraphicsClipInfo ClipInfo { get; private set; }
        public ObjectPaint Paint { get; private set; }
        /// <summary>
        /// GetSolidBrush, GetPen and GetFont return a new object on each call, and nothing disposes
        /// it. DevExpress keeps these in the cache, which owns and releases them, so callers do not
        /// dispose them.
        /// </summary>
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public Pen GetPen(Color color) { return new Pen(color); }
        public Pen GetPen(Color color, int width) { return new Pen(color, width); }
        public Font GetFont(Font font, FontStyle style) { return new Font(font, style); }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void FillRectangle(Color color, Rectangle r) { using (Brush b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void FillRectangle(Brush brush, int x, int y, int width, int height) { Graphics.FillRectangle(brush, x, y, width, height); }
        public void FillRectangle(Brush brush, float x, float y, float width, float height) { Graphics.FillRectangle(brush, x, y, width, height); }
        public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(text, font, brush, r, format); }
        public void DrawImage(Image image, Rectangle r) { Graphics.DrawImage(image, r); }
        public void DrawImage(Image image, int x, int y) { Graphics.DrawImage(image, x, y); }
        public void DrawLine(Pen pen, Point a, Point b) { Graphics.DrawLine(pen, a, b); }
        /// <summary>
        /// Dispose does nothing in this stub. In DevExpress it releases the pens, brushes and fonts
        /// the cache holds.
        /// </summary>
        public void Dispose() { }
    }

    public class ObjectPaint
    {
        public void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor)
        {
            ControlPaint.DrawFocusRectangle(g, r, foreColor, backColor);
        }
    }

    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache?.Graphics; } set { Cache = value == null ? null : new GraphicsCache(value); } }
        public ObjectPaint Paint { get { return Cache?.Paint ?? new ObjectPaint(); } }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public AppearanceObject Appearance { get; set; }
        public void OffsetContent(int x, int y) { Rectangle r = Bounds; r.Offset(x, y); Bounds = r; }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e.Bounds; }
        public virtual AppearanceObject GetStyle(ObjectInfoArgs e) { return e.Appearance ?? new AppearanceObject(); }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; painter.DrawObject(e); }
    }

    /// <summary>A one-pixel border: the bounds that hold a client rectangle.</summary>
    public class BorderPainter : ObjectPainter
    {
        public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e) { Rectangle r = e.Bounds; r.Inflate(1, 1); return r; }
        public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { client.Inflate(1, 1); return client; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, ObjectState state) : base(cache, bounds, state) { Appearance = appearance; }
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    public class SkinImage
    {
        private Image image;
        /// <summary>
        /// The transparent colour is ignored in this stub.
        /// </summary>
        public void SetImage(Image image, Color transparent) { this.image = image; }
        public ImageCollection GetImages() { ImageCollection c = new ImageCollection(); if (image != null) c.AddImage(image); else c.AddImage(new Bitmap(1, 1)); return c; }
    }

    public class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public SkinImage Image { get; } = new SkinImage();
        public string Name { get; private set; }
        public Color Color { get; set; }
    }

    public class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element) { Element = element; }
        public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
        public SkinElement Element { get; set; }
        public int ImageIndex { get; set; }
    }

    public class SkinElementPainter : ObjectPainter
    {
        public static SkinElementPainter Default { get; } = new SkinElementPainter();
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (e?.Graphics == null) return;
            // This stub ignores the element and its images and fills an ellipse in a fixed system
            // colour. DevExpress draws the element's skin image.
            using (Brush b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillEllipse(b, e.Bounds);
        }
    }

    public class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public SkinElement this[string name] { get { SkinElement e; if (!elements.TryGetValue(name, out e)) elements[name] = e = new SkinElement(name); return e; } }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }
        /// <summary>
        /// The body is empty in this stub. In DevExpress this call turns on skinning of MDI child
        /// forms.
        /// </summary>
        public static void EnableMdiFormSkins() { }
        /// <summary>
        /// This stub ignores the product and provider and returns a new element with no image or
        /// colour on each call. DevExpress looks the element up in the active skin.
        /// </summary>
        public static SkinElement GetSkinElement(SkinProductId product, ISkinProvider provider, string name) { return new SkinElement(name); }
        public Skin GetSkin(SkinProductId product, ISkinProvider provider) { return new Skin(); }
        /// <summary>
        /// Nothing is registered in this stub. DevExpress loads the skins that the assembly holds.
        /// </summary>
        public void RegisterAssembly(System.Reflection.Assembly assembly) { }
        public void RegisterSkins(object assemblyOrCreator) { }
    }

    public static class CommonSkins { public const string SkinButton = "Button"; }
    public static class EditorsSkins { public const string SkinToggleSwitchThumb = "ToggleSwitchThumb"; public const string SkinToggleSwitch = "ToggleSwitch"; }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseControlViewInfo
    {
        public BaseControlViewInfo() { }
        public virtual Rectangle Bounds { get; set; }
        public virtual Rectangle ClientRect { get { return Bounds; } }
        public virtual Rectangle ContentRect { get { return Bounds; } }
        public AppearanceObject PaintAppearance { get; } = new AppearanceObject();
        public ObjectState State { get; set; }
        public virtual void CalcViewInfo(Graphics g) { }
    }

    public class BaseStyleControlViewInfo : BaseControlViewInfo
    {
        public BaseStyleControlViewInfo(Control owner) { OwnerControl = owner; }
        public Control OwnerControl { get; private set; }
        public override Rectangle Bounds { get { return OwnerControl == null ? Rectangle.Empty : OwnerControl.ClientRectangle; } set { } }
    }

    public class SimpleButtonViewInfo : BaseStyleControlViewInfo
    {
        private DevExpress.XtraEditors.Drawing.EditorButtonPainter buttonPainter;
        public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }
        public SimpleButton OwnerButton { get { return (SimpleButton)OwnerControl; } }
        protected virtual DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter() { return null; }
        public DevExpress.XtraEditors.Drawing.EditorButtonPainter ButtonPainter { get { return buttonPainter ?? (buttonPainter = GetButtonPainter()); } }
    }

    /// <summary>View info of an editor: built for a repository item.</summary>
    public class BaseEditViewInfo : BaseControlViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; private set; }
        public UserLookAndFeel LookAndFeel { get { return Item?.LookAndFeel ?? UserLookAndFeel.Default; } }
        public object EditValue { get; set; }
        public string DisplayText { get { return Item == null ? Convert.ToString(EditValue) : Item.GetDisplayText(EditValue); } }
    }

    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } public Rectangle MaskBoxRect { get { return ContentRect; } } }
    public class MemoEditViewInfo : TextEditViewInfo
    {
        public MemoEditViewInfo(RepositoryItem item) : base(item) { }
        public AppearanceObject Appearance { get { return Item?.Appearance ?? new AppearanceObject(); } }
        public DevExpress.Utils.Drawing.BorderPainter BorderPainter { get; } = new DevExpress.Utils.Drawing.BorderPainter();
    }
    public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupBaseEditViewInfo : ButtonEditViewInfo { public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ComboBoxViewInfo : PopupBaseEditViewInfo { public ComboBoxViewInfo(RepositoryItem item) : base(item) { } }

    public class ImageComboBoxEditViewInfo : ComboBoxViewInfo
    {
        public ImageComboBoxEditViewInfo(RepositoryItem item) : base(item) { }
        /// <summary>Bounds of the item's image: a square at the left of the content.</summary>
        protected virtual Rectangle CalcGlyphBounds()
        {
            Rectangle c = ContentRect;
            if (c.IsEmpty) return Rectangle.Empty;
            int s = Math.Min(16, c.Height);
            return new Rectangle(c.X + 2, c.Y + (c.Height - s) / 2, s, s);
        }
        public Rectangle GlyphRect { get { return CalcGlyphBounds(); } }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        private DevExpress.XtraEditors.Drawing.BaseCheckObjectPainter checkPainter;
        public CheckEditViewInfo(RepositoryItem item) : base(item) { }
        protected virtual DevExpress.XtraEditors.Drawing.BaseCheckObjectPainter CreateCheckPainter() { return new DevExpress.XtraEditors.Drawing.BaseCheckObjectPainter(); }
        public DevExpress.XtraEditors.Drawing.BaseCheckObjectPainter CheckPainter { get { return checkPainter ?? (checkPainter = CreateCheckPainter()); } }
    }

    public class ToggleSwitchViewInfo : CheckEditViewInfo
    {
        public ToggleSwitchViewInfo(RepositoryItem item) : base(item) { }
        protected override DevExpress.XtraEditors.Drawing.BaseCheckObjectPainter CreateCheckPainter() { return new DevExpress.XtraEditors.Drawing.SkinToggleObjectPainter(LookAndFeel); }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class BaseControlPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info) { }
    }

    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseControlViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public BaseControlViewInfo ViewInfo { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
    }

    public class BaseButtonPainter : BaseControlPainter
    {
        public BaseButtonPainter() { }
    }

    public class BaseEditPainter : BaseControlPainter { }
    public class TextEditPainter : BaseEditPainter { }
    public class ButtonEditPainter : TextEditPainter { }
    public class ComboBoxPainter : ButtonEditPainter { }
    public class ImageComboBoxEditPainter : ComboBoxPainter { }
    public class CheckEditPainter : BaseEditPainter { }
    public class ToggleSwitchPainter : CheckEditPainter { }

    /// <summary>Draws a button face: fills the bounds with the back colour and draws the caption.</summary>
    public class ButtonObjectPainter : ObjectPainter
    {
        public virtual bool IsPressed(ObjectInfoArgs e) { return (e.State & ObjectState.Pressed) != 0; }

        public override void DrawObject(ObjectInfoArgs e)
        {
            AppearanceObject style = GetStyle(e);
            if (IsPressed(e)) DrawPressed(e, style);
            else if ((e.State & ObjectState.Hot) != 0) DrawHot(e, style);
            else DrawNormal(e, style);
        }

        protected virtual void DrawFace(ObjectInfoArgs e, AppearanceObject style, Color back)
        {
            using (Brush b = new SolidBrush(back.IsEmpty ? SystemColors.Control : back)) e.Graphics.FillRectangle(b, e.Bounds);
        }

        protected virtual void DrawNormal(ObjectInfoArgs e, AppearanceObject style) { DrawFace(e, style, style.GetBackColor()); }
        protected virtual void DrawHot(ObjectInfoArgs e, AppearanceObject style) { DrawFace(e, style, style.GetBackColor()); }
        protected virtual void DrawPressed(ObjectInfoArgs e, AppearanceObject style)
        {
            Rectangle r = e.Bounds;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (Brush b = new LinearGradientBrush(r, style.GetBackColor(), style.GetBackColor2(), style.GetGradientMode())) e.Graphics.FillRectangle(b, r);
        }

        public virtual void DrawCaption(ObjectInfoArgs e, string caption, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            if (!string.IsNullOrEmpty(caption)) e.Graphics.DrawString(caption, font, brush, bounds, format);
        }
    }

    public class BorderButtonObjectPainter : ButtonObjectPainter { }
    public class NoBorderButtonObjectPainter : ButtonObjectPainter { }

    public class EditorButtonPainter : ObjectPainter
    {
        public EditorButtonPainter(ObjectPainter painter) { ObjectPainter = painter as ButtonObjectPainter ?? new ButtonObjectPainter(); ButtonPainter = painter; }
        public ButtonObjectPainter ObjectPainter { get; private set; }
        public ObjectPainter ButtonPainter { get; private set; }
        public override void DrawObject(ObjectInfoArgs e) { ObjectPainter.DrawObject(e); }
    }

    public class BaseCheckObjectPainter : ObjectPainter { }

    public class ToggleObjectInfoArgs : ObjectInfoArgs
    {
        public bool IsOn { get; set; }
        public string OnText { get; set; }
        public string OffText { get; set; }
    }

    /// <summary>Draws a toggle switch: a track and a thumb that sits left (off) or right (on).</summary>
    public class SkinToggleObjectPainter : BaseCheckObjectPainter
    {
        public SkinToggleObjectPainter(ISkinProvider provider) { Provider = provider; }
        public ISkinProvider Provider { get; private set; }
        protected virtual double PercentRatio { get { return 0.5; } }

        public override void DrawObject(ObjectInfoArgs e)
        {
            ToggleObjectInfoArgs args = e as ToggleObjectInfoArgs;
            if (args == null || e.Graphics == null) return;
            using (Brush b = new SolidBrush(args.IsOn ? SystemColors.Highlight : SystemColors.ControlDark)) e.Graphics.FillRectangle(b, e.Bounds);
            Rectangle bounds = args.Bounds;
            int w = (int)(bounds.Width * (1 - PercentRatio));
            args.Bounds = new Rectangle(args.IsOn ? bounds.Right - w : bounds.X, bounds.Y, w, bounds.Height);
            DrawToggleSwitchThumb(args);
            args.Bounds = bounds;
        }

        protected virtual SkinElementInfo GetToggleSwitchThumbSkinElementInfo(ToggleObjectInfoArgs args)
        {
            return new SkinElementInfo(SkinManager.GetSkinElement(SkinProductId.Editors, Provider, EditorsSkins.SkinToggleSwitchThumb), args.Bounds) { Cache = args.Cache, State = args.State };
        }

        protected virtual void DrawToggleSwitchThumb(ToggleObjectInfoArgs args)
        {
            SkinElementPainter.Default.DrawObject(GetToggleSwitchThumbSkinElementInfo(args));
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    using DevExpress.XtraEditors.Drawing;

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null) { }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; Image = image;
        }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public BaseEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] { get { return Find(e => e.Name == name); } }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}
