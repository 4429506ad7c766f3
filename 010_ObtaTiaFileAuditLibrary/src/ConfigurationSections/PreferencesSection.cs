/*
 * A configuration section holding one designer-built checkbox for checking object audit on audited
 * computers, which starts checked. This class attaches no change handler to the checkbox.
 * SaveConfig only forwards to the base implementation and adds no values of its own.
 */
using System.ComponentModel;
using System.Xml;
using DevExpress.XtraTreeList;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
   {
   public class PreferencesSection: ConfigurationSection
     {
     public PreferencesSection()
        {
        InitializeComponent();

        }

     /// <summary>
     /// Delegates entirely to the base SaveConfig; no setting specific to this section is written
     /// here.
     /// </summary>
     public override void SaveConfig(XmlNode xmlConfiguration)
       {
       base.SaveConfig(xmlConfiguration);
       }


     /// <summary> 
     /// Clean up any resources being used.
     /// </summary>
     protected override void Dispose(bool disposing)
       {
       if (disposing && (components != null))
         {
         components.Dispose();
         }
       base.Dispose(disposing);
       }
     
     
     #region Fieldset 1: UI Controls

     #region Custom Controls
     #endregion

     #region DevExpress Controls
     private IContainer components = null;
     private CheckBoxConfig CheckObjectAudit;

     #endregion

     #region Other Controls
     #endregion

     #region Designer Generated Code
     /// <summary> 
     /// Required method for Designer support - do not modify 
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
       {
         this.CheckObjectAudit = new ObtaTia.ConfigurationItems.CheckBoxConfig();
         this.SuspendLayout();
         // 
         // CheckObjectAudit
         // 
         this.CheckObjectAudit.CheckBox = true;
         this.CheckObjectAudit.CheckBoxText = "Check object audit on audited computers";
         this.CheckObjectAudit.Checked = true;
         this.CheckObjectAudit.CheckTip = "";
         this.CheckObjectAudit.Location = new System.Drawing.Point(3, 0);
         this.CheckObjectAudit.MaximumSize = new System.Drawing.Size(500, 200);
         this.CheckObjectAudit.Name = "CheckObjectAudit";
         this.CheckObjectAudit.ParentDisplayName = null;
         this.CheckObjectAudit.ReceiveNotifications = false;
         this.CheckObjectAudit.SendChangeNotification = null;
         this.CheckObjectAudit.SendNotifications = false;
         this.CheckObjectAudit.Size = new System.Drawing.Size(340, 30);
         this.CheckObjectAudit.TabIndex = 1;
         // 
         // PreferencesSection
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ContextMenuStrip = null;
         this.Controls.Add(this.CheckObjectAudit);
         this.Name = "PreferencesSection";
         this.Size = new System.Drawing.Size(391, 41);
         this.ResumeLayout(false);

       }

     #endregion

     #endregion Fieldset 1: UI Controls
     }
   }
