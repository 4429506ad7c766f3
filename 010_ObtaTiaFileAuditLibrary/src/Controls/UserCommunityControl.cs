/*
 * A tile-based configuration panel with five tiles, each wired to a hidden-style hyperlink editor.
 * Clicking a tile calls that editor's ShowBrowser. The email editor rewrites its link during
 * OpenLink to carry a subject and body. InitializeComponent must run before any tile element or
 * editor is touched, because it creates them all.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.ConfigurationItems;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.XtraEditors.Controls;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class UserCommunityControl : FileAuditConfigurationControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TileControl tileControlSpiceWorks;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileItemLinkedIn;
        private DevExpress.XtraEditors.TileItem tileItemTwitter;
        private DevExpress.XtraEditors.TileItem tileItemSpiceworks;
        private DevExpress.XtraEditors.TileItem tileItemGoogle;
        private DevExpress.XtraEditors.TileItem tileItemEmail;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditLinkedIn;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditTwitter;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSpiceworks;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditGoogle;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditEmail;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserCommunityControl()
        {
            // This overload skips the base(fileAudit) call and the caption overrides, so tiles
            // keep the text applied from the form resources.
            InitializeComponent();
        }

        public UserCommunityControl(FileAuditAPI.IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
            // Elements[0] is valid because InitializeComponent adds exactly one element to each
            // tile. Resource captions then replace the designer text.
            tileItemLinkedIn.Elements[0].Text = Resources.LinkedIn;
            tileItemTwitter.Elements[0].Text = Resources.Twitter;
            tileItemEmail.Elements[0].Text = Resources.Email;
            tileItemSpiceworks.Elements[0].Text = Resources.Spiceworks;
            tileItemGoogle.Elements[0].Text = Resources.Google;
        }

        /// <summary>
        /// Each click handler follows the same pattern: it opens its editor's link, whose target is
        /// set by ApplyResources in InitializeComponent.
        /// </summary>
        private void tileItemLinkedIn_ItemClick(object sender, TileItemEventArgs e)
        {
            hyperLinkEditLinkedIn.ShowBrowser();
        }

        private void tileItemTwitter_ItemClick(object sender, TileItemEventArgs e)
        {
            hyperLinkEditTwitter.ShowBrowser();
        }

        private void tileItemSpiceworks_ItemClick(object sender, TileItemEventArgs e)
        {
            hyperLinkEditSpiceworks.ShowBrowser();
        }

        private void tileItemGoogle_ItemClick(object sender, TileItemEventArgs e)
        {
            hyperLinkEditGoogle.ShowBrowser();
        }

        private void tileItemEmail_ItemClick(object sender, TileItemEventArgs e)
        {
            hyperLinkEditEmail.ShowBrowser();
        }

        private void hyperLinkEditEmail_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // This replaces the link value just before it opens, producing a mailto URI whose
            // subject and body come from Resources.
            e.EditValue = string.Format("mailto:{0}?subject={1}&body={2}", "", Resources.EmailSubject, Resources.EmailBody);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when non-null. InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The base class's image collection and style controllers are bracketed by
        /// BeginInit/EndInit, and layout is suspended, so all settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCommunityControl));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tileControlSpiceWorks = new DevExpress.XtraEditors.TileControl();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemLinkedIn = new DevExpress.XtraEditors.TileItem();
            this.tileItemTwitter = new DevExpress.XtraEditors.TileItem();
            this.tileItemSpiceworks = new DevExpress.XtraEditors.TileItem();
            this.tileItemGoogle = new DevExpress.XtraEditors.TileItem();
            this.tileItemEmail = new DevExpress.XtraEditors.TileItem();
            this.hyperLinkEditLinkedIn = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditTwitter = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditSpiceworks = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditGoogle = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditEmail = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditLinkedIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditTwitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSpiceworks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditGoogle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection40
            // 
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            this.imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleControllerTitle;
            this.labelControl1.UseWaitCursor = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // tileControlSpiceWorks
            // 
            this.tileControlSpiceWorks.AllowDrag = false;
            this.tileControlSpiceWorks.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlSpiceWorks.Groups.Add(this.tileGroup3);
            this.tileControlSpiceWorks.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlSpiceWorks.IndentBetweenItems = 10;
            this.tileControlSpiceWorks.ItemSize = 158;
            resources.ApplyResources(this.tileControlSpiceWorks, "tileControlSpiceWorks");
            this.tileControlSpiceWorks.MaxId = 4;
            this.tileControlSpiceWorks.Name = "tileControlSpiceWorks";
            this.tileControlSpiceWorks.RowCount = 3;
            this.tileControlSpiceWorks.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControlSpiceWorks.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileItemLinkedIn);
            this.tileGroup3.Items.Add(this.tileItemTwitter);
            this.tileGroup3.Items.Add(this.tileItemSpiceworks);
            this.tileGroup3.Items.Add(this.tileItemGoogle);
            this.tileGroup3.Items.Add(this.tileItemEmail);
            this.tileGroup3.Name = "tileGroup3";
            resources.ApplyResources(this.tileGroup3, "tileGroup3");
            // 
            // tileItemLinkedIn
            // 
            this.tileItemLinkedIn.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemLinkedIn.AppearanceItem.Normal.BackColor")));
            this.tileItemLinkedIn.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemLinkedIn.AppearanceItem.Normal.BackColor2")));
            this.tileItemLinkedIn.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemLinkedIn.AppearanceItem.Normal.BorderColor")));
            this.tileItemLinkedIn.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileItemLinkedIn.AppearanceItem.Normal.Font")));
            this.tileItemLinkedIn.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemLinkedIn.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemLinkedIn.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.Image = Resources.Community_LinkedIn;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemLinkedIn.Elements.Add(tileItemElement1);
            this.tileItemLinkedIn.Id = 0;
            this.tileItemLinkedIn.Name = "tileItemLinkedIn";
            this.tileItemLinkedIn.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemLinkedIn_ItemClick);
            // 
            // tileItemTwitter
            // 
            this.tileItemTwitter.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemTwitter.AppearanceItem.Normal.BackColor")));
            this.tileItemTwitter.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemTwitter.AppearanceItem.Normal.BackColor2")));
            this.tileItemTwitter.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemTwitter.AppearanceItem.Normal.BorderColor")));
            this.tileItemTwitter.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileItemTwitter.AppearanceItem.Normal.Font")));
            this.tileItemTwitter.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemTwitter.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemTwitter.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.Image = Resources.Community_Twitter;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemTwitter.Elements.Add(tileItemElement2);
            this.tileItemTwitter.Id = 1;
            this.tileItemTwitter.Name = "tileItemTwitter";
            this.tileItemTwitter.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTwitter_ItemClick);
            // 
            // tileItemSpiceworks
            // 
            this.tileItemSpiceworks.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemSpiceworks.AppearanceItem.Normal.BackColor")));
            this.tileItemSpiceworks.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemSpiceworks.AppearanceItem.Normal.BackColor2")));
            this.tileItemSpiceworks.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemSpiceworks.AppearanceItem.Normal.BorderColor")));
            this.tileItemSpiceworks.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileItemSpiceworks.AppearanceItem.Normal.Font")));
            this.tileItemSpiceworks.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemSpiceworks.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemSpiceworks.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.Image = Resources.Community_Spiceworks;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemSpiceworks.Elements.Add(tileItemElement3);
            this.tileItemSpiceworks.Id = 2;
            this.tileItemSpiceworks.Name = "tileItemSpiceworks";
            this.tileItemSpiceworks.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemSpiceworks_ItemClick);
            // 
            // tileItemGoogle
            // 
            this.tileItemGoogle.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemGoogle.AppearanceItem.Normal.BackColor")));
            this.tileItemGoogle.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemGoogle.AppearanceItem.Normal.BackColor2")));
            this.tileItemGoogle.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemGoogle.AppearanceItem.Normal.BorderColor")));
            this.tileItemGoogle.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileItemGoogle.AppearanceItem.Normal.Font")));
            this.tileItemGoogle.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemGoogle.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemGoogle.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement4.Image = Resources.Community_Google;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement4, "tileItemElement4");
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGoogle.Elements.Add(tileItemElement4);
            this.tileItemGoogle.Id = 2;
            this.tileItemGoogle.Name = "tileItemGoogle";
            this.tileItemGoogle.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGoogle_ItemClick);
            // 
            // tileItemEmail
            // 
            this.tileItemEmail.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemEmail.AppearanceItem.Normal.BackColor")));
            this.tileItemEmail.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemEmail.AppearanceItem.Normal.BackColor2")));
            this.tileItemEmail.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemEmail.AppearanceItem.Normal.BorderColor")));
            this.tileItemEmail.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileItemEmail.AppearanceItem.Normal.Font")));
            this.tileItemEmail.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemEmail.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemEmail.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement5.Image = Resources.Community_Email;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement5, "tileItemElement5");
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemEmail.Elements.Add(tileItemElement5);
            this.tileItemEmail.Id = 3;
            this.tileItemEmail.Name = "tileItemEmail";
            this.tileItemEmail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEmail_ItemClick);
            // 
            // hyperLinkEditLinkedIn
            // 
            resources.ApplyResources(this.hyperLinkEditLinkedIn, "hyperLinkEditLinkedIn");
            this.hyperLinkEditLinkedIn.Name = "hyperLinkEditLinkedIn";
            this.hyperLinkEditLinkedIn.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditLinkedIn.Properties.Appearance.BackColor")));
            this.hyperLinkEditLinkedIn.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditLinkedIn.Properties.Appearance.ForeColor")));
            this.hyperLinkEditLinkedIn.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditLinkedIn.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditLinkedIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // hyperLinkEditTwitter
            // 
            resources.ApplyResources(this.hyperLinkEditTwitter, "hyperLinkEditTwitter");
            this.hyperLinkEditTwitter.Name = "hyperLinkEditTwitter";
            this.hyperLinkEditTwitter.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditTwitter.Properties.Appearance.BackColor")));
            this.hyperLinkEditTwitter.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditTwitter.Properties.Appearance.ForeColor")));
            this.hyperLinkEditTwitter.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditTwitter.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditTwitter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // hyperLinkEditSpiceworks
            // 
            resources.ApplyResources(this.hyperLinkEditSpiceworks, "hyperLinkEditSpiceworks");
            this.hyperLinkEditSpiceworks.Name = "hyperLinkEditSpiceworks";
            this.hyperLinkEditSpiceworks.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditSpiceworks.Properties.Appearance.BackColor")));
            this.hyperLinkEditSpiceworks.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditSpiceworks.Properties.Appearance.ForeColor")));
            this.hyperLinkEditSpiceworks.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditSpiceworks.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditSpiceworks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // hyperLinkEditGoogle
            // 
            resources.ApplyResources(this.hyperLinkEditGoogle, "hyperLinkEditGoogle");
            this.hyperLinkEditGoogle.Name = "hyperLinkEditGoogle";
            this.hyperLinkEditGoogle.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditGoogle.Properties.Appearance.BackColor")));
            this.hyperLinkEditGoogle.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditGoogle.Properties.Appearance.ForeColor")));
            this.hyperLinkEditGoogle.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditGoogle.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditGoogle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // hyperLinkEditEmail
            // 
            resources.ApplyResources(this.hyperLinkEditEmail, "hyperLinkEditEmail");
            this.hyperLinkEditEmail.Name = "hyperLinkEditEmail";
            this.hyperLinkEditEmail.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditEmail.Properties.Appearance.BackColor")));
            this.hyperLinkEditEmail.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditEmail.Properties.Appearance.ForeColor")));
            this.hyperLinkEditEmail.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditEmail.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEditEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditEmail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditEmail_OpenLink);
            // 
            // UserCommunityControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.hyperLinkEditGoogle);
            this.Controls.Add(this.hyperLinkEditEmail);
            this.Controls.Add(this.hyperLinkEditSpiceworks);
            this.Controls.Add(this.hyperLinkEditTwitter);
            this.Controls.Add(this.hyperLinkEditLinkedIn);
            this.Controls.Add(this.tileControlSpiceWorks);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Name = "UserCommunityControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditLinkedIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditTwitter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSpiceworks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditGoogle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
