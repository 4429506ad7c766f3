/*
 * A user control that wraps one flat WinForms Button and switches its image and text colour
 * according to mouse and enabled state. Most settings are only stored when set and are applied to
 * the inner button in OnLoad. Only ImageNormal, ColorNormal, ButtonBackColor, Name, AllowDrop and
 * TextAlign reach the button at once. Without ShowText the control is icon-only: the button text
 * is blank, the control is sized to the image, and ButtonText becomes the tooltip. Mouse and click
 * events of the inner button are exposed through the MetroButton* events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Controls
{
	/// <summary>
	/// Metro Button UserControl
	/// </summary>
	[ToolboxItem(true)]
	public class MetroButton : XtraUserControl
	{
		private string _buttonText;
		private string _defaultButtonText;

		private bool _showText;

		private bool _showToolTip;
		private string _toolTipText;

		private Image _imageNormal;
		private Image _imageHover;
		private Image _imagePressed;
		private Image _imageDisabled;

		private Color _colorNormal;
		private Color _colorHover;
		private Color _colorPressed;
		private Color _colorDisabled;

		private Font _font;
		private TextImageRelation _textImageRelation;

		private IContainer components;
		private Button _button;
		private ToolTip _toolTip;

		#region Class Constructors
		/// <summary>
		/// This is the class constructor for MetroButton.
		/// </summary>
		public MetroButton()
		{
			// Build Button
			InitializeComponent();

			// Add default settings
			_font = FontHelper.DefaultFont;
			// Normal, hover and pressed all start with the same colour, so by default only the
			// images change on hover and press. Disabled uses a separate colour constant.
			_colorNormal =
				ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
			_colorHover =
				ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
			_colorPressed =
				ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
			_colorDisabled =
				ColorTranslator.FromHtml(ColorHelper.UtilityGray500);
			_showText = false; // Defaults to false
			_textImageRelation = TextImageRelation.ImageAboveText;
			ToolTip.ShowAlways = true;
			// Copies the control's back colour onto the button and its flat border, hover and
			// pressed colours. OnLoad repeats this step.
			ButtonBackColor = BackColor;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Override the get property for the Name so it returns the value we need.
		/// </summary>
		public new string Name
		{
			get { return _button.Name; }
			// Sets both the inner button and the control itself, while the getter reads the
			// button's name.
			set { _button.Name = value; base.Name = value; }
		}

		public new bool AllowDrop
		{
			get { return _button.AllowDrop; }
			set { _button.AllowDrop = value; }
		}

		public new ContentAlignment TextAlign
		{
			get { return _button.TextAlign; }
			set { _button.TextAlign = value; }
		}

		/// <summary>
		/// Override the onLoad method.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The button text stays blank unless ShowText was set before load.
			_button.Text = _showText ? _defaultButtonText : String.Empty;
			_button.Image = _imageNormal;
			_button.ForeColor = _colorNormal;
			if (_font != null)
			{
				_button.Font = _font;
			}
			_button.TextImageRelation = _textImageRelation;

			// With the image left of the text, the button height matches the image height.
			if ((_textImageRelation == TextImageRelation.ImageBeforeText) && (_button.Image != null))
			{
				_button.Height = _button.Image.Height;
			}
			ButtonBackColor = BackColor;

			// Text-only buttons align their text to the middle left.
			if (_imageNormal == null)
			{
				_button.TextAlign = ContentAlignment.MiddleLeft;
			}

			// Icon-only mode: both the button and the control become the image size plus 3. For
			// example, a 32x32 image gives 35x35. Clearing _showToolTip makes a later ToolTipText
			// assignment fall back to ButtonText.
			if (!this._showText)
			{
				_button.AutoSize = false;
				if (_imageNormal != null)
				{
					_button.Width = Width = _imageNormal.Width + 3;
					_button.Height = Height = _imageNormal.Height + 3;
				}
				ToolTip.SetToolTip(_button, _buttonText);
				_showToolTip = false;
			}
		}
		#endregion

		#region Public Properties
		[Category("Metro Button Configuration")]
		[Description("")]
		public Color ButtonBackColor
		{
			get { return _button.BackColor; }
			set
			{
				_button.BackColor = value;
				// Border, hover and pressed colours follow the back colour so the flat button
				// never shows a frame or a colour flash; a border cannot be transparent, so a
				// transparent back colour keeps the border it has.
				if (ButtonBackColor != Color.Transparent)
					_button.FlatAppearance.BorderColor = ButtonBackColor;
				_button.FlatAppearance.MouseDownBackColor = ButtonBackColor;
				_button.FlatAppearance.MouseOverBackColor = ButtonBackColor;
			}
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public string ButtonText
		{
			get { return _buttonText; }
			set
			{
				// Null or whitespace becomes "". The inner button shows the new text right away
				// only in text mode; otherwise OnLoad decides.
				_defaultButtonText = String.IsNullOrWhiteSpace(value) ? "" : value;
				_buttonText = String.IsNullOrWhiteSpace(value) ? "" : value;
				if (_showText)
				{
					_button.Text = _defaultButtonText;
				}
			}
		}

		/// <summary>
		/// Returns ButtonText, not the inner button's possibly blank Text.
		/// </summary>
		public override string Text => _buttonText;

		[Category("Metro Button Configuration")]
		[Description("")]
		public bool ShowText
		{
			get { return _showText; }
			// A change takes effect at OnLoad, or on a later ButtonText assignment.
			set { _showText = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("You can display the tooltip, only if the button text is shown")]
		public bool ShowToolTip
		{
			get { return _showToolTip; }
			set { _showToolTip = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public string ToolTipText
		{
			get { return _toolTipText; }
			set
			{
				_toolTipText = value;
				// The tooltip is chosen as follows: ToolTipText if ShowToolTip is on; otherwise
				// nothing in text mode; otherwise ButtonText. For example, with ShowToolTip off,
				// ShowText off and ButtonText "Save", the tooltip is "Save".
				ToolTip.SetToolTip(_button, (_showToolTip ? _toolTipText : (_showText ? "" : _buttonText)));
			}
		}

		public ToolTip ToolTip => _toolTip;

		[Category("Metro Button Configuration")]
		[Description("")]
		public Image ImageNormal
		{
			get { return _imageNormal; }
			// Applied immediately. The hover, pressed and disabled images are only stored and used
			// by the mouse and enabled handlers.
			set { _imageNormal = value; _button.Image = _imageNormal; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Image ImageHover
		{
			get { return _imageHover; }
			set { _imageHover = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Image ImagePressed
		{
			get { return _imagePressed; }
			set { _imagePressed = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Image ImageDisabled
		{
			get { return _imageDisabled; }
			set { _imageDisabled = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Color ColorNormal
		{
			get { return _colorNormal; }
			set { _colorNormal = value; _button.ForeColor = _colorNormal; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Color ColorHover
		{
			get { return _colorHover; }
			set { _colorHover = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Color ColorPressed
		{
			get { return _colorPressed; }
			set { _colorPressed = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Color ColorDisabled
		{
			get { return _colorDisabled; }
			set { _colorDisabled = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public Font ButtonFont
		{
			get { return _font; }
			set { _font = value; }
		}

		[Category("Metro Button Configuration")]
		[Description("")]
		public TextImageRelation TextImageRelation
		{
			get { return _textImageRelation; }
			set { _textImageRelation = value; }
		}
		#endregion

		#region Private Events

		private void Button_MouseEnter(object sender, EventArgs e)
		{
			if (_showText)
			{
				_button.ForeColor = _colorHover;
			}
			// The image is replaced even when ImageHover is null, in which case the button shows
			// no image while hovered. The text colour changes only in text mode.
			_button.Image = _imageHover;
		}

		private void Button_MouseLeave(object sender, EventArgs e)
		{
			if (_showText)
			{
				_button.ForeColor = _colorNormal;
			}
			_button.Image = _imageNormal;
		}

		private void Button_MouseDown(object sender, MouseEventArgs e)
		{
			// If no pressed image is set, the current image stays. A pressed colour equal to
			// default(Color) falls back to the hover colour, and this applies in icon-only mode as
			// well.
			if (_imagePressed != null)
			{
				_button.Image = _imagePressed;
			}
			_button.ForeColor = _colorPressed != default(Color) ? _colorPressed : _colorHover;
		}

		private void Button_MouseUp(object sender, MouseEventArgs e)
		{
			if (_showText)
			{
				_button.ForeColor = _colorNormal;
			}
			// Restores the normal image whether or not the pointer is still over the button.
			_button.Image = _imageNormal;
		}
		#endregion

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);

			// Enabling restores the normal image and colour. Disabling switches to the disabled
			// image if one is set, and always to the disabled colour.
			if (base.Enabled)
			{
				_button.Image = _imageNormal;
				_button.ForeColor = _colorNormal;
			}
			else
			{
				if (_imageDisabled != null)
				{
					_button.Image = _imageDisabled;
				}
				var foreColor = _colorDisabled;
				_button.ForeColor = foreColor;
			}
		}

		public event MouseEventHandler MetroButtonMouseClick
		{
			// These events forward to the inner button, so handlers receive the button, not this
			// control, as sender.
			add { _button.MouseClick += value; }
			remove { _button.MouseClick -= value; }
		}

		public event MouseEventHandler MetroButtonMouseDown
		{
			add { _button.MouseDown += value; }
			remove { _button.MouseDown -= value; }
		}

		public event DragEventHandler MetroButtonDragOver
		{
			add { _button.DragOver += value; }
			remove { _button.DragOver -= value; }
		}

		public event EventHandler MetroButtonClick;

		private void this_Click(object sender, EventArgs e)
		{
			// Raised from the inner button's Click; the sender is the inner button.
			MetroButtonClick?.Invoke(sender, e);
		}

		private void _button_Paint(object sender, PaintEventArgs e)
		{
			// In icon-only mode while disabled, the disabled image is drawn at offset (2,2) over
			// the button's normal painting.
			if (!base.Enabled && _imageDisabled != null && !_showText)
			{
				e.Graphics.DrawImage(_imageDisabled, 2, 2, _imageDisabled.Width, _imageDisabled.Height);
			}
		}

		private void ucMetroButton_Load(object sender, EventArgs e)
		{
			// The load event copies the stored button font onto the control itself.
			Font = _font;
		}

		#region ShouldSerialize
		private bool ShouldSerializeButtonFont()
		{
			// Returning false tells the WinForms designer never to write ButtonFont or Font into
			// designer code.
			return false;
		}

		private bool ShouldSerializeFont()
		{
			return false;
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._button = new System.Windows.Forms.Button();
			this._toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// _button
			// 
			this._button.AutoSize = true;
			this._button.FlatAppearance.BorderSize = 0;
			this._button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this._button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this._button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._button.Location = new System.Drawing.Point(0, 0);
			this._button.Margin = new System.Windows.Forms.Padding(0);
			this._button.Name = "button";
			this._button.Size = new System.Drawing.Size(61, 27);
			this._button.TabIndex = 1;
			this._button.Text = "button1";
			this._button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this._button.UseVisualStyleBackColor = false;
			this._button.Click += new System.EventHandler(this.this_Click);
			this._button.Paint += new System.Windows.Forms.PaintEventHandler(this._button_Paint);
			this._button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
			this._button.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
			this._button.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
			this._button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
			// 
			// _toolTip
			// 
			this._toolTip.BackColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this._toolTip.ForeColor = System.Drawing.Color.White;
			// 
			// MetroButton
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSize = true;
			this.Controls.Add(this._button);
			this.Name = "MetroButton";
			this.Size = new System.Drawing.Size(62, 28);
			this.Load += new System.EventHandler(this.ucMetroButton_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
