/*
 * Defines a DevExpress SimpleButton whose colours are set by two flags and whose face is drawn by
 * one of two custom object painters, picked by a third flag. Setting IsActive, IsBackgroundDark or
 * WithBorder stores the value and reruns SetColors. SetColors picks one of four colour sets from
 * the active and dark flags and writes it into the normal, hovered, pressed and disabled
 * appearances. For painting, the button creates a MetroNoBorderButtonViewInfo that holds the
 * button itself. Its GetButtonPainter reads WithBorder and wraps either
 * MetroBorderButtonObjectPainter or MetroNoBorderButtonObjectPainter in a
 * MetroNoBorderEditorButtonPainter.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary.Controls
{
    /// <summary>
    /// A SimpleButton with optional borders using different Painters.
    /// </summary>
    [ToolboxItem(true)]
    public class MetroNoBorderButton : SimpleButton
    {
        /// <summary>
        /// Selects the brand colour set when true and the grey set when false; the constructor
        /// starts it at true.
        /// </summary>
        private bool fIsActive;
        /// <summary>
        /// Selects the colour variants for a dark container; it is left at false by default, so a
        /// new button uses the light variants.
        /// </summary>
        private bool fIsBackgroundDark;
        /// <summary>
        /// SetColors never reads this flag; only the view info uses it, to choose between the
        /// bordered and borderless object painters. The constructor sets it to true.
        /// </summary>
        private bool fWithBorder;
        /// <summary>
        /// A SimpleButton with optional borders using different Painters.
        /// </summary>
        [ToolboxItem(true)]
        public MetroNoBorderButton()
        {
            fIsActive = true;
            fWithBorder = true;
            // The fields must be set before SetColors runs, because it branches on them; with the
            // defaults (active, light) the first branch writes the brand colours.
            SetColors();
        }

        /// <summary>
        /// Set if the button should be in the active state or not. The button has the Active state by default.
        /// </summary>
        [Description("")]
        [Category("Button Configuration")]
        public bool IsActive
        {
            get { return fIsActive; }
            set
            {
                fIsActive = value;
                // Every setter reapplies the colours right after storing the value, so the
                // appearances always match the flags; assigning the same value again rewrites
                // identical colours.
                SetColors();
            }
        }

        /// <summary>
        /// Set if the button is inside dark Container or not. FALSE by default.
        /// </summary>
        [Category("Button Configuration")]
        [Description("")]
        public bool IsBackgroundDark
        {
            get { return fIsBackgroundDark; }
            set
            {
                fIsBackgroundDark = value;
                SetColors();
            }
        }

        /// <summary>
        /// Set if the button has borders or not. TRUE by default.
        /// </summary>
        [Description("")]
        [Category("Button Configuration")]
        public bool WithBorder
        {
            get { return fWithBorder; }
            set
            {
                fWithBorder = value;
                // SetColors gives the same colours whatever this flag is; the visible change comes
                // from GetButtonPainter reading WithBorder from the owner.
                SetColors();
            }
        }

        /// <summary>
        /// Maps the two flags to one of four colour sets. The four conditions cover each
        /// combination exactly once, so exactly one block runs. Each block writes the same list of
        /// properties: back, border and fore colours of all four appearances, plus the pressed
        /// gradient. So switching state leaves no colour from the previous state behind.
        /// ColorTranslator.FromHtml turns each ColorHelper string into a Color.
        /// </summary>
        private void SetColors()
        {
            // Active on a light background: brand fill with the on-brand text colour; hovered and
            // pressed use the 700 shade against the normal 600.
            if (fIsActive && !fIsBackgroundDark)
            {
                this.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
                this.Appearance.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz700);
                this.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

                this.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz700);
                this.AppearanceHovered.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz800);

                this.AppearancePressed.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz700);
                this.AppearancePressed.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
                this.AppearancePressed.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz800);
                // The bordered painter draws a pressed button as a vertical gradient from
                // BackColor at the top to BackColor2 at the bottom, here from the 700 to the 600
                // shade.
                this.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

                this.AppearanceDisabled.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);
                this.AppearanceDisabled.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz400);

                this.AppearanceHovered.ForeColor = this.Appearance.ForeColor;
                this.AppearancePressed.ForeColor = this.Appearance.ForeColor;
                // Unlike the other three cases, the disabled text here reuses the normal text
                // colour instead of a separate grey.
                this.AppearanceDisabled.ForeColor = this.Appearance.ForeColor;
            }
            // Inactive on a light background: grey fill with the primary text colour; the border
            // stays the same grey-blue for normal, hovered and pressed.
            if (!fIsBackgroundDark && !fIsActive)
            {
                this.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray100);
                this.Appearance.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue300);
                this.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimary900);

                this.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray200);
                this.AppearanceHovered.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue300);

                this.AppearancePressed.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray200);
                this.AppearancePressed.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray100);
                this.AppearancePressed.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue300);
                this.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

                this.AppearanceHovered.ForeColor = this.Appearance.ForeColor;
                this.AppearancePressed.ForeColor = this.Appearance.ForeColor;

                this.AppearanceDisabled.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray100);
                this.AppearanceDisabled.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue200);
                this.AppearanceDisabled.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray400);
            }
            // Active on a dark background: same fills as the light active case, but with the 300
            // shade as the border in every state, and disabled colours taken from the CandyGrap
            // set.
            if (fIsBackgroundDark && fIsActive)
            {
                this.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
                this.Appearance.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);
                this.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

                this.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz700);
                this.AppearanceHovered.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);

                this.AppearancePressed.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz700);
                this.AppearancePressed.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
                this.AppearancePressed.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);
                this.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

                this.AppearanceHovered.ForeColor = this.Appearance.ForeColor;
                this.AppearancePressed.ForeColor = this.Appearance.ForeColor;

                this.AppearanceDisabled.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrap800);
                this.AppearanceDisabled.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrap600);
                this.AppearanceDisabled.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray300);
            }
            // Inactive on a dark background: grey fills with the on-brand text colour; hovered and
            // pressed move from the 600 to the 700 shade.
            if (fIsBackgroundDark && !fIsActive)
            {
                this.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray600);
                this.Appearance.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray400);
                this.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

                this.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray700);
                this.AppearanceHovered.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray400);

                this.AppearancePressed.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray700);
                this.AppearancePressed.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray600);
                this.AppearancePressed.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray400);
                this.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

                this.AppearanceHovered.ForeColor = this.Appearance.ForeColor;
                this.AppearancePressed.ForeColor = this.Appearance.ForeColor;

                this.AppearanceDisabled.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray700);
                this.AppearanceDisabled.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray500);
                this.AppearanceDisabled.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray400);
            }
        }

        /// <summary>
        /// The view info is created with the border flag as it stands at that moment; the painter
        /// is chosen from the owner's current WithBorder value, so a later change also switches it.
        /// </summary>
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new MetroNoBorderButtonViewInfo(this, fWithBorder);
        }

        /// <summary>
        /// Each button gets its own painter instance. MetroButtonPainter adds nothing to
        /// BaseButtonPainter, so the custom look comes from the object painter the view info
        /// selects.
        /// </summary>
        protected override BaseControlPainter CreatePainter()
        {
            return new MetroButtonPainter();
        }
    }
    /// <summary>
    /// A button painter class. 
    /// </summary>
    public class MetroButtonPainter : BaseButtonPainter
    {
        /// <summary>
        /// A button painter class. 
        /// </summary>
        public MetroButtonPainter() : base()
        {
                
        }
    }
    /// <summary>
    /// A button's ViewInfo class used to determine different functionalities of a button.
    /// </summary>
    public class MetroNoBorderButtonViewInfo : SimpleButtonViewInfo
    {
        /// <summary>
        /// Value of WithBorder when the view info was created; it is only consulted if no owner was
        /// passed.
        /// </summary>
        private bool fWithBorder;
        /// <summary>
        /// Kept so GetButtonPainter can read the owner's live WithBorder value.
        /// </summary>
        private MetroNoBorderButton fOwner;

        /// <summary>
        /// A button's ViewInfo class used to determine different functionalities of a button.
        /// </summary>
        public MetroNoBorderButtonViewInfo(MetroNoBorderButton owner, bool withBorder) : base(owner)
        {
            fWithBorder = withBorder;
            fOwner = owner;
        }

        protected override EditorButtonPainter GetButtonPainter()
        {
            // The painter is chosen from the owner's current flag, falling back to the flag
            // captured in the constructor when there is no owner.
            if (fOwner != null ? fOwner.WithBorder : fWithBorder)
            {
                // A new painter pair is built on every call, so the choice reflects the flag at
                // that moment.
                return new MetroNoBorderEditorButtonPainter(new MetroBorderButtonObjectPainter());
            }

            return new MetroNoBorderEditorButtonPainter(new MetroNoBorderButtonObjectPainter());
        }
    }
    /// <summary>
    /// An editor button painter class. 
    /// </summary>
    public class MetroNoBorderEditorButtonPainter : EditorButtonPainter
    {
        /// <summary>
        /// An editor button painter class. 
        /// </summary>
        public MetroNoBorderEditorButtonPainter(ObjectPainter painter) : base(painter)
        {
                
        }
    }
    
    /// <summary>
    /// A button's object painter class which is responsible for drawing button with Metro design.
    /// </summary>
    public class MetroBorderButtonObjectPainter : ButtonObjectPainter
    {
        /// <summary>
        /// Passes the caption through unchanged, so text is drawn exactly as the base
        /// ButtonObjectPainter draws it.
        /// </summary>
        public override void DrawCaption(ObjectInfoArgs e, string caption, System.Drawing.Font font, System.Drawing.Brush brush,
            System.Drawing.Rectangle bounds, System.Drawing.StringFormat format)
        {
            base.DrawCaption(e, caption, font, brush, bounds, format);
        }
        /// <summary>
        /// Paints the face in layers. First the full bounds are filled with the border colour, then
        /// an inner rectangle inset by one pixel on each side, leaving a one-pixel frame. For
        /// bounds (10, 5, 80, 24) the inner rectangle is (11, 6, 78, 22). Colours come from the
        /// AppearanceObject that GetStyle returns for this state.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            AppearanceObject stl = GetStyle(e);

            // Records that a face has been drawn, so exactly one of the pressed, hot or normal
            // branches runs, with pressed taking priority over hot.
            bool flag = false;

            if (IsPressed(e))
            {
                flag = true;
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(stl.GetBorderColor()), e.Bounds);

                // The pressed face is a gradient between BackColor and BackColor2 in the
                // appearance's gradient mode, which SetColors sets to vertical in every case.
                System.Drawing.Drawing2D.LinearGradientBrush lb = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2),
                    stl.GetBackColor(), stl.GetBackColor2(), stl.GetGradientMode());
                e.Graphics.FillRectangle(lb,
                    new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2,
                        e.Bounds.Height - 2));
            }
            // Hot and normal paint the same shapes; any difference comes only from the colours
            // GetStyle returns for the state.
            if (!flag && (e.State & ObjectState.Hot) != 0)
            {
                flag = true;
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(stl.GetBorderColor()), e.Bounds);
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(stl.GetBackColor()),
                    new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2,
                        e.Bounds.Height - 2));
            }
            if (!flag)
            {

                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(stl.GetBorderColor()), e.Bounds);
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(stl.GetBackColor()),
                    new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2,
                        e.Bounds.Height - 2));
            }

            // A selected button gets a focus rectangle over the inner area in the border colour,
            // drawn after the face so the fill does not cover it.
            if ((e.State & ObjectState.Selected) != 0)
            {
                e.Paint.DrawFocusRectangle(e.Graphics,
                    new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2),
                    stl.GetBorderColor(), stl.GetBorderColor());
            }
        }
    }

    /// <summary>
    /// A button's object painter class which is responsible for drawing button with Metro design.
    /// </summary>
    public class MetroNoBorderButtonObjectPainter : NoBorderButtonObjectPainter
    {
        /// <summary>
        /// Passes the caption through unchanged, so text is drawn exactly as the base
        /// NoBorderButtonObjectPainter draws it.
        /// </summary>
        public override void DrawCaption(ObjectInfoArgs e, string caption, System.Drawing.Font font, System.Drawing.Brush brush,
            System.Drawing.Rectangle bounds, System.Drawing.StringFormat format)
        {
            base.DrawCaption(e, caption, font, brush, bounds, format);
        }
        /// <summary>
        /// Uses the same pressed-over-hot-over-normal priority as the bordered painter but leaves
        /// the drawing to the base class helpers, and draws no focus rectangle for a selected
        /// state.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            AppearanceObject stl = GetStyle(e);

            bool flag = false;

            if (IsPressed(e))
            {
                DrawPressed(e, stl);
                flag = true;
            }
            if (!flag && (e.State & ObjectState.Hot) != 0)
            {
                DrawHot(e, stl);
                flag = true;
            }
            if (!flag)
            {
                DrawNormal(e, stl);
            }
        }
    }
}
