using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
    public partial class PermissionBaseControl : UserControl
    {
        #region Constructors

        [ToolboxItem(true)]
        public PermissionBaseControl()
        {
            // Recent owner values, filled by LoadXmlRecentValues and by KeepValue each time the
            // owner box loses focus.
            _liststats = new SortedList <string, StatValue> ();

            InitializeComponent();

            // This runs after InitializeComponent, so it overrides the designer font: the family
            // is kept and the size becomes 14.
            lblwhat.Font   = new System.Drawing.Font (lblwhat.Font.FontFamily, 14);
            // The resource texts replace the designer's literal captions.
            lblwhat.Text   = Resources.What;
            label1.Text    = Resources.Inherited;
            label4.Text    = Resources.Permission_Type;
            labelOwner.Text = Resources.Permission_Owner;

            comboBoxOwner.LostFocus += comboBoxOwner_LostFocus;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds both checked combos and refills the owner list from the user config section.
        /// _IsModifiedCancel stays true during the reload, so the EditValueChanged events it raises
        /// neither change IsModifiedError nor reach ComboBox_EditValueChanged.
        /// </summary>
        public void LoadXmlRecentValues(string sectionName)
        {
            _IsModifiedCancel = true;

            LoadInheritedCheckBoxes();
            LoadPermissionTypes();

            XmlNode xmlUser = Global.UserConfigNode.SelectSingleNode(sectionName);
            // If the section does not exist, the owner list is left as it is and no error is
            // raised.
            if (xmlUser != null)
                FileAccessViewerForm.LoadRecentValues(new XmlSection(xmlUser),
                                                            _liststats, comboBoxOwner, STATS_KEY_OWNER);
            _IsModifiedCancel = false;
        }

        /// <summary>
        /// Saves the owner values under sectionName and creates that node if needed. Nothing is
        /// saved when there is no user config node.
        /// </summary>
        public void SaveXmlRecentValues(string sectionName)
        {
            if (Global.UserConfigNode != null)
                FileAccessViewerForm.SaveStatsValues(new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode,
                                                           sectionName)), _liststats.Values, STATS_KEY_OWNER);
        }

        #endregion

        #region Properties
        
        public IFileAudit _FileAudit { get; set; }

        /// <summary>
        /// "1" means inherited only and "0" means not inherited only. Any other string, including
        /// "0,1" and an empty one, gives All.
        /// </summary>
        public InheritedFilter InheritedFilter
        {
            get
            {
                switch (checkedInheritedfilter.EditValue.ToString())
                {
                    case "1":
                        return InheritedFilter.Inherited;
                    case "0":
                        return InheritedFilter.NotInherited;
                    case "0,1":
                    default:
                        return InheritedFilter.All;
                }
            }

            set
            {
                switch (value)
                {
                    case InheritedFilter.Inherited:
                        checkedInheritedfilter.EditValue = "1";
                        break;
                    case InheritedFilter.NotInherited:
                        checkedInheritedfilter.EditValue = "0";
                        break;
                    default:
                        checkedInheritedfilter.EditValue = "0,1";
                        break;
                }

                // Makes the check marks follow the new EditValue string.
                checkedInheritedfilter.RefreshEditValue();
            }
        }

        /// <summary>
        /// "1" means Allow only and "0" means Deny only. Any other string, including "0,1" and an
        /// empty one, gives All.
        /// </summary>
        public PermissionTypeFilter PermissionTypeFilter
        {
            get
            {
                switch (checkedComboPermissionType.EditValue.ToString())
                {
                    case "1":
                        return PermissionTypeFilter.Allow;
                    case "0":
                        return PermissionTypeFilter.Deny;
                    case "0,1":
                    default:
                        return PermissionTypeFilter.All;
                }
            }

            set
            {
                switch (value)
                {
                    case PermissionTypeFilter.Allow:
                        checkedComboPermissionType.EditValue = "1";
                        break;
                    case PermissionTypeFilter.Deny:
                        checkedComboPermissionType.EditValue = "0";
                        break;
                    default:
                        checkedComboPermissionType.EditValue = "0,1";
                        break;
                }

                checkedComboPermissionType.RefreshEditValue();
            }
        }

        public string ComboOwner
        {
            get => comboBoxOwner.Text;
            set => comboBoxOwner.Text = value;
        }

        #endregion

        #region Support Methods

        /// <summary>
        /// Both items start checked, so a fresh load reads as All. Yes is 1 and No is 0, the values
        /// the InheritedFilter getter expects.
        /// </summary>
        private void LoadInheritedCheckBoxes()
        {
            checkedInheritedfilter.Properties.Items.Clear();
            checkedInheritedfilter.Properties.Items.Add(1, Resources.Yes, CheckState.Checked, true);
            checkedInheritedfilter.Properties.Items.Add(0, Resources.No, CheckState.Checked, true);
        }

        private void LoadPermissionTypes()
        {
            checkedComboPermissionType.Properties.Items.Clear();
            checkedComboPermissionType.Properties.Items.Add(1, Resources.Allow, CheckState.Checked, true);
            checkedComboPermissionType.Properties.Items.Add(0, Resources.Deny, CheckState.Checked, true);
        }

        #endregion
        
        #region Events

        public event EventHandler ComboBox_EditValueChanged;

        /// <summary>
        /// Shared by all three editors. Only a CheckedComboBoxEdit is counted; the owner box just
        /// forwards the event. IsModifiedError goes up by 1 when a combo loses its last check and
        /// down by 1 when it gets one back. Example: clearing both combos gives 2, and rechecking
        /// one gives 1.
        /// </summary>
        private void ComboBox_EditValueChanged_CheckedOwners (object sender, EventArgs e)
        {
            if (_IsModifiedCancel)
                return;

            if (sender is CheckedComboBoxEdit)
            {
                var combo = sender as CheckedComboBoxEdit;

                var isModified = false;

                isModified = combo.Properties.GetItems().GetCheckedValues().Count == 0;
                
                // Add and Remove return false when the combo's state did not change, so repeated
                // events leave the counter alone.
                if (isModified ? _emptyCombos.Add(combo) : _emptyCombos.Remove(combo))
                    IsModifiedError += isModified ? 1 : -1;
                
                if (combo != null)
                    FileAuditMetroHelper.BorderColorError(combo, isModified);
            }
            // Repassa o evento
            if (ComboBox_EditValueChanged != null)
                ComboBox_EditValueChanged(sender, e);
        }

        private void comboBoxOwner_LostFocus(object sender, EventArgs e)
        {
            FileAccessViewerForm.KeepValue(comboBoxOwner, _liststats);
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
    partial class PermissionBaseControl
    {

            #region Component Designer generated code

            /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.checkedInheritedfilter = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblwhat = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.labelOwner = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboPermissionType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxOwner = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedInheritedfilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboPermissionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOwner.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFilters
            // 
            this.tableLayoutPanelFilters.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left);
            this.tableLayoutPanelFilters.ColumnCount = 3;
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFilters.Controls.Add(this.checkedInheritedfilter, 0, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.lblwhat, 0, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelOwner, 0, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboPermissionType, 0, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxOwner, 0, 8);
            this.tableLayoutPanelFilters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";
            this.tableLayoutPanelFilters.RowCount = 11;
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilters.Size = new System.Drawing.Size(255, 304);
            this.tableLayoutPanelFilters.TabIndex = 93;
            // 
            // checkedInheritedfilter
            // 
            this.checkedInheritedfilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedInheritedfilter, 2);
            this.checkedInheritedfilter.EditValue = "1, 1";
            this.checkedInheritedfilter.Location = new System.Drawing.Point(0, 73);
            this.checkedInheritedfilter.Margin = new System.Windows.Forms.Padding(0);
            this.checkedInheritedfilter.Name = "checkedComboInherited";
            this.checkedInheritedfilter.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedInheritedfilter.Properties.Appearance.Options.UseForeColor = true;
            this.checkedInheritedfilter.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedInheritedfilter.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedInheritedfilter.Properties.AutoHeight = false;
            this.checkedInheritedfilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedInheritedfilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Yes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "No", System.Windows.Forms.CheckState.Checked)});
            this.checkedInheritedfilter.Properties.PopupSizeable = false;
            this.checkedInheritedfilter.Size = new System.Drawing.Size(200, 30);
            this.checkedInheritedfilter.TabIndex = 1;
            this.checkedInheritedfilter.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_CheckedOwners);
            // 
            // lblwhat
            // 
            this.lblwhat.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.lblwhat.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.lblwhat, 2);
            this.lblwhat.Location = new System.Drawing.Point(0, 0);
            this.lblwhat.Margin = new System.Windows.Forms.Padding(0);
            this.lblwhat.Name = "labelWhat";
            this.lblwhat.Size = new System.Drawing.Size(26, 13);
            this.lblwhat.TabIndex = 90;
            this.lblwhat.Text = "What";
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.label1.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.label1, 2);
            this.label1.Location = new System.Drawing.Point(0, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "labelInherited";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Inherited";
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.label4.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.label4, 2);
            this.label4.Location = new System.Drawing.Point(0, 133);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "labelPermissionType";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "Permission type";
            // 
            // labelOwner
            // 
            this.labelOwner.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelOwner.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelOwner, 2);
            this.labelOwner.Location = new System.Drawing.Point(0, 216);
            this.labelOwner.Margin = new System.Windows.Forms.Padding(0);
            this.labelOwner.Name = "labelOwner";
            this.labelOwner.Size = new System.Drawing.Size(32, 13);
            this.labelOwner.TabIndex = 84;
            this.labelOwner.Text = "Owner";
            // 
            // checkedComboPermissionType
            // 
            this.checkedComboPermissionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboPermissionType, 2);
            this.checkedComboPermissionType.EditValue = "1, 0";
            this.checkedComboPermissionType.Location = new System.Drawing.Point(0, 156);
            this.checkedComboPermissionType.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboPermissionType.Name = "checkedComboPermissionType";
            this.checkedComboPermissionType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboPermissionType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboPermissionType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboPermissionType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboPermissionType.Properties.AutoHeight = false;
            this.checkedComboPermissionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboPermissionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Allow", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Deny", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboPermissionType.Properties.PopupSizeable = false;
            this.checkedComboPermissionType.Size = new System.Drawing.Size(200, 30);
            this.checkedComboPermissionType.TabIndex = 3;
            this.checkedComboPermissionType.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_CheckedOwners);
            // 
            // comboBoxOwner
            // 
            this.comboBoxOwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxOwner, 2);
            this.comboBoxOwner.Location = new System.Drawing.Point(0, 239);
            this.comboBoxOwner.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxOwner.Name = "comboBoxOwner";
            this.comboBoxOwner.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxOwner.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxOwner.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxOwner.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxOwner.Properties.AutoHeight = false;
            this.comboBoxOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxOwner.Properties.ImmediatePopup = true;
            this.comboBoxOwner.Size = new System.Drawing.Size(200, 30);
            this.comboBoxOwner.TabIndex = 6;
            this.comboBoxOwner.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_CheckedOwners);
            // 
            // PermissionBaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelFilters);
            this.MinimumSize = new System.Drawing.Size(182, 207);
            this.Name = "PermissionBaseControl";
            this.Size = new System.Drawing.Size(255, 304);
            this.tableLayoutPanelFilters.ResumeLayout(false);
            this.tableLayoutPanelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedInheritedfilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboPermissionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxOwner.Properties)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion


        #region Declarations

        /// <summary>
        /// Key under which the owner values are stored in the config section.
        /// </summary>
        private const string STATS_KEY_OWNER = "Owners";

        private readonly SortedList<String, StatValue> _liststats;
        private readonly HashSet<CheckedComboBoxEdit> _emptyCombos = new HashSet<CheckedComboBoxEdit>();
        /// <summary>
        /// True while LoadXmlRecentValues runs; the edit handler returns at once.
        /// </summary>
        private bool _IsModifiedCancel;
        /// <summary>
        /// Number of checked combos with nothing checked; 0 means every combo has a selection.
        /// </summary>
        public int IsModifiedError;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanelFilters;
        private CheckedComboBoxEdit checkedInheritedfilter;
        private CheckedComboBoxEdit checkedComboPermissionType;
        private LabelControl lblwhat;
        private LabelControl label1;
        private LabelControl label4;
        private ComboBoxEdit comboBoxOwner;
        private LabelControl labelOwner;

        #endregion
    }
}
