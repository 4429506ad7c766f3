/*
 * Presents a yes/no switch built from a DevExpress track bar whose value is set to 0 or 1000, with
 * a label beside it that shows TextToYes or TextToNo. Clicking the track bar flips Checked. The
 * Checked setter moves the bar to one end, rewrites the label and validates the editor. The two
 * text setters refresh the label from the same _Value flag. A semi-transparent panel laid over the
 * whole control is shown or hidden by Disabled to grey it out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static ObtaTia.DocumentLibrary.MetroHelper;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.ConfigurationItems
{
    [ToolboxItem(true)]
    public class MetroCheckBox : UserControl
    {
        private readonly SemiTransparentPanel _semiTransparentPanel1;

        private string _textToYes;
        private string _textToNo;
        /// <summary>
        /// Backs Checked; the track bar position and the label text are derived from this flag and
        /// never read back from the controls.
        /// </summary>
        private bool _Value;

        private IContainer components = null;
        private TrackBarControl trackBar;
        private LabelControl label;

        public MetroCheckBox()
        {
            InitializeComponent();
            _semiTransparentPanel1 = new SemiTransparentPanel();
            _textToYes = Resources.Yes;
            _textToNo = Resources.No;
            _Value = false;

            //CONTROL DISABLED(GREY OUT)
            _semiTransparentPanel1.Size = new Size(Width, Height);
            _semiTransparentPanel1.Location = new Point(0, 0);
            // A control's default anchor is Top and Left, so adding Right and Bottom makes the
            // overlay, sized to the control just above, stretch with it.
            _semiTransparentPanel1.Anchor = _semiTransparentPanel1.Anchor | AnchorStyles.Right | AnchorStyles.Bottom;
            Controls.Add(_semiTransparentPanel1);
            _semiTransparentPanel1.BringToFront();
            _semiTransparentPanel1.Visible = false;
        }

        /// <summary>
        /// Hides Control.Name so the inner track bar takes the same name; InitializeComponent
        /// assigns this.Name, so the track bar is renamed "MetroCheckBox" there too.
        /// </summary>
        public new string Name
        {
            get { return trackBar.Name; }
            set
            {
                trackBar.Name = value;
                base.Name = value;
            }
        }

        [DefaultValueYes]
        [Category("Metro CheckBox Configuration"), Description(""), Localizable(true)]
        public string TextToYes
        {
            get { return _textToYes; }
            set
            {
                _textToYes = value;
                // Refreshes the label at once, so new text shows even when the checked state does
                // not change.
                label.Text = _Value ? _textToYes : _textToNo;
            }
        }

        [Localizable(true), Description("")]
        [DefaultValueNo, Category("Metro CheckBox Configuration")]
        public string TextToNo
        {
            get { return _textToNo; }
            set
            {
                _textToNo = value;
                label.Text = _Value ? _textToYes : _textToNo;
            }
        }

        [Category("Metro CheckBox Configuration"), Description("")]
        public bool Checked
        {
            get { return _Value; }
            set
            {
                _Value = value;
                // 1000 is the Maximum given to the track bar in InitializeComponent, so true puts
                // the thumb at the far end and false at the start.
                trackBar.Value = value ? 1000 : 0;
                // The label text is chosen from Checked, which already holds the new value because
                // _Value was assigned first.
                TrackBar_ValueChanged(trackBar, label);
            }
        }

        [Category("Metro CheckBox Configuration"), Description(""), Localizable(true)]
        public int TrackBarPosition
        {
            get { return trackBar.Location.X; }
            set
            {
                if (value < 0)
                    return;
                // Keeps the right edge fixed: with X 31 and Width 57 (right edge 88), setting 40
                // gives Width 48 at X 40, still ending at 88.
                trackBar.Width = trackBar.Width - (value - trackBar.Location.X);
                trackBar.Location = new Point(value, trackBar.Location.Y);
            }
        }

        [Category("Metro CheckBox Configuration"), Description("")]
        public bool ShowText
        {
            get { return label.Visible; }
            set { label.Visible = value; }
        }

        [Category("Metro CheckBox Configuration"), Description("")]
        public string ToolTipText
        {
            get { return trackBar.ToolTip; }
            set { trackBar.ToolTip = value; }
        }

        [Category("Metro CheckBox Configuration"), Description("Permet de griser le control")]
        public bool Disabled
        {
            // Only toggles the overlay's visibility; the track bar's Enabled state is not changed
            // here.
            get { return _semiTransparentPanel1.Visible; }
            set { _semiTransparentPanel1.Visible = value; }
        }

        [Category("Metro CheckBox Configuration"), Description("Adapter la couleur de fond du control")]
        public Color DisabledBackgroundColor
        {
            get { return _semiTransparentPanel1.BackgroundColor; }
            set { _semiTransparentPanel1.BackgroundColor = value; }
        }

        /// <summary>
        /// Called only from the Checked setter and not attached to any track bar event; its
        /// parameters shadow the fields of the same names.
        /// </summary>
        private void TrackBar_ValueChanged(TrackBarControl trackBar, LabelControl label)
        {
            label.Text = Checked ? _textToYes : _textToNo;
            trackBar.DoValidate();
        }

        public event EventHandler MetroCkeckBoxClick
        {
            // Handlers go straight onto trackBar.Click and run after trackBar_Click, which
            // InitializeComponent attached first, so they already see the toggled Checked.
            add { trackBar.Click += value; }
            remove { trackBar.Click -= value; }
        }

        private void trackBar_Click(object sender, EventArgs e)
        {
            // Any click on the bar toggles the state, and the Checked setter then snaps the thumb
            // to 0 or 1000.
            Checked = !Checked;
        }

        private void MetroCheckBox_Load(object sender, EventArgs e)
        {
            // Builds the bold font from whatever font the label has when the control loads.
            label.Font = new Font(label.Font, FontStyle.Bold);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.trackBar = new TrackBarControl();
            this.label = new LabelControl();
            ((ISupportInitialize)(this.trackBar)).BeginInit();
            ((ISupportInitialize)(this.trackBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar
            // 
            this.trackBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trackBar.EditValue = 1;
            this.trackBar.Location = new Point(31, 0);
            this.trackBar.Name = "trackBar";
            this.trackBar.Properties.BorderStyle = BorderStyles.NoBorder;
            this.trackBar.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.trackBar.Properties.Maximum = 1000;
            this.trackBar.Properties.TickStyle = TickStyle.None;
            this.trackBar.Size = new Size(57, 45);
            this.trackBar.TabIndex = 14;
            this.trackBar.Value = 1;
            this.trackBar.Click += new EventHandler(this.trackBar_Click);
            // 
            // label
            // 
            this.label.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.label.Appearance.Options.UseForeColor = true;
            this.label.Location = new Point(3, 5);
            this.label.Name = "label";
            this.label.Size = new Size(13, 13);
            this.label.TabIndex = 13;
            this.label.Text = "No";
            // 
            // MetroCheckBox
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.trackBar);
            this.Controls.Add(this.label);
            this.Name = "MetroCheckBox";
            this.Size = new Size(90, 29);
            this.Load += new EventHandler(this.MetroCheckBox_Load);
            ((ISupportInitialize)(this.trackBar.Properties)).EndInit();
            ((ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
