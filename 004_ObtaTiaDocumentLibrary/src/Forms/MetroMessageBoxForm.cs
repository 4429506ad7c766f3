using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Forms
{
    /// <summary>
    /// The window of MetroMessageBox: the icon, the text and the buttons asked for.
    /// </summary>
    public class MetroMessageBoxForm : Form
    {
        /// <summary>
        /// Builds the controls on each call and shows them modally. It returns the result of the
        /// button clicked, or Cancel/No when Escape is pressed. With no owner the box centres on
        /// the screen and gets its own taskbar entry.
        /// </summary>
        public DialogResult Show(IWin32Window owner, string text, string caption, MetroMessageBoxButtons metroMessageBoxButtons, MetroMessageBoxIcon messageBoxIcon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = owner == null;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // The icon goes in column 0 and the text and buttons go in column 1, so the buttons
            // line up under the text and not under the icon.
            var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(12) };
            Icon icon = GetIcon(messageBoxIcon);
            if (icon != null)
                layout.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = icon.Size }, 0, 0);
            // The callers write the markup of their HTML text (<br>, <b>...</b>): a line break for <br>, no other tag shown.
            text = Regex.Replace(Regex.Replace(text ?? string.Empty, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), @"</?[a-z]+(=[^>]*)?>", string.Empty);
            // A maximum width of 480 with height 0 wraps the text at 480 pixels and lets the label
            // grow downward without limit.
            layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0) }, 1, 0);

            // Right-to-left flow puts the first button added at the far right, so Cancel/No sits
            // right of OK/Yes.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            switch (metroMessageBoxButtons)
            {
                case MetroMessageBoxButtons.OKCancel:
                    AddButton(buttons, Resources.Cancel, DialogResult.Cancel);
                    AcceptButton = AddButton(buttons, Resources.OK, DialogResult.OK);
                    break;
                case MetroMessageBoxButtons.YesNo:
                    AddButton(buttons, Resources.No, DialogResult.No);
                    AcceptButton = AddButton(buttons, Resources.Yes, DialogResult.Yes);
                    break;
                default:
                    AcceptButton = AddButton(buttons, Resources.OK, DialogResult.OK);
                    break;
            }
            layout.Controls.Add(buttons, 1, 1);
            Controls.Add(layout);
            return ShowDialog(owner);
        }

        private Button AddButton(FlowLayoutPanel panel, string text, DialogResult result)
        {
            var button = new Button { Text = text, DialogResult = result, AutoSize = true };
            panel.Controls.Add(button);
            // Escape then closes the box with Cancel or No. A lone OK button leaves CancelButton
            // unset.
            if (result == DialogResult.Cancel || result == DialogResult.No)
                CancelButton = button;
            return button;
        }

        /// <summary>
        /// Returns null for None and any unlisted value. No picture box is added then, and the text
        /// still stays in column 1.
        /// </summary>
        private static Icon GetIcon(MetroMessageBoxIcon icon)
        {
            switch (icon)
            {
                case MetroMessageBoxIcon.Error:
                case MetroMessageBoxIcon.Hand:
                case MetroMessageBoxIcon.Stop:
                    return SystemIcons.Error;
                case MetroMessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MetroMessageBoxIcon.Exclamation:
                case MetroMessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MetroMessageBoxIcon.Information:
                case MetroMessageBoxIcon.Asterisk:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }
    }
}
