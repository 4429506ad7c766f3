// Stands in for DevExpress (DevExpress.Utils appearance objects): colours, font and text options that
// the project's controls store; a control that owns an appearance applies its colours and font.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        internal AppearanceObject Owner;
        private bool useFont, useForeColor, useBackColor, useBorderColor, useTextOptions, useImage;
        public bool UseFont { get { return useFont; } set { useFont = value; Owner?.RaiseChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Owner?.RaiseChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Owner?.RaiseChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; Owner?.RaiseChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; Owner?.RaiseChanged(); } }
        public bool UseImage { get { return useImage; } set { useImage = value; Owner?.RaiseChanged(); } }
    }

    public class TextOptions
    {
        internal AppearanceObject Owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        private Trimming trimming;
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Owner?.RaiseChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; Owner?.RaiseChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Owner?.RaiseChanged(); } }
        public Trimming Trimming { get { return trimming; } set { trimming = value; Owner?.RaiseChanged(); } }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = ToAlignment(hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0);
            format.LineAlignment = ToAlignment(vAlignment == VertAlignment.Center ? 1 : vAlignment == VertAlignment.Bottom ? 2 : 0);
            if (wordWrap == WordWrap.NoWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            if (trimming == Trimming.EllipsisCharacter)
                format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }

        private static StringAlignment ToAlignment(int i)
        {
            return i == 1 ? StringAlignment.Center : i == 2 ? StringAlignment.Far : StringAlignment.Near;
        }

        public ContentAlignment ToContentAlignment()
        {
            int h = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int v = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty, foreColor = Color.Empty;
        private Font font;
        private LinearGradientMode gradientMode;
        private Image image;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;

        public AppearanceObject()
        {
            Options = new AppearanceOptions { Owner = this };
            TextOptions = new TextOptions { Owner = this };
        }

        public event EventHandler Changed;

        internal void RaiseChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public static Font DefaultFont { get { return Control_DefaultFont; } }
        private static readonly Font Control_DefaultFont = System.Windows.Forms.Control.DefaultFont;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Color BackColor { get { return backColor; } set { backColor = value; options_Use(o => o.UseBackColor = true); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; RaiseChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; options_Use(o => o.UseBorderColor = true); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options_Use(o => o.UseForeColor = true); } }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; options_Use(o => o.UseFont = true); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; RaiseChanged(); } }
        public Image Image { get { return image; } set { image = value; options_Use(o => o.UseImage = true); } }
        public Image BackgroundImage { get; set; }
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; RaiseChanged(); } }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; RaiseChanged(); } }

        private void options_Use(Action<AppearanceOptions> use)
        {
            // Setting a value marks it as used, as the options flags say which values apply.
            use(Options);
            RaiseChanged();
        }

        public Color GetBackColor() { return backColor; }
        public Color GetBackColor2() { return backColor2.IsEmpty ? backColor : backColor2; }
        public Color GetBorderColor() { return borderColor; }
        public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.ControlText : foreColor; }
        public LinearGradientMode GetGradientMode() { return gradientMode; }

        public Font GetFont()
        {
            Font f = Font;
            if (fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular)
                f = new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
            return f;
        }

        public StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (Brush b = new SolidBrush(GetForeColor()))
                cache.Graphics.DrawString(text, GetFont(), b, bounds, GetStringFormat());
        }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; borderColor = source.borderColor;
            foreColor = source.foreColor; font = source.font; gradientMode = source.gradientMode; image = source.image;
            fontSizeDelta = source.fontSizeDelta; fontStyleDelta = source.fontStyleDelta;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseBorderColor = source.Options.UseBorderColor;
            Options.UseTextOptions = source.Options.UseTextOptions; Options.UseImage = source.Options.UseImage;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            RaiseChanged();
        }

        public void Reset()
        {
            backColor = backColor2 = borderColor = foreColor = Color.Empty;
            font = null; image = null; fontSizeDelta = 0; fontStyleDelta = FontStyle.Regular;
            Options.UseFont = Options.UseForeColor = Options.UseBackColor = Options.UseBorderColor = Options.UseTextOptions = Options.UseImage = false;
            RaiseChanged();
        }

        /// <summary>Applies the used colours and font to a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control, bool backColorToo = true)
        {
            if (control == null) return;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (backColorToo && Options.UseBackColor && !backColor.IsEmpty)
            {
                try { control.BackColor = backColor; } catch (ArgumentException) { control.BackColor = Color.FromArgb(255, backColor); }
            }
            if (Options.UseFont && font != null) control.Font = GetFont();
            else if (fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular) control.Font = GetFont();
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>Appearances of a control in its states.</summary>
    public class StateAppearances
    {
        public StateAppearances()
        {
            Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject();
            Disabled = new AppearanceObject(); Selected = new AppearanceObject(); Focused = new AppearanceObject();
        }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Disabled { get; private set; }
        public AppearanceObject Selected { get; private set; }
        public AppearanceObject Focused { get; private set; }
    }
}
