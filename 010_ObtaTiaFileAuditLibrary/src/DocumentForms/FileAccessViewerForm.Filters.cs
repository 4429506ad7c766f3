/*
 * Applies filter choices to the shared _accessFilters object and keeps the form in step with it.
 * The changes come from the filter flyout, the relative-date popup and the latest checkbox. After
 * a change the form refreshes the filter button caption, the checked combo boxes through an
 * overridable hook, and the grid's find filter, which is driven by the buttonEditFind text box.
 * Computer names in a DataSet are split by a leading "@" so that one group can fill a checked
 * combo box or have its rows removed. Helpers build styled popup menu items, and a cell-editor
 * hook picks a repository item per row for the computer and accepted columns.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class FileAccessViewerForm : DocumentForm, IDisplayEventForm
    {
        #region Public Methods

        private void btnFilters_Click(object sender, EventArgs e)
        {
            // _accessFilters is passed by ref, so the flyout can replace the filter object before it
            // is read below.
            DialogResult dialogResult = FileAuditMetroHelper.ShowFlyoutFilters(this, FileAudit,
                _fileAuditCallBack, ref _accessFilters);

            // The indicator is refreshed whatever the dialog result, so the button caption matches
            // _accessFilters even when the flyout was not confirmed.
            UpdateFiltersIndicators();

            // The combo boxes and the rest of the form are rebuilt from the filters only when the
            // flyout returns OK.
            if (dialogResult == DialogResult.OK)
            {
                UpadeteCheckedComboBox(_accessFilters);
                InitializeFromFilters();
            }
        }

        private void ChkDateRelative_ClosedEventHandler(object sender, ClosedEventArgs e)
        {
            // A cancelled popup leaves _accessFilters unchanged, so edits made in the calendar are
            // discarded.
            if (e.CloseMode == PopupCloseMode.Cancel)
                return;

            // A true mode flag from the calendar is stored as 0 and false as 1; the end mode uses
            // the same mapping.
            _accessFilters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            _accessFilters.EndModeSelected = metroCalendarViewer.EndModeSelected? 0 : 1;
            _accessFilters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            _accessFilters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;

            UpadeteCheckedComboBox(_accessFilters);
        }

        /// <summary>
        /// The base form does nothing here, so derived forms override it to refresh their checked
        /// combo boxes from the filters.
        /// </summary>
        protected virtual void UpadeteCheckedComboBox(AccessFilters accessFilters)
        {

        }

        protected List<string> GetComputerList(DataSet dataSet, bool isCloudProviders)
        {
            var serverList = dataSet.Tables[0].AsEnumerable().Select(p => p.Field<string>("Computer"))
                 .Distinct().Where(p => p.StartsWith("@") == isCloudProviders).ToList();
            serverList.Sort();

            return serverList;
        }

        protected void FillCheckedComboBox(DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit, DataSet dataSet, bool isCloudProviders)
        {
            // The list is already restricted to one group and sorted, so items are added in
            // alphabetical order.
            var serverList = GetComputerList(dataSet, isCloudProviders);

            checkedComboBoxEdit.Properties.Items.Clear();

            foreach (var server in serverList)
            {
                if (server.StartsWith("@") == isCloudProviders)
                {
                    // Each item's value is an AuditedPath of the raw name with "*", and its
                    // display text drops every "@". For example, "@Cloud" shows as "Cloud". Items
                    // start checked.
                    checkedComboBoxEdit.Properties.Items.Add(new AuditedPath(server, "*"), server.Replace("@", ""), CheckState.Checked, true);
                }
            }
        }

        protected void RemovedDataRows(DataSet dataSet, bool isCloudProviders)
        {
            // The same "@" grouping picks which computers' rows are deleted from the first table.
            var serverList = GetComputerList(dataSet, isCloudProviders);

            List<DataRow> cloudProvidersRows = new List<DataRow>();
            // With no names, no IN expression is built and nothing is removed.
            if (serverList.Count > 0)
            {
               // Single quotes are doubled for the DataTable filter syntax. For example, a'b
               // becomes 'a''b' inside the IN list.
               cloudProvidersRows = dataSet.Tables[0].Select($"Computer IN ('{string.Join("', '", serverList.Select(s => s.Replace("'", "''")))}')").ToList();
            }
            foreach (var row in cloudProvidersRows)
            {
                // Rows that are already detached are skipped, because they are no longer in the
                // table's row collection.
                if (row.RowState != DataRowState.Detached)
                {
                    dataSet.Tables[0].Rows.Remove(row);
                }
            }
        }

        private void _ckbLatest_CheckedChanged(object sender, EventArgs e)
        {
            // This copies the calendar state the same way as the popup close handler, then clears
            // the search text before reinitializing.
            _accessFilters.BeginModeSelected =  metroCalendarViewer.BeginModeSelected ? 0 : 1;
            _accessFilters.EndModeSelected =  metroCalendarViewer.EndModeSelected ? 0 : 1;
            _accessFilters.BeginDateTimeConfig =  metroCalendarViewer.BeginDateTimeConfig;
            _accessFilters.EndDateTimeConfig =  metroCalendarViewer.EndDateTimeConfig;

            CreateSearchPanelFilter(true);
            InitializeFromFilters();
        }

        private void UpdateFiltersIndicators()
        {
            // With no active filters the button is inactive and shows the plain caption. Otherwise
            // the count is prefixed, for example "1 " plus FilterApplied, or "3 " plus
            // FiltersApplied.
            if (_accessFilters.GetActiveFilters == 0)
            {
                buttonFilters.IsActive = false;
                buttonFilters.Text = Properties.Resources.Filters;
            }
            else
            {
                buttonFilters.IsActive = true;
                buttonFilters.Text = $"{_accessFilters.GetActiveFilters} {(_accessFilters.GetActiveFilters == 1
                ? Properties.Resources.FilterApplied : Properties.Resources.FiltersApplied)}";
            }
        }

        private void CreateSearchPanelFilter(bool resetFilterText = false)
        {
            // The built-in find panel stays hidden because searching goes through the separate
            // buttonEditFind text box.
            if (customGridViewAccesses.IsFindPanelVisible)
            {
                customGridViewAccesses.HideFindPanel();
            }

            // A reset clears both the grid's find filter and the text box, so the cancel-button
            // check below sees empty text.
            if (resetFilterText)
            {
                customGridViewAccesses.ApplyFindFilter("");
                buttonEditFind.Text = "";
            }

            // The clear button is shown only while the text is not blank. Its click handler is
            // attached while the button is shown and detached once it is hidden.
            if (!string.IsNullOrWhiteSpace(buttonEditFind.Text))
            {
                buttonEditFind.Properties.Buttons[0].Visible = true;
                buttonEditFind.Properties.Buttons[0].Click += SearchPanelFilterBtnCancel_Click;
            }
            else
            {
                buttonEditFind.Properties.Buttons[0].Visible = false;
                buttonEditFind.Properties.Buttons[0].Click -= SearchPanelFilterBtnCancel_Click;
            }
        }

        #endregion

        #region UIActionBarButton

        /// <summary>
        /// The caption is wrapped in an HTML size tag, which is why AllowHtmlText is turned on. The
        /// item is registered with barManager before it is linked, and BeginGroup is set on the
        /// link, not the item. The item is returned so callers can change it later.
        /// </summary>
        protected BarButtonItem AddBarButtonItem(BarManager barManager, BarItemLinkCollection itemLinkCollection, string internalName, string caption,
            ItemClickEventHandler itemClickEventHandler, bool enabled = true, bool beginGroup = false, Image image = null, BarShortcut barShortCut = null)
        {
            var barButtonItem = new BarButtonItem
            {
                Name = internalName,
                Caption = $"<size=+1>{caption}</size>",
                AllowHtmlText = DefaultBoolean.True,
                AllowGlyphSkinning = DefaultBoolean.True
            };

            barButtonItem.ItemAppearance.Normal.TextOptions.VAlignment = VertAlignment.Center;
            barButtonItem.ItemAppearance.Normal.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
            barButtonItem.ItemAppearance.Hovered.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);

            if (image != null)
            {
                barButtonItem.ImageOptions.Image = image;
            }
            if (itemClickEventHandler != null)
            {
                barButtonItem.ItemClick += itemClickEventHandler;
            }
            barButtonItem.Enabled = enabled;

            if (barShortCut != null)
            {
                barButtonItem.ItemShortcut = barShortCut;
                barButtonItem.ShowItemShortcut = DefaultBoolean.True;
            }

            barManager.Items.Add(barButtonItem);
            itemLinkCollection.Add(barButtonItem).BeginGroup = beginGroup;

            return barButtonItem;
        }

        /// <summary>
        /// Unlike AddBarButtonItem, this uses the form's _BarManager field. Each call creates and
        /// registers its own check editor with the checked and unchecked images. The item is not
        /// returned.
        /// </summary>
        private void AddCheckBoxMenuButton(BarItemLinkCollection barLinkCollection, string internalName, string caption,
            ItemClickEventHandler itemClickEventHandler, bool enabled = true, bool beginGroup = false,
            Image image = null, bool isCheked = false)
        {

            var editCheck = new RepositoryItemCheckEdit
            {
                CheckStyle = CheckStyles.UserDefined,
                ImageOptions =
                {
                    ImageChecked = Properties.Resources.Checkbox_Check,
                    ImageUnchecked = Properties.Resources.Checkbox_Uncheck
                },
                GlyphAlignment = DevExpress.Utils.HorzAlignment.Far,
                Caption = ""
            };
            _BarManager.RepositoryItems.Add(editCheck);

            var barButtonItem = new BarEditItem
            {
                Edit = editCheck,
                Name = internalName,
                Caption = $"<size=+1>{caption}</size>",
                AllowHtmlText = DefaultBoolean.True,
                AllowGlyphSkinning = DefaultBoolean.True
            };
            barButtonItem.ItemAppearance.Normal.TextOptions.VAlignment = VertAlignment.Center;
            barButtonItem.ItemAppearance.Normal.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
            barButtonItem.ItemAppearance.Hovered.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);
            barButtonItem.ImageOptions.Image = image;
            barButtonItem.AutoFillWidthInMenu = DefaultBoolean.False;
            barButtonItem.EditWidth = 25;
            if (itemClickEventHandler != null)
            {
                barButtonItem.ItemClick += itemClickEventHandler;
            }
            // The initial check state comes from isCheked as a boolean EditValue.
            barButtonItem.EditValue = isCheked;
            barButtonItem.Enabled = enabled;

            _BarManager.Items.Add(barButtonItem);
            barLinkCollection.Add(barButtonItem).BeginGroup = beginGroup;
        }

        public void _PopupMenuActions_Popup(object sender, EventArgs e)
        {
            // Each time the menu opens, a MouseLeave handler is attached to the popup's control.
            _PopupMenuActions.IPopup.CustomControl.MouseLeave += _PopupMenuActions_MouseLeave;
        }

        private void _PopupMenuActions_MouseLeave(object sender, EventArgs e)
        {
            // The handler removes itself before hiding, so the next popup attaches a single fresh
            // one. Moving the pointer out therefore closes the menu.
            _PopupMenuActions.IPopup.CustomControl.MouseLeave -= _PopupMenuActions_MouseLeave;
            _PopupMenuActions.HidePopup();
        }

        #endregion
        #region private Methods

        private void SearchPanelFilterBtnCancel_Click(object sender, EventArgs e)
        {
            CreateSearchPanelFilter(true);
        }

        private void SearchPanelFilterTextBox_EditValueChanged(object sender, EventArgs e)
        {
            // The typed text goes straight into the grid's find filter. CreateSearchPanelFilter is
            // then called without a reset, so only the clear button's visibility is updated.
            customGridViewAccesses.FindFilterText = buttonEditFind.Text;
            CreateSearchPanelFilter();
        }

        private void GridView_CustomRowColumnEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Negative row handles and schedule export keep the default editors.
            if (e.RowHandle < 0 || IsScheduleExport) return;

            if (e.Column.FieldName == "_Computer" || e.Column.FieldName == "_Accepted")
            {
                try
                {
                    CustomGridView gridView = sender as CustomGridView;
                    AccessEvent accessEvent = AccessEvent.FromRow((gridView.GetRow(e.RowHandle) as DataRowView).Row);
                    string name = string.Empty;
                    if (e.Column.FieldName == "_Computer")
                    {
                        // A DisplayServerNameIndex of 1 selects the cloud server editor, and any
                        // other value selects the Windows one.
                        name = accessEvent.DisplayServerNameIndex == 1 ? "cloudServerTextEdit" : "windowsServerTextEdit";
                    }
                    else if (e.Column.FieldName == "_Accepted")
                    {
                        name = accessEvent.Accepted ? "grantedAccessTextEdit" : "deniedAccessTextEdit";
                    }

                    // The editor is looked up by name in the grid control's repository items. Any
                    // exception is swallowed, so the cell keeps its default editor.
                    e.RepositoryItem = gridView.GridControl.RepositoryItems[name];
                }
                catch (Exception) { }
            }
        }

        #endregion

        #region IDisposable Support

        protected override void Dispose(bool disposing)
        {
            // components is disposed before base.Dispose, and only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
