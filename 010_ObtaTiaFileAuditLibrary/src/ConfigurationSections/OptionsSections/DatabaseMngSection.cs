/*
 * Extends a database connection section with an optional two-step confirmation. The plain
 * constructor shows only OK and Cancel. The transfer constructor hides OK behind a Next step,
 * where panelFinish is laid over the input area and shows the current and new connection strings
 * before OK closes the parent DatabaseForm. Connection-text and provider changes set isModified.
 * Status-text changes call UpdateButtons, which enables Next and OK, copies the current settings
 * to NewConnectionString and refreshes the new-string label.
 */
#region

using System;
using System.Windows.Forms;
using ObtaTia.FileAuditLibrary.Forms;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;

#endregion

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    public class DatabaseMngSection : MetroDatabaseSection
    {
        /// <summary>
        /// Holds the X that Back had in the designer layout. The transfer constructor saves it, and
        /// buttonNext_Click later uses it to place Cancel beside Back.
        /// </summary>
        private int _cancelAfterBackLocationX;
        /// <summary>
        /// Set to true by connection-text or provider changes and never cleared here. UpdateButtons
        /// keeps Next and OK disabled until it is true.
        /// </summary>
        protected bool isModified;


        /// <summary>
        ///     default
        /// </summary>
        public DatabaseMngSection()
        {
            InitializeComponent();

            buttonCancel.Text = Properties.Resources.Cancel;
            buttonNext.Text = Properties.Resources.Next;
            buttonBack.Text = Properties.Resources.Back;

            buttonBack.Visible = buttonNext.Visible = panelFinish.Visible = false;

            TextConnectionString.Text = "";

            // Puts the framed background behind its sibling controls, so the inherited inputs and
            // labels stay visible on top of it.
            panelMainBg.SendToBack();
        }


        public DatabaseMngSection(string connectionStringProd, string descriptionTransfert, string buttonText) :
            this()
        {
            buttonOk.Text = buttonText;
            labelDescription.Text = descriptionTransfert;
            labelTitle.Text = Properties.Resources.Db_Transfer_Question;
            labelDbCurrent.Text = Properties.Resources.Db_Transfer_FromDb;
            labelDbNew.Text = Properties.Resources.Db_Transfer_ToDb;

            buttonOk.Visible = false;

            buttonNext.Visible = true;


            // With the designer positions OK 0, Cancel 116, Back 232 and Next 348, Next takes x 0,
            // Back takes Cancel's x of 116, and the saved X is 232.
            buttonNext.Location = buttonOk.Location;
            buttonNext.BringToFront();
            buttonBack.Visible = false;
            CancelAfterBackLocationX = buttonBack.Location.X;
            buttonBack.Location = buttonCancel.Location;
            buttonCancel.BringToFront();


            panelFinish.Visible = false;
            // Insets the summary panel by 24 pixels on each side of panelMainBg, which is why 48
            // is subtracted from both width and height.
            panelFinish.Location = new System.Drawing.Point(24, 24);
            panelFinish.Size = new System.Drawing.Size(panelMainBg.Width - 48, panelMainBg.Height - 48);


            labelDbCurrentValue.Text = "<b>" + connectionStringProd + "</b>";

            // Runs once here, so Next starts enabled only if the inherited state already meets
            // UpdateButtons' conditions.
            UpdateButtons();
        }


        protected int CancelAfterBackLocationX
        {
            get { return _cancelAfterBackLocationX; }
            set { _cancelAfterBackLocationX = value; }
        }

        public override void textBoxStatus_TextChanged(object sender, EventArgs e)
        {
            base.textBoxStatus_TextChanged(sender, e);
            UpdateButtons();
        }

        public override void TextConnectionString_TextChanged(object sender, EventArgs e)
        {
            base.TextConnectionString_TextChanged(sender, e);
            // Drops the inherited IsModified flag until UpdateButtons derives it again, while the
            // local field records that the input has changed.
            IsModified = false;
            isModified = true;
        }

        public override void DatabaseProvider_OnChanged(object sender, EventArgs e)
        {
            base.DatabaseProvider_OnChanged(sender, e);
            IsModified = false;
            isModified = true;
        }

        /// <summary>
        /// Parent must be a DatabaseForm; any other parent type makes the cast throw.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ((DatabaseForm) Parent).DialogResult = DialogResult.Cancel;
            ((DatabaseForm) Parent).Close();
        }

        public virtual void buttonOk_Click(object sender, EventArgs e)
        {
            ((DatabaseForm) Parent).DialogResult = DialogResult.OK;
            ((DatabaseForm) Parent).Close();
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            panelFinish.Visible = false;
            panelFinish.SendToBack();
            buttonOk.Visible = false;
            buttonNext.Visible = true;
            buttonBack.Visible = false;
            // Back now sits at Cancel's first x, so this returns Cancel to its first-page place,
            // 116 in the designer layout.
            buttonCancel.Location = buttonBack.Location;
            buttonCancel.BringToFront();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            panelFinish.Visible = true;
            panelFinish.BringToFront();
            buttonOk.Visible = true;
            buttonNext.Visible = false;
            buttonBack.Visible = true;
            // Moves Cancel to the saved X, 232 in the designer layout, so it sits next to Back
            // instead of covering it.
            buttonCancel.Location = new System.Drawing.Point(CancelAfterBackLocationX, buttonCancel.Location.Y);
        }

        public virtual void UpdateButtons()
        {
            // buttonOk is null until InitializeComponent creates it, so calls that arrive earlier
            // do nothing.
            if (buttonOk != null)
            {
                // All four conditions must hold. For example, a changed string whose status is
                // anything but CheckOk leaves both buttons disabled.
                buttonNext.Enabled = buttonOk.Enabled =
                    !Init && !InitTestconnection && isModified && ConnectionStatus == Status.CheckOk;
                labelDbNewValue.Text = "<b>" + TextConnectionString.Text + "</b>";
                // NewConnectionString receives whatever CurrentConnectionString returns at every
                // refresh, not only when OK is pressed.
                NewConnectionString = CurrentConnectionString;

                IsModified = buttonOk.Enabled;
            }
        }

        public DatabaseConnectionSettings OldConnectionString { get; set; }

        public DatabaseConnectionSettings NewConnectionString { get; set; }

        private System.ComponentModel.IContainer components = null;

        protected ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonOk;
        protected ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonCancel;
        protected DevExpress.XtraEditors.LabelControl labelDescription;
        protected ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonNext;
        protected ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonBack;
        protected System.Windows.Forms.Panel panelFinish;
        protected DevExpress.XtraEditors.LabelControl labelDbCurrentValue;
        protected DevExpress.XtraEditors.LabelControl labelDbNewValue;
        protected DevExpress.XtraEditors.LabelControl labelDbCurrent;
        protected DevExpress.XtraEditors.LabelControl labelDbNew;
        protected DevExpress.XtraEditors.LabelControl labelTitle;
        protected System.Windows.Forms.Panel panelMainBg;
        protected System.Windows.Forms.Panel panelMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front, so later calls win: panelFinish ends up
        /// topmost, and panelMainBg, which is set first, lies under the other listed controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.buttonOk = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonNext = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonBack = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.panelFinish = new System.Windows.Forms.Panel();
            this.labelDbCurrentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelDbNewValue = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelDbCurrent = new DevExpress.XtraEditors.LabelControl();
            this.labelDbNew = new DevExpress.XtraEditors.LabelControl();
            this.panelMainBg = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.successPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.panelFinish.SuspendLayout();
            this.panelMainBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // successPicture
            // 
            this.successPicture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.successPicture.BackColor = System.Drawing.Color.White;
            this.successPicture.Location = new System.Drawing.Point(22, 219);
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelStatus.Appearance.BackColor = System.Drawing.Color.White;
            this.labelStatus.Appearance.Options.UseBackColor = true;
            this.labelStatus.Appearance.Options.UseTextOptions = true;
            this.labelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelStatus.Location = new System.Drawing.Point(54, 219);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelStatus.Size = new System.Drawing.Size(467, 24);
            // 
            // DatabaseProvider
            // 
            this.DatabaseProvider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DatabaseProvider.Appearance.BackColor = System.Drawing.Color.White;
            this.DatabaseProvider.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.DatabaseProvider.Appearance.Options.UseBackColor = true;
            this.DatabaseProvider.Appearance.Options.UseForeColor = true;
            this.DatabaseProvider.Location = new System.Drawing.Point(24, 93);
            this.DatabaseProvider.MaximumSize = new System.Drawing.Size(0, 0);
            this.DatabaseProvider.Size = new System.Drawing.Size(497, 52);
            this.DatabaseProvider.SizeAboveControl = 22;
            this.DatabaseProvider.UseBackColorWithoutSkin = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 159);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(440, 72);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(423, 91);
            this.textBoxStatus.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 235);
            this.textBoxStatus.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStatus.Properties.Appearance.Options.UseBackColor = true;
            this.textBoxStatus.Properties.Appearance.Options.UseFont = true;
            // 
            // TextConnectionString
            // 
            this.TextConnectionString.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextConnectionString.Location = new System.Drawing.Point(24, 181);
            this.TextConnectionString.Margin = new System.Windows.Forms.Padding(0);
            this.TextConnectionString.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.TextConnectionString.Properties.Appearance.Options.UseForeColor = true;
            this.TextConnectionString.Size = new System.Drawing.Size(497, 30);
            // 
            // labelDescription
            // 
            this.labelDescription.AllowHtmlString = true;
            this.labelDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelDescription.Appearance.BackColor = System.Drawing.Color.White;
            this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelDescription.Appearance.Options.UseBackColor = true;
            this.labelDescription.Appearance.Options.UseForeColor = true;
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDescription.Location = new System.Drawing.Point(24, 24);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(497, 55);
            this.labelDescription.TabIndex = 16;
            this.labelDescription.Text = "If you change your connection for a new database, this will not include your current data. In this case, we recommend that you perform a transfer instead.";
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonOk.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonOk.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonOk.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOk.Appearance.Options.UseBackColor = true;
            this.buttonOk.Appearance.Options.UseBorderColor = true;
            this.buttonOk.Appearance.Options.UseForeColor = true;
            this.buttonOk.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonOk.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonOk.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOk.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonOk.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonOk.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonOk.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonOk.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonOk.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOk.AppearanceHovered.Options.UseBackColor = true;
            this.buttonOk.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonOk.AppearanceHovered.Options.UseForeColor = true;
            this.buttonOk.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonOk.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonOk.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonOk.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonOk.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonOk.AppearancePressed.Options.UseBackColor = true;
            this.buttonOk.AppearancePressed.Options.UseBorderColor = true;
            this.buttonOk.AppearancePressed.Options.UseForeColor = true;
            this.buttonOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonOk.IsActive = true;
            this.buttonOk.IsBackgroundDark = false;
            this.buttonOk.Location = new System.Drawing.Point(0, 291);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(108, 30);
            this.buttonOk.TabIndex = 28;
            this.buttonOk.Text = "Save";
            this.buttonOk.WithBorder = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonCancel.Appearance.Options.UseBackColor = true;
            this.buttonCancel.Appearance.Options.UseBorderColor = true;
            this.buttonCancel.Appearance.Options.UseForeColor = true;
            this.buttonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
            this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
            this.buttonCancel.IsActive = false;
            this.buttonCancel.IsBackgroundDark = false;
            this.buttonCancel.Location = new System.Drawing.Point(116, 291);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(108, 30);
            this.buttonCancel.TabIndex = 27;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonNext.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonNext.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonNext.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonNext.Appearance.Options.UseBackColor = true;
            this.buttonNext.Appearance.Options.UseBorderColor = true;
            this.buttonNext.Appearance.Options.UseForeColor = true;
            this.buttonNext.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonNext.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonNext.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonNext.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonNext.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonNext.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonNext.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonNext.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonNext.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonNext.AppearanceHovered.Options.UseBackColor = true;
            this.buttonNext.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonNext.AppearanceHovered.Options.UseForeColor = true;
            this.buttonNext.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonNext.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonNext.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonNext.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonNext.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonNext.AppearancePressed.Options.UseBackColor = true;
            this.buttonNext.AppearancePressed.Options.UseBorderColor = true;
            this.buttonNext.AppearancePressed.Options.UseForeColor = true;
            this.buttonNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonNext.IsActive = true;
            this.buttonNext.IsBackgroundDark = false;
            this.buttonNext.Location = new System.Drawing.Point(348, 291);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(108, 30);
            this.buttonNext.TabIndex = 79;
            this.buttonNext.Text = "Next";
            this.buttonNext.WithBorder = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonBack.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonBack.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonBack.Appearance.Options.UseBackColor = true;
            this.buttonBack.Appearance.Options.UseBorderColor = true;
            this.buttonBack.Appearance.Options.UseForeColor = true;
            this.buttonBack.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonBack.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonBack.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonBack.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonBack.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonBack.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonBack.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonBack.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonBack.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonBack.AppearanceHovered.Options.UseBackColor = true;
            this.buttonBack.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonBack.AppearanceHovered.Options.UseForeColor = true;
            this.buttonBack.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonBack.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonBack.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonBack.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonBack.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonBack.AppearancePressed.Options.UseBackColor = true;
            this.buttonBack.AppearancePressed.Options.UseBorderColor = true;
            this.buttonBack.AppearancePressed.Options.UseForeColor = true;
            this.buttonBack.IsActive = false;
            this.buttonBack.IsBackgroundDark = false;
            this.buttonBack.Location = new System.Drawing.Point(232, 291);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(108, 30);
            this.buttonBack.TabIndex = 80;
            this.buttonBack.Text = "Back";
            this.buttonBack.WithBorder = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // panelFinish
            // 
            this.panelFinish.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelFinish.BackColor = System.Drawing.Color.White;
            this.panelFinish.Controls.Add(this.labelDbCurrentValue);
            this.panelFinish.Controls.Add(this.labelDbNewValue);
            this.panelFinish.Controls.Add(this.labelTitle);
            this.panelFinish.Controls.Add(this.labelDbCurrent);
            this.panelFinish.Controls.Add(this.labelDbNew);
            this.panelFinish.Location = new System.Drawing.Point(412, 70);
            this.panelFinish.Margin = new System.Windows.Forms.Padding(0);
            this.panelFinish.Name = "panelFinish";
            this.panelFinish.Size = new System.Drawing.Size(395, 223);
            this.panelFinish.TabIndex = 81;
            // 
            // labelDbCurrentValue
            // 
            this.labelDbCurrentValue.AllowHtmlString = true;
            this.labelDbCurrentValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelDbCurrentValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelDbCurrentValue.Appearance.Options.UseForeColor = true;
            this.labelDbCurrentValue.Appearance.Options.UseTextOptions = true;
            this.labelDbCurrentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDbCurrentValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDbCurrentValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDbCurrentValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDbCurrentValue.Location = new System.Drawing.Point(0, 73);
            this.labelDbCurrentValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelDbCurrentValue.Name = "labelDbCurrentValue";
            this.labelDbCurrentValue.Size = new System.Drawing.Size(395, 55);
            this.labelDbCurrentValue.TabIndex = 74;
            this.labelDbCurrentValue.Text = "<b>connection \r\nstring \r\ncurrent</b>";
            // 
            // labelDbNewValue
            // 
            this.labelDbNewValue.AllowHtmlString = true;
            this.labelDbNewValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelDbNewValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelDbNewValue.Appearance.Options.UseForeColor = true;
            this.labelDbNewValue.Appearance.Options.UseTextOptions = true;
            this.labelDbNewValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDbNewValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDbNewValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDbNewValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDbNewValue.Location = new System.Drawing.Point(0, 159);
            this.labelDbNewValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelDbNewValue.Name = "labelDbNewValue";
            this.labelDbNewValue.Size = new System.Drawing.Size(395, 55);
            this.labelDbNewValue.TabIndex = 74;
            this.labelDbNewValue.Text = "<b>connection \r\nstring \r\nnew</b>";
            // 
            // labelTitle
            // 
            this.labelTitle.AllowHtmlString = true;
            this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(395, 38);
            this.labelTitle.StyleController = this.styleControllerSection;
            this.labelTitle.TabIndex = 74;
            this.labelTitle.Text = "Are you sure you want to migrate your database?";
            // 
            // labelDbCurrent
            // 
            this.labelDbCurrent.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelDbCurrent.Appearance.Options.UseForeColor = true;
            this.labelDbCurrent.Location = new System.Drawing.Point(0, 50);
            this.labelDbCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.labelDbCurrent.Name = "labelDbCurrent";
            this.labelDbCurrent.Size = new System.Drawing.Size(139, 13);
            this.labelDbCurrent.TabIndex = 74;
            this.labelDbCurrent.Text = "Current production database";
            // 
            // labelDbNew
            // 
            this.labelDbNew.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelDbNew.Appearance.Options.UseForeColor = true;
            this.labelDbNew.Location = new System.Drawing.Point(0, 136);
            this.labelDbNew.Margin = new System.Windows.Forms.Padding(0);
            this.labelDbNew.Name = "labelDbNew";
            this.labelDbNew.Size = new System.Drawing.Size(123, 13);
            this.labelDbNew.TabIndex = 74;
            this.labelDbNew.Text = "New production database";
            // 
            // panelMainBg
            // 
            this.panelMainBg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMainBg.BackColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.panelMainBg.Controls.Add(this.panelMain);
            this.panelMainBg.Location = new System.Drawing.Point(0, 0);
            this.panelMainBg.Name = "panelMainBg";
            this.panelMainBg.Padding = new System.Windows.Forms.Padding(1);
            this.panelMainBg.Size = new System.Drawing.Size(545, 267);
            this.panelMainBg.TabIndex = 82;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(1, 1);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(543, 265);
            this.panelMain.TabIndex = 0;
            // 
            // DatabaseMngSection
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panelFinish);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.panelMainBg);
            this.Name = "DatabaseMngSection";
            this.Size = new System.Drawing.Size(545, 321);
            this.Controls.SetChildIndex(this.panelMainBg, 0);
            this.Controls.SetChildIndex(this.TextConnectionString, 0);
            this.Controls.SetChildIndex(this.DatabaseProvider, 0);
            this.Controls.SetChildIndex(this.textBoxStatus, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.successPicture, 0);
            this.Controls.SetChildIndex(this.labelStatus, 0);
            this.Controls.SetChildIndex(this.labelDescription, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonNext, 0);
            this.Controls.SetChildIndex(this.buttonBack, 0);
            this.Controls.SetChildIndex(this.panelFinish, 0);
            ((System.ComponentModel.ISupportInitialize)(this.successPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.panelFinish.ResumeLayout(false);
            this.panelFinish.PerformLayout();
            this.panelMainBg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
