/*
 * A configuration section panel with three designer-built controls: a checkbox to turn the service
 * on, a remote-service checkbox with a text value, and a port value preset to "2000". All three
 * send their OnChanged events to one handler, which flags the section as modified. LoadConfig and
 * SaveConfig are not overridden here.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
   {
    public class FileAuditServiceSection : ConfigurationSection
     {
       public FileAuditServiceSection()
        {
        InitializeComponent();
        }


        /// <summary>
        /// Shared by all three controls. It sets IsModified whichever control sent the event and
        /// does nothing else.
        /// </summary>
        void UseServiceChanged(object sender, EventArgs e)
          {
          IsModified = true;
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
        private CheckValueConfig RemoteService;
        CheckValueConfig Port;
        CheckBoxConfig UseService;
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
          this.RemoteService = new CheckValueConfig();
          this.Port = new CheckValueConfig();
          this.UseService = new CheckBoxConfig();
          this.SuspendLayout();
          // 
          // RemoteService
          // 
          this.RemoteService.BrowseButton = false;
          this.RemoteService.CheckBox = true;
          this.RemoteService.CheckBoxText = "Use remote service";
          this.RemoteService.Checked = false;
          this.RemoteService.CheckTip = "";
          this.RemoteService.ComboBox = true;
          this.RemoteService.ComboBoxPosition = 124;
          this.RemoteService.Location = new System.Drawing.Point(24, 54);
          this.RemoteService.MaximumSize = new System.Drawing.Size(500, 200);
          this.RemoteService.MultiLine = false;
          this.RemoteService.Name = "RemoteService";
          this.RemoteService.ParentDisplayName = null;
          this.RemoteService.ReceiveNotifications = false;
          this.RemoteService.SendChangeNotification = null;
          this.RemoteService.SendNotifications = false;
          this.RemoteService.Size = new System.Drawing.Size(340, 30);
          this.RemoteService.TabIndex = 1;
          this.RemoteService.TextValue = "";
          this.RemoteService.UseInternalValue = false;
          this.RemoteService.ValueTip = "";
          this.RemoteService.ValueType = TypeCode.String;
          this.RemoteService.OnChanged += UseServiceChanged;
          // 
            // Port
            // 
          this.Port.BrowseButton = false;
          this.Port.CheckBox = false;
          this.Port.CheckBoxText = "Port";
          this.Port.Checked = true;
          this.Port.CheckTip = "";
          this.Port.ComboBox = true;
          this.Port.ComboBoxPosition = 124;
          this.Port.Location = new System.Drawing.Point(24, 90);
          this.Port.MaximumSize = new System.Drawing.Size(500, 200);
          this.Port.MultiLine = false;
          this.Port.Name = "Port";
          this.Port.ParentDisplayName = null;
          this.Port.ReceiveNotifications = false;
          this.Port.SendChangeNotification = null;
          this.Port.SendNotifications = false;
          this.Port.Size = new System.Drawing.Size(340, 30);
          this.Port.TabIndex = 2;
          this.Port.TextValue = "2000";
          this.Port.UseInternalValue = false;
          this.Port.ValueTip = "";
          this.Port.ValueType = TypeCode.String;
          this.Port.OnChanged += UseServiceChanged;
          // 
          // UseService
          // 
          this.UseService.CheckBox = true;
          this.UseService.CheckBoxText = "Use the FileAudit service";
          this.UseService.Checked = false;
          this.UseService.CheckTip = "";
          this.UseService.Location = new System.Drawing.Point(24, 18);
          this.UseService.MaximumSize = new System.Drawing.Size(500, 200);
          this.UseService.Name = "UseService";
          this.UseService.ParentDisplayName = null;
          this.UseService.ReceiveNotifications = false;
          this.UseService.SendChangeNotification = null;
          this.UseService.SendNotifications = false;
          this.UseService.Size = new System.Drawing.Size(340,30);
          this.UseService.TabIndex = 3;
          this.UseService.OnChanged += UseServiceChanged;
          // 
          // FileAuditServiceSection
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ContextMenuStrip = null;
          this.Controls.Add(this.Port);
          this.Controls.Add(this.UseService);
          this.Controls.Add(this.RemoteService);
          this.Name = "FileAuditServiceSection";
          this.Size = new System.Drawing.Size(391, 139);
          this.ResumeLayout(false);
          }
        #endregion

        #endregion Fieldset 1: UI Controls
     }
   }
