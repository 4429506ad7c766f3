/*
 * Edits the scan settings: three yes/no switches and three excluded lists (accounts, executables,
 * file patterns), each list shown as one button per entry behind a leading "add" button in its own
 * flow panel. LoadConfig fills the switches and lists from a DocumentConfiguration, and SaveConfig
 * writes them back as arrays. Clicking any list button records which panel and backing list it
 * belongs to, and whether it is an entry being edited, then opens a shared popup. The popup's
 * Validate and Delete buttons act on that recorded state. Every user change sets IsModified and
 * asks the parent SettingsConfigForm to save the current section.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Scanner
{
    public partial class FileAuditScanSection : MetroConfigurationSection
    {
        /// <summary>
        /// Set only while LoadConfig fills the switches, so toggle events raised meanwhile neither
        /// show the info box nor mark the section modified.
        /// </summary>
        private bool dontDoAnything;

        /// <summary>
        /// Backing lists for the three panels; each entry has a matching button in its panel, and
        /// SaveConfig writes these lists, not the buttons.
        /// </summary>
        private readonly List<string> excludedAccounts;
        private readonly List<string> excludedExecutables;
        private readonly List<string> excludedExtensions;

        /// <summary>
        /// Popup state set by metroButton_MetroButtonClick: the clicked entry button (null when
        /// adding), its panel, and that panel's backing list.
        /// </summary>
        private Button metroButtonCurrent;
        private FlowLayoutPanel flowLayoutPanel;
        private IList items;
        public FileAuditScanSection()
        {
            // The lists are created before InitializeComponent so they exist before any
            // designer-wired event can fire.
            this.excludedAccounts = new List<string>();
            this.excludedExecutables = new List<string>();
            this.excludedExtensions = new List<string>();

            InitializeComponent();
            this.MetroButtonDelete.ButtonText = Resources.Delete;

            this.MetroButtonValidate.Text = Resources.Validate;
            this.MetroButtonCancel.Text = Resources.Cancel;
            this.LabelExcludedAccounts.Text = Resources.ExcludedAccounts;
            this.LabelExcludedExecutables.Text = Resources.ExcludedExecutables;
            this.LabelExcludedExtensions.Text = Resources.ExcludedFilePatterns;

            this.MetroCheckBoxIgnoreReadExe.ToolTipText = Resources.ToolTip_IgnoreReadExe;
            this.MetroCheckBoxAuditWriteAttributes.ToolTipText = Resources.ToolTip_AuditWriteAttribute;

            // Resource texts replace the designer's "Yes"/"No"; the On text carries HTML bold tags
            // for the toggle to render.
            this.MetroCheckBoxIgnoreReadExe.OffText = this.MetroCheckBoxAuditWriteAttributes.OffText = this.MetroCheckBoxIgnoreNoAuditedLocations.OffText = $"{Resources.No}";
            this.MetroCheckBoxIgnoreReadExe.OnText = this.MetroCheckBoxAuditWriteAttributes.OnText = this.MetroCheckBoxIgnoreNoAuditedLocations.OnText = $"<b>{Resources.Yes}</b>";
            TextEditValue.StyleController = styleControllerNormal;
        }

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            // Raised before the switches are set, and cleared only after all three lists are
            // rebuilt.
            this.dontDoAnything = true;

            base.LoadConfig(configuration);

            // Each cast assumes the property holds a bool; a missing or non-bool value throws here
            // and leaves dontDoAnything set.
            this.MetroCheckBoxIgnoreReadExe.IsOn = (bool)configuration.GetPropertyValue("IgnoreReadExe");
            this.MetroCheckBoxAuditWriteAttributes.IsOn = (bool)configuration.GetPropertyValue("AuditWriteAttributes");
            this.MetroCheckBoxIgnoreNoAuditedLocations.IsOn = (bool)configuration.GetPropertyValue("IgnoreNoAuditedLocations");

            // A value that is not an IList becomes null, which LoadMetroButtons treats as an empty
            // list.
            var list = configuration.GetPropertyValue("ExcludedAccounts") as IList;
            this.LoadMetroButtons(list, this.excludedAccounts, this.flowLayoutPanelExcluedAccounts, Resources.AddAccount, ButtonImageMode.User, Resources.ToolTip_AddAccount);

            list = configuration.GetPropertyValue("ExcludedExecutables") as IList;
            this.LoadMetroButtons(list, this.excludedExecutables, this.flowLayoutPanelExcludedExecutables, Resources.AddExecutable, ButtonImageMode.File, Resources.ToolTip_AddExecutable);

            list = configuration.GetPropertyValue("ExcludedFilePatterns") as IList;
            this.LoadMetroButtons(list, this.excludedExtensions, this.flowLayoutPanelExcludedExtensions, Resources.AddFilePattern, ButtonImageMode.Settings, Resources.ToolTip_AddFilePattern);

            this.dontDoAnything = false;
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            base.SaveConfig(configuration);

            configuration.SetPropertyValue("IgnoreReadExe", this.MetroCheckBoxIgnoreReadExe.IsOn);
            configuration.SetPropertyValue("AuditWriteAttributes", this.MetroCheckBoxAuditWriteAttributes.IsOn);
            configuration.SetPropertyValue("IgnoreNoAuditedLocations", this.MetroCheckBoxIgnoreNoAuditedLocations.IsOn);
            // ToArray stores a snapshot, so later edits to the list do not change the saved
            // configuration.
            configuration.SetPropertyValue("ExcludedAccounts", this.excludedAccounts.ToArray());
            configuration.SetPropertyValue("ExcludedExecutables", this.excludedExecutables.ToArray());
            configuration.SetPropertyValue("ExcludedFilePatterns", this.excludedExtensions.ToArray());
        }

        private void ToggleSwitchChecked(object sender, EventArgs e)
        {
            if (this.dontDoAnything)
            {
                return;
            }

            var toggleSwitch = sender as CustomToggleSwitch;
            // Matches the switch by Name; only the write-attributes switch shows the information
            // box before the change is saved.
            if (toggleSwitch != null && toggleSwitch.Name == this.MetroCheckBoxAuditWriteAttributes.Name && !this.dontDoAnything)
            {
                MetroMessageBox.Show(Resources.AuditWriteAttributesInfo, Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
            }

            // The cast requires the section to be hosted in a SettingsConfigForm.
            this.IsModified = true;
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        #region Method to Load the configuration
        /// <summary>
        /// Rebuilds one list: clears the backing list and every button, adds the "add" button
        /// first, then one button per item. With a null list, the panel holds only the "add"
        /// button. Each item must be a string or the cast throws.
        /// </summary>
        private void LoadMetroButtons(IList list, IList listCollection, FlowLayoutPanel flowLayoutPanel, string text, ButtonImageMode imageMode, string ToolTip)
        {
            listCollection.Clear();
            // Controls are removed from the end so the indexes still to visit stay valid.
            for (int i = flowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanel.Controls.RemoveAt(i);
            }

            flowLayoutPanel.Controls.Add(base.AddMetroButton(text, ButtonImageMode.Add, ToolTip));

            if (list != null)
            {
                foreach (var item in list)
                {
                    this.AddMetroButtonToList(listCollection, (string)item, flowLayoutPanel, imageMode);
                }
            }
        }
        /// <summary>
        /// Chooses the backing list and image from the panel's identity; a panel matching none of
        /// the three adds nothing.
        /// </summary>
        private void LoadMetroButton(FlowLayoutPanel flowLayoutPanelCurrent, string text)
        {
            if (this.flowLayoutPanelExcluedAccounts == flowLayoutPanelCurrent)
            {
                this.AddMetroButtonToList(this.excludedAccounts, text, this.flowLayoutPanelExcluedAccounts, ButtonImageMode.User);
            }

            if (this.flowLayoutPanelExcludedExecutables == flowLayoutPanelCurrent)
            {
                this.AddMetroButtonToList(this.excludedExecutables, text, this.flowLayoutPanelExcludedExecutables, ButtonImageMode.File);
            }

            if (this.flowLayoutPanelExcludedExtensions == flowLayoutPanelCurrent)
            {
                this.AddMetroButtonToList(this.excludedExtensions, text, this.flowLayoutPanelExcludedExtensions, ButtonImageMode.Settings);
            }
        }

        private void AddMetroButtonToList(IList list, string text, FlowLayoutPanel flowLayoutPanel, ButtonImageMode imageMode)
        {
            list.Add(text);
            flowLayoutPanel.Controls.Add(base.AddMetroButton(text, imageMode));
        }
        #endregion

        #region Override base methods
        /// <summary>
        /// Finds which panel holds the clicked button and points items at that panel's list. A
        /// button whose text equals one of the three "add" captions opens the popup in add mode;
        /// any other button is the entry to edit.
        /// </summary>
        public override void metroButton_MetroButtonClick(object sender, EventArgs e)
        {
            this.metroButtonCurrent = null;
            var button = sender as Button;

            if (this.flowLayoutPanelExcluedAccounts.Contains(button))
            {
                this.flowLayoutPanel = this.flowLayoutPanelExcluedAccounts;
                this.items = this.excludedAccounts;
            }
            if (this.flowLayoutPanelExcludedExecutables.Contains(button))
            {
                this.flowLayoutPanel = this.flowLayoutPanelExcludedExecutables;
                this.items = this.excludedExecutables;
            }
            if (this.flowLayoutPanelExcludedExtensions.Contains(button))
            {
                this.flowLayoutPanel = this.flowLayoutPanelExcludedExtensions;
                this.items = this.excludedExtensions;
            }

            if (button.Text != Resources.AddAccount && button.Text != Resources.AddExecutable && button.Text != Resources.AddFilePattern)
            {
                this.metroButtonCurrent = button;
            }

            // The content is filled before the popup is shown so it opens already showing the
            // right mode and text.
            this.ShowPopupContent();
            MetroHelper.DisplayPopupControlContainer(this.popupControlContainerScan);
        }
        #endregion

        #region Events to help the user to execute actions
        /// <summary>
        /// Wired to the text box's EditValueChanged. Validate is enabled only for non-empty text
        /// that matches no entry in items, ignoring case: with items ["svc", "admin"], typing
        /// "Admin" disables it, and so does an empty box. It reads the items set by the last button
        /// click.
        /// </summary>
        private void PopupControlContainerScan_Popup(object sender, EventArgs e)
        {
            var enabled = !string.IsNullOrEmpty(this.TextEditValue.Text);
            foreach (var item in this.items)
            {
                enabled = enabled && !string.Equals(this.TextEditValue.Text, (string)item, StringComparison.OrdinalIgnoreCase);
                if (!enabled)
                {
                    break;
                }
            }

            this.MetroButtonValidate.Enabled = enabled;
        }

        private void MetroButtonCancel_MetroButtonClick(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(this.popupControlContainerScan, true);
        }

        /// <summary>
        /// In add mode the text becomes a new entry. In edit mode the old text is removed and the
        /// new text appended, so the list order changes while the button keeps its place: editing
        /// "a" to "d" in ["a", "b", "c"] gives ["b", "c", "d"].
        /// </summary>
        private void MetroButtonValidate_MetroButtonClick(object sender, EventArgs e)
        {
            if (this.metroButtonCurrent == null)
            {
                this.LoadMetroButton(this.flowLayoutPanel, this.TextEditValue.Text);
                this.metroButtonCurrent = null;
            }
            else
            {
                // Remove takes out the first entry equal to the button's text.
                this.items.Remove(this.metroButtonCurrent.Text);
                this.metroButtonCurrent.Text = this.TextEditValue.Text;
                this.items.Add(this.metroButtonCurrent.Text);
            }

            // Clears the panel and list references so they are set again by the next button click.
            this.items = null;
            this.flowLayoutPanel = null;

            MetroHelper.DisplayPopupControlContainer(this.popupControlContainerScan, true);

            this.IsModified = true;
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        /// <summary>
        /// The popup closes whatever the answer; an entry is removed only when the user confirms
        /// and the popup was opened on an existing entry.
        /// </summary>
        private void MetroButtonDelete_MetroButtonClick(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(Resources.RemoveExcludedItem, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Question) == DialogResult.OK)
            {
                if (this.metroButtonCurrent != null)
                {
                    // The backing entry and its button are removed together so SaveConfig and the
                    // panel stay consistent.
                    this.items.Remove(this.metroButtonCurrent.Text);
                    base.RemoveMetroButton(this.metroButtonCurrent, this.flowLayoutPanel);
                    this.IsModified = true;

                    ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
                }
            }

            MetroHelper.DisplayPopupControlContainer(this.popupControlContainerScan, true);
        }
        #endregion

        #region Private method for update the view
        /// <summary>
        /// Label, tooltip and picture are chosen by the recorded panel; the text box starts empty
        /// when adding, or with the entry's text when editing.
        /// </summary>
        private void ShowPopupContent()
        {
            if (this.flowLayoutPanel == this.flowLayoutPanelExcluedAccounts)
            {
                this.LabelText.Text = Resources.ExcludedAccounts;
                this.TextEditValue.ToolTip = Resources.ToolTip_ExcludedAccounts;
                this.PopupPictureEdit.Image = Resources.EdgeUser; //Image in particular to specific popup
            }
            if (this.flowLayoutPanel == this.flowLayoutPanelExcludedExecutables)
            {
                this.LabelText.Text = Resources.ExcludedExecutables;
                this.TextEditValue.ToolTip = Resources.ToolTip_ExcludedExecutables;
                this.PopupPictureEdit.Image = Resources.EdgeExecutable; //Image in particular to specific popup
            }
            if (this.flowLayoutPanel == this.flowLayoutPanelExcludedExtensions)
            {
                this.LabelText.Text = Resources.ExcludedFilePatterns;
                this.TextEditValue.ToolTip = Resources.ToolTip_ExcludedFilePatterns;
                this.PopupPictureEdit.Image = Resources.EdgeFavorite; //Image in particular to specific popup
            }

            // Setting TextEditValue.Text below fires EditValueChanged, which sets the Validate
            // button's enabled state for the preset text.
            this.LabelComment.Text = this.metroButtonCurrent == null ? Resources.Add : Resources.Edit;
            this.TextEditValue.Text = this.metroButtonCurrent == null ? "" : this.metroButtonCurrent.Text;

            if (this.metroButtonCurrent == null)
            {
                this.SetPopupAdd();
            }
            else
            {
                this.SetPopupEdit();
            }
        }

        /// <summary>
        /// Add mode hides both the Delete button and the edit title.
        /// </summary>
        private void SetPopupAdd()
        {
            this.MetroButtonDelete.Visible = false;
            this.LabelControlEdit.Visible = false;
        }

        private void SetPopupEdit()
        {
            this.LabelControlEdit.Visible = true;
            // The designer enables HTML strings on this label, so the entry name shows in bold.
            this.LabelControlEdit.Text = "<b>" + this.metroButtonCurrent.Text + "</b>";
            this.MetroButtonDelete.Visible = true;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container, which owns the popup container, before the
        /// base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
