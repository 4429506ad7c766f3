using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Forms
{
    /// <summary>
    /// Chooses the font of the reports among the installed ones and stores it for the machine
    /// (value ReportFont of the application key), where the reports read it.
    /// </summary>
    public class FontForm : DialogFormBase
    {
        private readonly ComboBox comboBoxFont = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        public FontForm()
        {
            Text = Resources.FontWarning;
            simpleButtonOk.Text = Resources.OK;
            simpleButtonCancel.Text = Resources.Cancel;
            using (var fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                    comboBoxFont.Items.Add(family.Name);
            }
            if (comboBoxFont.Items.Count > 0)
                comboBoxFont.SelectedIndex = 0;
            Controls.Add(comboBoxFont);
            Controls.Add(new Label { Text = Resources.FontName, Dock = DockStyle.Top, AutoSize = true });
        }

        protected override bool ValidateData()
        {
            if (Global.MachineApplicationKey == null || comboBoxFont.SelectedItem == null)
                return false;
            Global.MachineApplicationKey.SetValue("ReportFont", (string)comboBoxFont.SelectedItem);
            return true;
        }
    }
}
