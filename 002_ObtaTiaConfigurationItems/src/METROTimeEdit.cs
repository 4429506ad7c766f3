/*
 * Wraps a DevExpress TimeEdit that fills the control and exposes its time of day as a TimeSpan,
 * along with its tooltip and name. Border and text colours are kept on the editor's appearance.
 * UseBorderColor switches between the default and a simple border, and while the simple style is
 * active the editor's Paint handler draws a 2-pixel rectangle in BorderColor. OnTimeChanged passes
 * subscribers through to the editor's own change events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.ConfigurationItems
{
    /// <summary>
    /// Time editor with an optional simple border drawn in BorderColor and text colour in ForeColor.
    /// </summary>
    [ToolboxItem(true)]
    public class MetroTimeEdit : UserControl
    {
        private bool _useBorderColor;
        private bool _useForeColor;

        private IContainer components = null;
        private TimeEdit timeEdit;

        public MetroTimeEdit()
        {
            InitializeComponent();
            // Replaces the designer's fixed date, so the editor starts at midnight today.
            timeEdit.EditValue = DateTime.Today;
            timeEdit.Font = new Font(FontHelper.FamilyName, 12F, FontStyle.Bold);
        }

        /// <summary>
        /// Hides Control.Name and renames the inner editor too; the this.Name assignment in
        /// InitializeComponent therefore overwrites the designer's "metroTimeEdit1".
        /// </summary>
        public new string Name
        {
            get { return timeEdit.Name; }
            set
            {
                timeEdit.Name = value;
                base.Name = value;
            }
        }

        [Description(""), Category("Configuration")]
        public TimeSpan Time
        {
            get { return timeEdit.Time.TimeOfDay; }
            // Adds the span to today's midnight, and the getter keeps only TimeOfDay, so 25 hours
            // reads back as 01:00 and -1 hour as 23:00.
            set { timeEdit.Time = new DateTime(DateTime.Today.Ticks + value.Ticks); }
        }

        public event EventHandler OnTimeChanged
        {
            add
            {
                // Each handler is attached to both events, so it runs once for each of them that
                // fires.
                timeEdit.EditValueChanged += value;
                timeEdit.TextChanged += value;
            }

            remove
            {
                timeEdit.EditValueChanged -= value;
                timeEdit.TextChanged -= value;
            }
        }

        [Category("Configuration"), Description("")]
        public bool UseBorderColor
        {
            get { return _useBorderColor; }
            set
            {
                _useBorderColor = value;
                // Turning the option off restores the default border style but leaves the
                // appearance's UseBorderColor option as it was.
                if (value == false)
                {
                    timeEdit.Properties.BorderStyle = BorderStyles.Default;
                    return;
                }
                timeEdit.Properties.BorderStyle = BorderStyles.Simple;
                // BorderColor is this class's property, which reads this same appearance value, so
                // the colour already set is kept.
                timeEdit.Properties.Appearance.BorderColor = BorderColor;
                timeEdit.Properties.Appearance.Options.UseBorderColor = value;
            }
        }

        [Category("Configuration"), Description("")]
        public bool UseForeColor
        {
            get { return _useForeColor; }
            set
            {
                _useForeColor = value;
                // Turning the option off clears only the flag; the stored colour stays for the
                // next time it is switched on.
                if (value == false)
                {
                    timeEdit.Properties.Appearance.Options.UseForeColor = false;
                    return;
                }
                // The text uses the ForeColor property.
                timeEdit.Properties.Appearance.ForeColor = ForeColor;
                // ForeColor above resolves to this class's property rather than Control.ForeColor,
                // so it copies the appearance colour onto itself before the option is enabled.
                timeEdit.Properties.Appearance.Options.UseForeColor = value;
            }
        }

        [Category("Configuration"), Description("")]
        public Color BorderColor
        {
            get { return timeEdit.Properties.Appearance.BorderColor; }
            set { timeEdit.Properties.Appearance.BorderColor = value; }
        }

        [Category("Configuration"), Description("")]
        public Color ForeColor
        {
            get { return timeEdit.Properties.Appearance.ForeColor; }
            set { timeEdit.Properties.Appearance.ForeColor = value; }
        }

        private void buttonEdit1_Paint(object sender, PaintEventArgs e)
        {
            // Passes the current border style, so the custom drawing follows UseBorderColor
            // without checking a separate flag.
            SetOwnBorder(timeEdit.Properties.BorderStyle, e);
        }

        private void SetOwnBorder(BorderStyles borderStyle, PaintEventArgs e)
        {
            // Other border styles keep the editor's own border and draw nothing extra.
            if (borderStyle == BorderStyles.Simple)
            {
                var p = new Pen(BorderColor, 2);
                // Draws around the edges of the editor, whatever part of it is being repainted.
                e.Graphics.DrawRectangle(p, timeEdit.ClientRectangle);
            }
        }

        [Category("Configuration"), Description("")]
        public string ToolTipOnTime
        {
            get { return timeEdit.ToolTip; }
            set { timeEdit.ToolTip = value; }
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
            this.timeEdit = new TimeEdit();
            ((ISupportInitialize)(this.timeEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timeEdit
            // 
            this.timeEdit.Dock = DockStyle.Fill;
            this.timeEdit.EditValue = new DateTime(2015, 6, 29, 0, 0, 0, 0);
            this.timeEdit.Location = new Point(0, 0);
            this.timeEdit.Name = "metroTimeEdit1";
            this.timeEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEdit.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.timeEdit.Properties.AutoHeight = false;
            this.timeEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.timeEdit.Properties.TimeEditStyle = TimeEditStyle.TouchUI;
            this.timeEdit.Size = new Size(111, 30);
            this.timeEdit.TabIndex = 0;
            this.timeEdit.Paint += new PaintEventHandler(this.buttonEdit1_Paint);
            // 
            // MetroTimeEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.timeEdit);
            this.Name = "MetroTimeEdit";
            this.Size = new Size(111, 30);
            ((ISupportInitialize)(this.timeEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
