/*
 * An accounts section that hides the inherited text buttons and adds two image buttons at the top
 * right for moving accounts up and down. The click handlers forward to the base class's account
 * operations, so list handling stays in AccountsSection.
 */
using ObtaTia.DocumentLibrary.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [ToolboxItem(false)]
    public class MetroAccountsSection : AccountsSection
    {
        private IContainer components;
        private MetroButton metroButtonDown;
        private MetroButton metroButtonUp;

        public MetroAccountsSection() : base()
        {
            InitializeComponent();
        }
        private void metroButtonAdd_MetroButtonClick(object sender, EventArgs e)
        {
            AddAccount();
        }

        private void metroButtonDown_MetroButtonClick(object sender, EventArgs e)
        {
            DownAccount();
        }

        private void metroButtonUp_MetroButtonClick(object sender, EventArgs e)
        {
            UpAccount();
        }

        /// <summary>
        /// Adds nothing; button state is handled entirely by the base class.
        /// </summary>
        public override void UpdateButtons()
        {

            base.UpdateButtons();
        }

        private void metroButtonClear_MetroButtonClick(object sender, EventArgs e)
        {
            ClearAccount();
        }



        private void metroButtonEdit_MetroButtonClick(object sender, EventArgs e)
        {
            // Edits whichever node currently has focus in the inherited accounts list.
            EditAccount(AccountsList.FocusedNode);
        }

        private void metroButtonDelete_MetroButtonClick(object sender, EventArgs e)
        {
            DeleteAccount();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) call brings a control to the front, so the last call,
        /// metroButtonUp, ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MetroAccountsSection));
            this.metroButtonDown = new MetroButton();
            this.metroButtonUp = new MetroButton();
            this.SuspendLayout();
            // 
            // ButtonClear
            // 
            this.ButtonClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonClear.Location = new System.Drawing.Point(453, 261);
            this.ButtonClear.Visible = false;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonDelete.Location = new System.Drawing.Point(368, 261);
            this.ButtonDelete.Visible = false;
            // 
            // ButtonEdit
            // 
            this.ButtonEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonEdit.Location = new System.Drawing.Point(283, 261);
            this.ButtonEdit.Visible = false;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonAdd.Location = new System.Drawing.Point(198, 261);
            this.ButtonAdd.Visible = false;
            // 
            // simpleButtonUp
            // 
            this.simpleButtonUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.simpleButtonUp.Location = new System.Drawing.Point(623, 261);
            this.simpleButtonUp.Visible = false;
            // 
            // simpleButtonDown
            // 
            this.simpleButtonDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.simpleButtonDown.Location = new System.Drawing.Point(538, 261);
            this.simpleButtonDown.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.Images.SetKeyName(0, "user.ico");
            // 
            // panelContainerList
            // 
            this.panelContainerList.Location = new System.Drawing.Point(13, 65);
            this.panelContainerList.Size = new System.Drawing.Size(690, 190);
            // 
            // metroButtonDown
            // 
            this.metroButtonDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButtonDown.AutoSize = true;
            this.metroButtonDown.ButtonFont = null;
            this.metroButtonDown.ButtonText = null;
            this.metroButtonDown.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonDown.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonDown.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonDown.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonDown.ImageHover");
            this.metroButtonDown.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonDown.ImageNormal");
            this.metroButtonDown.ImagePressed = null;
            this.metroButtonDown.Location = new System.Drawing.Point(573, 10);
            this.metroButtonDown.Name = "metroButtonDown";
            this.metroButtonDown.ShowText = false;
            this.metroButtonDown.Size = new System.Drawing.Size(62, 49);
            this.metroButtonDown.TabIndex = 29;
            this.metroButtonDown.TextImageRelation = TextImageRelation.ImageAboveText;
            this.metroButtonDown.MetroButtonClick += new EventHandler(this.metroButtonDown_MetroButtonClick);
            // 
            // metroButtonUp
            // 
            this.metroButtonUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.metroButtonUp.AutoSize = true;
            this.metroButtonUp.ButtonFont = null;
            this.metroButtonUp.ButtonText = null;
            this.metroButtonUp.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonUp.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonUp.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonUp.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonUp.ImageHover");
            this.metroButtonUp.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonUp.ImageNormal");
            this.metroButtonUp.ImagePressed = null;
            this.metroButtonUp.Location = new System.Drawing.Point(641, 10);
            this.metroButtonUp.Name = "metroButtonUp";
            this.metroButtonUp.ShowText = false;
            this.metroButtonUp.Size = new System.Drawing.Size(62, 49);
            this.metroButtonUp.TabIndex = 30;
            this.metroButtonUp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.metroButtonUp.MetroButtonClick += new EventHandler(this.metroButtonUp_MetroButtonClick);
            // 
            // MetroAccountsSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.metroButtonUp);
            this.Controls.Add(this.metroButtonDown);
            this.Name = "MetroAccountsSection";
            this.Size = new System.Drawing.Size(721, 287);
            this.Controls.SetChildIndex(this.panelContainerList, 0);
            this.Controls.SetChildIndex(this.ButtonEdit, 0);
            this.Controls.SetChildIndex(this.ButtonDelete, 0);
            this.Controls.SetChildIndex(this.ButtonClear, 0);
            this.Controls.SetChildIndex(this.simpleButtonUp, 0);
            this.Controls.SetChildIndex(this.simpleButtonDown, 0);
            this.Controls.SetChildIndex(this.ButtonAdd, 0);
            this.Controls.SetChildIndex(this.metroButtonDown, 0);
            this.Controls.SetChildIndex(this.metroButtonUp, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
