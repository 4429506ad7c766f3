using System;

namespace ObtaTia.DocumentLibrary.Forms
{
  partial class NewVersionForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewVersionForm));
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.labelConfigTitle = new DevExpress.XtraEditors.LabelControl();
      this.tableLayoutPanelDownload = new System.Windows.Forms.TableLayoutPanel();
      this.progressBarControlDownload = new DevExpress.XtraEditors.ProgressBarControl();
      this.labelControlDownloadStatus = new DevExpress.XtraEditors.LabelControl();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
      this.labelControlVersionNumber = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlCurrentVersionNumber = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
      this.hyperLinkEditWhatsNew = new DevExpress.XtraEditors.HyperLinkEdit();
      this.hyperLinkEditUpgradeProcedure = new DevExpress.XtraEditors.HyperLinkEdit();
      this.simpleButtonDownload = new DevExpress.XtraEditors.SimpleButton();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.tableLayoutPanelDownload.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControlDownload.Properties)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWhatsNew.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditUpgradeProcedure.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      // 
      // simpleButtonOk
      // 
      resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
      // 
      // splitContainer1
      // 
      resources.ApplyResources(this.splitContainer1, "splitContainer1");
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.splitContainer1.Panel1.Controls.Add(this.labelConfigTitle);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanelDownload);
      this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
      this.splitContainer1.Panel2.Controls.Add(this.labelControlMessage);
      this.splitContainer1.Panel2.Controls.Add(this.hyperLinkEditWhatsNew);
      this.splitContainer1.Panel2.Controls.Add(this.hyperLinkEditUpgradeProcedure);
      // 
      // labelConfigTitle
      // 
      this.labelConfigTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelConfigTitle.Appearance.Font")));
      this.labelConfigTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelConfigTitle.Appearance.ForeColor")));
      resources.ApplyResources(this.labelConfigTitle, "labelConfigTitle");
      this.labelConfigTitle.Name = "labelConfigTitle";
      // 
      // tableLayoutPanelDownload
      // 
      resources.ApplyResources(this.tableLayoutPanelDownload, "tableLayoutPanelDownload");
      this.tableLayoutPanelDownload.Controls.Add(this.progressBarControlDownload, 0, 0);
      this.tableLayoutPanelDownload.Controls.Add(this.labelControlDownloadStatus, 0, 1);
      this.tableLayoutPanelDownload.Name = "tableLayoutPanelDownload";
      // 
      // progressBarControlDownload
      // 
      resources.ApplyResources(this.progressBarControlDownload, "progressBarControlDownload");
      this.progressBarControlDownload.Name = "progressBarControlDownload";
      // 
      // labelControlDownloadStatus
      // 
      this.labelControlDownloadStatus.AllowHtmlString = true;
      this.labelControlDownloadStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.labelControlDownloadStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      resources.ApplyResources(this.labelControlDownloadStatus, "labelControlDownloadStatus");
      this.labelControlDownloadStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.labelControlDownloadStatus.Name = "labelControlDownloadStatus";
      this.labelControlDownloadStatus.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControlDownloadStatus_HyperlinkClick);
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.labelControlVersion, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelControlVersionNumber, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.labelControlCurrentVersionNumber, 1, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // labelControlVersion
      // 
      resources.ApplyResources(this.labelControlVersion, "labelControlVersion");
      this.labelControlVersion.Name = "labelControlVersion";
      // 
      // labelControlVersionNumber
      // 
      resources.ApplyResources(this.labelControlVersionNumber, "labelControlVersionNumber");
      this.labelControlVersionNumber.Name = "labelControlVersionNumber";
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // labelControlCurrentVersionNumber
      // 
      resources.ApplyResources(this.labelControlCurrentVersionNumber, "labelControlCurrentVersionNumber");
      this.labelControlCurrentVersionNumber.Name = "labelControlCurrentVersionNumber";
      // 
      // labelControlMessage
      // 
      this.labelControlMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMessage.Appearance.Font")));
      resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
      this.labelControlMessage.Name = "labelControlMessage";
      // 
      // hyperLinkEditWhatsNew
      // 
      resources.ApplyResources(this.hyperLinkEditWhatsNew, "hyperLinkEditWhatsNew");
      this.hyperLinkEditWhatsNew.Name = "hyperLinkEditWhatsNew";
      this.hyperLinkEditWhatsNew.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditWhatsNew.Properties.Appearance.BackColor")));
      this.hyperLinkEditWhatsNew.Properties.Appearance.Options.UseBackColor = true;
      this.hyperLinkEditWhatsNew.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.hyperLinkEditWhatsNew.Properties.Caption = resources.GetString("hyperLinkEditWhatsNew.Properties.Caption");
      // 
      // hyperLinkEditUpgradeProcedure
      // 
      resources.ApplyResources(this.hyperLinkEditUpgradeProcedure, "hyperLinkEditUpgradeProcedure");
      this.hyperLinkEditUpgradeProcedure.Name = "hyperLinkEditUpgradeProcedure";
      this.hyperLinkEditUpgradeProcedure.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditUpgradeProcedure.Properties.Appearance.BackColor")));
      this.hyperLinkEditUpgradeProcedure.Properties.Appearance.Options.UseBackColor = true;
      this.hyperLinkEditUpgradeProcedure.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.hyperLinkEditUpgradeProcedure.Properties.Caption = resources.GetString("hyperLinkEditUpgradeProcedure.Properties.Caption");
      // 
      // simpleButtonDownload
      // 
      resources.ApplyResources(this.simpleButtonDownload, "simpleButtonDownload");
      this.simpleButtonDownload.Name = "simpleButtonDownload";
      this.simpleButtonDownload.Click += new System.EventHandler(this.OnDownload);
      // 
      // panelControl1
      // 
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
      this.panelControl1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BorderColor")));
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl1.Appearance.Options.UseBorderColor = true;
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl1.Name = "panelControl1";
      // 
      // NewVersionForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.simpleButtonDownload);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.splitContainer1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "NewVersionForm";
      this.Controls.SetChildIndex(this.splitContainer1, 0);
      this.Controls.SetChildIndex(this.panelControl1, 0);
      this.Controls.SetChildIndex(this.simpleButtonDownload, 0);
      this.Controls.SetChildIndex(this.simpleButtonOk, 0);
      this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.tableLayoutPanelDownload.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControlDownload.Properties)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWhatsNew.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditUpgradeProcedure.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    public System.Windows.Forms.SplitContainer splitContainer1;
    private DevExpress.XtraEditors.LabelControl labelConfigTitle;
    private DevExpress.XtraEditors.LabelControl labelControlMessage;
    private DevExpress.XtraEditors.LabelControl labelControlVersion;
    private DevExpress.XtraEditors.LabelControl labelControlVersionNumber;
    private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditWhatsNew;
    private DevExpress.XtraEditors.SimpleButton simpleButtonDownload;
    private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditUpgradeProcedure;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControlDownload;
    private DevExpress.XtraEditors.LabelControl labelControlDownloadStatus;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControlCurrentVersionNumber;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDownload;
  }
}
