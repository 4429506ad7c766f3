/*
 * A base dialog with OK and Cancel buttons that subclasses extend. OK, from the button or from the
 * Enter key while the button is enabled, calls ValidateData and closes with DialogResult.OK only
 * if it passes. Cancel, from the button or from the Escape key, closes with DialogResult.Cancel
 * and does not validate. Loading the form calls LoadConfig with Global.UserConfigNode, and closing
 * it calls SaveConfig with the same node, so subclasses override these two hooks to restore and
 * keep their field values.
 */
using ObtaTia.DocumentLibrary.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.DocumentLibrary.Forms
{
    public class DialogFormBase : ApplicationFormBase
    {
        #region Init

        IContainer components = null;

        protected MetroNoBorderButton simpleButtonCancel;
        protected MetroNoBorderButton simpleButtonOk;

        public DialogFormBase()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogFormBase));
            this.simpleButtonCancel = new MetroNoBorderButton();
            this.simpleButtonOk = new MetroNoBorderButton();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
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
            this.simpleButtonCancel.IsActive = true;
            this.simpleButtonCancel.IsBackgroundDark = false;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.WithBorder = true;
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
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
            this.simpleButtonOk.IsActive = false;
            this.simpleButtonOk.IsBackgroundDark = false;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.WithBorder = true;
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // DialogFormBase
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogFormBase";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogFormBase_FormClosed);
            this.Load += new System.EventHandler(this.DialogFormBase_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DialogFormBase_KeyPress);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event handlers

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            Ok();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void DialogFormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set to true in InitializeComponent, so this handler receives Enter and
            // Escape even when a child control has focus. Enter does nothing while the OK button
            // is disabled, so the key cannot get past a disabled button.
            if (e.KeyChar == (char)13 && simpleButtonOk.Enabled) // Enter key
            {
                Ok();
            }
            // Escape closes at once, without calling ValidateData.
            if (e.KeyChar == (char)27) // Escape key
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        #endregion

        /// <summary>
        /// By default every input is accepted. An override that returns false keeps the dialog
        /// open.
        /// </summary>
        protected virtual bool ValidateData()
        {
            return true;
        }

        protected virtual bool ValidateCancel()
        {
            return true;
        }

        /// <summary>
        /// The OK button and the Enter key both come here. If validation fails, the form stays open
        /// and DialogResult is not changed.
        /// </summary>
        protected void Ok()
        {
            if (ValidateData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Override to load any form data such as textboxes, etc.
        /// </summary>
        public virtual void LoadConfig(XmlNode nodeConfiguration)
        {
        }

        /// <summary>
        /// Override to save any form data such as textboxes, etc.
        /// </summary>
        public virtual void SaveConfig(XmlNode nodeConfiguration)
        {
        }

        /// <summary>
        /// Returns a new or existing node that can be used to store settings for this control
        /// </summary>
        public XmlNode GetCreateMyNode(XmlNode parentNode)
        {
            // The child element is named after the form's Name, so forms with the same Name read
            // and write the same settings node.
            return XmlDataHelper.GetCreateNode(parentNode, Name);
        }

        public XmlNode GetMyNode(XmlNode parentNode)
        {
            // SelectSingleNode treats Name as an XPath expression and returns null when no
            // matching child exists.
            return parentNode.SelectSingleNode(Name);
        }

        #region Event handlers


        private void DialogFormBase_Load(object sender, EventArgs e)
        {
            LoadConfig(Global.UserConfigNode);
        }

        private void DialogFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires on every close, including Cancel and Escape, so SaveConfig stores
            // whatever the user left in the fields.
            SaveConfig(Global.UserConfigNode);
        }
        #endregion


        #region Disposal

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
}
