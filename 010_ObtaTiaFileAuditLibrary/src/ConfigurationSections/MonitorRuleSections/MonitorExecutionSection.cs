/*
 * A property section for a monitor rule that lets the user pick at most one triggered process from
 * the list held by the file audit object. It shows the chosen process's settings in read-only
 * labels, and adds, edits or deletes processes through a flyout. LoadProperties rebuilds the combo
 * box from _FileAudit.TriggeredProcess and selects the rule's process. ApplyProperties writes the
 * selection back into the rule's ProcessList. The combo items, _ComboItemLookup and _NoneIndex
 * must stay in step, because every handler turns a combo index into a process through them. Each
 * user change sets IsModified and updates the execution tab state on the alert configuration
 * control.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections;
using ObtaTia.FileAuditLibrary.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections {
    public class MonitorExecutionSection : ObtaTia.DocumentLibrary.ConfigurationControls.PropertySection {
        /// <summary>
        /// Supplies the process list that BindProcessData reads, and receives the edits and deletes
        /// made in buttonEdit_Click.
        /// </summary>
        protected IFileAudit _FileAudit = null;
        /// <summary>
        /// Set only while LoadProperties rebinds, so that UpdateModifiedIcon leaves the tab state
        /// alone during the load.
        /// </summary>
        private Boolean _IsSettingProperties = false;
        private AlertConfigurationControl _AlertConfigurationControl;
        /// <summary>
        /// Keys are combo item indexes 1 to n, one per process. The "add new script" entry at index
        /// 0 and the None entry have no key.
        /// </summary>
        private Dictionary<Int32, TriggeredProcess> _ComboItemLookup = new Dictionary<Int32, TriggeredProcess>();
        /// <summary>
        /// Index of the None entry, which BindProcessData always appends last. With three
        /// processes, the items are add-new at 0, processes at 1 to 3 and None at 4.
        /// </summary>
        private Int32 _NoneIndex = -1;
        /// <summary>
        /// Index that was selected before the latest change, recorded by EditValueChanging. It is
        /// restored when the add flyout is cancelled.
        /// </summary>
        private Int32 _PreviousScriptIndex = -1;
        private ObtaTia.FileAuditAPI.MonitorRules.MonitorRule _MonitorRule = null;
        /// <summary>
        /// Filled through an out parameter by the edit flyout. While it is true, selecting index 0
        /// does not open the add flyout; it is reset after the list is rebuilt following a delete.
        /// </summary>
        private Boolean _DeleteCurrent = false;

        #region Constructor

        public MonitorExecutionSection() : this(null) { }
        public MonitorExecutionSection(IFileAudit fileAudit) {
            InitializeComponent();
            _FileAudit = fileAudit;

            this.labelExecutedScript.Text = Properties.Resources.Exe_ExecutedScript;
            // The size tags are label HTML markup; the designer enables AllowHtmlString on this
            // label.
            this.labelScriptSettings.Text = "<size=+6>" + Properties.Resources.Exe_ScriptSettings + "</size>";
            this.buttonEdit.Text = Properties.Resources.Exe_Edit;
            this.labelName.Text = Properties.Resources.Exe_Name;
            this.labelExecutable.Text = Properties.Resources.Exe_Executable;
            this.labelWorkingFolder.Text = Properties.Resources.Exe_WorkingFolder;
            this.labelArguments.Text = Properties.Resources.Exe_Arguments;
            this.labelUsername.Text = Properties.Resources.Exe_Username;
            this.labelDomain.Text = Properties.Resources.Exe_Domain;
            this.labelExecutionDescription.Text = "<color=" + ColorHelper.UtilityGray200 + "><size=0>" + Properties.Resources.Exe_Description + "</size></color>";

            // The as cast leaves the field null if the document's control is not an
            // AlertConfigurationControl, and UpdateModifiedIcon checks for that.
            var rawAlertWindow = FileAuditMetroHelper.FindDocument("AlertConfigurationControl");
            this._AlertConfigurationControl = ((BaseDocument)rawAlertWindow).Control as AlertConfigurationControl;
        }

        #endregion

        #region Public Interface

        public override void LoadProperties(object propertyObject) {
            this._IsSettingProperties = true;
            ObtaTia.FileAuditAPI.MonitorRules.MonitorRule input = (ObtaTia.FileAuditAPI.MonitorRules.MonitorRule)propertyObject;
            this._MonitorRule = input;

            TriggeredProcess process = null;
            // The section shows a single process, so a rule with zero or several processes binds
            // null and ends on None.
            if (input.ProcessList.Count() == 1) {
                // All we can do is handle a single item, so don't use any default.
                process = input.ProcessList[0];
            }

            this.BindProcessData(process);
            // The combo box is rebuilt before the base load runs, while the load guard is still
            // set.
            base.LoadProperties(propertyObject);

            this._IsSettingProperties = false;
        }

        /// <summary>
        /// Replaces the rule's process list with the current selection. When None is selected, or
        /// nothing is selected, the list is left empty.
        /// </summary>
        public override void ApplyProperties(object propertyObject) {
            ObtaTia.FileAuditAPI.MonitorRules.MonitorRule monitorRule = (ObtaTia.FileAuditAPI.MonitorRules.MonitorRule)propertyObject;
            monitorRule.ProcessList.Clear();
            // A value above 0 excludes no selection (-1) and the add-new entry, and the second
            // test excludes None. With two processes, None sits at 3, and index 2 adds
            // _ComboItemLookup[2].
            if (this.comboBoxEditProcessList.SelectedIndex > 0 && this.comboBoxEditProcessList.SelectedIndex != this._NoneIndex) {
                monitorRule.ProcessList.Add(this._ComboItemLookup[this.comboBoxEditProcessList.SelectedIndex]);
            }
        }

        #endregion

        #region Private Methods

        private void UpdateModifiedIcon() {
            if (this._IsSettingProperties) {
                return;
            }

            // CurrentModified or Current follows IsModified. Nothing happens when the alert
            // control was not found.
            if (this._AlertConfigurationControl != null)
                this._AlertConfigurationControl.TabExecutionState = (this.IsModified)
                    ? FileAuditConfigurationControl.TabState.CurrentModified
                    : FileAuditConfigurationControl.TabState.Current;
        }

        private void comboBoxEditProcessList_SelectedIndexChanged(object sender, EventArgs e) {
            // The list is laid out as: index 0 is the "add new script" entry, indexes 1 to n map
            // to the processes in _ComboItemLookup, and the last entry is None. No selection (-1),
            // index 0 and anything past the lookup count (the None entry) give no process here.
            var processResult = this.comboBoxEditProcessList.SelectedIndex <= 0 || this.comboBoxEditProcessList.SelectedIndex > this._ComboItemLookup.Count
                ? null
                : this._ComboItemLookup[this.comboBoxEditProcessList.SelectedIndex];
            // A process flagged IsDefault is passed to the flyout together with the rule, so
            // choosing it opens the add flyout seeded from it. Any other process clears both and
            // is simply selected.
            var rule = this._MonitorRule;

            if (processResult != null && !processResult.IsDefault) {
                processResult = null;
                rule = null;
            }

            // Refreshes the detail labels before any flyout opens, so they match the new
            // selection.
            this.BindProcessData(this.comboBoxEditProcessList.SelectedIndex);

            // && binds tighter than ||, so this reads (add-new chosen and no delete in progress)
            // or a default process chosen.
            if (this.comboBoxEditProcessList.SelectedIndex == 0 && !this._DeleteCurrent || processResult != null) {
                TriggeredProcess newProcess = null;
                if (FileAuditMetroHelper.ShowFlyoutExecutionDetail(this.ParentForm, this._FileAudit, out newProcess, this._ComboItemLookup.Values.ToList(), processResult, rule) == DialogResult.OK) {
                    // The new process takes the old None position and pushes None down one. With
                    // three processes, it goes in at 4, gets lookup key 4, and None moves to 5.
                    this.comboBoxEditProcessList.Properties.Items.Insert(this._NoneIndex, newProcess.ProcessName);
                    this._ComboItemLookup.Add(this._NoneIndex, newProcess);
                    // Setting SelectedIndex raises this handler again for the new process, which
                    // then takes the plain-selection path.
                    this.comboBoxEditProcessList.SelectedIndex = this._NoneIndex;
                    this._NoneIndex++;
                    this.BindProcessData(this.comboBoxEditProcessList.SelectedIndex);
                    this.IsModified = true;
                } else {
                    // On cancel, the selection returns to the earlier item, which raises this
                    // handler again for that index.
                    this.comboBoxEditProcessList.SelectedIndex = this._PreviousScriptIndex;
                }
            } else {
                // An ordinary process, None or no selection only marks the section modified.
                this.IsModified = true;
            }
            this.UpdateModifiedIcon();
        }

        /// <summary>
        /// Clears and refills both the combo items and the lookup from _FileAudit.TriggeredProcess,
        /// in list order. It then selects the process whose ProcessName matches, or None when
        /// process is null. If several names match, the last one wins. If none matches,
        /// processIndex stays -1 and nothing is selected.
        /// </summary>
        private void BindProcessData(TriggeredProcess process) {
            Int32 processIndex = -1;

            this._ComboItemLookup.Clear();
            this.comboBoxEditProcessList.Properties.Items.Clear();
            // Index 0 is always the "add new script" entry, so process indexes start at 1.
            this.comboBoxEditProcessList.Properties.Items.Add(Properties.Resources.Exe_AddNewScript + "...");

            foreach (TriggeredProcess loopProcess in this._FileAudit.TriggeredProcess) {
                var index = this.comboBoxEditProcessList.Properties.Items.Add(loopProcess.ProcessName);
                this._ComboItemLookup.Add(index, loopProcess);

                if (process != null && process.ProcessName == loopProcess.ProcessName) {
                    processIndex = index;
                }
            }
            this._NoneIndex = this.comboBoxEditProcessList.Properties.Items.Add(Properties.Resources.None);
            // Setting SelectedIndex here raises SelectedIndexChanged, which is why LoadProperties
            // keeps its guard set around this call.
            this.comboBoxEditProcessList.SelectedIndex = process != null ? processIndex : this._NoneIndex;
        }

        /// <summary>
        /// Shows the details of the process at index. The detail labels and the Edit button are
        /// disabled or hidden for None, for "add new script" and when nothing is selected.
        /// </summary>
        private void BindProcessData(Int32 index) {
            // Tested against the current selection rather than index. Every caller passes the
            // selected index, so the lookup below finds a key.
            Boolean enableScript = this.comboBoxEditProcessList.SelectedIndex != this._NoneIndex && this.comboBoxEditProcessList.SelectedIndex > 0;

            if (enableScript) {
                var process = this._ComboItemLookup[index];
                // The value labels allow HTML, so each value is shown in bold.
                String message = "<b>{0}</b>";

                this.labelNameText.ToolTipController.GetActiveObjectInfo += this.labelText_GetActiveObjectInfo;
                this.labelNameText.Text = string.Format(message, process.ProcessName);

                this.labelExecutableText.ToolTipController.GetActiveObjectInfo += this.labelText_GetActiveObjectInfo;
                this.labelExecutableText.Text = string.Format(message, process.Executable);

                this.labelWorkingFolderText.ToolTipController.GetActiveObjectInfo += this.labelText_GetActiveObjectInfo;
                this.labelWorkingFolderText.Text = string.Format(message, process.WorkingFolder);

                this.labelArgumentsText.ToolTipController.GetActiveObjectInfo += this.labelText_GetActiveObjectInfo;
                this.labelArgumentsText.Text = string.Format(message, process.Arguments);

                this.labelUsernameText.ToolTipController.GetActiveObjectInfo += this.labelText_GetActiveObjectInfo;
                this.labelUsernameText.Text = string.Format(message, process.UserName);

                this.labelDomainText.ToolTipController.GetActiveObjectInfo += this.labelText_GetActiveObjectInfo;
                this.labelDomainText.Text = string.Format(message, process.Domain);
            } else {
                // No process to show, so every value label gets a bold dash placeholder.
                this.labelNameText.Text
                    = this.labelExecutableText.Text
                    = this.labelWorkingFolderText.Text
                    = this.labelArgumentsText.Text
                    = this.labelUsernameText.Text
                    = this.labelDomainText.Text
                    = "<size=+2><b> -- </b></size>";
            }

            this.labelScriptSettings.Enabled = enableScript;
            this.labelName.Enabled =
                this.labelExecutable.Enabled =
                this.labelWorkingFolder.Enabled =
                this.labelArguments.Enabled =
                this.labelUsername.Enabled =
                this.labelDomain.Enabled = enableScript;
            this.labelNameText.Enabled =
                this.labelExecutableText.Enabled =
                this.labelWorkingFolderText.Enabled =
                this.labelArgumentsText.Enabled =
                this.labelUsernameText.Enabled =
                this.labelDomainText.Enabled = enableScript;
            // Hidden whenever no process is selected, so buttonEdit_Click always finds the
            // selected index in the lookup.
            this.buttonEdit.Visible = enableScript;
        }

        /// <summary>
        /// Supplies a tooltip for a value label only when its text is wider than its client area.
        /// If e.Info is left unset, no tooltip is shown.
        /// </summary>
        private void labelText_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e) {
            if (e.SelectedControl.GetType() == typeof(DevExpress.XtraEditors.LabelControl)) {
                DevExpress.XtraEditors.LabelControl label = e.SelectedControl as DevExpress.XtraEditors.LabelControl;
                System.Drawing.Graphics graphics = label.CreateGraphics();
                // Measures the label's Text string with its font and string format. The Graphics
                // object is disposed right after.
                var labelWidth = graphics.MeasureString(label.Text, label.Appearance.Font, label.ClientRectangle.Location, label.Appearance.TextOptions.GetStringFormat()).Width;

                graphics.Dispose();
                // The 2 pixel margin treats text that almost fills the label as clipped. Text
                // measured at 300 on a 299 pixel wide label gets a tooltip.
                if (Convert.ToInt32(labelWidth) > label.ClientSize.Width - 2) {
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(e.SelectedControl, label.Text);
                }
            }
        }

        private void labelExecutionDescription_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
            // Only the link named "ReadDoc" in the description label is handled. It opens the
            // target returned by AllLink.SetAlertLink through the shell.
            if (e.Link == "ReadDoc") {
                var link = new AllLink();
                System.Diagnostics.Process.Start(link.SetAlertLink);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e) {
            TriggeredProcess newProcess;
            // Opens the edit flyout for the selected process, passing the rule and all known
            // processes. The flyout reports through _DeleteCurrent whether the user deleted it.
            if (FileAuditMetroHelper.ShowFlyoutExecutionDetail(this.ParentForm, this._FileAudit, out newProcess, this._MonitorRule, this._ComboItemLookup[this.comboBoxEditProcessList.SelectedIndex], out this._DeleteCurrent, this._ComboItemLookup.Values.ToList(), null) == DialogResult.OK) {
                if (!this._DeleteCurrent) {
                    // Replaces the lookup entry and saves the process through SetTriggeredProcess,
                    // and the combo text keeps its old entry. The details are then refreshed.
                    this._ComboItemLookup[this.comboBoxEditProcessList.SelectedIndex] = newProcess;
                    this._FileAudit.SetTriggeredProcess(newProcess);
                    this.BindProcessData(this.comboBoxEditProcessList.SelectedIndex);
                } else {
                    // Deletes the process by name before the lookup entry is removed. The rebuild
                    // then reads the updated list and selects None.
                    this._FileAudit.DeleteTriggeredProcess(this._ComboItemLookup[this.comboBoxEditProcessList.SelectedIndex].ProcessName);
                    this._ComboItemLookup.Remove(this.comboBoxEditProcessList.SelectedIndex);
                    this.BindProcessData(null);
                    this._DeleteCurrent = false;
                }

                // Set after both edit and delete, but not when the flyout is cancelled.
                this.IsModified = true;
                this.UpdateModifiedIcon();
            }
        }

        private void comboBoxEditProcessList_EditValueChanging(object sender, ChangingEventArgs e) {
            // Runs before SelectedIndexChanged and records the old item's position. IndexOf
            // returns -1 when the old value is not in the list, for example when nothing was
            // selected.
            this._PreviousScriptIndex = this.comboBoxEditProcessList.Properties.Items.IndexOf(e.OldValue);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components holds the tooltip controller, so it is disposed here.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl labelExecutionDescription;
        /// <summary>
        /// Items follow the layout built by BindProcessData: add-new, then processes, then None.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProcessList;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelExecutable;
        private DevExpress.XtraEditors.LabelControl labelWorkingFolder;
        private DevExpress.XtraEditors.LabelControl labelArguments;
        private DevExpress.XtraEditors.LabelControl labelScriptSettings;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonEdit;
        private DevExpress.XtraEditors.LabelControl labelExecutedScript;
        private DevExpress.XtraEditors.LabelControl labelUsername;
        private DevExpress.XtraEditors.LabelControl labelDomain;
        private DevExpress.XtraEditors.LabelControl labelDomainText;
        /// <summary>
        /// One tooltip controller is shared by the six value labels. Its text allows HTML, and
        /// labelText_GetActiveObjectInfo decides when it shows.
        /// </summary>
        private DevExpress.Utils.ToolTipController tooltip;
        private DevExpress.XtraEditors.LabelControl labelUsernameText;
        private DevExpress.XtraEditors.LabelControl labelArgumentsText;
        private DevExpress.XtraEditors.LabelControl labelWorkingFolderText;
        private DevExpress.XtraEditors.LabelControl labelExecutableText;
        private DevExpress.XtraEditors.LabelControl labelNameText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTemplate;
        private DevExpress.XtraEditors.PictureEdit pictureEditScript;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorExecutionSection));
            this.labelExecutionDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelArguments = new DevExpress.XtraEditors.LabelControl();
            this.labelWorkingFolder = new DevExpress.XtraEditors.LabelControl();
            this.labelExecutable = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelScriptSettings = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.comboBoxEditProcessList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelExecutedScript = new DevExpress.XtraEditors.LabelControl();
            this.labelDomain = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.labelDomainText = new DevExpress.XtraEditors.LabelControl();
            this.tooltip = new DevExpress.Utils.ToolTipController(this.components);
            this.labelUsernameText = new DevExpress.XtraEditors.LabelControl();
            this.labelArgumentsText = new DevExpress.XtraEditors.LabelControl();
            this.labelWorkingFolderText = new DevExpress.XtraEditors.LabelControl();
            this.labelExecutableText = new DevExpress.XtraEditors.LabelControl();
            this.labelNameText = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutTemplate = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEditScript = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProcessList.Properties)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScript.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExecutionDescription
            // 
            this.labelExecutionDescription.AllowHtmlString = true;
            this.labelExecutionDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelExecutionDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.labelExecutionDescription.Appearance.Options.UseForeColor = true;
            this.labelExecutionDescription.Appearance.Options.UseTextOptions = true;
            this.labelExecutionDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelExecutionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelExecutionDescription.Location = new System.Drawing.Point(32, 100);
            this.labelExecutionDescription.Margin = new System.Windows.Forms.Padding(0);
            this.labelExecutionDescription.Name = "labelExecutionDescription";
            this.labelExecutionDescription.Size = new System.Drawing.Size(186, 246);
            this.labelExecutionDescription.TabIndex = 59;
            this.labelExecutionDescription.Text = resources.GetString("labelExecutionDescription.Text");
            this.labelExecutionDescription.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelExecutionDescription_HyperlinkClick);
            // 
            // labelArguments
            // 
            this.labelArguments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelArguments.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.labelArguments.Appearance.Options.UseForeColor = true;
            this.labelArguments.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(212)))), ((int)(((byte)(223)))));
            this.labelArguments.AppearanceDisabled.Options.UseForeColor = true;
            this.labelArguments.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelArguments.Location = new System.Drawing.Point(0, 264);
            this.labelArguments.Margin = new System.Windows.Forms.Padding(0);
            this.labelArguments.Name = "labelArguments";
            this.labelArguments.Size = new System.Drawing.Size(100, 30);
            this.labelArguments.TabIndex = 68;
            this.labelArguments.Text = "Arguments";
            // 
            // labelWorkingFolder
            // 
            this.labelWorkingFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelWorkingFolder.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.labelWorkingFolder.Appearance.Options.UseForeColor = true;
            this.labelWorkingFolder.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(212)))), ((int)(((byte)(223)))));
            this.labelWorkingFolder.AppearanceDisabled.Options.UseForeColor = true;
            this.labelWorkingFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelWorkingFolder.Location = new System.Drawing.Point(0, 222);
            this.labelWorkingFolder.Margin = new System.Windows.Forms.Padding(0);
            this.labelWorkingFolder.Name = "labelWorkingFolder";
            this.labelWorkingFolder.Size = new System.Drawing.Size(100, 30);
            this.labelWorkingFolder.TabIndex = 68;
            this.labelWorkingFolder.Text = "Working folder";
            // 
            // labelExecutable
            // 
            this.labelExecutable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelExecutable.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.labelExecutable.Appearance.Options.UseForeColor = true;
            this.labelExecutable.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(212)))), ((int)(((byte)(223)))));
            this.labelExecutable.AppearanceDisabled.Options.UseForeColor = true;
            this.labelExecutable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelExecutable.Location = new System.Drawing.Point(0, 180);
            this.labelExecutable.Margin = new System.Windows.Forms.Padding(0);
            this.labelExecutable.Name = "labelExecutable";
            this.labelExecutable.Size = new System.Drawing.Size(100, 30);
            this.labelExecutable.TabIndex = 66;
            this.labelExecutable.Text = "Executable";
            // 
            // labelName
            // 
            this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.labelName.Appearance.Options.UseForeColor = true;
            this.labelName.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(212)))), ((int)(((byte)(223)))));
            this.labelName.AppearanceDisabled.Options.UseForeColor = true;
            this.labelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelName.Location = new System.Drawing.Point(0, 138);
            this.labelName.Margin = new System.Windows.Forms.Padding(0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(100, 30);
            this.labelName.TabIndex = 65;
            this.labelName.Text = "Name";
            // 
            // labelScriptSettings
            // 
            this.labelScriptSettings.AllowHtmlString = true;
            this.labelScriptSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelScriptSettings.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelScriptSettings.Appearance.Options.UseForeColor = true;
            this.labelScriptSettings.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.labelScriptSettings.AppearanceDisabled.Options.UseForeColor = true;
            this.labelScriptSettings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelScriptSettings, 2);
            this.labelScriptSettings.Location = new System.Drawing.Point(0, 78);
            this.labelScriptSettings.Margin = new System.Windows.Forms.Padding(0);
            this.labelScriptSettings.Name = "labelScriptSettings";
            this.labelScriptSettings.Size = new System.Drawing.Size(500, 36);
            this.labelScriptSettings.TabIndex = 71;
            this.labelScriptSettings.Text = "<size=+6>Script settings</size>";
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonEdit.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonEdit.Appearance.Options.UseBackColor = true;
            this.buttonEdit.Appearance.Options.UseBorderColor = true;
            this.buttonEdit.Appearance.Options.UseForeColor = true;
            this.buttonEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonEdit.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonEdit.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonEdit.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonEdit.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonEdit.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonEdit.AppearanceHovered.Options.UseBackColor = true;
            this.buttonEdit.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonEdit.AppearanceHovered.Options.UseForeColor = true;
            this.buttonEdit.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonEdit.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonEdit.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonEdit.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonEdit.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonEdit.AppearancePressed.Options.UseBackColor = true;
            this.buttonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.buttonEdit.AppearancePressed.Options.UseForeColor = true;
            this.buttonEdit.IsActive = false;
            this.buttonEdit.IsBackgroundDark = false;
            this.buttonEdit.Location = new System.Drawing.Point(500, 81);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(85, 30);
            this.buttonEdit.TabIndex = 70;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.WithBorder = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // comboBoxEditProcessList
            // 
            this.comboBoxEditProcessList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelMain.SetColumnSpan(this.comboBoxEditProcessList, 2);
            this.comboBoxEditProcessList.Location = new System.Drawing.Point(100, 0);
            this.comboBoxEditProcessList.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditProcessList.Name = "comboBoxEditProcessList";
            this.comboBoxEditProcessList.Properties.AutoHeight = false;
            this.comboBoxEditProcessList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditProcessList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditProcessList.Size = new System.Drawing.Size(485, 30);
            this.comboBoxEditProcessList.TabIndex = 63;
            this.comboBoxEditProcessList.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditProcessList_SelectedIndexChanged);
            this.comboBoxEditProcessList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxEditProcessList_EditValueChanging);
            // 
            // labelExecutedScript
            // 
            this.labelExecutedScript.AllowHtmlString = true;
            this.labelExecutedScript.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelExecutedScript.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelExecutedScript.Appearance.Options.UseForeColor = true;
            this.labelExecutedScript.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelExecutedScript.Location = new System.Drawing.Point(0, 0);
            this.labelExecutedScript.Margin = new System.Windows.Forms.Padding(0);
            this.labelExecutedScript.Name = "labelExecutedScript";
            this.labelExecutedScript.Size = new System.Drawing.Size(100, 30);
            this.labelExecutedScript.TabIndex = 66;
            this.labelExecutedScript.Text = "Executed script";
            // 
            // labelDomain
            // 
            this.labelDomain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelDomain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.labelDomain.Appearance.Options.UseForeColor = true;
            this.labelDomain.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(212)))), ((int)(((byte)(223)))));
            this.labelDomain.AppearanceDisabled.Options.UseForeColor = true;
            this.labelDomain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelDomain.Location = new System.Drawing.Point(0, 306);
            this.labelDomain.Margin = new System.Windows.Forms.Padding(0);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(100, 30);
            this.labelDomain.TabIndex = 68;
            this.labelDomain.Text = "Domain";
            // 
            // labelUsername
            // 
            this.labelUsername.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelUsername.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.labelUsername.Appearance.Options.UseForeColor = true;
            this.labelUsername.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(212)))), ((int)(((byte)(223)))));
            this.labelUsername.AppearanceDisabled.Options.UseForeColor = true;
            this.labelUsername.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelUsername.Location = new System.Drawing.Point(0, 348);
            this.labelUsername.Margin = new System.Windows.Forms.Padding(0);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(100, 30);
            this.labelUsername.TabIndex = 68;
            this.labelUsername.Text = "Username";
            // 
            // labelDomainText
            // 
            this.labelDomainText.AllowHtmlString = true;
            this.labelDomainText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelDomainText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelDomainText.Appearance.Options.UseForeColor = true;
            this.labelDomainText.Appearance.Options.UseTextOptions = true;
            this.labelDomainText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelDomainText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.labelDomainText.AppearanceDisabled.Options.UseForeColor = true;
            this.labelDomainText.AutoEllipsis = true;
            this.labelDomainText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelDomainText, 2);
            this.labelDomainText.Location = new System.Drawing.Point(100, 306);
            this.labelDomainText.Margin = new System.Windows.Forms.Padding(0);
            this.labelDomainText.Name = "labelDomainText";
            this.labelDomainText.Size = new System.Drawing.Size(485, 30);
            this.labelDomainText.TabIndex = 65;
            this.labelDomainText.Text = "Domain";
            this.labelDomainText.ToolTipController = this.tooltip;
            // 
            // tooltip
            // 
            this.tooltip.AllowHtmlText = true;
            // 
            // labelUsernameText
            // 
            this.labelUsernameText.AllowHtmlString = true;
            this.labelUsernameText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelUsernameText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelUsernameText.Appearance.Options.UseForeColor = true;
            this.labelUsernameText.Appearance.Options.UseTextOptions = true;
            this.labelUsernameText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelUsernameText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.labelUsernameText.AppearanceDisabled.Options.UseForeColor = true;
            this.labelUsernameText.AutoEllipsis = true;
            this.labelUsernameText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelUsernameText, 2);
            this.labelUsernameText.Location = new System.Drawing.Point(100, 348);
            this.labelUsernameText.Margin = new System.Windows.Forms.Padding(0);
            this.labelUsernameText.Name = "labelUsernameText";
            this.labelUsernameText.Size = new System.Drawing.Size(485, 30);
            this.labelUsernameText.TabIndex = 65;
            this.labelUsernameText.Text = "Username";
            this.labelUsernameText.ToolTipController = this.tooltip;
            // 
            // labelArgumentsText
            // 
            this.labelArgumentsText.AllowHtmlString = true;
            this.labelArgumentsText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelArgumentsText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelArgumentsText.Appearance.Options.UseForeColor = true;
            this.labelArgumentsText.Appearance.Options.UseTextOptions = true;
            this.labelArgumentsText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelArgumentsText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.labelArgumentsText.AppearanceDisabled.Options.UseForeColor = true;
            this.labelArgumentsText.AutoEllipsis = true;
            this.labelArgumentsText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelArgumentsText, 2);
            this.labelArgumentsText.Location = new System.Drawing.Point(100, 264);
            this.labelArgumentsText.Margin = new System.Windows.Forms.Padding(0);
            this.labelArgumentsText.Name = "labelArgumentsText";
            this.labelArgumentsText.Size = new System.Drawing.Size(485, 30);
            this.labelArgumentsText.TabIndex = 65;
            this.labelArgumentsText.Text = "Arguments";
            this.labelArgumentsText.ToolTipController = this.tooltip;
            // 
            // labelWorkingFolderText
            // 
            this.labelWorkingFolderText.AllowHtmlString = true;
            this.labelWorkingFolderText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelWorkingFolderText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelWorkingFolderText.Appearance.Options.UseForeColor = true;
            this.labelWorkingFolderText.Appearance.Options.UseTextOptions = true;
            this.labelWorkingFolderText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelWorkingFolderText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.labelWorkingFolderText.AppearanceDisabled.Options.UseForeColor = true;
            this.labelWorkingFolderText.AutoEllipsis = true;
            this.labelWorkingFolderText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelWorkingFolderText, 2);
            this.labelWorkingFolderText.Location = new System.Drawing.Point(100, 222);
            this.labelWorkingFolderText.Margin = new System.Windows.Forms.Padding(0);
            this.labelWorkingFolderText.Name = "labelWorkingFolderText";
            this.labelWorkingFolderText.Size = new System.Drawing.Size(485, 30);
            this.labelWorkingFolderText.TabIndex = 65;
            this.labelWorkingFolderText.Text = "WorkingFolder";
            this.labelWorkingFolderText.ToolTipController = this.tooltip;
            // 
            // labelExecutableText
            // 
            this.labelExecutableText.AllowHtmlString = true;
            this.labelExecutableText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelExecutableText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelExecutableText.Appearance.Options.UseForeColor = true;
            this.labelExecutableText.Appearance.Options.UseTextOptions = true;
            this.labelExecutableText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelExecutableText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.labelExecutableText.AppearanceDisabled.Options.UseForeColor = true;
            this.labelExecutableText.AutoEllipsis = true;
            this.labelExecutableText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelExecutableText, 2);
            this.labelExecutableText.Location = new System.Drawing.Point(100, 180);
            this.labelExecutableText.Margin = new System.Windows.Forms.Padding(0);
            this.labelExecutableText.Name = "labelExecutableText";
            this.labelExecutableText.Size = new System.Drawing.Size(485, 30);
            this.labelExecutableText.TabIndex = 65;
            this.labelExecutableText.Text = "Executable";
            this.labelExecutableText.ToolTipController = this.tooltip;
            // 
            // labelNameText
            // 
            this.labelNameText.AllowHtmlString = true;
            this.labelNameText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelNameText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelNameText.Appearance.Options.UseForeColor = true;
            this.labelNameText.Appearance.Options.UseTextOptions = true;
            this.labelNameText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelNameText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(204)))));
            this.labelNameText.AppearanceDisabled.Options.UseForeColor = true;
            this.labelNameText.AutoEllipsis = true;
            this.labelNameText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelNameText, 2);
            this.labelNameText.Location = new System.Drawing.Point(100, 138);
            this.labelNameText.Margin = new System.Windows.Forms.Padding(0);
            this.labelNameText.Name = "labelNameText";
            this.labelNameText.Size = new System.Drawing.Size(485, 30);
            this.labelNameText.TabIndex = 65;
            this.labelNameText.Text = "Name";
            this.labelNameText.ToolTipController = this.tooltip;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMain.ColumnCount = 6;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutTemplate, 4, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelUsername, 0, 14);
            this.tableLayoutPanelMain.Controls.Add(this.labelDomain, 0, 12);
            this.tableLayoutPanelMain.Controls.Add(this.labelExecutedScript, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.comboBoxEditProcessList, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelArguments, 0, 10);
            this.tableLayoutPanelMain.Controls.Add(this.labelScriptSettings, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.buttonEdit, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelName, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelExecutable, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelWorkingFolder, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.labelNameText, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelExecutableText, 1, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelWorkingFolderText, 1, 8);
            this.tableLayoutPanelMain.Controls.Add(this.labelArgumentsText, 1, 10);
            this.tableLayoutPanelMain.Controls.Add(this.labelDomainText, 1, 12);
            this.tableLayoutPanelMain.Controls.Add(this.labelUsernameText, 1, 14);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 16;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(916, 461);
            this.tableLayoutPanelMain.TabIndex = 72;
            // 
            // tableLayoutTemplate
            // 
            this.tableLayoutTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
            this.tableLayoutTemplate.ColumnCount = 3;
            this.tableLayoutTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.Controls.Add(this.pictureEditScript, 1, 1);
            this.tableLayoutTemplate.Controls.Add(this.labelExecutionDescription, 1, 3);
            this.tableLayoutTemplate.Location = new System.Drawing.Point(649, 0);
            this.tableLayoutTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutTemplate.Name = "tableLayoutTemplate";
            this.tableLayoutTemplate.RowCount = 5;
            this.tableLayoutPanelMain.SetRowSpan(this.tableLayoutTemplate, 15);
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTemplate.Size = new System.Drawing.Size(250, 378);
            this.tableLayoutTemplate.TabIndex = 73;
            // 
            // pictureEditScript
            // 
            this.pictureEditScript.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.Action;
            this.pictureEditScript.Location = new System.Drawing.Point(32, 32);
            this.pictureEditScript.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditScript.Name = "pictureEditScript";
            this.pictureEditScript.Properties.AllowFocused = false;
            this.pictureEditScript.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditScript.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditScript.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditScript.Size = new System.Drawing.Size(64, 64);
            this.pictureEditScript.TabIndex = 76;
            // 
            // MonitorExecutionSection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "MonitorExecutionSection";
            this.Size = new System.Drawing.Size(916, 464);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProcessList.Properties)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutTemplate.ResumeLayout(false);
            this.tableLayoutTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScript.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
