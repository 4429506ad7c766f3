/*
 * Lets the user pick up to three output file paths, each in a checkable row with its own browse
 * button. Checking or unchecking a row enables or disables its button. Clicking a button opens one
 * shared save dialog, seeded from that row's current path or, when the row is empty, from the
 * document title passed to the constructor. The chosen path is written back into the same row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.Properties;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [System.ComponentModel.ToolboxItem(false)]
    public class DocumentGenerationSection : ConfigurationSection
    {

        private string _docTitle;
        public DocumentGenerationSection(string documentTitle)
        {
            InitializeComponent();
            _docTitle = documentTitle;
        }

        /// <summary>
        /// Despite its name, this handler runs on the first row's OnChanged event, not on a click,
        /// so the browse button follows the row's check box state.
        /// </summary>
        private void _button1_Click(object sender, EventArgs e)
        {
            _button1.Enabled = _fileToGenerate1.Checked;
        }

        private void _button2_Click(object sender, EventArgs e)
        {
            _button2.Enabled = _fileToGenerate2.Checked;
        }

        private void _button3_Click(object sender, EventArgs e)
        {
            _button3.Enabled = _fileToGenerate3.Checked;
        }

        private void _browse1_Click(object sender, EventArgs e)
        {
            DisplayFileBrowseDialog(_fileToGenerate1);
        }

        private void DisplayFileBrowseDialog(CheckValueConfig ctl)
        {
            // Slashes in the title become underscores, so a title such as "Sales/Q1" is suggested
            // as "Sales_Q1" instead of being read as a folder path.
            if (String.IsNullOrEmpty(ctl.TextValue))
                saveFileDialogDoc.FileName = _docTitle.Replace('/', '_');
            else
                saveFileDialogDoc.FileName = ctl.TextValue;
            // If the dialog is cancelled, the row keeps its previous path.
            if (saveFileDialogDoc.ShowDialog() == DialogResult.OK)
            {
                ctl.TextValue = saveFileDialogDoc.FileName;
            }
            
        }

        private void _browse2_Click(object sender, EventArgs e)
        {
            DisplayFileBrowseDialog(_fileToGenerate2);
        }

        private void _browse3_Click(object sender, EventArgs e)
        {
            DisplayFileBrowseDialog(_fileToGenerate3);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentGenerationSection));
            this._fileToGenerate1 = new CheckValueConfig();
            this._fileToGenerate2 = new CheckValueConfig();
            this._fileToGenerate3 = new CheckValueConfig();
            this._button1 = new SimpleButton();
            this._button2 = new SimpleButton();
            this._button3 = new SimpleButton();
            this.saveFileDialogDoc = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // FileToGenerate1
            // 
            resources.ApplyResources(this._fileToGenerate1, "FileToGenerate1");
            this._fileToGenerate1.BrowseButton = false;
            this._fileToGenerate1.CheckBox = true;
            this._fileToGenerate1.Checked = false;
            this._fileToGenerate1.ComboBox = true;
            this._fileToGenerate1.MaximumSize = new System.Drawing.Size(900, 200);
            this._fileToGenerate1.MultiLine = false;
            this._fileToGenerate1.Name = "FileToGenerate1";
            this._fileToGenerate1.ParentDisplayName = null;
            this._fileToGenerate1.ReceiveNotifications = false;
            this._fileToGenerate1.SendNotifications = false;
            this._fileToGenerate1.TextValue = "";
            this._fileToGenerate1.UseInternalValue = false;
            this._fileToGenerate1.ValueType = System.TypeCode.String;
            this._fileToGenerate1.OnChanged += new System.EventHandler(this._button1_Click);
            // 
            // FileToGenerate2
            // 
            resources.ApplyResources(this._fileToGenerate2, "FileToGenerate2");
            this._fileToGenerate2.BrowseButton = false;
            this._fileToGenerate2.CheckBox = true;
            this._fileToGenerate2.Checked = false;
            this._fileToGenerate2.ComboBox = true;
            this._fileToGenerate2.MaximumSize = new System.Drawing.Size(900, 200);
            this._fileToGenerate2.MultiLine = false;
            this._fileToGenerate2.Name = "FileToGenerate2";
            this._fileToGenerate2.ParentDisplayName = null;
            this._fileToGenerate2.ReceiveNotifications = false;
            this._fileToGenerate2.SendNotifications = false;
            this._fileToGenerate2.TextValue = "";
            this._fileToGenerate2.UseInternalValue = false;
            this._fileToGenerate2.ValueType = System.TypeCode.String;
            this._fileToGenerate2.OnChanged += new System.EventHandler(this._button2_Click);
            // 
            // FileToGenerate3
            // 
            resources.ApplyResources(this._fileToGenerate3, "FileToGenerate3");
            this._fileToGenerate3.BrowseButton = false;
            this._fileToGenerate3.CheckBox = true;
            this._fileToGenerate3.Checked = false;
            this._fileToGenerate3.ComboBox = true;
            this._fileToGenerate3.MaximumSize = new System.Drawing.Size(900, 200);
            this._fileToGenerate3.MultiLine = false;
            this._fileToGenerate3.Name = "FileToGenerate3";
            this._fileToGenerate3.ParentDisplayName = null;
            this._fileToGenerate3.ReceiveNotifications = false;
            this._fileToGenerate3.SendNotifications = false;
            this._fileToGenerate3.TextValue = "";
            this._fileToGenerate3.UseInternalValue = false;
            this._fileToGenerate3.ValueType = System.TypeCode.String;
            this._fileToGenerate3.OnChanged += new System.EventHandler(this._button3_Click);
            // 
            // simpleButtonBrowse1
            // 
            resources.ApplyResources(this._button1, "simpleButtonBrowse1");
            this._button1.Name = "simpleButtonBrowse1";
            this._button1.Click += new System.EventHandler(this._browse1_Click);
            // 
            // simpleButtonBrowse2
            // 
            resources.ApplyResources(this._button2, "simpleButtonBrowse2");
            this._button2.Name = "simpleButtonBrowse2";
            this._button2.Click += new System.EventHandler(this._browse2_Click);
            // 
            // simpleButtonBrowse3
            // 
            resources.ApplyResources(this._button3, "simpleButtonBrowse3");
            this._button3.Name = "simpleButtonBrowse3";
            this._button3.Click += new System.EventHandler(this._browse3_Click);
            // 
            // saveFileDialogDoc
            // 
            this.saveFileDialogDoc.DefaultExt = "pdf";
            resources.ApplyResources(this.saveFileDialogDoc, "saveFileDialogDoc");
            this.saveFileDialogDoc.FilterIndex = 2;
            // 
            // DocumentGenerationSection
            // 
            resources.ApplyResources(this, "$this");
            this.ContextMenuStrip = null;
            this.Controls.Add(this._button3);
            this.Controls.Add(this._button2);
            this.Controls.Add(this._button1);
            this.Controls.Add(this._fileToGenerate3);
            this.Controls.Add(this._fileToGenerate2);
            this.Controls.Add(this._fileToGenerate1);
            this.Name = "DocumentGenerationSection";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private CheckValueConfig _fileToGenerate1;
        private CheckValueConfig _fileToGenerate2;
        private CheckValueConfig _fileToGenerate3;
        private SimpleButton _button1;
        private SimpleButton _button2;
        private SimpleButton _button3;
        private SaveFileDialog saveFileDialogDoc;
    }
}
