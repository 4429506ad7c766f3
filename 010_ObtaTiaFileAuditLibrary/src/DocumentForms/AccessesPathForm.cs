/*
 * Builds a file-access report form whose header offers a checked list of the configured audit
 * paths. The report uses that list in place of the server and audited-path lists of the filters.
 * The constructor fills the list with every path checked and places it in the header layout.
 * PathFilters turns the checked entries into audited paths, and a display handler sums up the
 * selection. As in the sibling forms, the calendar range is kept in a per-user XML node named
 * after the form and defaults to today.
 */
using DevExpress.XtraEditors;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// Summary description for AccessesPathForm.
    /// </summary>
    public class AccessesPathForm : FileAccessViewerForm
    {
        /// <summary>
        /// Backing store for IsChangedService.
        /// </summary>
        bool _isChanged = false;
        /// <summary>
        /// Header list of configured paths; each item's value is the ConfiguredPath itself, which
        /// PathFilters relies on when it casts.
        /// </summary>
        CheckedComboBoxEdit comboBoxEditPaths;
        /// <summary>
        /// Holds the filters last passed to InitializeReport.
        /// </summary>
        AccessFilters _filters;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public AccessesPathForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The label text is the Path resource with "(s)" appended.
            LabelControl labelControlPath = new LabelControl()
            {
                Text = Properties.Resources.Path + "(s)",
                AutoSizeMode = LabelAutoSizeMode.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(0)
            };
            comboBoxEditPaths = new CheckedComboBoxEdit()
            {
                Margin = new Padding(0),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            comboBoxEditPaths.Properties.AutoHeight = false;
            // Keeps the edit value in step with the checked items as the user ticks them.
            comboBoxEditPaths.Properties.SynchronizeEditValueWithCheckedItems = true;

            // Every configured path starts checked, so by default the report covers all paths.
            foreach (ConfiguredPath path in FileAudit.ConfiguredPaths)
            {
                // Local paths are shown by their LocalPath and other paths by their EffectivePath;
                // the stored value is the whole ConfiguredPath.
                comboBoxEditPaths.Properties.Items.Add(path, path.IsLocal ? path.LocalPath : path.EffectivePath, CheckState.Checked, true);
            }

            // Replaces the joined item text with the short summary built in
            // ComboBoxEditPaths_CustomDisplayText.
            comboBoxEditPaths.CustomDisplayText += ComboBoxEditPaths_CustomDisplayText;

            // Puts the label and list in row 1, columns 0 and 1, at widths 70 and 130, with an
            // 8-wide spacer in column 2.
            tableLayoutHeader.ColumnStyles[0].Width = 70;
            tableLayoutHeader.Controls.Add((labelControlPath), 0, 1);
            tableLayoutHeader.ColumnStyles[1].Width = 130;
            tableLayoutHeader.Controls.Add((comboBoxEditPaths), 1, 1);
            tableLayoutHeader.ColumnStyles[2].Width = 8;

            // Hides the calendar's period text and widens columns 3 and 7 to 180 for the date
            // controls.
            metroCalendarViewer.DisplayPeriodText = false;

            tableLayoutHeader.ColumnStyles[3].Width = 180;
            tableLayoutHeader.ColumnStyles[7].Width = 180;

            IsChangedService = false;
        }

        private void ComboBoxEditPaths_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // If every item is checked, the summary reads AllPaths. With no configured paths the
            // count is 0 of 0, which also shows AllPaths.
            if (comboBoxEditPaths.Properties.GetItems().GetCheckedValues().Count == comboBoxEditPaths.Properties.GetItems().Count)
            {
                e.DisplayText = Properties.Resources.AllPaths;
            }
            else
            {
                // Otherwise shows the count and a plural or singular word. For example, 2 of 5
                // checked gives "2" with paths2, while 1 or 0 checked gives the path2 word,
                // because only counts above 1 take the plural.
                e.DisplayText = String.Format("{0} {1}",
                    comboBoxEditPaths.Properties.GetItems().GetCheckedValues().Count,
                    comboBoxEditPaths.Properties.GetItems().GetCheckedValues().Count > 1 ? Properties.Resources.paths2 : Properties.Resources.path2);
            }
        }

        #region Protected Methods

        public override bool IsChangedService
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }

        /// <summary>
        /// Builds a new list on each read, so callers can change it without touching the combo.
        /// </summary>
        public override List<AuditedPath> PathFilters
        {
            get
            {
                List<AuditedPath> paths = new List<AuditedPath>();

                foreach (ConfiguredPath item in comboBoxEditPaths.Properties.GetItems().GetCheckedValues())
                {
                    // Keeps only the server name and local path of each checked entry, with null
                    // as the third argument, even for paths shown by EffectivePath.
                    paths.Add(new AuditedPath(item.ServerName, item.LocalPath, null));
                }

                return paths;
            }
        }

        public override void InitializeReport(AccessFilters filters)
        {
            _filters = filters;
            // Disables the server and audited-path lists in the filters; the path choice here
            // comes from the header combo through PathFilters.
            filters.ServersListEnable = false;
            filters.AuditedPathsListEnable = false;
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
        }

        protected override void LoadConfigDate(XmlSection section)
        {
            // Uses the class name as the node key, which matches the Name used by SaveConfigDate.
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, nameof(AccessesPathForm)));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).LoadConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).LoadConfig(section1.Node);
            // With nothing stored in the node, the range is set to Today.
            if (string.IsNullOrWhiteSpace(section1.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Today;
            }
        }
        protected override void SaveConfigDate(XmlSection section)
        {
            // The same node and key strings as LoadConfigDate, so a saved range is restored the
            // next time the form loads.
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, this.Name));
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).SaveConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).SaveConfig(section1.Node);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AccessesPathForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "AccessesPathForm";
            this.Text = "AccessesPathForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
