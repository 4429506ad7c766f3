/*
 * Edits the file-output settings of a scheduled report: a folder path with a browse button, and a
 * toggle for keeping history. LoadProperties copies KeepHistory and FilePath from a
 * ScheduledReportBase into the controls, and ApplyProperties writes them back. When the path or
 * the toggle changes, the section sets IsModified and pushes a tab state to the
 * AutomaticReportConfigurationControl that the constructor looks up. Each path change is also
 * checked through IFileAudit, and a warning label is shown when that check fails.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
    public class ScheduledReportFileSection : PropertySection
    {
        private IFileAudit _fileAudit;

        private AutomaticReportConfigurationControl _automaticReportConfiguration;

        /// <summary>
        /// Set only while LoadProperties fills the controls, so the change handlers do not mark the
        /// section modified or update the tab.
        /// </summary>
        private bool _loading = false;

        private System.ComponentModel.IContainer components;

        private TableLayoutPanel Main;

        private DevExpress.XtraEditors.LabelControl _labelFileRecording;

        private DevExpress.XtraEditors.LabelControl _labelOldFilesPreservation;

        private DevExpress.XtraEditors.LabelControl _labelSelectFolderExplain;

        private DevExpress.XtraEditors.LabelControl _labelOldFilePreservationExplain;

        private TableLayoutPanel _tableLayoutPanelFileRecording;

        private DevExpress.XtraEditors.TextEdit _textEditPathFolder;

        private MetroNoBorderButton _buttonBrowse;

        private FolderBrowserDialog _saveFolder;

        private DevExpress.XtraEditors.LabelControl _labelWarning;

        private TableLayoutPanel tableLayoutPanel1;

        private MetroToggleSwitch _metroToggleKeepHistory;

        public ScheduledReportFileSection(IFileAudit fileAudit)
        {
            this.InitializeComponent();
            // The labels allow HTML strings, so these color and size tags format the localized
            // texts and replace the designer texts.
            _labelOldFilesPreservation.Text = "<color=" + ColorHelper.TextsSecondary700 + "><size=+1>" + Resources.OldFilesPreservation + "</size></color>";
            _labelOldFilePreservationExplain.Text = "<color=" + ColorHelper.UtilityGray400 + "><size=-1>" + Resources.OldFilePreservationExplain + "</size></color>";
            _labelFileRecording.Text = "<color=" + ColorHelper.TextsSecondary700 + "><size=+1>" + Resources.FileRecording + "</size></color>";
            _labelSelectFolderExplain.Text = "<color=" + ColorHelper.UtilityGray400 + "><size=-1>" + Resources.SelectFolderExplain + "</size></color>";
            _metroToggleKeepHistory.OffText = Resources.Disable;
            // Replaces the designer's Disable/Enable texts with localized ones, and shows the On
            // text in bold.
            _metroToggleKeepHistory.OnText = "<b>" + Resources.Enable + "</b>";
            _buttonBrowse.Text = Resources.Browse;
            _labelWarning.Text = "<color=" + ColorHelper.Yellow500 + "><size=-1>" + Resources.ScheduledReportFileWarning + "</size></color>";
            // The "as" cast leaves the field null when the found control has another type, and
            // UpdateTab checks for that null.
            var doc = FileAuditMetroHelper.FindDocument("AutomaticReportConfigurationControl");
            _automaticReportConfiguration = doc.Control as AutomaticReportConfigurationControl;
            this._fileAudit = fileAudit;
        }


        public override void LoadProperties(object propertyObject)
        {
            _loading = true;
            // Throws InvalidCastException when the object is not a ScheduledReportBase.
            var scheduledReportBase = (ScheduledReportBase)propertyObject;
            _metroToggleKeepHistory.IsOn = scheduledReportBase.KeepHistory;
            // Setting Text raises TextChanged, which still updates the warning, while _loading
            // keeps the section unmodified.
            _textEditPathFolder.Text = scheduledReportBase.FilePath;
            _loading = false;
        }

        public override void ApplyProperties(object propertyObject)
        {
            var scheduledReportBase = (ScheduledReportBase)propertyObject;
            scheduledReportBase.KeepHistory = _metroToggleKeepHistory.IsOn;
            // The typed text is decoded and then normalized in place by PreparePath before it is
            // stored, which matches how browsed folders are prepared.
            var filePathSave = DocumentForms.FileAccessViewerForm.DecodePath(_textEditPathFolder.Text.ToString());
            AuditedPath.PreparePath(ref filePathSave);
            scheduledReportBase.FilePath = filePathSave;
        }

        private void buttonBrowse_Click(object sender, System.EventArgs e)
        {
            // Opens the dialog at the current path when there is one.
            if (!string.IsNullOrEmpty(_textEditPathFolder.Text)) 
            {
                _saveFolder.SelectedPath = _textEditPathFolder.Text;
            }
            if (_saveFolder.ShowDialog() == DialogResult.OK) 
            {
                // Checks the raw selected path first. Assigning Text below raises TextChanged,
                // which checks again with the prepared path and marks the section modified.
                checkWarning(_saveFolder.SelectedPath);
                var filePathSave = _saveFolder.SelectedPath;
                AuditedPath.PreparePath(ref filePathSave);
                _textEditPathFolder.Text = filePathSave;
            }
        }

        private void checkWarning(string folder)
        {
            _labelWarning.Visible = !_fileAudit.CheckScheduledReportUncPath(folder);
        }

        private void onToggleSwitchChanged(object sender, System.EventArgs e)
        {
            // Any toggle click counts as a modification. UpdateTab still does nothing while
            // _loading is set.
            this.IsModified = true;

            UpdateTab();
        }
        
        private void textEditPathFolder_TextChanged(object sender, System.EventArgs e)
        {
            // Runs before the _loading test, so the warning also reflects paths set by
            // LoadProperties.
            checkWarning(_textEditPathFolder.Text);
            if (_loading)
                return;
            this.IsModified = true;
            UpdateTab();
        }

        private void UpdateTab()
        {
            if (_loading)
                return;

            // Example: when IsModified is true the tab becomes CurrentModified, otherwise it
            // becomes Current.
            if (_automaticReportConfiguration != null)
                _automaticReportConfiguration.TabFileState = this.IsModified ? FileAuditConfigurationControl.TabState.CurrentModified : FileAuditConfigurationControl.TabState.Current;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Main puts titles and explanations in column 0, and the path and toggle tables in column
        /// 2, each spanning two rows. This method also connects the Click, TextChanged and
        /// MetroToggledClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduledReportFileSection));
            this.Main = new System.Windows.Forms.TableLayoutPanel();
            this._labelFileRecording = new DevExpress.XtraEditors.LabelControl();
            this._labelOldFilesPreservation = new DevExpress.XtraEditors.LabelControl();
            this._labelSelectFolderExplain = new DevExpress.XtraEditors.LabelControl();
            this._labelOldFilePreservationExplain = new DevExpress.XtraEditors.LabelControl();
            this._tableLayoutPanelFileRecording = new System.Windows.Forms.TableLayoutPanel();
            this._buttonBrowse = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this._labelWarning = new DevExpress.XtraEditors.LabelControl();
            this._textEditPathFolder = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._metroToggleKeepHistory = new DocumentLibrary.Controls.MetroToggleSwitch();
            this._saveFolder = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.Main.SuspendLayout();
            this._tableLayoutPanelFileRecording.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textEditPathFolder.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main
            // 
            resources.ApplyResources(this.Main, "tableLayoutPanelMain");
            this.Main.Controls.Add(this._labelFileRecording, 0, 1);
            this.Main.Controls.Add(this._labelOldFilesPreservation, 0, 4);
            this.Main.Controls.Add(this._labelSelectFolderExplain, 0, 2);
            this.Main.Controls.Add(this._labelOldFilePreservationExplain, 0, 5);
            this.Main.Controls.Add(this._tableLayoutPanelFileRecording, 2, 1);
            this.Main.Controls.Add(this.tableLayoutPanel1, 2, 4);
            this.Main.Name = "tableLayoutPanelMain";
            // 
            // _labelFileRecording
            // 
            this._labelFileRecording.AllowHtmlString = true;
            this._labelFileRecording.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFileRecording.Appearance.ForeColor")));
            this._labelFileRecording.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this._labelFileRecording, "labelFileRecording");
            this._labelFileRecording.Name = "labelFileRecording";
            // 
            // _labelOldFilesPreservation
            // 
            this._labelOldFilesPreservation.AllowHtmlString = true;
            this._labelOldFilesPreservation.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelOldFilesPreservation.Appearance.ForeColor")));
            this._labelOldFilesPreservation.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this._labelOldFilesPreservation, "labelOldFilesPreservation");
            this._labelOldFilesPreservation.Name = "labelOldFilesPreservation";
            // 
            // _labelSelectFolderExplain
            // 
            this._labelSelectFolderExplain.AllowHtmlString = true;
            resources.ApplyResources(this._labelSelectFolderExplain, "labelSelectFolderExplain");
            this._labelSelectFolderExplain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSelectFolderExplain.Appearance.ForeColor")));
            this._labelSelectFolderExplain.Appearance.Options.UseForeColor = true;
            this._labelSelectFolderExplain.Appearance.Options.UseTextOptions = true;
            this._labelSelectFolderExplain.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this._labelSelectFolderExplain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this._labelSelectFolderExplain.Name = "labelSelectFolderExplain";
            // 
            // _labelOldFilePreservationExplain
            // 
            this._labelOldFilePreservationExplain.AllowHtmlString = true;
            resources.ApplyResources(this._labelOldFilePreservationExplain, "labelOldFilePreservationExplain");
            this._labelOldFilePreservationExplain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelOldFilePreservationExplain.Appearance.ForeColor")));
            this._labelOldFilePreservationExplain.Appearance.Options.UseForeColor = true;
            this._labelOldFilePreservationExplain.Appearance.Options.UseTextOptions = true;
            this._labelOldFilePreservationExplain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this._labelOldFilePreservationExplain.Name = "labelOldFilePreservationExplain";
            // 
            // _tableLayoutPanelFileRecording
            // 
            resources.ApplyResources(this._tableLayoutPanelFileRecording, "tableLayoutPanelFileRecording");
            this._tableLayoutPanelFileRecording.Controls.Add(this._buttonBrowse, 2, 0);
            this._tableLayoutPanelFileRecording.Controls.Add(this._labelWarning, 0, 1);
            this._tableLayoutPanelFileRecording.Controls.Add(this._textEditPathFolder, 0, 0);
            this._tableLayoutPanelFileRecording.Name = "tableLayoutPanelFileRecording";
            this.Main.SetRowSpan(this._tableLayoutPanelFileRecording, 2);
            // 
            // _buttonBrowse
            // 
            resources.ApplyResources(this._buttonBrowse, "buttonBrowse");
            this._buttonBrowse.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.Appearance.BackColor")));
            this._buttonBrowse.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.Appearance.BorderColor")));
            this._buttonBrowse.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.Appearance.ForeColor")));
            this._buttonBrowse.Appearance.Options.UseBackColor = true;
            this._buttonBrowse.Appearance.Options.UseBorderColor = true;
            this._buttonBrowse.Appearance.Options.UseForeColor = true;
            this._buttonBrowse.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearanceDisabled.BackColor")));
            this._buttonBrowse.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearanceDisabled.BorderColor")));
            this._buttonBrowse.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearanceDisabled.ForeColor")));
            this._buttonBrowse.AppearanceDisabled.Options.UseBackColor = true;
            this._buttonBrowse.AppearanceDisabled.Options.UseBorderColor = true;
            this._buttonBrowse.AppearanceDisabled.Options.UseForeColor = true;
            this._buttonBrowse.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearanceHovered.BackColor")));
            this._buttonBrowse.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearanceHovered.BorderColor")));
            this._buttonBrowse.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearanceHovered.ForeColor")));
            this._buttonBrowse.AppearanceHovered.Options.UseBackColor = true;
            this._buttonBrowse.AppearanceHovered.Options.UseBorderColor = true;
            this._buttonBrowse.AppearanceHovered.Options.UseForeColor = true;
            this._buttonBrowse.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearancePressed.BackColor")));
            this._buttonBrowse.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearancePressed.BackColor2")));
            this._buttonBrowse.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearancePressed.BorderColor")));
            this._buttonBrowse.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonBrowse.AppearancePressed.ForeColor")));
            this._buttonBrowse.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonBrowse.AppearancePressed.GradientMode")));
            this._buttonBrowse.AppearancePressed.Options.UseBackColor = true;
            this._buttonBrowse.AppearancePressed.Options.UseBorderColor = true;
            this._buttonBrowse.AppearancePressed.Options.UseForeColor = true;
            this._buttonBrowse.IsActive = false;
            this._buttonBrowse.IsBackgroundDark = false;
            this._buttonBrowse.Name = "buttonBrowse";
            this._buttonBrowse.WithBorder = true;
            this._buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // _labelWarning
            // 
            this._labelWarning.AllowHtmlString = true;
            resources.ApplyResources(this._labelWarning, "labelWarning");
            this._labelWarning.Appearance.Options.UseTextOptions = true;
            this._labelWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._labelWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this._labelWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this._tableLayoutPanelFileRecording.SetColumnSpan(this._labelWarning, 3);
            this._labelWarning.Name = "labelWarning";
            // 
            // _textEditPathFolder
            // 
            resources.ApplyResources(this._textEditPathFolder, "textEditPathFolder");
            this._textEditPathFolder.Name = "textEditPathFolder";
            this._textEditPathFolder.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPathFolder.Properties.Appearance.ForeColor")));
            this._textEditPathFolder.Properties.Appearance.Options.UseForeColor = true;
            this._textEditPathFolder.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPathFolder.Properties.AutoHeight")));
            this._textEditPathFolder.TextChanged += new System.EventHandler(this.textEditPathFolder_TextChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this._metroToggleKeepHistory, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.Main.SetRowSpan(this.tableLayoutPanel1, 2);
            // 
            // _metroToggleKeepHistory
            // 
            resources.ApplyResources(this._metroToggleKeepHistory, "metroCheckBoxOldFilesPreservation");
            this._metroToggleKeepHistory.Name = "metroCheckBoxOldFilesPreservation";
            this._metroToggleKeepHistory.OffText = "Disable";
            this._metroToggleKeepHistory.OnText = "Enable";
            this._metroToggleKeepHistory.ShowTextToLeft = false;
            this._metroToggleKeepHistory.ToolTipText = "";
            this._metroToggleKeepHistory.MetroToggledClick += new System.EventHandler(this.onToggleSwitchChanged);
            // 
            // ScheduledReportFileSection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.Main);
            resources.ApplyResources(this, "$this");
            this.Name = "ScheduledReportFileSection";
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.Main.ResumeLayout(false);
            this.Main.PerformLayout();
            this._tableLayoutPanelFileRecording.ResumeLayout(false);
            this._tableLayoutPanelFileRecording.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textEditPathFolder.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
