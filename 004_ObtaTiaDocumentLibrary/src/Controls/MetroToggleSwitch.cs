/*
 * Places a toggle switch between two HTML-enabled labels in a five-column table, so the current on
 * or off caption can sit on either side of it. Property setters store the caption and side choices
 * in private fields and then call ToogleLabelVisibility, which rebuilds the column widths and
 * label text from those fields and the switch state. The inner switch's Toggled event refreshes
 * both labels and is re-raised as MetroToggledClick. IsOn, Name and ToolTipText forward to the
 * inner switch instead of being stored here.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils;

namespace ObtaTia.DocumentLibrary.Controls
{
    [ToolboxItem(true)]
    public partial class MetroToggleSwitch : DevExpress.XtraEditors.XtraUserControl
    {
        private bool _showTextProperty;
        private string _onTextProperty = "On";
        private string _offTextProperty = "Off";
        private bool _showTextToLeft = true;

        public MetroToggleSwitch()
        {
            _showTextProperty = true;
            _onTextProperty = "On";
            _offTextProperty = "Off";
            _showTextToLeft = true;

            // The column layout stays as the designer built it, with both labels visible, until
            // ShowText, OnText, OffText or ShowTextToLeft is assigned.
            InitializeComponent();

            // Both labels always get the same text, so visibility alone decides which side shows
            // the caption.
            labelLeft.Text = labelRight.Text = _offTextProperty;
        }

        public new string Name
        {
            get { return customToggleSwitch1.Name; }
            // The getter returns only the inner switch's name, but the setter keeps this control's
            // own Name in step too.
            set { customToggleSwitch1.Name = value; base.Name = value;  }
        }

        [DefaultValue(false)]
        [Description("")]
        [System.ComponentModel.Category("Metro Toggle Configuration")]
        public bool IsOn
        {
            // Not cached here, because the inner switch holds the only copy of the state.
            get { return (customToggleSwitch1.IsOn); }
            set { customToggleSwitch1.IsOn = value; }
        }

        [Description("")]
        [System.ComponentModel.Category("Metro Toggle Configuration")]
        [DefaultValue(true)]
        public bool ShowText
        {
            get { return _showTextProperty; }
            set
            {
                _showTextProperty = value;
                ToogleLabelVisibility();
            }
        }

        [Description("")]
        [System.ComponentModel.Category("Metro Toggle Configuration")]
        [DefaultValue("On")]
        public string OnText
        {
            get { return _onTextProperty; }
            set
            {
                _onTextProperty = value;
                ToogleLabelVisibility();
            }
        }

        [DefaultValue("Off")]
        [Description("")]
        [System.ComponentModel.Category("Metro Toggle Configuration")]
        public string OffText
        {
            get { return _offTextProperty; }
            set
            {
                _offTextProperty = value;
                ToogleLabelVisibility();
            }
        }

        [System.ComponentModel.Category("Metro Toggle Configuration")]
        [DefaultValue(true)]
        [Description("Afficher le texte à gauche du toggle sinon il sera afficher à droite")]
        public bool ShowTextToLeft
        {
            get { return _showTextToLeft; }
            set
            {
                _showTextToLeft = value;
                ToogleLabelVisibility();
            }
        }

        [System.ComponentModel.Category("Metro Toggle Configuration")]
        [Description("")]
        public string ToolTipText
        {
            get { return (customToggleSwitch1.ToolTip); }
            set { customToggleSwitch1.ToolTip = value; }
        }

        [System.ComponentModel.Category("Metro Toggle Configuration")]
        [Description("Permet de griser le control")]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                // When disabled, the caption is wrapped in a color tag, which renders because the
                // labels have AllowHtmlString set. Enabling rebuilds plain text from IsOn instead
                // of stripping the tag.
                labelLeft.Text = value ? (IsOn ? OnText : OffText) : "<color=" + ColorHelper.UtilityGray400 + ">" + labelLeft.Text + "</color>";
                labelRight.Text = value ? (IsOn ? OnText : OffText) : "<color=" + ColorHelper.UtilityGray400 + ">" + labelLeft.Text + "</color>";
            }
        }

        private void ToogleLabelVisibility()
        {
            if (_showTextProperty)
            {
                labelLeft.Visible = _showTextToLeft;
                labelRight.Visible = !_showTextToLeft;
                tableLayoutPanelMain.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                // With text on the left, column 0 gets 100% and its gap 8 px, while columns 3 and
                // 4 collapse to 0. The caption therefore fills whatever width remains beside the
                // 39 px switch column. Setting ShowTextToLeft to false mirrors this onto columns 3
                // and 4.
                tableLayoutPanelMain.ColumnStyles[0].Width = _showTextToLeft ? 100 : 0;
                tableLayoutPanelMain.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tableLayoutPanelMain.ColumnStyles[1].Width = _showTextToLeft ? 8 : 0;
                tableLayoutPanelMain.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.Absolute;
                tableLayoutPanelMain.ColumnStyles[3].Width = _showTextToLeft ? 0 : 8;
                tableLayoutPanelMain.ColumnStyles[4].SizeType = System.Windows.Forms.SizeType.Percent;
                tableLayoutPanelMain.ColumnStyles[4].Width = _showTextToLeft ? 0 : 100;
                // The caption is re-applied here so a new OnText or OffText shows at once.
                labelLeft.Text = labelRight.Text = IsOn ? _onTextProperty : _offTextProperty;
            }
            else
            {
                labelLeft.Visible = false;
                labelRight.Visible = false;
                // Without text, columns 0 and 4 split the spare width 50/50 and both gaps are 0.
                // This centres the switch column, which is column 2 and is never changed here.
                tableLayoutPanelMain.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                tableLayoutPanelMain.ColumnStyles[0].Width = 50;
                tableLayoutPanelMain.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tableLayoutPanelMain.ColumnStyles[1].Width = 0;
                tableLayoutPanelMain.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.Absolute;
                tableLayoutPanelMain.ColumnStyles[3].Width = 0;
                tableLayoutPanelMain.ColumnStyles[4].SizeType = System.Windows.Forms.SizeType.Percent;
                tableLayoutPanelMain.ColumnStyles[4].Width = 50;
            }
        }

        private void CustomToggleSwitch1_Toggled(object sender, EventArgs e)
        {
            if (customToggleSwitch1.IsOn)
            {
                labelRight.Text = labelLeft.Text = _onTextProperty;
            }
            else
            {
                labelRight.Text = labelLeft.Text = _offTextProperty;
            }
            // This is raised after the labels update, and the sender is the inner switch rather
            // than this control.
            MetroToggledClick?.Invoke(sender, e);
        }

        public event EventHandler MetroToggledClick;
    }
}
