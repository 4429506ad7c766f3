/*
 * A modal dialog that lets the user pick a one-time cleaning operation and, for the age-based
 * option, a number of days to keep. The combo box index is cast directly to EventCleanOperation,
 * so the order of the three localized items added in the constructor must match the enum values.
 * Each change to the combo or to the days text reruns SetControlAccess, which enables Run and
 * shows the days fields only once the choice is complete. After an OK result, callers read
 * OneShotCleanOperation and OneShotDaysToKeep.
 */
using System;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Forms
{
    /// <summary>
    /// Form for one shot cleaning operation
    /// </summary>
    public class CleaningOneShotForm : DialogFormBase
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedIndex is the only store of the chosen operation; indices 0, 1 and 2 follow
        /// the item order set in the constructor.
        /// </summary>
        private CheckComboConfig OperationOneShot;
        private DevExpress.XtraEditors.TextEdit textEditOneShotConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutOneShot;
        private DevExpress.XtraEditors.LabelControl labelOneShotConfig;
        private DevExpress.XtraEditors.LabelControl labelLimiteDate;
        private DevExpress.XtraEditors.LabelControl labelDescriptionTitle;
        private System.Windows.Forms.Panel panelMainBg;
        private System.Windows.Forms.Panel panelMain;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CleaningOneShotForm()
        {
            InitializeComponent();

            Text = Resources.Db_DialogTitle;
            labelDescriptionTitle.Text = Resources.Db_DescriptionTitle;
            OperationOneShot.CheckBoxText = Resources.Db_Operation;
            OperationOneShot.ValueTip = Resources.ToolTip_Operation;
            labelOneShotConfig.Text = Resources.Db_ConfigInDays;
            textEditOneShotConfig.ToolTip = Resources.ToolTip_OneShot;
            simpleButtonOk.Text = Resources.Db_Run;
            
            // Clears the designer placeholder so no date shows until days are typed.
            labelLimiteDate.Text = "";

            // Replaces the designer's fixed items with localized ones; without the Clear the list
            // would hold six entries and the indices would no longer line up with the enum.
            OperationOneShot.ComboBoxItems.Clear();
            OperationOneShot.ComboBoxItems.AddRange(new object[]
            {
                Resources.EventCleanOperation_DoNothing,
                Resources.EventCleanOperation_RemoveOlderThan,
                Resources.EventCleanOperation_ClearAll,
            });
            // Starting at index 0 leaves Run disabled until an operation is chosen.
            OperationOneShot.SelectedIndex = 0;

            // Must run after the items are loaded, because it reads SelectedIndex.
            SetControlAccess();
        }

        #endregion

        #region Public Properties
        
        /// <summary>
        /// Gets or sets the number of days from today to be keep
        /// </summary>
        public int OneShotDaysToKeep
        {
            get
            {
                // For ClearAll the days editor is hidden and may be blank, so 0 is returned
                // without parsing the text.
                if (OneShotCleanOperation != EventCleanOperation.ClearAll)
                    return Convert.ToInt32(textEditOneShotConfig.Text);
                
                return 0;
            }

            set => textEditOneShotConfig.Text = value.ToString();
        }

        /// <summary>
        /// Gets or sets the cleaning operation to perform
        /// </summary>
        public EventCleanOperation OneShotCleanOperation
        {
            // Relies on the combo item order matching the enum values.
            get => (EventCleanOperation)OperationOneShot.SelectedIndex;

            set => OperationOneShot.SelectedIndex = (int)value;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Update controls when the operation changes
        /// </summary>
        private void OperationOneShot_OnChanged(object sender, EventArgs e)
        {
            SetControlAccess();
        }

        /// <summary>
        /// Update the limit date label when the number of days changes
        /// </summary>
        private void TextEditOneShotConfig_EditValueChanged(object sender, EventArgs e)
        {
            // Blank text shows nothing and avoids parsing an empty string. With 30 days typed, the
            // label shows the localized "or" word followed by the short date 30 days before today.
            labelLimiteDate.Text = string.IsNullOrWhiteSpace(textEditOneShotConfig.Text)
                ? ""
                : string.Format("{1} {0}", DateTime.Today.AddDays(-OneShotDaysToKeep).ToShortDateString(), Resources.or);
            SetControlAccess();
        }

        /// <summary>
        /// Set the enable state of the controls on the form based how the purge operation is configured.
        /// </summary>
        private void SetControlAccess()
        {
            // Index 0 keeps Run disabled, index 2 enables it whatever the text, and index 1
            // enables it only once some days are entered.
            simpleButtonOk.Enabled = OperationOneShot.SelectedIndex != 0 &&
                                     (
                                         OperationOneShot.SelectedIndex == 2 ||
                                         ( OperationOneShot.SelectedIndex == 1 && !string.IsNullOrWhiteSpace(textEditOneShotConfig.Text))
                                     );

            // The days label, editor and date label are shown only for the remove-older-than
            // choice.
            labelOneShotConfig.Visible = textEditOneShotConfig.Visible = labelLimiteDate.Visible = OperationOneShot.SelectedIndex == 1;
        }

        /// <summary>
        /// OK button click
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets the caller of ShowDialog tell Run from Cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel button click
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the constructor later overwrites its English item list and texts.
        /// </summary>
        private void InitializeComponent()
        {
            DatabaseConnectionSettings databaseConnectionSettings1 = new DatabaseConnectionSettings();
            this.OperationOneShot = new CheckComboConfig();
            this.textEditOneShotConfig = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutOneShot = new System.Windows.Forms.TableLayoutPanel();
            this.labelDescriptionTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelOneShotConfig = new DevExpress.XtraEditors.LabelControl();
            this.labelLimiteDate = new DevExpress.XtraEditors.LabelControl();
            this.panelMainBg = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.OperationOneShot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOneShotConfig.Properties)).BeginInit();
            this.tableLayoutOneShot.SuspendLayout();
            this.panelMainBg.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonCancel.Appearance.Options.UseBackColor = true;
            this.simpleButtonCancel.Appearance.Options.UseBorderColor = true;
            this.simpleButtonCancel.Appearance.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.simpleButtonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonCancel.IsActive = false;
            this.simpleButtonCancel.Location = new System.Drawing.Point(233, 272);
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 30);
            this.simpleButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonOk.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.simpleButtonOk.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonOk.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonOk.Appearance.Options.UseBackColor = true;
            this.simpleButtonOk.Appearance.Options.UseBorderColor = true;
            this.simpleButtonOk.Appearance.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.simpleButtonOk.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.simpleButtonOk.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonOk.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonOk.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.simpleButtonOk.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonOk.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonOk.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonOk.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.simpleButtonOk.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.simpleButtonOk.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonOk.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonOk.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonOk.IsActive = true;
            this.simpleButtonOk.Location = new System.Drawing.Point(350, 272);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 30);
            this.simpleButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // OperationOneShot
            // 
            this.OperationOneShot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.OperationOneShot.Appearance.BackColor = System.Drawing.Color.White;
            this.OperationOneShot.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.OperationOneShot.Appearance.Options.UseBackColor = true;
            this.OperationOneShot.Appearance.Options.UseForeColor = true;
            this.OperationOneShot.CheckBox = false;
            this.OperationOneShot.CheckBoxText = "Operation";
            this.OperationOneShot.Checked = true;
            this.OperationOneShot.CheckTip = "";
            this.tableLayoutOneShot.SetColumnSpan(this.OperationOneShot, 3);
            this.OperationOneShot.ComboBox = true;
            this.OperationOneShot.ComboBoxItems.AddRange(new object[] {
            "No defined operation",
            "Erase records older than",
            "Clear all records"});
            this.OperationOneShot.ComboBoxItemsSorted = false;
            this.OperationOneShot.ComboBoxPosition = 0;
            this.OperationOneShot.ComboBoxSubstringChar = "\\";
            this.OperationOneShot.ComboBoxSubstringItems = false;
            this.OperationOneShot.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            databaseConnectionSettings1.DisplayName = "";
            this.OperationOneShot.DatabaseConfiguration = databaseConnectionSettings1;
            this.OperationOneShot.DisplayMember = null;
            this.OperationOneShot.IdValue = null;
            this.OperationOneShot.Location = new System.Drawing.Point(24, 88);
            this.OperationOneShot.Margin = new System.Windows.Forms.Padding(0);
            this.OperationOneShot.MaximumSize = new System.Drawing.Size(500, 200);
            this.OperationOneShot.Name = "OperationOneShot";
            this.OperationOneShot.ParentDisplayName = null;
            this.OperationOneShot.Query = null;
            this.OperationOneShot.ReceiveNotifications = false;
            this.OperationOneShot.SelectedIndex = 0;
            this.OperationOneShot.SelectedText = "No defined operation";
            this.OperationOneShot.SendChangeNotification = null;
            this.OperationOneShot.SendNotifications = true;
            this.OperationOneShot.Size = new System.Drawing.Size(390, 52);
            this.OperationOneShot.SizeAboveControl = 22;
            this.OperationOneShot.TabIndex = 0;
            this.OperationOneShot.TextAboveControl = true;
            this.OperationOneShot.TextEditDisabled = true;
            this.OperationOneShot.UseBackColorWithoutSkin = true;
            this.OperationOneShot.UseInternalValue = false;
            this.OperationOneShot.ValueTip = "Select the access events cleaning operation to perform";
            this.OperationOneShot.OnChanged += new System.EventHandler(this.OperationOneShot_OnChanged);
            // 
            // textEditOneShotConfig
            // 
            this.textEditOneShotConfig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditOneShotConfig.Location = new System.Drawing.Point(24, 178);
            this.textEditOneShotConfig.Margin = new System.Windows.Forms.Padding(0);
            this.textEditOneShotConfig.Name = "textEditOneShotConfig";
            this.textEditOneShotConfig.Properties.AutoHeight = false;
            this.textEditOneShotConfig.Properties.Mask.EditMask = "####0";
            this.textEditOneShotConfig.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOneShotConfig.Size = new System.Drawing.Size(190, 30);
            this.textEditOneShotConfig.TabIndex = 2;
            this.textEditOneShotConfig.EditValueChanged += new System.EventHandler(this.TextEditOneShotConfig_EditValueChanged);
            // 
            // tableLayoutOneShot
            // 
            this.tableLayoutOneShot.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutOneShot.ColumnCount = 5;
            this.tableLayoutOneShot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutOneShot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOneShot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutOneShot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOneShot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutOneShot.Controls.Add(this.labelDescriptionTitle, 1, 1);
            this.tableLayoutOneShot.Controls.Add(this.labelOneShotConfig, 1, 4);
            this.tableLayoutOneShot.Controls.Add(this.textEditOneShotConfig, 1, 5);
            this.tableLayoutOneShot.Controls.Add(this.labelLimiteDate, 3, 5);
            this.tableLayoutOneShot.Controls.Add(this.OperationOneShot, 1, 2);
            this.tableLayoutOneShot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutOneShot.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutOneShot.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutOneShot.Name = "tableLayoutOneShot";
            this.tableLayoutOneShot.RowCount = 7;
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOneShot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOneShot.Size = new System.Drawing.Size(440, 241);
            this.tableLayoutOneShot.TabIndex = 25;
            // 
            // labelDescriptionTitle
            // 
            this.labelDescriptionTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelDescriptionTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelDescriptionTitle.Appearance.Options.UseForeColor = true;
            this.labelDescriptionTitle.Appearance.Options.UseTextOptions = true;
            this.labelDescriptionTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDescriptionTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelDescriptionTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutOneShot.SetColumnSpan(this.labelDescriptionTitle, 3);
            this.labelDescriptionTitle.Location = new System.Drawing.Point(24, 24);
            this.labelDescriptionTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescriptionTitle.Name = "labelDescriptionTitle";
            this.labelDescriptionTitle.Size = new System.Drawing.Size(390, 64);
            this.labelDescriptionTitle.TabIndex = 27;
            this.labelDescriptionTitle.Text = "Delete records from your database to reduce its size.";
            // 
            // labelOneShotConfig
            // 
            this.labelOneShotConfig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelOneShotConfig.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelOneShotConfig.Appearance.Options.UseForeColor = true;
            this.labelOneShotConfig.Appearance.Options.UseTextOptions = true;
            this.labelOneShotConfig.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelOneShotConfig.Location = new System.Drawing.Point(24, 156);
            this.labelOneShotConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelOneShotConfig.Name = "labelOneShotConfig";
            this.labelOneShotConfig.Size = new System.Drawing.Size(110, 13);
            this.labelOneShotConfig.TabIndex = 26;
            this.labelOneShotConfig.Text = "Configuration (in days)";
            // 
            // labelLimiteDate
            // 
            this.labelLimiteDate.AllowHtmlString = true;
            this.labelLimiteDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelLimiteDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelLimiteDate.Appearance.Options.UseForeColor = true;
            this.labelLimiteDate.Appearance.Options.UseTextOptions = true;
            this.labelLimiteDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLimiteDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLimiteDate.Location = new System.Drawing.Point(224, 178);
            this.labelLimiteDate.Margin = new System.Windows.Forms.Padding(0);
            this.labelLimiteDate.Name = "labelLimiteDate";
            this.labelLimiteDate.Size = new System.Drawing.Size(190, 30);
            this.labelLimiteDate.TabIndex = 26;
            this.labelLimiteDate.Text = "or 12/12/2012 AM";
            // 
            // panelMainBg
            // 
            this.panelMainBg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMainBg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.panelMainBg.Controls.Add(this.panelMain);
            this.panelMainBg.Location = new System.Drawing.Point(8, 8);
            this.panelMainBg.Name = "panelMainBg";
            this.panelMainBg.Padding = new System.Windows.Forms.Padding(1);
            this.panelMainBg.Size = new System.Drawing.Size(442, 243);
            this.panelMainBg.TabIndex = 83;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.tableLayoutOneShot);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(1, 1);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(440, 241);
            this.panelMain.TabIndex = 0;
            // 
            // CleaningOneShotForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(459, 311);
            this.Controls.Add(this.panelMainBg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CleaningOneShotForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CleaningOneShotForm";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.panelMainBg, 0);
            ((System.ComponentModel.ISupportInitialize)(this.OperationOneShot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOneShotConfig.Properties)).EndInit();
            this.tableLayoutOneShot.ResumeLayout(false);
            this.tableLayoutOneShot.PerformLayout();
            this.panelMainBg.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
