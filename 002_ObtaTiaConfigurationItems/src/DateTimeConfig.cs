/*
 * Edits one date-and-time value through a date editor and a separate time editor, and saves it
 * either to XML report configuration or to a DocumentConfiguration property. The DateTime, Date,
 * Time and RelativeDate properties read and write the two editors directly, so the editors are
 * where the value is held. The XML overloads save an absolute DateTime, the time of day as ticks
 * and a day offset from today, but loading rebuilds the value from the offset and the ticks alone,
 * so a saved date reloads relative to the day it is loaded. Edits in either editor reach
 * TriggerChangeNotification through the change handler, and the appearance properties copy colours
 * and border styles onto both editors.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.ConfigurationItems
{
    [ToolboxItem(true)]
    public partial class DateTimeConfig : ConfigurationItem
    {
        public DateTimeConfig()
        {
            // Both editors are then set to midnight today, replacing the fixed EditValue given to
            // them in InitializeComponent.
            InitializeComponent();

            dateEdit1.DateTime = DateTime.Today;
            timeEdit1.Time = DateTime.Today;
        }

        public override bool Grayed
        {
            get
            {
                return base.Grayed;
            }
            set
            {
                // Both editors are disabled together with the base state, so a grayed item takes
                // no input in either part.
                timeEdit1.Enabled = !value;
                dateEdit1.Enabled = !value;
                base.Grayed = value;
            }
        }

        public Font CustomFont
        {
            get
            {
                return Font;
            }
            set
            {
            }
        }

        private bool ShouldSerializeCustomFont()
        {
            // The designer serializer finds this method by its ShouldSerialize name and writes
            // CustomFont only when it differs from _defaultFont.
            return !CustomFont.Equals(_defaultFont);
        }


        #region IConfigurationControl Members

        /// <summary>
        /// Obtains report properties from an XmlNode which contains report configuration for the report's user definition.
        /// </summary>
        /// <param name="xmlRptCfg">The report XML configuration data node.</param>
        public override void LoadConfig(System.Xml.XmlNode xmlRptCfg)
        {
            var myNode = base.GetMyNode(xmlRptCfg);
            // Only RelativeDate and Time are read; the saved DateTime entry is ignored. Missing
            // entries default to 0, giving today at midnight.
            int relativeDate = XmlDataHelper.ReadInt(myNode, "RelativeDate", 0);
            this.RelativeDate = relativeDate;
            long ctime = XmlDataHelper.ReadLong(myNode, "Time", 0);
            // Time is stored as time-of-day ticks, so 324,000,000,000 ticks (9 hours) loads as
            // today at 09:00.
            Time = DateTime.Today + new TimeSpan(ctime);
        }

        public void LoadConfig(System.Xml.XmlNode xmlRptCfg, string sectionName)
        {
            // The same rebuild as the single-node overload, but the values come from the named
            // section.
            var sec = XmlDataHelper.GetSection(xmlRptCfg, sectionName);
            int relativeDate = sec.ReadInt("RelativeDate", 0);
            this.RelativeDate = relativeDate;
            Time = DateTime.Today + new TimeSpan(sec.ReadLong("Time", 0));
        }

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            // The configuration property name comes from the control name, so a control named
            // "dateTimeStart" reads the property "DateTimeStart"; names without "dateTime" are
            // used unchanged.
            string propName = this.Name.Replace("dateTime", "DateTime");
            // The unboxing cast throws if the stored value is null or is not a DateTime.
            DateTime = (DateTime)configuration.GetPropertyValue(propName);
        }

        [Category("Configuration"), Description("")]
        public DateTime DateTime
        {
            // Takes the midnight of the date editor's day and adds the time editor's time of day,
            // so a date editor holding day D at 08:00 and a time editor at 14:30 give D at 14:30.
            get { return new DateTime(dateEdit1.DateTime.Date.Ticks + timeEdit1.Time.TimeOfDay.Ticks); }
            set
            {
                // The date editor gets only the date part; the time editor gets the whole value,
                // but readers keep only its time of day.
                dateEdit1.DateTime = value.Date;
                timeEdit1.Time = value;
            }
        }

        [Category("Configuration"), Description("")]
        public DateTime Date
        {
            get { return dateEdit1.DateTime.Date; }
            set
            {
                // The value is stored with any time part it carries, while the getter strips that
                // part with .Date.
                dateEdit1.DateTime = value;
            }
        }

        [Category("Configuration"), Description("")]
        public DateTime Time
        {
            get { return timeEdit1.Time; }
            set { timeEdit1.Time = value; }
        }

        [Category("Configuration"), Description("")]
        public int RelativeDate
        {
            // Whole days between today and the date editor, truncated toward zero: a date 3 days
            // back gives 3, and a date 1.5 days ahead gives -1.
            get { return (int)(DateTime.Today - dateEdit1.DateTime).TotalDays; }
            set
            {
                // A value of 3 puts the date editor at midnight three days before today; negative
                // values move it into the future.
                dateEdit1.DateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0);
            }
        }


        /// <summary>
        /// Saves report properties to an XmlNode which contains report configuration for the report's user definition.
        /// </summary>
        /// <param name="xmlRptCfg">The report XML configuration data node.</param>
        public override void SaveConfig(System.Xml.XmlNode xmlRptCfg)
        {
            var myNode = this.GetCreateMyNode(xmlRptCfg);
            // Uses the same date-plus-time-of-day combination as the DateTime getter, written next
            // to the time ticks and day offset that LoadConfig actually reads back.
            XmlDataHelper.WriteDateTime(myNode, "DateTime", new DateTime(dateEdit1.DateTime.Date.Ticks + timeEdit1.Time.TimeOfDay.Ticks));
            XmlDataHelper.WriteLong(myNode, "Time", timeEdit1.Time.TimeOfDay.Ticks);
            XmlDataHelper.WriteInt(myNode, "RelativeDate", this.RelativeDate);
        }

        public void SaveConfig(System.Xml.XmlNode xmlRptCfg, string sectionName)
        {
            // Writes the same three entries as the single-node overload, under the named section,
            // which is created if needed.
            var node = XmlDataHelper.GetCreateNode(xmlRptCfg, sectionName);
            XmlDataHelper.WriteDateTime(node, "DateTime", new DateTime(dateEdit1.DateTime.Date.Ticks + timeEdit1.Time.TimeOfDay.Ticks));
            XmlDataHelper.WriteLong(node, "Time", timeEdit1.Time.TimeOfDay.Ticks);
            XmlDataHelper.WriteInt(node, "RelativeDate", this.RelativeDate);
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            // Uses the same name mapping as the DocumentConfiguration LoadConfig, so both write
            // and read one property.
            string propName = this.Name.Replace("dateTime", "DateTime");
            configuration.SetPropertyValue(propName, DateTime);
        }

        #endregion
        #region Events

        private void change(object sender, EventArgs e)
        {
            // InitializeComponent attaches this handler to the date editor's DateTimeChanged and
            // the time editor's EditValueChanged.
            TriggerChangeNotification();
        }



        /// <summary>
        /// Subscribers are attached straight to the editor events, so they are called with the
        /// editor, not this control, as sender, and for the date editor both DateTimeChanged and
        /// EditValueChanged are subscribed.
        /// </summary>
        public override event EventHandler OnChanged
        {
            add
            {
                dateEdit1.DateTimeChanged += value;
                dateEdit1.EditValueChanged += value;
                timeEdit1.EditValueChanged += value;
            }
            remove
            {
                dateEdit1.DateTimeChanged -= value;
                dateEdit1.EditValueChanged -= value;
                timeEdit1.EditValueChanged -= value;
            }
        }

        private bool _useBorderColor = false;
        [Category("Configuration"), Description("")]
        public bool UseBorderColor
        {
            get { return _useBorderColor; }
            set
            {
                _useBorderColor = value;
                // The Simple border style set here is the one DrawOuterBorder checks, so turning
                // this on also enables the painted outline. The colour is copied now; later
                // BorderColor changes reach both editors through its setter.
                if (value)
                {
                    this.dateEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    dateEdit1.Properties.Appearance.BorderColor = BorderColor;
                    dateEdit1.Properties.Appearance.Options.UseBorderColor = true;
                    timeEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    timeEdit1.Properties.Appearance.BorderColor = BorderColor;
                    timeEdit1.Properties.Appearance.Options.UseBorderColor = true;
                }
                else
                {
                    this.dateEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                    this.timeEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                }
            }
        }

        private bool _useForeColor = false;
        [Category("Configuration"), Description("")]
        public bool UseForeColor
        {
            get { return _useForeColor; }
            set
            {
                _useForeColor = value;
                // Turning this off only clears the option flags, so the colours stay on the
                // editors and return if it is turned on again.
                if (value)
                {
                    // The text colour is taken from ForeColor.
                    dateEdit1.Properties.Appearance.ForeColor = ForeColor;
                    dateEdit1.Properties.Appearance.Options.UseForeColor = true;
                    timeEdit1.Properties.Appearance.ForeColor = ForeColor;
                    timeEdit1.Properties.Appearance.Options.UseForeColor = true;
                }
                else
                {
                    dateEdit1.Properties.Appearance.Options.UseForeColor = false;
                    timeEdit1.Properties.Appearance.Options.UseForeColor = false;
                }
            }
        }

        [Category("Configuration"), Description("")]
        public Color BorderColor
        {
            // Reads from the date editor only; the setter keeps both editors equal.
            get { return dateEdit1.Properties.Appearance.BorderColor; }
            set
            {
                dateEdit1.Properties.Appearance.BorderColor = value;
                timeEdit1.Properties.Appearance.BorderColor = value;
            }
        }

        [Category("Configuration"), Description("")]
        public Color ForeColor
        {
            // Reads from the date editor only; the setter writes the same colour to both editors.
            get { return dateEdit1.Properties.Appearance.ForeColor; }
            set
            {
                dateEdit1.Properties.Appearance.ForeColor = value;
                timeEdit1.Properties.Appearance.ForeColor = value;
            }
        }

        private void dateEdit1_Paint(object sender, PaintEventArgs e)
        {
            // Each editor paints its outline within its own client rectangle, using its own border
            // style.
            DrawOuterBorder(dateEdit1.Properties.BorderStyle, dateEdit1.ClientRectangle, e);

        }

        private void timeEdit1_Paint(object sender, PaintEventArgs e)
        {
            DrawOuterBorder(timeEdit1.Properties.BorderStyle, timeEdit1.ClientRectangle, e);
        }
        private void DrawOuterBorder(DevExpress.XtraEditors.Controls.BorderStyles style, Rectangle bounds, PaintEventArgs e)
        {
            if (style == DevExpress.XtraEditors.Controls.BorderStyles.Simple)
            {
                // A 2-pixel pen around the editor's edges, whatever part of it is repainted. Only
                // Simple borders, which UseBorderColor sets, get this extra outline.
                var pen = new Pen(BorderColor, 2);
                e.Graphics.DrawRectangle(pen, bounds);
            }
        }
        [Category("Configuration"), Description("")]
        public string ToolTipOnDate
        {
            // Each editor has its own tooltip, so the date and time halves can show different
            // text.
            get { return this.dateEdit1.ToolTip; }
            set { this.dateEdit1.ToolTip = value; }
        }

        [Category("Configuration"), Description("")]
        public string ToolTipOnTime
        {
            get { return this.timeEdit1.ToolTip; }
            set { this.timeEdit1.ToolTip = value; }
        }
        #endregion
    }

}
