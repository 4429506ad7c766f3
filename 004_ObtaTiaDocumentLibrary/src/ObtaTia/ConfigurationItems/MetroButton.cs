/*
 * A DevExpress user control that wraps one flat WinForms Button and swaps its image and text
 * colour as the mouse enters, leaves, presses and releases, and as Enabled changes. Among the
 * configuration properties, only ButtonText, ToolTipText, ImageNormal and ColorNormal write to the
 * inner button when set. OnLoad copies the other stored settings onto it once. MouseClick,
 * MouseDown and DragOver are forwarded to the inner button, and its Click is re-raised as
 * MetroButtonClick. When the control is disabled and has a disabled image, the paint handler draws
 * over the button surface itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ObtaTia.ConfigurationItems
{
    [ToolboxItem(true)]
    public partial class MetroButton : XtraUserControl
    {
        #region Constants

        /// <summary>
        /// Groups every configuration property under one heading in the designer's property grid.
        /// </summary>
        private const string categoryName = "Metro Button Configuration";

        #endregion

        #region Private Members

        private string text;
        private bool showText;
        private bool showToolTip;
        private string toolTipText;
        private Image imageNormal;
        private Image imageHover;
        private Image imagePressed;
        private Image imageDisabled;
        private Color colorNormal;
        private Color colorHover;
        private Color colorPressed;
        private Color colorDisabled;
        private Font buttonFont;
        private TextImageRelation textImageRelation;

        #endregion

        #region Properties

        [Category(categoryName)]
        [Description("")]
        public string ButtonText
        {
            get { return this.text; }
            set
            {
                // The text is copied to the button only while showText is true; otherwise it is
                // kept for the tooltip that OnLoad sets.
                this.text = value;
                if(this.showText)
                    this.button.Text = this.text;
            }
        }

        [Category(categoryName)]
        [Description("")]
        public bool ShowText
        {
            get { return this.showText; }
            set { this.showText = value; }
        }

        [Category(categoryName)]
        [Description("You can display the tooltip, only if the button text is shown")]
        public bool ShowToolTip
        {
            get { return this.showToolTip; }
            set { this.showToolTip = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public string ToolTipText
        {
            get { return this.toolTipText; }
            set 
            { 
                this.toolTipText = value;
                // The flags are read as they stand now, so setting ShowToolTip or ShowText after
                // this does not change the tooltip. For example, with ShowToolTip false, ShowText
                // false and text "Save", the tooltip becomes "Save".
                this.toolTipMVB.SetToolTip(this.button, (this.showToolTip ? this.toolTipText : ( !this.showText ? this.text : "")));
            }
        }

        [Category(categoryName)]
        [Description("")]
        public Image ImageNormal
        {
            get { return this.imageNormal; }
            set 
            { 
                this.imageNormal = value;
                this.button.Image = this.imageNormal;
            }
        }

        [Category(categoryName)]
        [Description("")]
        public Image ImageHover
        {
            get { return this.imageHover; }
            set { this.imageHover = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public Image ImagePressed
        {
            get { return this.imagePressed; }
            set { this.imagePressed = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public Image ImageDisabled
        {
            get { return this.imageDisabled; }
            set { this.imageDisabled = value; }
        }


        [Category(categoryName)]
        [Description("")]
        public Color ColorNormal
        {
            get { return this.colorNormal; }
            set 
            { 
                 this.colorNormal = value;
                 this.button.ForeColor = this.colorNormal;
            }
        }

        [Category(categoryName)]
        [Description("")]
        public Color ColorHover
        {
            get { return this.colorHover; }
            set { this.colorHover = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public Color ColorPressed
        {
            get { return this.colorPressed; }
            set { this.colorPressed = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public Color ColorDisabled
        {
            get { return this.colorDisabled; }
            set { this.colorDisabled = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public Font ButtonFont
        {
            get { return this.buttonFont; }
            set { this.buttonFont = value; }
        }

        [Category(categoryName)]
        [Description("")]
        public TextImageRelation TextImageRelation
        {
            get { return this.textImageRelation; }
            set { this.textImageRelation = value; }
        }

        #endregion

       

        /// <summary>
        /// The fields are assigned directly because the setters such as ColorNormal touch
        /// this.button, which does not exist until InitializeComponent runs. colorPressed and
        /// colorDisabled stay as the empty default Color.
        /// </summary>
        public MetroButton()
        {
            this.colorNormal = Color.FromArgb(48, 53, 56);
            this.colorHover = Color.FromArgb(123, 171, 19);           
            this.showText = false;
            this.textImageRelation = TextImageRelation.ImageAboveText;
            this.InitializeComponent(); 
        }

        /// <summary>
        /// Hides the base Name. Reads come from the inner button, and writes set both names so they
        /// match.
        /// </summary>
        public new string Name
        {
            get{return this.button.Name;}
            set { this.button.Name = value; base.Name = value; }
        }

        /// <summary>
        /// Forwards only to the inner button, so the user control's own AllowDrop is left
        /// unchanged.
        /// </summary>
        public new bool AllowDrop
        {
            get { return this.button.AllowDrop; }
            set { this.button.AllowDrop = value; }
        }

        /// <summary>
        /// base.OnLoad raises Load first, so MetroButton_Load resets the font before any of the
        /// steps below run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.button.Text = this.showText ? this.text : "";
            this.button.Image = this.imageNormal;
            this.button.ForeColor = this.colorNormal;
            if (null != this.buttonFont)
                this.button.Font = this.buttonFont;
            this.button.TextImageRelation = this.textImageRelation;      
            
            // In the side-by-side layout, the button height is fitted to the normal image.
            if (this.textImageRelation == TextImageRelation.ImageBeforeText && null != this.button.Image)
            {
                this.button.Height = this.button.Image.Height;
            }
            // Setting the border colour to the background colour hides the flat border; a border
            // cannot be transparent, so a transparent background keeps the border it has.
            if (this.BackColor != Color.Transparent)
                this.button.FlatAppearance.BorderColor = this.BackColor;
            // With no image, the text is left-aligned instead of using the button's default
            // alignment.
            if (this.imageNormal == null)
                this.button.TextAlign = ContentAlignment.MiddleLeft;

            // Icon-only mode turns off autosize and sizes the button and the control to the image
            // plus 3 px. A 32×32 image gives 35×35.
            if (!this.showText)
            {
                this.button.AutoSize = false;

                if (null != this.imageNormal)
                {
                    this.button.Width = this.Width = this.imageNormal.Width + 3;
                    this.button.Height = this.Height = this.imageNormal.Height + 3;
                }
                    
                
                // The hidden text becomes the tooltip. Clearing ShowToolTip makes a later
                // ToolTipText set fall back to this text.
                this.toolTipMVB.SetToolTip(this.button, this.text);
                this.ShowToolTip = false;
            }

        }
        
        /// <summary>
        /// The add and remove accessors attach handlers directly to the inner button, so the sender
        /// the handlers receive is that Button, not this control.
        /// </summary>
        public event MouseEventHandler MetroButtonMouseClick
        {
            add {
                this.button.MouseClick += value;
            }

            remove {
                this.button.MouseClick -= value;
            }
        }
              
        public event MouseEventHandler MetroButtonMouseDown
        {
            add
            {
                this.button.MouseDown += value;
            }
            remove
            {
                this.button.MouseDown -= value;
            }
        }

        public event DragEventHandler MetroButtonDragOver
        {
            add
            {
                this.button.DragOver += value;
            }
            remove
            {
                this.button.DragOver -= value;
            }
        }

        /// <summary>
        /// Raised from button_Click with the inner button as sender. The null check skips it when
        /// there are no subscribers.
        /// </summary>
        public event EventHandler MetroButtonClick;

        private void button_Click(object sender, EventArgs e)
        {
            if (null != MetroButtonClick)
                MetroButtonClick(sender, e);
        }

        /// <summary>
        /// Colour changes only when text is shown, but the image is always replaced. If ImageHover
        /// is unset, the button shows no image while hovered.
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e)
        {
            if(this.showText)
                this.button.ForeColor = this.colorHover;

            this.button.Image = this.ImageHover;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            if (this.showText)
                this.button.ForeColor = this.colorNormal;

            this.button.Image = this.imageNormal;
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            if (null != this.imagePressed)
                this.button.Image = this.imagePressed;

            // A pressed colour equal to the empty default Color counts as unset, so colorHover is
            // used instead. This applies even when text is hidden.
            this.button.ForeColor = (this.colorPressed != new Color()) ? this.colorPressed : this.colorHover;
        }

        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp resets the colour only when text is shown, so an icon-only button keeps the
            // pressed colour until another handler changes it.
            if (this.showText)
            {
                this.button.ForeColor = this.colorNormal;
            }

            this.button.Image = this.imageNormal;
        }

        /// <summary>
        /// Disabling always sets colorDisabled, which is the empty Color if it was never
        /// configured. The image changes only when a disabled image exists.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            if (this.Enabled)
            {
                this.button.Image = this.imageNormal;
                this.button.ForeColor = this.colorNormal;
            }
            else
            {
                if (null != this.imageDisabled)
                    this.button.Image = this.imageDisabled;

                this.button.ForeColor = this.colorDisabled;
            }

        }

        private void button_Paint(object sender, PaintEventArgs e)
        {
            // Custom drawing runs only when disabled with a disabled image. The surface is cleared
            // to the control's BackColor, and the image and text are then drawn by hand.
            if (!this.Enabled && null != this.imageDisabled)
            {
                e.Graphics.Clear(this.BackColor);

                if (!this.showText)
                {
                    // The 2 px offset sits inside the 3 px padding that OnLoad adds in icon-only
                    // mode.
                    e.Graphics.DrawImage(this.imageDisabled, 2, 2);
                    return;
                }
                if (this.textImageRelation == TextImageRelation.ImageBeforeText)
                {
                    e.Graphics.DrawImage(this.imageDisabled, 5, 5);
                    e.Graphics.DrawString(this.text, this.button.Font, new SolidBrush(this.colorDisabled), 48, 12);
                }
                else if (this.textImageRelation == TextImageRelation.ImageAboveText)
                {
                    // The image is centred horizontally with integer division. For a clip width of
                    // 61 and an image width of 32, x = 29/2 + 1 = 15.
                    e.Graphics.DrawImage(this.imageDisabled, ((e.ClipRectangle.Width - this.imageDisabled.Width) / 2) + 1, 5);
                    SizeF textSize = e.Graphics.MeasureString(this.text, this.button.Font, e.ClipRectangle.Width);
                    // The text is centred under the image. A measured width of 40.4 rounds to 40,
                    // and (61 − 40)/2 = 10.5 rounds to 10 because Math.Round rounds to even.
                    float siteSize = (float)Math.Round((e.ClipRectangle.Width - Math.Round(textSize.Width)) / 2);
                    // The text starts 4 px below the image's height.
                    float height = (float)(this.imageDisabled.Height + 4);
                    e.Graphics.DrawString(this.text, this.button.Font, new SolidBrush(this.colorDisabled), siteSize, height);
                }
            }
        }

        private void MetroButton_Load(object sender, EventArgs e)
        {
            // The font family and style are kept and the size is fixed at 8.25 pt. If ButtonFont
            // is unset, the inner button takes this font through the ambient Font property.
            this.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25f, this.Font.Style);
        }
    }
}
