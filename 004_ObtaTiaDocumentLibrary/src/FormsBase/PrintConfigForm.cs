using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.FormsBase
{
    /// <summary>
    /// Asks which grids and charts of a screen go into its printed report, the orientation and
    /// the margins (in hundredths of an inch). Every control is ticked at first.
    /// </summary>
    public class PrintConfigForm : Form
    {
        private readonly CheckedListBox _ListControls = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly CheckBox _CheckLandscape = new CheckBox { Dock = DockStyle.Top, Text = "Landscape" };
        /// <summary>
        /// Hundredths of an inch, from 0 to 500. The default of 100 is one inch.
        /// </summary>
        private readonly NumericUpDown _Margin = new NumericUpDown { Dock = DockStyle.Top, Maximum = 500, Value = 100 };
        private List<Control> _PrintControls = new List<Control>();

        public PrintConfigForm()
        {
            Text = Resources.Print;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var ok = new Button { Text = Resources.OK, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = Resources.Cancel, DialogResult = DialogResult.Cancel };
            // Right-to-left flow: Cancel, added first, ends up rightmost.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            // Docked controls are laid out in reverse order of adding. The list is added first so
            // it fills only what the buttons, checkbox and margin box leave free. The checkbox
            // ends up above the margin box.
            Controls.Add(_ListControls);
            Controls.Add(_Margin);
            Controls.Add(_CheckLandscape);
            Controls.Add(buttons);
        }

        public bool Landscape
        {
            get { return _CheckLandscape.Checked; }
            set { _CheckLandscape.Checked = value; }
        }

        public Margins Margins
        {
            // One value for all four sides; 100 gives one-inch margins all round.
            get { int m = (int)_Margin.Value; return new Margins(m, m, m, m); }
        }

        /// <summary>The grids and charts offered, listed by name and all ticked.</summary>
        public List<Control> PrintControls
        {
            get { return _PrintControls; }
            set
            {
                // Null becomes an empty list. Item i of the list box is always control i, which
                // Selected relies on.
                _PrintControls = value ?? new List<Control>();
                _ListControls.Items.Clear();
                foreach (Control control in _PrintControls)
                    _ListControls.Items.Add(control.Name, true);
            }
        }

        public List<Control> GridControlsForReport
        {
            get { return Selected(c => c is GridControl); }
        }

        public List<Control> ChartControlsForReport
        {
            get { return Selected(c => c is ChartControl); }
        }

        /// <summary>
        /// Pairs each tick with the control at the same index and keeps those that are ticked and
        /// of the asked kind. An empty list gives an empty result.
        /// </summary>
        private List<Control> Selected(System.Predicate<Control> kind)
        {
            var list = new List<Control>();
            for (int i = 0; i < _PrintControls.Count; i++)
            {
                if (_ListControls.GetItemChecked(i) && kind(_PrintControls[i]))
                    list.Add(_PrintControls[i]);
            }
            return list;
        }
    }
}
