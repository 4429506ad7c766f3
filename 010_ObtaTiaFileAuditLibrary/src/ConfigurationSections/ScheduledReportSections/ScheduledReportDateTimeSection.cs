/*
 * A "When" section for scheduled reports that rearranges the time-frame, day-count, begin/end mode
 * and date-time editors it inherits from MetroDateTimeFrameSection into one table, with localized
 * text and tooltips. The constructor themes the control, builds the table, moves each inherited
 * editor into its row and then finds the open AutomaticReportConfigurationControl document.
 * GetIsReady returns the base readiness and, once loading is over, mirrors it into that control's
 * main tab state.
 */
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using ObtaTia.Theme;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
    /// <summary>
    /// Summary description for Date and Time.
    /// </summary>
    public class ScheduledReportDateTimeSection : MetroDateTimeFrameSection
    {
        /// <summary>
        /// Taken from the open document's control; stays null if that control is not an
        /// AutomaticReportConfigurationControl, so every use checks for null.
        /// </summary>
        private AutomaticReportConfigurationControl automaticReportCC;
        /// <summary>
        /// True for the whole constructor, so readiness checks made while it runs leave the tab
        /// state untouched.
        /// </summary>
        private bool isLoading;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWhen;
        private LabelControl labelWhen;

        public ScheduledReportDateTimeSection()
        {
            AppThemeHelper.SetStyles(this);
            
            // Set before InitializeComponent and cleared only as the constructor's last step.
            isLoading = true;
            
            InitializeComponent();
            
            TimeFrameMode.ValueTip = Resources.ToolTip_TimeFrameMode;
            NumberOfDays.ToolTip = Resources.ToolTip_NumberOfDays;   
            BeginMode.ValueTip = Resources.ToolTip_BeginMode;            
            EndMode.ValueTip = Resources.ToolTip_EndMode;
            dateTimeBegin.ToolTipOnDate = Resources.ToolTip_ValidDate;
            dateTimeBegin.ToolTipOnTime = Resources.ToolTip_ValidTime;
            dateTimeEnd.ToolTipOnDate = Resources.ToolTip_ValidDate;
            dateTimeEnd.ToolTipOnTime = Resources.ToolTip_ValidTime;
            
            // Keeps the designer's font family and raises only its size to 14 points for the
            // heading.
            labelWhen.Font = new Font(labelWhen.Font.FontFamily, 14f);
            
            labelWhen.Text = Resources.When;
            labelNumberOfDays.Text = Resources.Days2;
            
            // Rows 0, 1, 3, 5, 7, 9 and 11 are editor rows (50, 53, 30, 53, 30, 53 and 30 px);
            // rows 2, 4, 6, 8 and 10 (4 or 10 px) are spacers, and row 13 takes the leftover
            // height.
            TimeFrameMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelWhen.Controls.Add(TimeFrameMode, 0, 1);
            // Spanning columns 0 and 1 gives the 80 px column plus the percent column.
            tableLayoutPanelWhen.SetColumnSpan(TimeFrameMode, 2);
            
            NumberOfDays.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The day count alone fills the 80 px column 0, with its "days" label beside it in
            // column 1.
            tableLayoutPanelWhen.Controls.Add(NumberOfDays, 0, 3);
            tableLayoutPanelWhen.Controls.Add(labelNumberOfDays, 1, 3);
            
            BeginMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelWhen.Controls.Add(BeginMode, 0, 5);
            tableLayoutPanelWhen.SetColumnSpan(BeginMode, 2);
            dateTimeBegin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelWhen.Controls.Add(dateTimeBegin, 0, 7);
            tableLayoutPanelWhen.SetColumnSpan(dateTimeBegin, 2);

            EndMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelWhen.Controls.Add(EndMode, 0, 9);
            tableLayoutPanelWhen.SetColumnSpan(EndMode, 2);
            dateTimeEnd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelWhen.Controls.Add(dateTimeEnd, 0, 11);
            tableLayoutPanelWhen.SetColumnSpan(dateTimeEnd, 2);
            
            labelControlError.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // Row 12 (20 px) holds validation errors under the end date.
            tableLayoutPanelWhen.Controls.Add(labelControlError, 0, 12);
            
            // Replaces the 444 px width set in InitializeComponent with the table's 255 x 372.
            Size = tableLayoutPanelWhen.Size;
            
            
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document = FileAuditMetroHelper.FindDocument(typeof(AutomaticReportConfigurationControl).Name);
            automaticReportCC = document.Control as AutomaticReportConfigurationControl;
            // Overrides the Tahoma 8.25 font from InitializeComponent so errors match the days
            // label.
            labelControlError.Font = labelNumberOfDays.Font;
            
            isLoading = false;
        }

        /// <summary>
        /// A true result sets the main tab to CurrentModified; false sets it to Current.
        /// </summary>
        public override bool GetIsReady()
        {
            // Do not show error messages while loading
            if (isLoading) return base.GetIsReady();

            bool ready = base.GetIsReady();
            if (automaticReportCC != null)
                automaticReportCC.TabMainState = ready ? FileAuditConfigurationControl.TabState.CurrentModified : FileAuditConfigurationControl.TabState.Current;

            return ready;
        }
        
        #region From the .Designer.cs

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when one was created, then lets the base release the
            // inherited editors.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelWhen = new System.Windows.Forms.TableLayoutPanel();
            this.labelWhen = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.BeginMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFrameMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutPanelWhen.SuspendLayout();
            this.SuspendLayout();
            // 
            // BeginMode
            // 
            this.BeginMode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BeginMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.BeginMode.Appearance.Options.UseBackColor = true;
            this.BeginMode.Appearance.Options.UseForeColor = true;
            this.BeginMode.Location = new System.Drawing.Point(255, 109);
            this.BeginMode.Margin = new System.Windows.Forms.Padding(0);
            this.BeginMode.Size = new System.Drawing.Size(181, 39);
            this.BeginMode.SizeAboveControl = 23;
            // 
            // EndMode
            // 
            this.EndMode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.EndMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.EndMode.Appearance.Options.UseBackColor = true;
            this.EndMode.Appearance.Options.UseForeColor = true;
            this.EndMode.Location = new System.Drawing.Point(255, 180);
            this.EndMode.Margin = new System.Windows.Forms.Padding(0);
            this.EndMode.Size = new System.Drawing.Size(181, 39);
            this.EndMode.SizeAboveControl = 23;
            // 
            // dateTimeBegin
            // 
            this.dateTimeBegin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dateTimeBegin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.dateTimeBegin.Appearance.Options.UseBackColor = true;
            this.dateTimeBegin.Appearance.Options.UseForeColor = true;
            this.dateTimeBegin.Location = new System.Drawing.Point(255, 152);
            this.dateTimeBegin.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimeBegin.Size = new System.Drawing.Size(181, 24);
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dateTimeEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.dateTimeEnd.Appearance.Options.UseBackColor = true;
            this.dateTimeEnd.Appearance.Options.UseForeColor = true;
            this.dateTimeEnd.Location = new System.Drawing.Point(258, 227);
            this.dateTimeEnd.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimeEnd.Size = new System.Drawing.Size(178, 24);
            // 
            // NumberOfDays
            // 
            this.NumberOfDays.Location = new System.Drawing.Point(255, 85);
            this.NumberOfDays.Margin = new System.Windows.Forms.Padding(0);
            this.NumberOfDays.Properties.AutoHeight = false;
            this.NumberOfDays.Properties.Mask.EditMask = "N00";
            this.NumberOfDays.Size = new System.Drawing.Size(62, 24);
            // 
            // labelNumberOfDays
            // 
            this.labelNumberOfDays.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelNumberOfDays.Appearance.Options.UseForeColor = true;
            this.labelNumberOfDays.Location = new System.Drawing.Point(320, 88);
            this.labelNumberOfDays.Margin = new System.Windows.Forms.Padding(3, 4, 10, 3);
            this.labelNumberOfDays.Size = new System.Drawing.Size(31, 13);
            this.labelNumberOfDays.Text = "day(s)";
            // 
            // labelControlError
            // 
            this.labelControlError.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlError.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(39)))), ((int)(((byte)(85)))));
            this.labelControlError.Appearance.Options.UseFont = true;
            this.labelControlError.Appearance.Options.UseForeColor = true;
            this.labelControlError.Location = new System.Drawing.Point(255, 253);
            this.labelControlError.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlError.Size = new System.Drawing.Size(74, 13);
            // 
            // TimeFrameMode
            // 
            this.TimeFrameMode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TimeFrameMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.TimeFrameMode.Appearance.Options.UseBackColor = true;
            this.TimeFrameMode.Appearance.Options.UseForeColor = true;
            this.TimeFrameMode.ComboBoxPosition = 0;
            this.TimeFrameMode.Location = new System.Drawing.Point(255, 39);
            this.TimeFrameMode.Margin = new System.Windows.Forms.Padding(0);
            this.TimeFrameMode.Size = new System.Drawing.Size(181, 45);
            this.TimeFrameMode.SizeAboveControl = 23;
            this.TimeFrameMode.TextAboveControl = true;
            // 
            // tableLayoutPanelWhen
            // 
            this.tableLayoutPanelWhen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanelWhen.ColumnCount = 3;
            this.tableLayoutPanelWhen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelWhen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWhen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelWhen.Controls.Add(this.labelWhen, 0, 0);
            this.tableLayoutPanelWhen.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelWhen.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelWhen.Name = "tableLayoutPanelWhen";
            this.tableLayoutPanelWhen.RowCount = 14;
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWhen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWhen.Size = new System.Drawing.Size(255, 372);
            this.tableLayoutPanelWhen.TabIndex = 94;
            // 
            // labelWhen
            // 
            this.labelWhen.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelWhen.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelWhen.SetColumnSpan(this.labelWhen, 2);
            this.labelWhen.Location = new System.Drawing.Point(0, 0);
            this.labelWhen.Margin = new System.Windows.Forms.Padding(0);
            this.labelWhen.Name = "labelWhen";
            this.labelWhen.Size = new System.Drawing.Size(28, 13);
            this.labelWhen.TabIndex = 90;
            this.labelWhen.Text = "When";
            // 
            // ScheduledReportDateTimeSection
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelWhen);
            this.Name = "ScheduledReportDateTimeSection";
            this.Size = new System.Drawing.Size(444, 372);
            this.Controls.SetChildIndex(this.labelControlError, 0);
            this.Controls.SetChildIndex(this.TimeFrameMode, 0);
            this.Controls.SetChildIndex(this.NumberOfDays, 0);
            this.Controls.SetChildIndex(this.labelNumberOfDays, 0);
            this.Controls.SetChildIndex(this.EndMode, 0);
            this.Controls.SetChildIndex(this.BeginMode, 0);
            this.Controls.SetChildIndex(this.dateTimeBegin, 0);
            this.Controls.SetChildIndex(this.dateTimeEnd, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelWhen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BeginMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFrameMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutPanelWhen.ResumeLayout(false);
            this.tableLayoutPanelWhen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion From the .Designer.cs
    }
}
