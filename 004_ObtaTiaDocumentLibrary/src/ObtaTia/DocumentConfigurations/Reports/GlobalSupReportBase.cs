/*
 * A base subreport with one group header band that holds a title label and three pictures. Setting
 * Title sets both the label's text and its bookmark. Before the header prints, the bookmark is
 * attached to a control in the master report, so the entry nests under the computer name, or under
 * the domain name in domain mode. SimplifiedDesign hides the two banner pictures and turns the
 * title from white to black.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace ObtaTia.DocumentConfigurations.Reports
{
  public  class GlobalSupReportBase : XtraReport
    {
        bool _DomainMode = false;

        public GlobalSupReportBase()
        {
            InitializeComponent();
        }

        [Localizable(true)]
        public string Title
        {
            get
            {
                return this.titre.Text;
            }
            set
            {
                // A null title is ignored and the previous text stays; an empty string is
                // accepted.
                if (value == null)
                    return;

                this.titre.Text = value;
                this.titre.Bookmark = value;
            }
        }

        public XRControl ParentBookMark
        {
            get
            {
                return this.titre.BookmarkParent;
            }
            // When the report has a master, the BeforePrint handler overwrites whatever is set
            // here.
            set
            {
                if (value == null)
                    return;

                this.titre.BookmarkParent = value;
            }
        }

        void GlobalSupReportBase_BeforePrint(object sender, PrintEventArgs e)
        {
            // Runs only when this is embedded as a subreport. The master must have a "Detail" band
            // with "xrLabelComputerName", or a "GroupHeader1" band with "xrLabelDomainName", found
            // by name.
            if (MasterReport == null)
                return;

            if (DomainMode == false)
                this.titre.BookmarkParent = MasterReport.Bands["Detail"].Controls["xrLabelComputerName"];
            else
                this.titre.BookmarkParent = MasterReport.Bands["GroupHeader1"].Controls["xrLabelDomainName"];
        }

        private void DocumentationSupReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {

        }

        public Boolean DomainMode
        {
            get
            {
                return _DomainMode;
            }
            set
            {
                _DomainMode = value;
            }
        }

        [DefaultValue(false)]
        public virtual Boolean SimplifiedDesign
        {
            get
            {
                return _SimplifiedDesign;
            }
            set
            {
                // The early return skips the control changes when the value is unchanged. A false
                // value shows the pictures and keeps the title white over them.
                if (_SimplifiedDesign == value)
                    return;

                _SimplifiedDesign = value;
                this.pictureLeft.Visible = !value;
                this.pictureRight.Visible = !value;
                this.titre.ForeColor = value? System.Drawing.Color.Black : System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// Matches the DefaultValue(false) attribute above.
        /// </summary>
        protected Boolean _SimplifiedDesign = false;

        private System.ComponentModel.IContainer components = null;
        private XRLabel titre;
        protected GroupHeaderBand GroupSubReportHeader;
        protected XRPictureBox pictureLeft;
        protected XRPictureBox pictureRight;
        protected XRPictureBox xrPictureBox1;
        private XRControlStyle BlueBorderStyle;
        private XRControlStyle DetailEvenStyle;
        private XRControlStyle DetailOddStyle;
        private XRControlStyle FieldNameStyle;

        /// <summary>
        /// Only releases the components container when disposing; base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds the header band and four named styles, then wires BeforePrint on the band and
        /// DataSourceRowChanged on the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalSupReportBase));
            this.GroupSubReportHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.titre = new DevExpress.XtraReports.UI.XRLabel();
            this.pictureRight = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pictureLeft = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BlueBorderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailEvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailOddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldNameStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // GroupSubReportHeader
            // 
            this.GroupSubReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.titre,
            this.pictureRight,
            this.pictureLeft});
            this.GroupSubReportHeader.Height = 57;
            this.GroupSubReportHeader.Name = "GroupSubReportHeader";
            this.GroupSubReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.GroupSubReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.GroupSubReportHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GlobalSupReportBase_BeforePrint);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.Location = new System.Drawing.Point(8, 17);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox1.Size = new System.Drawing.Size(17, 17);
            // 
            // titre
            // 
            this.titre.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.titre.ForeColor = System.Drawing.Color.White;
            this.titre.Location = new System.Drawing.Point(47, 14);
            this.titre.Name = "titre";
            this.titre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titre.Size = new System.Drawing.Size(458, 34);
            this.titre.Text = "titre";
            this.titre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pictureRight
            // 
            this.pictureRight.Image = ((System.Drawing.Image)(resources.GetObject("pictureRight.Image")));
            this.pictureRight.Location = new System.Drawing.Point(34, 8);
            this.pictureRight.Name = "pictureRight";
            this.pictureRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pictureRight.Size = new System.Drawing.Size(616, 40);
            // 
            // pictureLeft
            // 
            this.pictureLeft.Image = ((System.Drawing.Image)(resources.GetObject("pictureLeft.Image")));
            this.pictureLeft.Location = new System.Drawing.Point(0, 8);
            this.pictureLeft.Name = "pictureLeft";
            this.pictureLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pictureLeft.Size = new System.Drawing.Size(616, 40);
            // 
            // BlueBorderStyle
            // 
            this.BlueBorderStyle.BackColor = System.Drawing.Color.White;
            this.BlueBorderStyle.BorderColor = System.Drawing.Color.FromArgb(46, 137, 195);
            this.BlueBorderStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.BlueBorderStyle.BorderWidth = 1F;
            this.BlueBorderStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.BlueBorderStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BlueBorderStyle.Name = "BlueBorderStyle";
            // 
            // DetailEvenStyle
            // 
            this.DetailEvenStyle.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.DetailEvenStyle.BorderColor = System.Drawing.Color.FromArgb(218, 218, 218);
            this.DetailEvenStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailEvenStyle.BorderWidth = 1F;
            this.DetailEvenStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailEvenStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DetailEvenStyle.Name = "DetailEvenStyle";
            // 
            // DetailOddStyle
            // 
            this.DetailOddStyle.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.DetailOddStyle.BorderColor = System.Drawing.Color.FromArgb(218, 218, 218);
            this.DetailOddStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailOddStyle.BorderWidth = 1F;
            this.DetailOddStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailOddStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DetailOddStyle.Name = "DetailOddStyle";
            // 
            // FieldNameStyle
            // 
            this.FieldNameStyle.BackColor = System.Drawing.Color.FromArgb(246, 224, 134);
            this.FieldNameStyle.BorderColor = System.Drawing.Color.FromArgb(218, 199, 111);
            this.FieldNameStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FieldNameStyle.BorderWidth = 1F;
            this.FieldNameStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FieldNameStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FieldNameStyle.Name = "FieldNameStyle";
            // 
            // GlobalSupReportBase
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupSubReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 97, 100, 100);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.BlueBorderStyle,
            this.DetailEvenStyle,
            this.DetailOddStyle,
            this.FieldNameStyle});
            this.Version = "8.1";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DocumentationSupReport_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
