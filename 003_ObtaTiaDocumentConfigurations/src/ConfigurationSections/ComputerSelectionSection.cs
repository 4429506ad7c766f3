using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Forms;
using NativeLibrary;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    /// <summary>
    /// This section allows the choosing of a list of computers.
    /// </summary>
    [ToolboxItem(false)]
    public class ComputerSelectionSection : ConfigurationSection
    {
        private const string KEY_COMPUTERS = "ComputerList";

        private IContainer components;
        private ImageListBoxControl ListBoxComputers;
        private SimpleButton ButtonAdd;
        private SimpleButton ButtonComputers;
        private SimpleButton ButtonDomain;
        private SimpleButton ButtonIpRange;
        private SimpleButton ButtonRemove;
        private SimpleButton ButtonClearAll;
        private ImageList imageListComputers;
        private SimpleButton ButtonLoadList;
        private OpenFileDialog openFileDialogComputerList;

        /// <summary>
        /// Constructor that initializes the section  and fills the form
        /// </summary>
        public ComputerSelectionSection()
        {
            InitializeComponent();
            // The list starts with no selection so Remove begins disabled and a first double-click
            // adds rather than edits.
            ListBoxComputers.UnSelectAll();
        }

        /// <summary>
        /// Opens a file containing a list of computers and populates the form with it.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Not Used</param>
        private void ButtonLoadListClick(object sender, EventArgs e)
        {
            if (openFileDialogComputerList.ShowDialog() == DialogResult.OK)
            {
                using (var sr = System.IO.File.OpenText(openFileDialogComputerList.FileName))
                {
                    string s;
                    while ((s = sr.ReadLine()) != null)
                    {
                        // Every line of the file becomes a computer entry with image 0, including
                        // blank lines, and nothing is trimmed or checked for duplicates.
                        ListBoxComputers.Items.Add(new NetComputerItem(s),0);
                    }
                }
                // UpdateState runs once after the whole file is read rather than per line, so the
                // ready notification fires at most once per load.
                UpdateState();
            }
        }
        /// <summary>
        /// Saves the current configuration.
        /// </summary>
        /// <param name="xmlConfiguration">The configuration node.</param>
        public override void SaveConfig(XmlNode xmlConfiguration)
        {
            XmlNode rootNode;
            // save base config stuff
            base.SaveConfig(xmlConfiguration, out rootNode);

            // create string
            MergeableString list = new MergeableString();
            foreach (ImageListBoxItem item in ListBoxComputers.Items)
            {
                // Each entry is stored as its TextInfo text and all entries are joined with ";"
                // into one string. An entry whose text itself holds a ";" is split into separate
                // entries on the next load.
                list.MergeWithSeparator(((NetworkItem)item.Value).TextInfo, ";");
            }
            XmlDataHelper.WriteString(rootNode, KEY_COMPUTERS, (string)list);
        }
        /// <summary>
        /// Loads the current configuration.
        /// </summary>
        /// <param name="xmlConfiguration">The configuration node.</param>
        public override void LoadConfig(XmlNode xmlConfiguration)
        {
            XmlNode rootNode;
            // load base config stuff
            base.LoadConfig(xmlConfiguration, out rootNode);
            if (rootNode == null)
            {
                return;
            }
            // The list is cleared only after the base load returns a root node; with no node the
            // current entries are kept as they are.
            ListBoxComputers.Items.Clear();
            // parse list
            string list = XmlDataHelper.ReadString(rootNode, KEY_COMPUTERS, string.Empty);

            if (!string.IsNullOrEmpty(list))
            {
                // The list is split back on ";". Empty pieces, as from a trailing separator, are
                // skipped, and pieces that NetworkItem.Build turns into null are dropped without
                // notice, so a load can restore fewer items than were saved.
                string[] listEntry = list.Split(';');

                List<ImageListBoxItem> itemList = new List<ImageListBoxItem>();

                foreach (string item in listEntry)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        // The image index comes from the rebuilt item's ItemType, so icons after a
                        // load follow the item kind rather than the index used when it was first
                        // added.
                        NetworkItem network = NetworkItem.Build(item);
                        if (network != null)
                        {
                            itemList.Add(new ImageListBoxItem(network, network.ItemType));
                        }
                    }
                }
                // The items are copied into an array so they go into the list with one AddRange
                // call.
                ImageListBoxItem[] items = new ImageListBoxItem[itemList.Count];
                for (int i = 0; i < itemList.Count; i++)
                {
                    items[i] = itemList[i];
                }
                ListBoxComputers.Items.AddRange(items);
            }
            // Selection is cleared after loading so no restored entry begins selected, and
            // UpdateState then sets the buttons and ready flag from the new count.
            ListBoxComputers.UnSelectAll();
            UpdateState();
        }

        /// <summary>
        /// Handles the Click event of the ButtonRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonRemoveClick(object sender, EventArgs e)
        {
            // remove selected computer from computerlist
            ImageListBoxHelper.DeleteSelectedItems(ListBoxComputers);
            UpdateState();
        }

        /// <summary>
        /// Clears all items from the list
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonClearAllClick(object sender, EventArgs e)
        {
            ListBoxComputers.Items.Clear();
            UpdateState();
        }
        /// <summary>
        /// Pops up the name entry form.
        /// </summary>
        private void AddNewNameItem()
        {
            var popup = new NameForm();
            if (popup.ShowDialog() == DialogResult.OK)
            {
                ListBoxComputers.Items.Add(popup.SelectedItem, popup.NameType);
                UpdateState();
            }
        }
        /// <summary>
        /// Handles editing of a list item thats not an IP range
        /// </summary>
        /// <param name="index">The index of the item.</param>
        private void EditNameItem(int index)
        {
            var popup = new NameForm();
            popup.SelectedItem = (NetworkItem)ListBoxComputers.Items[index].Value;
            if (popup.ShowDialog() == DialogResult.OK)
            {
                ListBoxComputers.Items[index].Value = popup.SelectedItem;
                // The icon is replaced along with the value because the name form can change the
                // kind of name, shown by NameType.
                ListBoxComputers.Items[index].ImageIndex = popup.NameType;
            }
        }
        /// <summary>
        /// Handles Picking a name type to add.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">The EventArgs</param>
        private void ButtonAddClick(object sender, EventArgs e)
        {
            AddNewNameItem();
        }
        /// <summary>
        /// Handle Editing an ip range item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="currentItem">The current item.</param>
        private void EditRangeItem(int index, NetIpRangeItem currentItem)
        {
            var popup = new IpRangeForm();
            popup.IpRange = currentItem;
            if (popup.ShowDialog() == DialogResult.OK)
            {
                // Only the value is replaced here, not the image index, and UpdateState is called,
                // unlike in name editing.
                ListBoxComputers.Items[index].Value = popup.IpRange;
                UpdateState();
            }
        }

        /// <summary>
        /// Handles the DoubleClick event of the ListBoxComputers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ListBoxComputersDoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds computers
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonComputersClick(object sender, EventArgs e)
        {
            ComputerBrowseForm comSelect = new ComputerBrowseForm();

            if (comSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var selectedComputers = comSelect.SelectedComputers;
            var selItems = new ImageListBoxItem[selectedComputers.Count];
            for (int i = 0; i < selectedComputers.Count; i++)
            {
                // Browsed computers always get image 0 whatever their item type.
                selItems[i] = new ImageListBoxItem(selectedComputers[i], 0);
            }
            ListBoxComputers.Items.AddRange(selItems);
            UpdateState();
        }



        /// <summary>
        /// Handles the Click event of the ButtonDomain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonGroupClick(object sender, EventArgs e)
        {
            ComputerBrowseForm form = new ComputerBrowseForm(true);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // create the network item
            if (form.SelectedDomainType == 0)
            {
                // Image indexes match the image list order: 0 is a workstation, 1 a domain, 2 an
                // organisational unit, 3 an IP range. A domain type of 0 gives a domain entry; any
                // other value gives an OU entry with its distinguished name.
                ListBoxComputers.Items.Add(new NetDomainItem(form.SelectedDomain), 1);
            }
            else
            {
                ListBoxComputers.Items.Add(new NetOuItem(form.SelectedDomain, form.SelectedDomainDN), 2);
            }
            UpdateState();
        }
        #region Form controls

        /// <summary>
        /// Starts adding an IP range
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonIpRangeClick(object sender, EventArgs e)
        {
            var popup = new IpRangeForm();
            if (popup.ShowDialog() == DialogResult.OK)
            {
                NetIpRangeItem item = popup.IpRange;
                ListBoxComputers.Items.Add(item,item.ItemType);
                UpdateState();
            }
        }

        /// <summary>
        /// Updates the state of the form
        /// </summary>
        private void UpdateState()
        {
            // enable/disable remove
            ButtonRemove.Enabled = (ListBoxComputers.SelectedItems.Count > 0);
            // ClearAll is enabled by the item count, not the selection, and its value doubles as
            // the ready flag below.
            ButtonClearAll.Enabled = (ListBoxComputers.Items.Count > 0);

            bool result = ButtonClearAll.Enabled;
            // The section counts as ready exactly when the list has at least one entry. The
            // notification is sent only when that state flips, so repeated calls with no change
            // stay silent.
            if (result != _IsReady)
            {
                _IsReady = result;
                SendReadyNotification();
            }
        }
        /// <summary>
        /// Handles the MouseUp event of the ListBoxComputers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ListBoxComputersMouseUp(object sender, MouseEventArgs e)
        {
            // Selection can change by mouse without a value change event, so the button states are
            // refreshed on every mouse release as well.
            UpdateState();            
        }

        private void ListBoxComputersSelectedValueChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        /// <summary>
        /// Lists the box computers_ mouse double click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ListBoxComputersMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With nothing selected a double-click opens the form for a new name entry; with more
            // than one item selected it does nothing.
            if (ListBoxComputers.SelectedItems.Count == 0)
            {
                AddNewNameItem();
                return;
            }
            if (ListBoxComputers.SelectedItems.Count == 1)
            {
                // Double-click on empty space below the items still has a selected item, so the
                // hit test on the selected row decides between editing it and adding a new name.
                if (ListBoxComputers.GetItemRectangle(ListBoxComputers.SelectedIndex).Contains(e.Location))
                {
                    var currentItem = (NetworkItem)((ListBoxItem)ListBoxComputers.SelectedItem).Value;

                    if (currentItem is NetIpRangeItem)
                    {
                        EditRangeItem(ListBoxComputers.SelectedIndex, (NetIpRangeItem)currentItem);
                        return;
                    }
                    // Other item kinds, such as organisational units, are not edited here, and the
                    // double-click does nothing for them.
                    if (currentItem is NetComputerItem || currentItem is NetDomainItem)
                    {
                        EditNameItem(ListBoxComputers.SelectedIndex);
                    }
                } else
                {
                    AddNewNameItem();
                }

            }
        }

        /// <summary>
        /// Lists the box computers_ mouse click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ListBoxComputersMouseClick(object sender, MouseEventArgs e)
        {
            bool clickedOnItem = false;
            // Every row is tested rather than stopping at the first hit; the result is only
            // whether any row holds the click point.
            for (int i = 0; i < ListBoxComputers.Items.Count; i++)
            {
                if (ListBoxComputers.GetItemRectangle(i).Contains(e.Location))
                {
                    clickedOnItem = true;
                }
            }
            if (!clickedOnItem)
            {
                // Clicking outside all rows clears the selection, and the MouseUp handler then
                // refreshes the Remove button.
                ListBoxComputers.UnSelectAll();
            }
        }

        /// <summary>
        /// Lists the box computers_ key down.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void ListBoxComputersKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // remove selected computer from computerlist
                ImageListBoxHelper.DeleteSelectedItems(ListBoxComputers);
                UpdateState();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComputerSelectionSection));
            ListBoxComputers = new ImageListBoxControl();
            imageListComputers = new ImageList(components);
            ButtonAdd = new SimpleButton();
            ButtonComputers = new SimpleButton();
            ButtonDomain = new SimpleButton();
            ButtonIpRange = new SimpleButton();
            ButtonRemove = new SimpleButton();
            ButtonClearAll = new SimpleButton();
            ButtonLoadList = new SimpleButton();
            openFileDialogComputerList = new OpenFileDialog();
            ((ISupportInitialize)ListBoxComputers).BeginInit();
            SuspendLayout();
            // 
            // ListBoxComputers
            // 
            ListBoxComputers.AccessibleDescription = null;
            ListBoxComputers.AccessibleName = null;
            resources.ApplyResources(ListBoxComputers, "ListBoxComputers");
            ListBoxComputers.BackgroundImage = null;
            ListBoxComputers.ImageList = imageListComputers;
            ListBoxComputers.MultiColumn = true;
            ListBoxComputers.Name = "ListBoxComputers";
            ListBoxComputers.SelectionMode = SelectionMode.MultiExtended;
            ListBoxComputers.DoubleClick += new EventHandler(ListBoxComputersDoubleClick);
            ListBoxComputers.SelectedValueChanged += new EventHandler(ListBoxComputersSelectedValueChanged);
            ListBoxComputers.MouseDoubleClick += new MouseEventHandler(ListBoxComputersMouseDoubleClick);
            ListBoxComputers.MouseClick += new MouseEventHandler(ListBoxComputersMouseClick);
            ListBoxComputers.MouseUp += new MouseEventHandler(ListBoxComputersMouseUp);
            ListBoxComputers.KeyDown += new KeyEventHandler(ListBoxComputersKeyDown);
            // 
            // imageListComputers
            // 
            imageListComputers.ImageStream = (ImageListStreamer)resources.GetObject("imageListComputers.ImageStream");
            imageListComputers.TransparentColor = Color.Transparent;
            imageListComputers.Images.SetKeyName(0, "workstation.ico");
            imageListComputers.Images.SetKeyName(1, "domaines.ico");
            imageListComputers.Images.SetKeyName(2, "unite_organisationnel.ico");
            imageListComputers.Images.SetKeyName(3, "IP.ico");
            // 
            // ButtonAdd
            // 
            ButtonAdd.AccessibleDescription = null;
            ButtonAdd.AccessibleName = null;
            resources.ApplyResources(ButtonAdd, "ButtonAdd");
            ButtonAdd.BackgroundImage = null;
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Click += new EventHandler(ButtonAddClick);
            // 
            // ButtonComputers
            // 
            ButtonComputers.AccessibleDescription = null;
            ButtonComputers.AccessibleName = null;
            resources.ApplyResources(ButtonComputers, "ButtonComputers");
            ButtonComputers.BackgroundImage = null;
            ButtonComputers.Name = "ButtonComputers";
            ButtonComputers.Click += new EventHandler(ButtonComputersClick);
            // 
            // ButtonDomain
            // 
            ButtonDomain.AccessibleDescription = null;
            ButtonDomain.AccessibleName = null;
            resources.ApplyResources(ButtonDomain, "ButtonDomain");
            ButtonDomain.BackgroundImage = null;
            ButtonDomain.Name = "ButtonDomain";
            ButtonDomain.Click += new EventHandler(ButtonGroupClick);
            // 
            // ButtonIpRange
            // 
            ButtonIpRange.AccessibleDescription = null;
            ButtonIpRange.AccessibleName = null;
            resources.ApplyResources(ButtonIpRange, "ButtonIpRange");
            ButtonIpRange.BackgroundImage = null;
            ButtonIpRange.Name = "ButtonIpRange";
            ButtonIpRange.Click += new EventHandler(ButtonIpRangeClick);
            // 
            // ButtonRemove
            // 
            ButtonRemove.AccessibleDescription = null;
            ButtonRemove.AccessibleName = null;
            resources.ApplyResources(ButtonRemove, "ButtonRemove");
            ButtonRemove.BackgroundImage = null;
            ButtonRemove.Name = "ButtonRemove";
            ButtonRemove.Click += new EventHandler(ButtonRemoveClick);
            // 
            // ButtonClearAll
            // 
            ButtonClearAll.AccessibleDescription = null;
            ButtonClearAll.AccessibleName = null;
            resources.ApplyResources(ButtonClearAll, "ButtonClearAll");
            ButtonClearAll.BackgroundImage = null;
            ButtonClearAll.Name = "ButtonClearAll";
            ButtonClearAll.Click += new EventHandler(ButtonClearAllClick);
            // 
            // ButtonLoadList
            // 
            ButtonLoadList.AccessibleDescription = null;
            ButtonLoadList.AccessibleName = null;
            resources.ApplyResources(ButtonLoadList, "ButtonLoadList");
            ButtonLoadList.BackgroundImage = null;
            ButtonLoadList.Name = "ButtonLoadList";
            ButtonLoadList.Click += new EventHandler(ButtonLoadListClick);
            // 
            // openFileDialogComputerList
            // 
            openFileDialogComputerList.DefaultExt = "rec";
            resources.ApplyResources(openFileDialogComputerList, "openFileDialogComputerList");
            // 
            // ComputerSelectionSection
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            BackgroundImage = null;
            ContextMenuStrip = null;
            Controls.Add(ButtonIpRange);
            Controls.Add(ButtonLoadList);
            Controls.Add(ButtonClearAll);
            Controls.Add(ButtonRemove);
            Controls.Add(ListBoxComputers);
            Controls.Add(ButtonDomain);
            Controls.Add(ButtonComputers);
            Controls.Add(ButtonAdd);
            Name = "ComputerSelectionSection";
            ((ISupportInitialize)ListBoxComputers).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
