namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    partial class WebBrowserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.pictureEditCloud = new DevExpress.XtraEditors.PictureEdit();
            this.buttonOK = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanelSuccess = new System.Windows.Forms.TableLayoutPanel();
            ( (System.ComponentModel.ISupportInitialize) ( this.splitContainerControlDoc ) ).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.pictureEditCloud.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.splitContainerMain ) ).BeginInit();
            this.splitContainerMain.SuspendLayout();
            this.tableLayoutPanelSuccess.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc
            // 
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.Panel1.Controls.Add( this.splitContainerMain );
            this.splitContainerControlDoc.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControlDoc.Size = new System.Drawing.Size( 588, 481 );
            this.splitContainerControlDoc.SplitterPosition = 300;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point( 15, 14 );
            this.webBrowser.Margin = new System.Windows.Forms.Padding( 0 );
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size( 558, 113 );
            this.webBrowser.TabIndex = 0;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler( WebBrowserForm_DocumentCompleted );
            // 
            // pictureEditCloud
            // 
            this.pictureEditCloud.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) ;
            this.pictureEditCloud.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateHover;
            this.pictureEditCloud.Location = new System.Drawing.Point( 234, 55 );
            this.pictureEditCloud.Margin = new System.Windows.Forms.Padding( 0 );
            this.pictureEditCloud.Name = "pictureEditCloud";
            this.pictureEditCloud.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditCloud.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditCloud.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditCloud.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditCloud.Size = new System.Drawing.Size( 117, 50 );
            this.pictureEditCloud.TabIndex = 83;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) ;
            this.buttonOK.Appearance.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 123 ) ) ) ), ( (int) ( ( (byte) ( 171 ) ) ) ), ( (int) ( ( (byte) ( 19 ) ) ) ) );
            this.buttonOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Appearance.Options.UseBackColor = true;
            this.buttonOK.Appearance.Options.UseForeColor = true;
            this.buttonOK.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 168 ) ) ) ), ( (int) ( ( (byte) ( 197 ) ) ) ), ( (int) ( ( (byte) ( 105 ) ) ) ) );
            this.buttonOK.AppearanceDisabled.ForeColor = System.Drawing.Color.Transparent;
            this.buttonOK.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonOK.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonOK.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 117 ) ) ) ), ( (int) ( ( (byte) ( 165 ) ) ) ), ( (int) ( ( (byte) ( 14 ) ) ) ) );
            this.buttonOK.AppearanceHovered.Options.UseBackColor = true;
            this.buttonOK.AppearancePressed.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 110 ) ) ) ), ( (int) ( ( (byte) ( 156 ) ) ) ), ( (int) ( ( (byte) ( 10 ) ) ) ) );
            this.buttonOK.AppearancePressed.Options.UseBackColor = true;
            this.buttonOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonOK.Location = new System.Drawing.Point( 234, 250 );
            this.buttonOK.Margin = new System.Windows.Forms.Padding( 0 );
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size( 117, 30 );
            this.buttonOK.TabIndex = 61;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
            // 
            // labelDescription
            // 
            this.labelDescription.AllowHtmlString = true;
            this.labelDescription.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) ;
            this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 133 ) ) ) ), ( (int) ( ( (byte) ( 139 ) ) ) ), ( (int) ( ( (byte) ( 112 ) ) ) ) );
            this.labelDescription.Appearance.Options.UseForeColor = true;
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelSuccess.SetColumnSpan( this.labelDescription, 3 );
            this.labelDescription.Location = new System.Drawing.Point( 176, 165 );
            this.labelDescription.Margin = new System.Windows.Forms.Padding( 0 );
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size( 233, 80 );
            this.labelDescription.TabIndex = 22;
            this.labelDescription.Text = "Vous pouvez maintenant surveiller vos fichiers hébergés sur #####. Les rapports de " +
    "FileAudit intégreront les données des événements d\'accès de ces fichiers avec cel" +
    "les de vos fichiers Windows. ";
            // 
            // labelTitle
            // 
            this.labelTitle.AllowHtmlString = true;
            this.labelTitle.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) ;
            this.labelTitle.Appearance.Font = new System.Drawing.Font( "Segoe UI Light", 14F );
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 144 ) ) ) ), ( (int) ( ( (byte) ( 185 ) ) ) ), ( (int) ( ( (byte) ( 57 ) ) ) ) );
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelSuccess.SetColumnSpan( this.labelTitle, 3 );
            this.labelTitle.Location = new System.Drawing.Point( 176, 105 );
            this.labelTitle.Margin = new System.Windows.Forms.Padding( 0 );
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size( 233, 60 );
            this.labelTitle.TabIndex = 21;
            this.labelTitle.Text = "Subscribe to Dropbox done !";
            //
            // splitContainerMain
            //
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Horizontal = false;
            this.splitContainerMain.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add( this.webBrowser );
            this.splitContainerMain.Panel1.Padding = new System.Windows.Forms.Padding( 15, 14, 15, 14 );
            this.splitContainerMain.Panel1.Text = "Panel1";
            this.splitContainerMain.Panel1.Paint += new System.Windows.Forms.PaintEventHandler( this.splitContainerWebBrowser_Paint );
            this.splitContainerMain.Panel2.Controls.Add( this.tableLayoutPanelSuccess );
            this.splitContainerMain.Panel2.Text = "Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size( 588, 481 );
            this.splitContainerMain.SplitterPosition = 141;
            this.splitContainerMain.TabIndex = 85;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // tableLayoutPanelSuccess
            // 
            this.tableLayoutPanelSuccess.ColumnCount = 5;
            this.tableLayoutPanelSuccess.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanelSuccess.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 10F ) );
            this.tableLayoutPanelSuccess.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 20F ) );
            this.tableLayoutPanelSuccess.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 10F ) );
            this.tableLayoutPanelSuccess.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanelSuccess.Controls.Add( this.pictureEditCloud, 2, 1 );
            this.tableLayoutPanelSuccess.Controls.Add( this.buttonOK, 2, 4 );
            this.tableLayoutPanelSuccess.Controls.Add( this.labelTitle, 1, 2 );
            this.tableLayoutPanelSuccess.Controls.Add( this.labelDescription, 1, 3 );
            this.tableLayoutPanelSuccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSuccess.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanelSuccess.Name = "tableLayoutPanelSuccess";
            this.tableLayoutPanelSuccess.RowCount = 6;
            this.tableLayoutPanelSuccess.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelSuccess.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 50F ) );
            this.tableLayoutPanelSuccess.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 60F ) );
            this.tableLayoutPanelSuccess.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanelSuccess.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanelSuccess.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelSuccess.Size = new System.Drawing.Size( 588, 336 );
            this.tableLayoutPanelSuccess.TabIndex = 84;
            // 
            // WebBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size( 588, 481 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebBrowserForm";
            this.SplitterPosition = 300;
            this.SplitterPositionBackup = 333;
            this.Text = "Subscription Process";
            this.Load += new System.EventHandler( this.FileAuditWebBrowserForm_Load );
            ( (System.ComponentModel.ISupportInitialize) ( this.splitContainerControlDoc ) ).EndInit();
            this.splitContainerControlDoc.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize) ( this.pictureEditCloud.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.splitContainerMain ) ).EndInit();
            this.splitContainerMain.ResumeLayout( false );
            this.tableLayoutPanelSuccess.ResumeLayout( false );
            this.tableLayoutPanelSuccess.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DocumentLibrary.Controls.MetroNoBorderButton buttonOK;
        private DevExpress.XtraEditors.PictureEdit pictureEditCloud;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSuccess;
    }
}
