/*
 * A tile that shows a count in a colored square next to a bold file name with a shortened path
 * under it. Setting Number, File or FullPath at once rebuilds the DevExpress HTML markup of the
 * two labels. The file and path text are shortened with ellipses to fit the current label width,
 * and a resize rebuilds them. Clicks on the inner label and split controls are forwarded to the
 * control's own Click, where handlers added with SetClickEvent run. The tile also carries a string
 * key/value store for caller data and a gzip/Base64 string helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentLibrary.Controls
{
    public class TopFiveElementControl : UserControl
    {
        #region Members

        private long _numberFound;
        private string _file;
        private string _compactedPath;
        private string _fullPath;
        /// <summary>
        /// Caller-owned data attached to the tile; it has no effect on what is displayed.
        /// </summary>
        private readonly Dictionary<string, string> _extraData;

        private IContainer components;
        private Panel colorPanel;
        private SplitContainer splitContainer1;
        private DevExpress.XtraEditors.LabelControl numberLabelControl;
        private DevExpress.XtraEditors.LabelControl labelPathFile;

        #endregion
		

		#region Constructors

		[ToolboxItem(true)]
        public TopFiveElementControl()
        {
            this._file = string.Empty;
            this._fullPath = string.Empty;
            this._extraData = new Dictionary<string, string>();

            // Must run before the property setters below, because they write to the labels created
            // here.
            InitializeComponent();

            File = @"theFile.exe";
            FullPath = @"\\FILESERVER\E:\Sales\Reports\";
            Number = 1234;
            PanelColor = Color.FromArgb(106, 168, 79);
            // Routes inner-control clicks into OnClick, so handlers on this.Click see the tile as
            // sender rather than the inner control.
            this.TopFiveClick += this.myTopFivePanel_Click;
        }
		#endregion

		#region Overrided methods - Events

        protected override void OnResize(EventArgs e)
        {
            // Re-assigning the same path reruns AssembleText, recomputing both ellipses for the
            // new label width.
            FullPath = this._fullPath;
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
		

		#region Events

	    /// <summary>
	    /// Handlers are attached to the three inner controls, not to the tile, so the sender they
	    /// get is the inner control that was clicked.
	    /// </summary>
	    public event EventHandler TopFiveClick
	    {
	        add
	        {
                this.numberLabelControl.Click += value;
                this.labelPathFile.Click += value;
                this.splitContainer1.Click += value;
            }
	        remove
	        {
	            this.numberLabelControl.Click -= value;
                this.labelPathFile.Click -= value;
                this.splitContainer1.Click -= value;
            }
	    }

        private void myTopFivePanel_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        #endregion

        #region Properties

        public Color PanelColor
	    {
	        get { return this.colorPanel.BackColor; }
	        set { this.colorPanel.BackColor = value; }
	    }

        public long Number
        {
            get { return this._numberFound; }
            set 
            { 
                this._numberFound = value; 
                // The count is shown in short form inside white-on-brand markup, while the tooltip
                // gives the exact value: 12345 shows "12.3K" with tooltip "12345".
                this.numberLabelControl.Text = "<color="+ ColorHelper.TextPrimaryOnBrand + ">" + "<size=+2><b>" + FormatNumberForDisplay(value) + "</b></size></color>";
                this.numberLabelControl.ToolTip = value.ToString();
            }
        }

        public string File
        {
            get { return this._file; }
            set
            {
                this._file = value; 
                this.AssembleText();
            }
        }

        public string CompactedPath
        {
            get { return this._compactedPath; }
            set { _compactedPath = value; }
        }

        public string FullPath
        {
            get { return this._fullPath; }
            set
            {
                this._fullPath = value; 
                this.AssembleText();
            }
        }

		#endregion

		#region Methods

        /// <summary>
        /// Adding an existing key replaces its value instead of throwing. A null key still throws,
        /// as the Dictionary does.
        /// </summary>
        public void AddExtraData(string key, string value)
        {
            if (!this._extraData.ContainsKey(key))
            {
                this._extraData.Add(key, value);
            }
            else
            {
                this._extraData.Remove(key);
                this._extraData.Add(key, value);
            }
        }

        public string GetExtraData(string key)
        {
            // Returns null for a null or empty key and for a key that was never added.
            string value = null;
            if (!string.IsNullOrEmpty(key) && this._extraData.ContainsKey(key))
            {
                value = this._extraData[key];
            }
            return value;
        }

        public void SetClickEvent(EventHandler eventHandler)
        {
            this.Click += eventHandler;
            this.Cursor = Cursors.Hand;
            this.numberLabelControl.Cursor = Cursors.Hand;
        }

        public void RemoveClickEvent(EventHandler eventHandler)
        {
            this.Click -= eventHandler;
            this.Cursor = Cursors.Default;
            this.numberLabelControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With ModifyString, TextRenderer writes the shortened text into the string it is given.
        /// The copy keeps the caller's string unchanged. The shortened text is null-terminated
        /// inside the copy, so only the part before the first "\0" is kept. Blank input returns "".
        /// </summary>
        private string CompactStringPath(string path, Font font, int widthInPixels, TextFormatFlags ellipsisFlags)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return "";
            }
            var pathCopy = string.Copy(path);
            var size = new Size(widthInPixels, 0);
            var flags = TextFormatFlags.ModifyString | ellipsisFlags;
            TextRenderer.MeasureText(pathCopy, font, size, (flags));
            return pathCopy.Split(new[] { "\0" }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        private void AssembleText()
        {
            var topFivePanelFive = this;
            // Both measuring fonts are Segoe UI one point larger than the label's font, regular
            // for the path and bold for the file name, and both texts are fitted to the label's
            // full width. The path line is left out when the path is blank.
            var labelSize = this.labelPathFile.Font.Size + 1;
            var compactPathFont = new Font("Segoe UI", labelSize, FontStyle.Regular, GraphicsUnit.Point);
            this.CompactedPath = this.CompactStringPath(this._fullPath, compactPathFont, this.labelPathFile.Width, TextFormatFlags.PathEllipsis);
            var shortPath = string.IsNullOrWhiteSpace(topFivePanelFive.CompactedPath) ? "" : "<br><size=-1><color=" + ColorHelper.TextQuarterary500 + ">" + topFivePanelFive.CompactedPath + "</color></size>";
            var compactFileNameFont = new Font("Segoe UI", labelSize, FontStyle.Bold, GraphicsUnit.Point);
            this.labelPathFile.Text = "<b><color=" + ColorHelper.TextPrimary900 + ">" + this.CompactStringPath(topFivePanelFive._file, compactFileNameFont, this.labelPathFile.Width, TextFormatFlags.EndEllipsis) + "</color></b>" + shortPath;
            // The tooltip always shows the file name and full path, not the shortened forms.
            this.labelPathFile.ToolTip = string.IsNullOrWhiteSpace(topFivePanelFive._fullPath) ? $"{topFivePanelFive._file}" : $"{topFivePanelFive._file}{Environment.NewLine}{topFivePanelFive._fullPath}";
        }

        public string CompressString(string text)
        {
            // Returns Base64 of a 4-byte header holding the uncompressed UTF-8 byte count, taken
            // from BitConverter, followed by the gzip data. The stream is left open when the gzip
            // stream closes, so the finished data can be read back from position 0.
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var memoryStream = new MemoryStream();
            using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
            {
                gZipStream.Write(buffer, 0, buffer.Length);
            }

            memoryStream.Position = 0;

            var compressedData = new byte[memoryStream.Length];
            memoryStream.Read(compressedData, 0, compressedData.Length);

            var gZipBuffer = new byte[compressedData.Length + 4];
            Buffer.BlockCopy(compressedData, 0, gZipBuffer, 4, compressedData.Length);
            Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gZipBuffer, 0, 4);
            return Convert.ToBase64String(gZipBuffer);
        }

        //Converts a number (e.g. 1000) to a shortened version (e.g. 1 K)
        private string FormatNumberToShortForm(int i)
        {
            // 250000 recurses with 250 and returns "250K"; 12345 gives "12.3K"; 999 gives "999".
            string result = String.Empty; //Initialise result
            if (i >= 100000) //If the number is greater than 100000 then format with the K suffix
                result = FormatNumberToShortForm(i / 1000) + "K";
            else if (i >= 10000) //If the number is greater than 10000 then format with the K suffix and a decimal place
                result = (i / 1000D).ToString("0.#") + "K";
            else
                result = i.ToString("#,0"); //Any other number is just formatted with thousands separators

            return result; //Return result
        }

        private string FormatNumberForDisplay(long i)
        {
            // K and M are literal characters in these formats. 10000 and above show thousands and
            // 1000000 and above show millions with at most one decimal: 2500000 gives "2.5M" and
            // 123456789 gives "123.5M".
            if (i >= 100000000)
                return (i / 1000000D).ToString("0.#M");
            if (i >= 1000000)
                return (i / 1000000D).ToString("0.#M");
            if (i >= 100000)
                return (i / 1000D).ToString("0.#K");
            if (i >= 10000)
                return (i / 1000D).ToString("0.#K");
            return i.ToString("#,0"); //Any other number is just formatted with thousands separators
        }


        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.colorPanel = new System.Windows.Forms.Panel();
            this.numberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelPathFile = new DevExpress.XtraEditors.LabelControl();
            this.colorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorPanel
            // 
            this.colorPanel.BackColor = System.Drawing.Color.FromArgb(106, 168, 79);
            this.colorPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.colorPanel.Controls.Add(this.numberLabelControl);
            this.colorPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.colorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorPanel.Location = new System.Drawing.Point(0, 0);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.Size = new System.Drawing.Size(48, 48);
            this.colorPanel.TabIndex = 0;
            // 
            // numberLabelControl
            // 
            this.numberLabelControl.AllowHtmlString = true;
            this.numberLabelControl.Appearance.Options.UseTextOptions = true;
            this.numberLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numberLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numberLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.numberLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberLabelControl.Location = new System.Drawing.Point(0, 0);
            this.numberLabelControl.Margin = new System.Windows.Forms.Padding(0);
            this.numberLabelControl.Name = "numberLabelControl";
            this.numberLabelControl.Size = new System.Drawing.Size(48, 48);
            this.numberLabelControl.TabIndex = 0;
            this.numberLabelControl.Text = "<color=#FFFFFF><size=+1><b>595</b></size></color>";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.colorPanel);
            this.splitContainer1.Panel1MinSize = 48;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelPathFile);
            this.splitContainer1.Size = new System.Drawing.Size(250, 48);
            this.splitContainer1.SplitterDistance = 48;
            this.splitContainer1.TabIndex = 3;
            // 
            // labelPathFile
            // 
            this.labelPathFile.AllowHtmlString = true;
            this.labelPathFile.Appearance.Options.UseTextOptions = true;
            this.labelPathFile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelPathFile.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelPathFile.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelPathFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelPathFile.AutoEllipsis = true;
            this.labelPathFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPathFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPathFile.Location = new System.Drawing.Point(0, 0);
            this.labelPathFile.Name = "labelPathFile";
            this.labelPathFile.Size = new System.Drawing.Size(198, 48);
            this.labelPathFile.TabIndex = 1;
            this.labelPathFile.Text = "<size=-1><b>Report 2018.xls</b><br><color=#B8BFA9>\\\\FILESERVER\\E:\\Sales\\Reports\\</color></size>";
            // 
            // TopFiveElementControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TopFiveElementControl";
            this.Size = new System.Drawing.Size(250, 48);
            this.colorPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
