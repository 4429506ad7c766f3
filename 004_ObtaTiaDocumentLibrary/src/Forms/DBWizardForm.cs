/*
 * A dialog for picking one database provider from a checked list of six entries. Which entries are
 * enabled depends on the personalized mode and on driver checks, and WizardProvider reports the
 * checked index. LoadConfig restores the choice from InitialWizardProvider or the saved
 * "GroupBase" value, falling back to the first entry when the restored one is disabled. SaveConfig
 * writes the checked index back. The ItemCheck handler keeps a single item checked and enables OK
 * to match.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary.Properties;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static ObtaTia.DocumentLibrary.DatabaseHelper.DatabaseWizard;

namespace ObtaTia.DocumentLibrary.Forms
{
    public class DBWizardForm : DialogFormBase
    {
        #region Constructors and Destructor

        public DBWizardForm() : this(PersonalizedModeEnum.Full)
        {
        }

        public DBWizardForm(PersonalizedModeEnum personalizedMode)
        {
            // -1 means the caller has not forced an entry, so LoadConfig uses the saved value
            // instead.
            _initialWizardProvider = -1;
            InitializeComponent();

            // The order of these items fixes the indices used everywhere else: 0 MS Access, 1 SQL
            // Server, 2 ODBC, 3 OLE DB, 4 MySQL, 5 SQLite.
            checkedListBoxControlSelect.Items.Add("MS Access");
            checkedListBoxControlSelect.Items.Add("SQL Server");
            checkedListBoxControlSelect.Items.Add(Resources.ODBCWizard);
            checkedListBoxControlSelect.Items.Add(Resources.OLEDBWizard);
            checkedListBoxControlSelect.Items.Add("MySQL");
            checkedListBoxControlSelect.Items.Add("SQLite");

            // An exception from the driver checks is shown to the user instead of being thrown, so
            // the form is still created.
            try
            {
                PersonalizedMode = personalizedMode;
            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }
        }

        #endregion

        #region Public Properties

        public int InitialWizardProvider { get => _initialWizardProvider; set => _initialWizardProvider = value; }

        /// <summary>
        /// The first checked index, or SelectedIndex when nothing is checked.
        /// </summary>
        public int WizardProvider => GetCheckedIndex();

        public PersonalizedModeEnum PersonalizedMode
        {
            get
            {
                return _personalizedMode;
            }
            set
            {
                _personalizedMode = value;

                // Indices 0 to 4 are reset on every assignment before the switch re-enables 2 and
                // 3. A mode change therefore leaves no stale state: Odbc enables 2 and keeps 3
                // disabled.
                checkedListBoxControlSelect.Items[0].Enabled = IsAccessDriverInstalled();
                checkedListBoxControlSelect.Items[1].Enabled = true;
                checkedListBoxControlSelect.Items[2].Enabled = false;
                checkedListBoxControlSelect.Items[3].Enabled = false;
                checkedListBoxControlSelect.Items[4].Enabled = IsMySqlDriverInstalled();

                switch (_personalizedMode)
                {
                    case PersonalizedModeEnum.Odbc:
                        checkedListBoxControlSelect.Items[2].Enabled = true;
                        break;
                    case PersonalizedModeEnum.OleDb:
                        checkedListBoxControlSelect.Items[3].Enabled = true;
                        break;
                    case PersonalizedModeEnum.Full:
                    default:
                        checkedListBoxControlSelect.Items[2].Enabled = true;
                        checkedListBoxControlSelect.Items[3].Enabled = true;
                        break;
                }
            }
        }

        private bool IsAccessDriverInstalled()
        {
            var odbcInfo = new ODBCInformation(DbSourceEnumeration.Access);

            if (!odbcInfo.IsDriverOdbcAccess)
            {
                return false;
            }

            // IntPtr.Size is 8 in a 64-bit process. There the Access entry is reported as
            // unavailable even when the ODBC Access driver is found.
            if (IntPtr.Size == 8)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first checked item wins. The selected index is only a fallback for when no item is
        /// checked.
        /// </summary>
        private int GetCheckedIndex()
        {
            for (int i = 0; i < checkedListBoxControlSelect.Items.Count; i++)
            {
                if (checkedListBoxControlSelect.Items[i].CheckState == CheckState.Checked)
                    return i;
            }
            return checkedListBoxControlSelect.SelectedIndex;
        }

        private bool IsMySqlDriverInstalled()
        {
            var factory = DbProviderFactories.GetFactoryClasses();
            // DataRowCollection.Contains compares the name with the primary key of the
            // registered-factories table.
            var list = factory.Columns["InvariantName"].Table.Rows.Contains("MySql.Data.MySqlClient");

            var odbcInfo = new ODBCInformation(DbSourceEnumeration.MySql);

            // The registered MySQL provider or an ODBC MySQL driver.
            return list || odbcInfo.IsDriverOdbcMySql;
        }

        #endregion

        #region Public Functions

        public override void LoadConfig(XmlNode nodeConfiguration)
        {
            base.LoadConfig(nodeConfiguration);

            var myNode = GetMyNode(nodeConfiguration);

            // An InitialWizardProvider of 3 overrides the saved value. A value of -1 reads
            // "GroupBase" and uses 0 when that is missing.
            checkedListBoxControlSelect.SelectedIndex = (InitialWizardProvider == -1) ? XmlDataHelper.ReadInt(myNode, "GroupBase", 0) : InitialWizardProvider;
            // A restored entry that is now disabled, such as MySQL at index 4 without a driver, is
            // replaced by entry 0, which is selected and checked.
            if (checkedListBoxControlSelect.Items[checkedListBoxControlSelect.SelectedIndex].Enabled)
                checkedListBoxControlSelect.Items[checkedListBoxControlSelect.SelectedIndex].CheckState = CheckState.Checked;
            else
            {
                checkedListBoxControlSelect.SelectedIndex = 0;
                checkedListBoxControlSelect.Items[0].CheckState = CheckState.Checked;
            }
        }

        public override void SaveConfig(XmlNode nodeConfiguration)
        {
            base.SaveConfig(nodeConfiguration);

            // Saves the checked index (the selected one when nothing is checked); LoadConfig
            // selects and checks the same item.
            XmlDataHelper.WriteInt(GetCreateMyNode(nodeConfiguration), "GroupBase", GetCheckedIndex());
        }

        #endregion

        #region Event Handlers

        private void checkedListBoxControlSelect_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Checking an item clears every other item, so at most one stays checked.
            if (e.State == CheckState.Checked)
            {
                var item = checkedListBoxControlSelect.Items[e.Index];
                foreach (CheckedListBoxItem checkedItem in checkedListBoxControlSelect.Items)
                {
                    if (item != checkedItem)
                        checkedItem.CheckState = CheckState.Unchecked;
                }
            }

            // OK is enabled only while something is checked and the item just changed is enabled.
            // Checking a disabled entry therefore leaves OK disabled.
            simpleButtonOk.Enabled = checkedListBoxControlSelect.CheckedItems.Count != 0 && checkedListBoxControlSelect.Items[e.Index].Enabled;
        }

        #endregion

        #region Protected Functions

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Functions and Members
        int _initialWizardProvider;
        PersonalizedModeEnum _personalizedMode;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBWizardForm));
            this.checkedListBoxControlSelect = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlSelect)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.BackColor")));
            this.simpleButtonCancel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.BorderColor")));
            this.simpleButtonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.ForeColor")));
            this.simpleButtonCancel.Appearance.Options.UseBackColor = true;
            this.simpleButtonCancel.Appearance.Options.UseBorderColor = true;
            this.simpleButtonCancel.Appearance.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.BackColor")));
            this.simpleButtonCancel.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.BorderColor")));
            this.simpleButtonCancel.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.ForeColor")));
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceHovered.BackColor")));
            this.simpleButtonCancel.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceHovered.BorderColor")));
            this.simpleButtonCancel.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceHovered.ForeColor")));
            this.simpleButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.BackColor")));
            this.simpleButtonCancel.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.BackColor2")));
            this.simpleButtonCancel.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.BorderColor")));
            this.simpleButtonCancel.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.ForeColor")));
            this.simpleButtonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonCancel.AppearancePressed.GradientMode")));
            this.simpleButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonCancel.IsActive = false;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.BackColor")));
            this.simpleButtonOk.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.BorderColor")));
            this.simpleButtonOk.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.ForeColor")));
            this.simpleButtonOk.Appearance.Options.UseBackColor = true;
            this.simpleButtonOk.Appearance.Options.UseBorderColor = true;
            this.simpleButtonOk.Appearance.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceDisabled.BackColor")));
            this.simpleButtonOk.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceDisabled.BorderColor")));
            this.simpleButtonOk.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceDisabled.ForeColor")));
            this.simpleButtonOk.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceHovered.BackColor")));
            this.simpleButtonOk.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceHovered.BorderColor")));
            this.simpleButtonOk.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceHovered.ForeColor")));
            this.simpleButtonOk.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonOk.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.BackColor")));
            this.simpleButtonOk.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.BackColor2")));
            this.simpleButtonOk.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.BorderColor")));
            this.simpleButtonOk.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.ForeColor")));
            this.simpleButtonOk.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonOk.AppearancePressed.GradientMode")));
            this.simpleButtonOk.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonOk.IsActive = true;
            // 
            // checkedListBoxControlSelect
            // 
            resources.ApplyResources(this.checkedListBoxControlSelect, "checkedListBoxControlSelect");
            this.checkedListBoxControlSelect.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.checkedListBoxControlSelect.CheckOnClick = true;
            this.checkedListBoxControlSelect.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.checkedListBoxControlSelect.Name = "checkedListBoxControlSelect";
            this.checkedListBoxControlSelect.ShowFocusRect = false;
            this.checkedListBoxControlSelect.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControlSelect_ItemCheck);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkedListBoxControlSelect, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DBWizardForm";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlSelect)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        IContainer components;
        CheckedListBoxControl checkedListBoxControlSelect;
        private TableLayoutPanel tableLayoutPanel1;
        #endregion

    }
}
