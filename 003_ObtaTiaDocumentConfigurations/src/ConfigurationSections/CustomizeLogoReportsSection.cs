/*
 * Edits three report settings in a configuration panel: a header logo path, a footer logo path and
 * a header text, each paired with a toggle switch. Values are loaded and saved either through an
 * XML node or through a DocumentConfiguration. Each toggle shows the inverse of a stored "No…"
 * flag, and the CheckBoxConfig controls hold that flag. While loading from a
 * DocumentConfiguration, _startingUp blocks the change handlers so loading does not mark the
 * section modified. On save, a blank editor forces its flag to true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Properties;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    /// <summary>
    /// ToolboxItem(false) keeps the section out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomizeLogoReportsSection : ConfigurationSection
    {
        /// <summary>
        /// True only inside LoadConfig(DocumentConfiguration), so the text and toggle changes that
        /// loading makes do not set IsModified or rerun the toggle handlers.
        /// </summary>
        private bool _startingUp;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ButtonEdit ReportHeaderLogoPath;
        /// <summary>
        /// The CheckBoxConfig fields hold the stored negative flags, where true means the item is
        /// left out. These controls are added to the section itself, not to the layout table.
        /// </summary>
        private CheckBoxConfig NoReportHeaderLogo;
        private CheckBoxConfig NoReportFooterLogo;
        private ButtonEdit ReportFooterLogoPath;
        private MemoEdit ReportHeaderText;
        private CheckBoxConfig NoHeaderText;
        protected LabelControl labelControl1;
        protected LabelControl labelControl2;
        protected LabelControl labelControl3;
        private MetroToggleSwitch metroCheckBoxNoHeaderLogo;
        private MetroToggleSwitch metroCheckBoxNoFooterLogo;
        private MetroToggleSwitch metroCheckBoxNoHeaderText;

        public CustomizeLogoReportsSection()
        {
            // This must run first, because it creates the toggles and sets their ToolTipText to
            // empty. The tooltips are therefore assigned afterwards.
            InitializeComponent();
            // https://www.devexpress.com/Support/Center/Question/Details/Q478407
            metroCheckBoxNoHeaderLogo.ToolTipText = Resources.EnableDisable;
            metroCheckBoxNoFooterLogo.ToolTipText = Resources.EnableDisable;
            metroCheckBoxNoHeaderText.ToolTipText = Resources.EnableDisable;
        }

        #region File Path Button Presses

        private void ReportHeaderLogoPath_ButtonPress(object sender, ButtonPressedEventArgs e)
        {
            ReportHeaderLogoPath.Text = GetPath(ReportHeaderLogoPath.Text);
        }

        private void ReportFooterLogoPath_ButtonPress(object sender, ButtonPressedEventArgs e)
        {
            ReportFooterLogoPath.Text = GetPath(ReportFooterLogoPath.Text);
        }

        /// <summary>
        /// Returns the chosen file, which must exist. If the dialog is cancelled, it returns
        /// initialPath, so the editor keeps its current text.
        /// </summary>
        private string GetPath(string initialPath)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = Resources.ChooseAPicture;
            dialog.Filter = Resources.CustomizeLogoFilter;
            dialog.CheckPathExists = true;
            dialog.CheckFileExists = true;

            if (dialog.ShowDialog() == DialogResult.OK)
                return dialog.FileName;

            return initialPath;
        }

        #endregion

        #region XML Load / Save

        public override void LoadConfig(XmlNode xmlConfiguration)
        {
            base.LoadConfig(xmlConfiguration);
            XmlNode thisNode = GetMyNode(xmlConfiguration);
            ReportHeaderLogoPath.Text = XmlDataHelper.ReadString(thisNode, "ReportHeaderLogoPath", string.Empty);
            ReportFooterLogoPath.Text = XmlDataHelper.ReadString(thisNode, "ReportFooterLogoPath", string.Empty);
            ReportHeaderText.Text = XmlDataHelper.ReadString( thisNode, "ReportHeaderText", string.Empty );

            // The stored flag is negative, so the toggle is its inverse. A missing entry reads as
            // false, which turns the toggle on.
            metroCheckBoxNoHeaderLogo.IsOn = !XmlDataHelper.ReadBool(thisNode, "NoReportHeaderLogo", false);
            metroCheckBoxNoFooterLogo.IsOn = !XmlDataHelper.ReadBool(thisNode, "NoReportFooterLogo", false);
            metroCheckBoxNoHeaderText.IsOn = !XmlDataHelper.ReadBool( thisNode, "NoHeaderText", false );
        }

        public override void SaveConfig(XmlNode xmlConfiguration)
        {
            // Only the three text values are written here.
            XmlNode modifyNode = GetCreateMyNode(xmlConfiguration);
            XmlDataHelper.WriteString(modifyNode, "ReportHeaderLogoPath", ReportHeaderLogoPath.Text);
            XmlDataHelper.WriteString(modifyNode, "ReportFooterLogoPath", ReportFooterLogoPath.Text);
            XmlDataHelper.WriteString(modifyNode, "ReportHeaderText", ReportHeaderText.Text );

            // Remember to call the base method at the end.
            base.SaveConfig(xmlConfiguration);
        }
        #endregion

        #region Configuration Load / Save
        public override void LoadConfig(DocumentConfiguration configuration)
        {
            _startingUp = true;
            base.LoadConfig(configuration);
            // `as string` yields null when the property is not a string.
            ReportHeaderLogoPath.Text = configuration.GetPropertyValue("ReportHeaderLogoPath") as string;
            ReportHeaderText.Text = configuration.GetPropertyValue("ReportHeaderText") as string;
            ReportFooterLogoPath.Text = configuration.GetPropertyValue("ReportFooterLogoPath") as string;

            // The direct cast throws if the property is null or not a bool. The editor's
            // visibility then follows the toggle, so an excluded item's editor is hidden.
            metroCheckBoxNoHeaderLogo.IsOn = !(bool)configuration.GetPropertyValue("NoReportHeaderLogo");
            ReportHeaderLogoPath.Visible = metroCheckBoxNoHeaderLogo.IsOn;

            metroCheckBoxNoFooterLogo.IsOn = !(bool)configuration.GetPropertyValue("NoReportFooterLogo");
            ReportFooterLogoPath.Visible = metroCheckBoxNoFooterLogo.IsOn;

            metroCheckBoxNoHeaderText.IsOn = !(bool)configuration.GetPropertyValue("NoHeaderText");
            ReportHeaderText.Visible = metroCheckBoxNoHeaderText.IsOn;
            _startingUp = false;
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            // In effect, flag = blank text OR toggle off, because the else branch only runs with
            // the toggle on and so sets false. For example, with the toggle on, a text of "  "
            // saves the flag as true, while "logo.png" saves it as false.
            if (string.IsNullOrWhiteSpace(ReportHeaderLogoPath.Text) || !metroCheckBoxNoHeaderLogo.IsOn) NoReportHeaderLogo.Checked = true;
            else NoReportHeaderLogo.Checked = !metroCheckBoxNoHeaderLogo.IsOn;

            if (string.IsNullOrWhiteSpace(ReportFooterLogoPath.Text) || !metroCheckBoxNoFooterLogo.IsOn) NoReportFooterLogo.Checked = true;
            else NoReportFooterLogo.Checked = !metroCheckBoxNoFooterLogo.IsOn;

            if (string.IsNullOrWhiteSpace(ReportHeaderText.Text) || !metroCheckBoxNoHeaderText.IsOn) NoHeaderText.Checked = true;
            else NoHeaderText.Checked = !metroCheckBoxNoHeaderText.IsOn;


            // The texts are stored as typed even when their flag is true, so re-enabling a toggle
            // brings back the earlier path or text.
            configuration.SetPropertyValue("NoReportHeaderLogo", NoReportHeaderLogo.Checked);
            configuration.SetPropertyValue("NoReportFooterLogo", NoReportFooterLogo.Checked);
            configuration.SetPropertyValue("NoHeaderText", NoHeaderText.Checked);
            configuration.SetPropertyValue("ReportHeaderLogoPath", ReportHeaderLogoPath.Text);
            configuration.SetPropertyValue("ReportHeaderText", ReportHeaderText.Text);
            configuration.SetPropertyValue("ReportFooterLogoPath", ReportFooterLogoPath.Text);

            // Remember to call the base method at the end.
            base.SaveConfig(configuration);
        }
        #endregion

        #region Value Changes

        /// <summary>
        /// Both logo path editors' TextChanged events are wired to this handler.
        /// </summary>
        protected virtual void ReportHeaderLogoPath_TextChanged(object sender, EventArgs e)
        {
            if (_startingUp)
                return;
            this.IsModified = true;
        }

        /// <summary>
        /// Keeps the flag, the editor visibility and the modified state in step with the toggle. It
        /// is skipped during load because LoadConfig sets flag and visibility itself.
        /// </summary>
        protected virtual void metroCheckBoxNoHeaderLogo_MetroCkeckBoxClick(object sender, EventArgs e)
        {
            if (_startingUp)
                return;
            NoReportHeaderLogo.Checked = !metroCheckBoxNoHeaderLogo.IsOn;
            ReportHeaderLogoPath.Visible = metroCheckBoxNoHeaderLogo.IsOn;
            this.IsModified = true;
        }

        protected virtual void metroCheckBoxNoFooterLogo_MetroCkeckBoxClick(object sender, EventArgs e)
        {
            if (_startingUp)
                return;
            NoReportFooterLogo.Checked = !metroCheckBoxNoFooterLogo.IsOn;
            ReportFooterLogoPath.Visible = metroCheckBoxNoFooterLogo.IsOn;
            this.IsModified = true;
        }

        protected virtual void metroCheckBoxNoHeaderText_MetroCkeckBoxClick( object sender, EventArgs e )
        {
            if( _startingUp ) return;
            NoHeaderText.Checked = !metroCheckBoxNoHeaderText.IsOn;
            ReportHeaderText.Visible = metroCheckBoxNoHeaderText.IsOn;
            this.IsModified = true;
        }

        /// <summary>
        /// InitializeComponent sets this event to Buffered mode with an 800 ms delay, so it fires
        /// after typing pauses rather than on every keystroke.
        /// </summary>
        protected virtual void ReportHeaderText_EditValueChanged( object sender, EventArgs e )
        {
            if( _startingUp )
                return;
            this.IsModified = true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places labels in column 0, toggles in column 2 and editors in column 4, on rows 0, 2 and
        /// 4 of the table. The toggles' tooltips are set to empty here and replaced in the
        /// constructor. The CheckBoxConfig controls have notifications off and TabStop false.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomizeLogoReportsSection));
            this.labelControl1 = new LabelControl();
            this.ReportHeaderLogoPath = new ButtonEdit();
            this.ReportFooterLogoPath = new ButtonEdit();
            this.labelControl2 = new LabelControl();
            this.NoReportHeaderLogo = new CheckBoxConfig();
            this.NoReportFooterLogo = new CheckBoxConfig();
            this.labelControl3 = new LabelControl();
            this.ReportHeaderText = new MemoEdit();
            this.NoHeaderText = new CheckBoxConfig();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.metroCheckBoxNoHeaderLogo = new MetroToggleSwitch();
            this.metroCheckBoxNoFooterLogo = new MetroToggleSwitch();
            this.metroCheckBoxNoHeaderText = new MetroToggleSwitch();
            ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((ISupportInitialize)(this.ReportHeaderLogoPath.Properties)).BeginInit();
            ((ISupportInitialize)(this.ReportFooterLogoPath.Properties)).BeginInit();
            ((ISupportInitialize)(this.ReportHeaderText.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // ReportHeaderLogoPath
            // 
            resources.ApplyResources(this.ReportHeaderLogoPath, "ReportHeaderLogoPath");
            this.ReportHeaderLogoPath.Name = "ReportHeaderLogoPath";
            this.ReportHeaderLogoPath.Properties.AutoHeight = ((bool)(resources.GetObject("ReportHeaderLogoPath.Properties.AutoHeight")));
            this.ReportHeaderLogoPath.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.ReportHeaderLogoPath.Properties.ButtonClick += new ButtonPressedEventHandler(this.ReportHeaderLogoPath_ButtonPress);
            this.ReportHeaderLogoPath.TextChanged += new EventHandler(this.ReportHeaderLogoPath_TextChanged);
            // 
            // ReportFooterLogoPath
            // 
            resources.ApplyResources(this.ReportFooterLogoPath, "ReportFooterLogoPath");
            this.ReportFooterLogoPath.Name = "ReportFooterLogoPath";
            this.ReportFooterLogoPath.Properties.AutoHeight = ((bool)(resources.GetObject("ReportFooterLogoPath.Properties.AutoHeight")));
            this.ReportFooterLogoPath.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.ReportFooterLogoPath.Properties.ButtonClick += new ButtonPressedEventHandler(this.ReportFooterLogoPath_ButtonPress);
            this.ReportFooterLogoPath.TextChanged += new EventHandler(this.ReportHeaderLogoPath_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // NoReportHeaderLogo
            // 
            this.NoReportHeaderLogo.CheckBox = true;
            resources.ApplyResources(this.NoReportHeaderLogo, "NoReportHeaderLogo");
            this.NoReportHeaderLogo.Checked = false;
            this.NoReportHeaderLogo.Name = "NoReportHeaderLogo";
            this.NoReportHeaderLogo.ParentDisplayName = null;
            this.NoReportHeaderLogo.ReceiveNotifications = false;
            this.NoReportHeaderLogo.SendChangeNotification = null;
            this.NoReportHeaderLogo.SendNotifications = false;
            this.NoReportHeaderLogo.TabStop = false;
            // 
            // NoReportFooterLogo
            // 
            this.NoReportFooterLogo.CheckBox = true;
            resources.ApplyResources(this.NoReportFooterLogo, "NoReportFooterLogo");
            this.NoReportFooterLogo.Checked = false;
            this.NoReportFooterLogo.Name = "NoReportFooterLogo";
            this.NoReportFooterLogo.ParentDisplayName = null;
            this.NoReportFooterLogo.ReceiveNotifications = false;
            this.NoReportFooterLogo.SendChangeNotification = null;
            this.NoReportFooterLogo.SendNotifications = false;
            this.NoReportFooterLogo.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // ReportHeaderText
            // 
            resources.ApplyResources(this.ReportHeaderText, "ReportHeaderText");
            this.ReportHeaderText.Name = "ReportHeaderText";
            this.ReportHeaderText.Properties.EditValueChangedDelay = 800;
            this.ReportHeaderText.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.ReportHeaderText.EditValueChanged += new EventHandler(this.ReportHeaderText_EditValueChanged);
            // 
            // NoHeaderText
            // 
            this.NoHeaderText.CheckBox = true;
            resources.ApplyResources(this.NoHeaderText, "NoHeaderText");
            this.NoHeaderText.Checked = false;
            this.NoHeaderText.Name = "NoHeaderText";
            this.NoHeaderText.ParentDisplayName = null;
            this.NoHeaderText.ReceiveNotifications = false;
            this.NoHeaderText.SendChangeNotification = null;
            this.NoHeaderText.SendNotifications = false;
            this.NoHeaderText.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ReportHeaderText, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ReportHeaderLogoPath, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ReportFooterLogoPath, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.metroCheckBoxNoHeaderLogo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.metroCheckBoxNoFooterLogo, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.metroCheckBoxNoHeaderText, 2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // metroCheckBoxNoHeaderLogo
            // 
            resources.ApplyResources(this.metroCheckBoxNoHeaderLogo, "metroCheckBoxNoHeaderLogo");
            this.metroCheckBoxNoHeaderLogo.Name = "metroCheckBoxNoHeaderLogo";
            this.metroCheckBoxNoHeaderLogo.ShowText = false;
            this.metroCheckBoxNoHeaderLogo.ToolTipText = "";
            this.metroCheckBoxNoHeaderLogo.MetroToggledClick += new EventHandler(this.metroCheckBoxNoHeaderLogo_MetroCkeckBoxClick);
            // 
            // metroCheckBoxNoFooterLogo
            // 
            resources.ApplyResources(this.metroCheckBoxNoFooterLogo, "metroCheckBoxNoFooterLogo");
            this.metroCheckBoxNoFooterLogo.Name = "metroCheckBoxNoFooterLogo";
            this.metroCheckBoxNoFooterLogo.ShowText = false;
            this.metroCheckBoxNoFooterLogo.ToolTipText = "";
            this.metroCheckBoxNoFooterLogo.MetroToggledClick += new EventHandler(this.metroCheckBoxNoFooterLogo_MetroCkeckBoxClick);
            // 
            // metroCheckBoxNoHeaderText
            // 
            resources.ApplyResources(this.metroCheckBoxNoHeaderText, "metroCheckBoxNoHeaderText");
            this.metroCheckBoxNoHeaderText.Name = "metroCheckBoxNoHeaderText";
            this.metroCheckBoxNoHeaderText.ShowText = false;
            this.metroCheckBoxNoHeaderText.ToolTipText = "";
            this.metroCheckBoxNoHeaderText.MetroToggledClick += new EventHandler(this.metroCheckBoxNoHeaderText_MetroCkeckBoxClick);
            // 
            // CustomizeLogoReportsSection
            // 
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.NoHeaderText);
            this.Controls.Add(this.NoReportFooterLogo);
            this.Controls.Add(this.NoReportHeaderLogo);
            this.Name = "CustomizeLogoReportsSection";
            this.SendNotifications = true;
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((ISupportInitialize)(this.ReportHeaderLogoPath.Properties)).EndInit();
            ((ISupportInitialize)(this.ReportFooterLogoPath.Properties)).EndInit();
            ((ISupportInitialize)(this.ReportHeaderText.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
