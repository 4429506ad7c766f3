/*
 * Shows alert records in a grid and keeps the chosen date range for each user. LoadConfigDate and
 * SaveConfigDate read and write the begin and end date and mode settings of metroCalendarViewer
 * under a child node of Global.UserConfigNode. When that node holds no text, they fall back to a
 * one-week period. CustomGridView runs when the grid is set up: it restores the view layout unless
 * exporting, and calls InitColumnsConfiguration to order, size and hide columns when asked or when
 * the layout has no scale factor. It then applies captions, editors and cell text options to every
 * column. Columns are matched by field name, so renaming a property of the alert object or
 * changing one of the string field names moves a column into a different branch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using AlertDataObject = ObtaTia.FileAuditAPI.Alerts.Alert;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public class AlertAccessHistoryForm : AlertAccessFormBase
    {
        /// <summary>
        /// Designer container released by Dispose when non-null; InitializeComponent here never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout, without the audit service, callback and main form that the other
        /// constructor hands to the base.
        /// </summary>
        public AlertAccessHistoryForm()
        {
            InitializeComponent();
        }

        public AlertAccessHistoryForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack,
            IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            // Cleared after InitializeComponent, so the form starts with the flag false whatever
            // ran before it.
            IsChangedService = false;
        }

        /// <summary>
        /// Overridden auto-property, so this class stores the flag in its own backing field.
        /// </summary>
        public override bool IsChangedService { get; set; }

        /// <summary>
        /// The section argument is ignored; settings come from the node that
        /// XmlDataHelper.GetCreateNode gives for the literal "AlertAccessHistoryForm" under
        /// Global.UserConfigNode. SaveConfigDate writes to the node named by this.Name, which
        /// InitializeComponent sets to the same text, so a save and a later load meet on one node
        /// only while both strings agree.
        /// </summary>
        protected override void LoadConfigDate(XmlSection section)
        {
            XmlSection userSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode,
                "AlertAccessHistoryForm"));
            // Both date configs share one node and are told apart by the keys "dateTimeConfigFrom"
            // and "dateTimeConfigTo"; the two mode configs are loaded without a key.
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(userSection.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(userSection.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.LoadConfig(userSection.Node);
            metroCalendarViewer.EndModeConfig.LoadConfig(userSection.Node);
            // A node with empty or whitespace-only text gets the predefined week period after the
            // four loads have run.
            if (String.IsNullOrWhiteSpace(userSection.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Week;
            }
        }

        /// <summary>
        /// Writes the same four settings under the same keys that LoadConfigDate reads; the section
        /// argument is ignored here as well.
        /// </summary>
        protected override void SaveConfigDate(XmlSection section)
        {
            XmlSection userSection =
                new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, this.Name));
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(userSection.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(userSection.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.SaveConfig(userSection.Node);
            metroCalendarViewer.EndModeConfig.SaveConfig(userSection.Node);
        }

        protected override void CustomGridView(CustomGridView customGridView, bool initColumn = false)
        {
            // During export the view layout is not loaded, and the grid keeps its current column
            // state.
            if (!IsExport) 
                LoadViewLayout();

            // Order, width and visibility are rebuilt when the caller passes initColumn or when
            // OptionsLayout carries no CurrentLayoutScaleFactor. Otherwise the columns keep what
            // they already have, and only the captions and editors below are applied.
            if (initColumn || !customGridView.OptionsLayout.CurrentLayoutScaleFactor.HasValue)
            {
                InitColumnsConfiguration(customGridView);
            }

            // A new two-image collection is built on each call: index 0 is Resources.SingleAccess
            // under key "SingleAlert", and index 1 is Resources.MassAccess under key "MassAlert".
            ImageCollection imageCollection = new ImageCollection();
            imageCollection.Images.AddRange(new System.Drawing.Bitmap[]
            {
                Resources.SingleAccess,
                Resources.MassAccess
            });
            imageCollection.Images.SetKeyName(0, "SingleAlert");
            imageCollection.Images.SetKeyName(1, "MassAlert");

            // Every column first gets wrapped, near-aligned, vertically centred text; a field name
            // not listed in the switch keeps only these options.
            foreach (GridColumn column in customGridView.Columns)
            {
                //устанавливаем опции ячеек
                column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                switch (column.FieldName)
                {
                    // Format "G" is the current culture's short date followed by its long time.
                    case nameof(AlertDataObject.AlertTime):
                        column.Caption = Resources.DateAndTime;
                        column.DisplayFormat.FormatType = FormatType.DateTime;
                        column.DisplayFormat.FormatString = "G";
                        break;
                    case nameof(AlertDataObject.AlertType)://вид тревоги
                        // Each item maps a value to an image index: an AlertType of 1 shows image
                        // 0 (SingleAccess) and 2 shows image 1 (MassAccess). The descriptions are
                        // empty, so the cell shows only the glyph.
                        var imageCombobox = new CustomRepositoryItemImageComboBox();
                        imageCombobox.SmallImages = imageCollection;
                        imageCombobox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
                        {
                            new ImageComboBoxItem("", 1, 0),
                            new ImageComboBoxItem("", 2, 1)
                        });
                        imageCombobox.GlyphVAlignment = VertAlignment.Center;
                        imageCombobox.AutoHeight = false;
                        column.ColumnEdit = imageCombobox;
                        // The icon column's header is emptied and hidden, since the column carries
                        // no text.
                        column.Caption = "";
                        column.OptionsColumn.ShowCaption = false;
                        break;

                    case nameof(AlertDataObject.AlertName):
                        column.Caption = Resources.AlertName;
                        // A wrapping, auto-height memo editor, together with RowAutoHeight below,
                        // lets a long alert name span several lines in a taller row; the text is
                        // drawn in a bold copy of FontHelper.DefaultFont.
                        column.ColumnEdit = new RepositoryItemMemoEdit() { WordWrap = true, AutoHeight = true };
                        column.AppearanceCell.Font = new System.Drawing.Font(FontHelper.DefaultFont, System.Drawing.FontStyle.Bold);
                        break;

                    case nameof(AlertDataObject.UserName):
                        column.Caption = Resources.UserName;
                        break;
                    case nameof(AlertDataObject.Path):
                        column.Caption = Resources.Path;
                        break;
                    case "_StatusText":
                        column.Caption = Resources.Status1;
                        // Unlike the access type text, the status memo editor is left without
                        // WordWrap or AutoHeight being set.
                        column.ColumnEdit = new RepositoryItemMemoEdit();
                        break;
                    case "_AccessTypeText":
                        column.Caption = Resources.AccessType1;
                        column.ColumnEdit = new RepositoryItemMemoEdit() { WordWrap = true, AutoHeight = true };
                        break;
                    case "MailRecipient":
                        column.Caption = Resources.EmailAddress;
                        // Recipients wrap, but AutoHeight is not switched on for this editor.
                        column.ColumnEdit = new RepositoryItemMemoEdit() { WordWrap = true };
                        break;
                    // Status and AccessType get no caption or editor here, because
                    // InitColumnsConfiguration hides them and takes them out of the customization
                    // form.
                    case nameof(AlertDataObject.Status):
                        break;
                    case nameof(AlertDataObject.AccessType):
                        break;
                }
            }

            //устанавливаем автовысоту строки
            customGridView.OptionsView.RowAutoHeight = true;


            // RowAutoHeight, set just above, lets rows grow to fit memo content. When the summed
            // column width is narrower than the column panel, ColumnAutoWidth stretches the
            // columns to fill it. For example, columns totalling 800 pixels in a 1000-pixel panel
            // are widened, while 1200 in 1000 keep their widths. This method never turns the
            // option back off.
            var viewInfo = customGridView.GetViewInfo() as GridViewInfo;
            if (viewInfo.ViewRects.ColumnTotalWidth < viewInfo.ViewRects.ColumnPanelWidth)
            {
                customGridView.OptionsView.ColumnAutoWidth = true;
            }
        }

        /// <summary>
        /// Each column is fitted to its content first, then four fields get fixed widths over that
        /// fit. Visible fields are placed in order 0 to 7, and everything else is hidden.
        /// </summary>
        protected void InitColumnsConfiguration(CustomGridView customGridView)
        {
            foreach (GridColumn column in customGridView.Columns)
            {
                //подгоняем ширину
                column.BestFit();
                switch (column.FieldName)
                {
                    case nameof(AlertDataObject.AlertTime):
                        // The "G" format is set here as well as in CustomGridView, so a column
                        // initialised here shows a formatted time on its own.
                        column.VisibleIndex = 0;
                        // задаем формат отображения
                        column.DisplayFormat.FormatType = FormatType.DateTime;
                        column.DisplayFormat.FormatString = "G";
                        column.Width = 140;
                        break;
                    case nameof(AlertDataObject.AlertType)://вид тревоги
                        // The icon column is 24 pixels, fixed and not resizable, unsortable and
                        // read-only.
                        column.VisibleIndex = 1;
                        column.Width = 24;
                        column.OptionsColumn.ShowCaption = false;
                        column.OptionsColumn.AllowSize = false;
                        column.OptionsColumn.FixedWidth = true;
                        column.OptionsColumn.AllowSort = DefaultBoolean.False;
                        column.OptionsColumn.ShowCaption = false;
                        column.OptionsColumn.AllowEdit = false;
                        break;

                    case nameof(AlertDataObject.AlertName):
                        column.VisibleIndex = 2;
                        column.Width = 300;
                        break;

                    // UserName, _StatusText, _AccessTypeText and MailRecipient get only a position
                    // and keep their best-fit width.
                    case nameof(AlertDataObject.UserName):
                        column.VisibleIndex = 3;
                        break;
                    case nameof(AlertDataObject.Path):
                        column.VisibleIndex = 4;
                        column.Width = 300;
                        break;
                    case "_StatusText":
                        column.VisibleIndex = 5;
                        break;
                    case "_AccessTypeText":
                        column.VisibleIndex = 6;
                        break;
                    case "MailRecipient":
                        column.VisibleIndex = 7;
                        break;
                    // These two are hidden and kept out of the customization form, so the user
                    // cannot bring them back from it.
                    case nameof(AlertDataObject.Status):
                    case nameof(AlertDataObject.AccessType):
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    // Any other field is hidden but stays in the customization form, where the
                    // user can add it again.
                    default:
                        column.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Releases components only on an explicit dispose, then lets the base free its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: splitContainerControlDoc is not declared in this class, so it comes
        /// from the base. AutoScaleMode None turns off automatic scaling of this form. The Name set
        /// here is the one SaveConfigDate uses. BeginInit/EndInit and Suspend/ResumeLayout bracket
        /// the changes so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            this.SuspendLayout();
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.Size = new System.Drawing.Size(1043, 552);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 552);
            this.Name = "AlertAccessHistoryForm";
            this.Text = "AlertAccessHistoryForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
