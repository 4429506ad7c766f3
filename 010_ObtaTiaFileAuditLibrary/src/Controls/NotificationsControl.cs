/*
 * Shows the service events returned by FileAudit in a grid with a running count, and hosts an
 * e-mail notification settings section beside it. LoadData fills the grid when the control loads
 * and when InitializeControl is called. Refresh, the Refresh button and UpdateServiceEvents all
 * merge fresh events into the shown list through AddServiceEvents, which expects DataSource to
 * already hold a List<ServiceEvent>. Remove deletes events on the FileAudit side by EventNumber,
 * drops their grid rows and then refreshes. Cell drawing colours and translates the level and
 * source values, and an unbound image column acts as a per-row delete button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Controls
{
    /// <summary>
    /// Control listing the service events and hosting the e-mail notification settings
    /// </summary>
    public partial class NotificationsControl : FileAuditConfigurationControl, IDisplayServiceEvents
    {
        /// <summary>
        /// Builds only the designer layout, without the localized captions and the e-mail section
        /// that the other constructor adds.
        /// </summary>
        public NotificationsControl() => InitializeComponent();

        public NotificationsControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) : base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();

            metroButtonRefresh.Text = $"{Resources.Refresh}";
            labelEvents.Text = $"{Resources.events}";
            gridColumnLevel.Caption = Resources.Type;
            gridColumnEventTime.Caption = Resources.DateAndTime;
            gridColumnId.Caption = Resources.EventSource;
            gridColumnMessage.Caption = Resources.Message;
            metroButtonRemove.Text = Resources.Delete;

            labelSlackText.Text = $"<b>{Resources.SlackWarnings}</b>";
            labelSlackLink.Text = Resources.SlackClick;

            // The section gets its own FileAuditPropertiesConfig over the same fileAudit and
            // callback. InitializeControl later finds it again by type inside panelEmailNotif.
            EmailNotificationsSection emailNotificationsSection =
                new EmailNotificationsSection(new FileAuditPropertiesConfig(fileAudit, fileAuditCallBack))
                { Dock = DockStyle.Fill };

            panelEmailNotif.Controls.Add(emailNotificationsSection);

        }

        private void panel_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            try
            {
                // The events are copied into a new List so that AddServiceEvents can cast
                // DataSource back to List<ServiceEvent>.
                List<ServiceEvent> serviceEvents = new List<ServiceEvent>(FileAudit.GetServiceEvents());

                customGridControlConfig.DataSource = serviceEvents;
                labelControlNbEvents.Text = serviceEvents.Count.ToString();
                gridColumnLevel.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                Font newStyle = new System.Drawing.Font(gridColumnLevel.AppearanceCell.GetFont(), FontStyle.Bold);
                gridColumnLevel.AppearanceCell.Font = newStyle;

                // Get general date long time pattern
                string dataDateTime = DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('G')[0];
                // Uses the first 'G' pattern of the current culture, for example "M/d/yyyy h:mm:ss
                // tt" under en-US, so event times follow the user's locale.
                gridColumnEventTime.DisplayFormat.FormatString = dataDateTime;

                // Newest events are listed first.
                gridColumnEventTime.SortOrder = ColumnSortOrder.Descending;

                gridColumnId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

                customGridViewConfig.ClearSelection();
                gridColumnMessage.BestFit();
            }
            catch (Exception ex)
            {
                // Any failure while reading events is reported through Global.DisplayException
                // instead of escaping the Load handler.
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Load the service events and the e-mail notification settings into the control
        /// </summary>
        public override void InitializeControl()
        {
            // Reloads the events, then takes the first EmailNotificationsSection found in
            // panelEmailNotif and has it load its settings, which relies on the section added in
            // the constructor.
            LoadData();
            ((EmailNotificationsSection)MetroHelper.GetAllControls(panelEmailNotif, typeof(EmailNotificationsSection))[0]).LoadConfig();
        }

        private void customGridViewConfig_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue == null)
                return;

            // Level cells are coloured by severity: Error and Critical share one colour, Warning
            // has another, and every other level gets a third. Only the display text is
            // translated, so the underlying enum value is left unchanged.
            if (e.CellValue.GetType() == typeof(ServiceEventLevel))
            {

                ServiceEventLevel index = (ServiceEventLevel)e.CellValue;
                switch (index)
                {
                    case ServiceEventLevel.Error:
                    case ServiceEventLevel.Critical:

                        e.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.WatermelonJuice500);
                        break;
                    case ServiceEventLevel.Warning:
                        e.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.Yellow500);
                        break;
                    default:
                        e.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray900);
                        break;
                }

                e.DisplayText = EnumTranslater.Translate((ServiceEventLevel)e.CellValue);
            }

            // Source cells show the translated ServiceEventId text instead of the raw enum name.
            if (e.CellValue.GetType() == typeof(ServiceEventId))
            {
                e.DisplayText = EnumTranslater.Translate((ServiceEventId)e.CellValue);
            }
        }

        private void metroButtonRefresh_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// This private Refresh hides the inherited one inside the class, so the button handler and
        /// Remove both reach it. Failures are shown as a plain error message.
        /// </summary>
        private void Refresh()
        {
            try
            {
                AddServiceEvents(new List<ServiceEvent>(FileAudit.GetServiceEvents()));
            }
            catch (Exception ex)
            {
                Global.DisplayError(ex.Message);
            }
        }

        /// <summary>
        /// Marshals onto the UI thread with Invoke, which waits until AddServiceEvents has
        /// finished, and copies the array into a list first.
        /// </summary>
        public void UpdateServiceEvents(ServiceEvent[] serviceEvents) => Invoke(new Action<List<ServiceEvent>>(AddServiceEvents),
            new List<ServiceEvent>(serviceEvents));

        private void AddServiceEvents(List<ServiceEvent> serviceEventList)
        {
            // Union keeps existing rows in order and appends only incoming events the comparer
            // treats as new. For example, 3 shown plus 4 fetched with 2 matches gives 5 rows, and
            // existing rows are never dropped here.
            List<ServiceEvent> actualList = (List<ServiceEvent>)customGridControlConfig.DataSource;

            customGridControlConfig.DataSource = actualList.Union(serviceEventList, new ServiceEventEqualityComparer()).ToList();
            customGridControlConfig.RefreshDataSource();
            // The count is read from the merged list, not from the incoming events.
            labelControlNbEvents.Text = ((List<ServiceEvent>)customGridControlConfig.DataSource).Count.ToString();
            labelControlNbEvents.Refresh();
            customGridViewConfig.ClearSelection();
            gridColumnMessage.BestFit();
        }

        /// <summary>
        /// The Slack panel, its layout, its logo and both labels all route here to open the AllLink
        /// Slack address in a browser.
        /// </summary>
        private void pictureEditSlack_Click(object sender, EventArgs e)
        {
            HyperLinkEdit goTo = new HyperLinkEdit { EditValue = (new AllLink()).SlackLink };
            goTo.ShowBrowser();
        }

        private void customGridViewConfig_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
           
            if (e.Column == gridColumnRemove)
            {
                // Every row gets the same first image from imageCollectionGridView.
                e.Value = imageCollectionGridView.Images[0];
            }           
        }

        private void customGridViewConfig_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Clicking the image removes just that row, regardless of the current selection.
            if (e.Column == gridColumnRemove)
            {
                Remove(e.RowHandle);
            }
        }

        private void customGridViewConfig_MouseMove(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = (sender as CustomGridView).CalcHitInfo(new Point(e.X, e.Y));
            // RowHandle >= 0 limits the hand cursor to data rows, because group rows have negative
            // handles.
            if (hitInfo.InRowCell && hitInfo.Column == gridColumnRemove && hitInfo.RowHandle >= 0)
            {
                customGridControlConfig.Cursor = Cursors.Hand;
            }
            else
            {
                customGridControlConfig.Cursor = Cursors.Default;
            }
        }

        private void customGridViewConfig_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the Remove button enabled only while at least one row is selected.
            metroButtonRemove.Enabled = (customGridViewConfig.SelectedRowsCount > 0);
        }

        private void metroButtonRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private void Remove(int rowHandel = -1)
        {
            using (HourGlass hourGlass = new HourGlass())
            {
                List<int> rows = new List<int>();

                // A handle of -1 means no single row was given, so the current selection is used
                // instead.
                if (rowHandel != -1)
                {
                    rows.Add(rowHandel);
                }
                else
                {
                    // Handles are sorted in descending order so that deleting a row does not shift
                    // the rows still waiting to be deleted. For example, row 5 is deleted before
                    // row 2.
                    rows.AddRange(customGridViewConfig.GetSelectedRows().OrderByDescending(handle => handle).ToList());
                }

                foreach (int selectedRow in rows)
                {
                    ServiceEvent selectedEvent = (ServiceEvent)customGridViewConfig.GetRow(selectedRow);
                    // The event is removed from FileAudit by EventNumber before its row leaves the
                    // grid.
                    FileAudit.RemoveServiceEvent(selectedEvent.EventNumber);
                    customGridViewConfig.DeleteRow(selectedRow);
                }

                // Refetches and merges events while the hourglass is still shown; the hourglass is
                // disposed when the using block ends.
                Refresh();
            }
        }

    }

}
