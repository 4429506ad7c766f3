namespace ObtaTia.FileAuditLibrary.Wizard
{
  public class AuditConfigurationSection : ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.MemoEdit memoTop;
    private DevExpress.XtraEditors.MemoEdit memoEdit1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxServer;
    private DevExpress.XtraEditors.SimpleButton buttonServer;
    private DevExpress.XtraEditors.MemoEdit memoEdit2;
    private DevExpress.XtraEditors.CheckEdit checkEditNoSchedule;
    private DevExpress.XtraEditors.CheckEdit checkEditYesSchedule;
    private DevExpress.XtraEditors.MemoEdit memoBottom;
    private DevExpress.XtraEditors.MemoEdit memoLicence;
    private DevExpress.XtraEditors.SimpleButton buttonAdvancedSchedule;
    private DevExpress.XtraEditors.LabelControl labelSchedule;
    private DevExpress.XtraEditors.SimpleButton buttonEdit;
    public AuditConfigurationSection()
      {
      // This call is required by the designer.
      InitializeComponent();

      }

    private void buttonServer_Click(object sender, System.EventArgs e)
    {
        // Lancement de la fenêtre de configuration d'un ordinateur.
        ObtaTia.DocumentLibrary.Forms.ManageComputerForm form = new ObtaTia.DocumentLibrary.Forms.ManageComputerForm();
        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          // L'utilisateur a validé sa configuration.
          // On valide l'ajout d'un nouvel ordinateur.
          string computerName = form.SelectedComputer;

          // On ajoute le nom du nouvel ordinateur dans la combobox.
          int index = comboBoxServer.Properties.Items.Add(computerName);
          comboBoxServer.SelectedIndex = index;
        }
    }

    public override void LoadConfig(System.Xml.XmlNode xmlConfiguration)
    {
      System.Xml.XmlNode configNode;

      base.LoadConfig(xmlConfiguration, out configNode);
      // Chargement des informations de cette section de la configuration.

      // chargement de la liste des ordinateurs.
      // On ajoute tous les ordinateurs de la liste dans la combobox.
      foreach (string serverName in ObtaTia.DocumentLibrary.XmlDataHelper.ReadStringList(configNode, "ServerList", ';'))
      {
        comboBoxServer.Properties.Items.Add(serverName);
      }

      // On selectionne l'index
      comboBoxServer.SelectedIndex = ObtaTia.DocumentLibrary.XmlDataHelper.ReadInt(configNode, "SelectedIndex", -1);

      checkEditNoSchedule.Checked = ObtaTia.DocumentLibrary.XmlDataHelper.ReadBool(configNode, "NoSchedule", true);
      checkEditYesSchedule.Checked = !checkEditNoSchedule.Checked;

    }

    public override void SaveConfig(System.Xml.XmlNode xmlConfiguration)
    {
      System.Xml.XmlNode configNode;

      base.SaveConfig(xmlConfiguration, out configNode);
      // Sauvegarde des informations de cette section de la configuration.

      // On fusionne les serveurs dans une unique string.
      ObtaTia.DocumentLibrary.StringMerger merger = new ObtaTia.DocumentLibrary.StringMerger();
      foreach (string serverName in comboBoxServer.Properties.Items)
      {
        merger.MergeWithSeparator(serverName, ";");
      }

      ObtaTia.DocumentLibrary.XmlDataHelper.WriteString(configNode, "ServerList", (string)merger);
      ObtaTia.DocumentLibrary.XmlDataHelper.WriteInt(configNode, "SelectedIndex", comboBoxServer.SelectedIndex);
      ObtaTia.DocumentLibrary.XmlDataHelper.WriteBool(configNode, "NoSchedule", checkEditNoSchedule.Checked);
    }

    private void checkEditSchedule_CheckedChanged(object sender, System.EventArgs e)
    {
      // On active ou non le label qui donne l'heure de lancement et la planification avancée.
      bool enabled = checkEditYesSchedule.Checked;
      labelSchedule.Enabled = enabled;
      buttonEdit.Enabled = enabled;
      buttonAdvancedSchedule.Enabled = enabled;
    }

    public bool AllowNext
    {
      get
      {       
         // On retourne un booléen indiquant si l'utilisateur a sélectionné un nom de serveur ou non.
         return !string.IsNullOrEmpty(comboBoxServer.Text);
      }
    }

    public event System.EventHandler TextHasChanged
    {
      add { comboBoxServer.TextChanged += value; }
      remove { comboBoxServer.TextChanged -= value; }
    }

    public string ServerName => comboBoxServer.Text;





     protected override void Dispose( bool disposing )
     {
      if( disposing && components != null)
        {
        components.Dispose();
        }
      base.Dispose( disposing );
    }
    private void InitializeComponent()
    {
          this.memoTop = new DevExpress.XtraEditors.MemoEdit();
          this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
          this.comboBoxServer = new DevExpress.XtraEditors.ComboBoxEdit();
          this.buttonServer = new DevExpress.XtraEditors.SimpleButton();
          this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
          this.checkEditNoSchedule = new DevExpress.XtraEditors.CheckEdit();
          this.checkEditYesSchedule = new DevExpress.XtraEditors.CheckEdit();
          this.memoBottom = new DevExpress.XtraEditors.MemoEdit();
          this.memoLicence = new DevExpress.XtraEditors.MemoEdit();
          this.buttonAdvancedSchedule = new DevExpress.XtraEditors.SimpleButton();
          this.labelSchedule = new DevExpress.XtraEditors.LabelControl();
          this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
          ((System.ComponentModel.ISupportInitialize)(this.memoTop.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.comboBoxServer.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditNoSchedule.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditYesSchedule.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoBottom.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoLicence.Properties)).BeginInit();
          this.SuspendLayout();
          // 
          // memoTop
          // 
          this.memoTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.memoTop.EditValue = "This wizard will guide you during the configuration step of the path(s) you want to" +
    " audit.";
          this.memoTop.Location = new System.Drawing.Point(3, 3);
          this.memoTop.Name = "memoTop";
          this.memoTop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.memoTop.Properties.Appearance.Options.UseBackColor = true;
          this.memoTop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.memoTop.Properties.ReadOnly = true;
          this.memoTop.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.memoTop.Size = new System.Drawing.Size(441, 19);
          this.memoTop.TabIndex = 9;
          // 
          // memoEdit1
          // 
          this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.memoEdit1.EditValue = "Please select the server on which you want to audit a file o a folder:";
          this.memoEdit1.Location = new System.Drawing.Point(3, 39);
          this.memoEdit1.Name = "memoEdit1";
          this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
          this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
          this.memoEdit1.Properties.Appearance.Options.UseFont = true;
          this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.memoEdit1.Properties.ReadOnly = true;
          this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.memoEdit1.Size = new System.Drawing.Size(441, 19);
          this.memoEdit1.TabIndex = 10;
          // 
          // comboBoxServer
          // 
          this.comboBoxServer.Location = new System.Drawing.Point(3, 64);
          this.comboBoxServer.Name = "comboBoxServer";
          this.comboBoxServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.comboBoxServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          this.comboBoxServer.Size = new System.Drawing.Size(265, 20);
          this.comboBoxServer.TabIndex = 11;
          // 
          // buttonServer
          // 
          this.buttonServer.Location = new System.Drawing.Point(274, 62);
          this.buttonServer.Name = "buttonServer";
          this.buttonServer.Size = new System.Drawing.Size(99, 23);
          this.buttonServer.TabIndex = 12;
          this.buttonServer.Text = "Add new server";
          this.buttonServer.Click += new System.EventHandler(this.buttonServer_Click);
          // 
          // memoEdit2
          // 
          this.memoEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.memoEdit2.EditValue = "Schedule the Microsoft Security log of this server:";
          this.memoEdit2.Location = new System.Drawing.Point(3, 123);
          this.memoEdit2.Name = "memoEdit2";
          this.memoEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.memoEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
          this.memoEdit2.Properties.Appearance.Options.UseBackColor = true;
          this.memoEdit2.Properties.Appearance.Options.UseFont = true;
          this.memoEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.memoEdit2.Properties.ReadOnly = true;
          this.memoEdit2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.memoEdit2.Size = new System.Drawing.Size(441, 19);
          this.memoEdit2.TabIndex = 10;
          // 
          // checkEditNoSchedule
          // 
          this.checkEditNoSchedule.EditValue = true;
          this.checkEditNoSchedule.Location = new System.Drawing.Point(1, 148);
          this.checkEditNoSchedule.Name = "checkEditNoSchedule";
          this.checkEditNoSchedule.Properties.Caption = "No, I don\'t want to scheduke it";
          this.checkEditNoSchedule.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((DevExpress.XtraEditors.Controls.CheckStyles.Standard | DevExpress.XtraEditors.Controls.CheckStyles.UserDefined) 
            | DevExpress.XtraEditors.Controls.CheckStyles.UserDefined)));
          this.checkEditNoSchedule.Properties.RadioGroupIndex = 0;
          this.checkEditNoSchedule.Size = new System.Drawing.Size(218, 18);
          this.checkEditNoSchedule.TabIndex = 13;
          this.checkEditNoSchedule.CheckedChanged += new System.EventHandler(this.checkEditSchedule_CheckedChanged);
          // 
          // checkEditYesSchedule
          // 
          this.checkEditYesSchedule.Location = new System.Drawing.Point(1, 173);
          this.checkEditYesSchedule.Name = "checkEditYesSchedule";
          this.checkEditYesSchedule.Properties.Caption = "Yes, I want to schedule it";
          this.checkEditYesSchedule.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((DevExpress.XtraEditors.Controls.CheckStyles.Standard | DevExpress.XtraEditors.Controls.CheckStyles.UserDefined) 
            | DevExpress.XtraEditors.Controls.CheckStyles.UserDefined)));
          this.checkEditYesSchedule.Properties.RadioGroupIndex = 0;
          this.checkEditYesSchedule.Size = new System.Drawing.Size(218, 18);
          this.checkEditYesSchedule.TabIndex = 13;
          this.checkEditYesSchedule.TabStop = false;
          this.checkEditYesSchedule.CheckedChanged += new System.EventHandler(this.checkEditSchedule_CheckedChanged);
          // 
          // memoBottom
          // 
          this.memoBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
          this.memoBottom.EditValue = "To continue, click Next";
          this.memoBottom.Location = new System.Drawing.Point(3, 244);
          this.memoBottom.Name = "memoBottom";
          this.memoBottom.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.memoBottom.Properties.Appearance.Options.UseBackColor = true;
          this.memoBottom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.memoBottom.Properties.ReadOnly = true;
          this.memoBottom.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.memoBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          this.memoBottom.Size = new System.Drawing.Size(441, 17);
          this.memoBottom.TabIndex = 14;
          // 
          // memoLicence
          // 
          this.memoLicence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.memoLicence.EditValue = "Your current FileAudit licenses allows you {0} computers(s).";
          this.memoLicence.Location = new System.Drawing.Point(3, 93);
          this.memoLicence.Name = "memoLicence";
          this.memoLicence.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.memoLicence.Properties.Appearance.Options.UseBackColor = true;
          this.memoLicence.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.memoLicence.Properties.ReadOnly = true;
          this.memoLicence.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.memoLicence.Size = new System.Drawing.Size(441, 19);
          this.memoLicence.TabIndex = 15;
          // 
          // buttonAdvancedSchedule
          // 
          this.buttonAdvancedSchedule.Enabled = false;
          this.buttonAdvancedSchedule.Location = new System.Drawing.Point(183, 198);
          this.buttonAdvancedSchedule.Name = "buttonAdvancedSchedule";
          this.buttonAdvancedSchedule.Size = new System.Drawing.Size(115, 23);
          this.buttonAdvancedSchedule.TabIndex = 12;
          this.buttonAdvancedSchedule.Text = "Advanced schedule";
          // 
          // labelSchedule
          // 
          this.labelSchedule.Enabled = false;
          this.labelSchedule.Location = new System.Drawing.Point(20, 202);
          this.labelSchedule.Name = "labelSchedule";
          this.labelSchedule.Size = new System.Drawing.Size(90, 13);
          this.labelSchedule.TabIndex = 16;
          this.labelSchedule.Text = "Everyday at 09:00";
          // 
          // buttonEdit
          // 
          this.buttonEdit.Enabled = false;
          this.buttonEdit.Location = new System.Drawing.Point(116, 198);
          this.buttonEdit.Name = "buttonEdit";
          this.buttonEdit.Size = new System.Drawing.Size(61, 23);
          this.buttonEdit.TabIndex = 12;
          this.buttonEdit.Text = "Edit";
          // 
          // AuditConfigurationSection
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ContextMenuStrip = null;
          this.Controls.Add(this.labelSchedule);
          this.Controls.Add(this.memoLicence);
          this.Controls.Add(this.memoBottom);
          this.Controls.Add(this.checkEditYesSchedule);
          this.Controls.Add(this.checkEditNoSchedule);
          this.Controls.Add(this.buttonAdvancedSchedule);
          this.Controls.Add(this.comboBoxServer);
          this.Controls.Add(this.buttonServer);
          this.Controls.Add(this.buttonEdit);
          this.Controls.Add(this.memoEdit2);
          this.Controls.Add(this.memoEdit1);
          this.Controls.Add(this.memoTop);
          this.Name = "AuditConfigurationSection";
          this.Size = new System.Drawing.Size(447, 264);
          ((System.ComponentModel.ISupportInitialize)(this.memoTop.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.comboBoxServer.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditNoSchedule.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditYesSchedule.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoBottom.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.memoLicence.Properties)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();
    }
  }
}
