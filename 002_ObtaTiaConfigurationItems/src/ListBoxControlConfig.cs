/*
 * A DevExpress list box that holds a list of strings as a configuration value. It loads and saves
 * that list either from an XML node, as a ';'-separated string list keyed by the control's Name,
 * or from a DocumentConfiguration property of the same name. While Auto is set, all four
 * LoadItem/SaveItem entry points return without touching the list, and setting Auto also disables
 * the control through Grayed. Items are added or edited through modal forms, and adding, editing
 * or removing items raises OnChanged. A mouse click outside every item rectangle clears the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;

namespace ObtaTia.ConfigurationItems
{
    public class ListBoxControlConfig : DevExpress.XtraEditors.ListBoxControl, IConfigurationItem, IConfigurationControl
    {
        public event EventHandler OnChanged;
        private string m_parentDisplayName;

        public ListBoxControlConfig()
            : base()
        {
            // The handler is detached again in Dispose, so the subscription lasts exactly as long
            // as the control.
            MouseClick += ListBoxControlConfig_MouseClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MouseClick -= ListBoxControlConfig_MouseClick;
            }

            base.Dispose(disposing);
        }

        public void LoadItem(XmlNode xmlConfigNode)
        {
            // While Auto is set nothing is read, so the current Items stay as they are.
            if (Auto)
            {
                return;
            }

            LoadConfig(xmlConfigNode);
        }

        public void LoadItem(DocumentConfiguration documentConfiguration)
        {
            if (Auto)
            {
                return;
            }

            LoadConfig(documentConfiguration);
        }

        public void SaveItem(XmlNode xmlConfigNode)
        {
            // While Auto is set nothing is written, so the stored value keeps whatever it held
            // before.
            if (Auto)
            {
                return;
            }

            SaveConfig(xmlConfigNode);
        }

        public void SaveItem(DocumentConfiguration documentConfiguration)
        {
            if (Auto)
            {
                return;
            }

            SaveConfig(documentConfiguration);
        }

        public string ParentDisplayName
        {
            get { return m_parentDisplayName; }
            set { m_parentDisplayName = value; }
        }

        private bool _receiveNotifications = false;
        public bool ReceiveNotifications
        {
            get { return _receiveNotifications; }
            set { _receiveNotifications = value; }
        }
        private bool _sendNotifications = false;
        public bool SendNotifications
        {
            get { return _sendNotifications; }
            set { _sendNotifications = value; }
        }

        // Text file configuration functions 
        public void LoadConfig(XmlNode xmlConfiguration)
        {
            // AddRange appends without clearing first, unlike the database LoadConfig, so loading
            // twice from XML duplicates entries.
            Items.AddRange(XmlDataHelper.ReadStringList(xmlConfiguration, Name, ';'));
        }

        /// <summary>
        /// Both save paths use this, so null or empty entries are never stored; for example, items
        /// "a", "", "b" are saved as "a" and "b".
        /// </summary>
        private List<string> GetItems()
        {
            List<string> l = new List<string>();
            foreach (string s in Items)
            {
                if (!String.IsNullOrEmpty(s))
                {
                    l.Add(s);
                }
            }

            return l;
        }

        public void SaveConfig(XmlNode xmlConfiguration)
        {
            XmlDataHelper.WriteStringList(xmlConfiguration, Name, GetItems(), ';');
        }

        // Database configuration functions 
        public void LoadConfig(DocumentConfiguration configuration)
        {
            // Clearing first makes a database load replace the list rather than extend it.
            Items.Clear();
            // The property value is cast to string[], matching the array that SaveConfig writes
            // under the same Name.
            Items.AddRange((string[])configuration.GetPropertyValue(Name));
        }

        public void SaveConfig(DocumentConfiguration configuration)
        {
            configuration.SetPropertyValue(Name, GetItems().ToArray());
        }

        /// <summary>
        /// Incoming change notifications are accepted and ignored.
        /// </summary>
        public void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
        {

        }
        public ConfigurationControl.ChangeNotification SendChangeNotification { get; set; }

        /// <summary>
        /// Grayed is simply the inverse of Enabled, so disabling the control and graying it are the
        /// same state.
        /// </summary>
        public bool Grayed
        {
            get
            {
                return !Enabled;
            }
            set
            {
                Enabled = !value;
            }
        }

        private bool m_auto;
        [DefaultValue(false)]
        public bool Auto
        {
            get
            {
                return m_auto;
            }
            set
            {
                // Returning on an unchanged value avoids re-applying Grayed. Clearing Auto
                // re-enables the control even if it was disabled for another reason.
                if (m_auto == value)
                {
                    return;
                }

                Grayed = value;

                m_auto = value;
            }
        }

        public void RemoveSelectedItems()
        {
            if (SelectedItems.Count == 0)
            {
                return;
            }

            // The selection is copied first so that iterating SelectedItems is finished before
            // Items is modified.
            List<object> items = new List<object>();

            foreach (object obj in SelectedItems)
            {
                items.Add(obj);
            }

            RemoveItemList(items);
        }

        public void RemoveItemList(IEnumerable<object> items)
        {
            foreach (object obj in items)
            {
                Items.Remove(obj);
            }

            // OnChanged is raised once per call, even if none of the given objects were in the
            // list.
            NotifyListChanged();
        }

        /// <summary>
        /// Function: NotifyListChanged <br />
        /// Notify change in list
        /// </summary>
        private void NotifyListChanged()
        {
            if (OnChanged != null)
            {
                // Subscribers receive null instead of an EventArgs instance.
                OnChanged(this, null);
            }
        }

        public void EditItem(EditItemFormBase form)
        {
            // Exactly one selected item is edited in place. With zero or several selected items,
            // the same form is used to add a new item instead.
            if (SelectedItems.Count == 1)
            {
                form.Item = Items[SelectedIndex];
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited value overwrites the entry at SelectedIndex. A cancelled dialog
                    // changes nothing and raises no notification.
                    Items[SelectedIndex] = form.Item;
                    NotifyListChanged();
                }
            }
            else
            {
                AddItem(form);
            }
        }

        public void EditItem(string itemName, string title)
        {
            EditItem(new EditValueFormBase(itemName, title));
        }

        public object AddItem(EditItemFormBase form)
        {
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                Items.Add(form.Item);

                NotifyListChanged();

                return form.Item;
            }

            // A cancelled dialog returns null, which lets callers tell that nothing was added.
            return null;
        }

        public string AddItem(string itemName, string title)
        {
            // The cast passes through the null returned on cancel, so this also returns null then.
            return (string)AddItem(new EditValueFormBase(itemName, title));
        }
        /// <summary>
        /// Treats a click that lands on no item's rectangle as a click on empty space and clears
        /// the selection.
        /// </summary>
        void ListBoxControlConfig_MouseClick(object sender, MouseEventArgs e)
        {
            bool onItem = false;

            // Every item rectangle is tested against the click point, and a match on any of them
            // counts as a click on an item.
            for (int i = 0; i < Items.Count; i++)
            {
                if (GetItemRectangle(i).Contains(e.Location))
                {
                    onItem = true;
                }
            }

            if (!onItem)
            {
                UnSelectAll();
            }
        }

        bool m_ReadOnly = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return m_ReadOnly;
            }
            set
            {
                m_ReadOnly = value;
            }
        }


        #region IConfigControl Members

        /// <summary>
        /// The explicit interface property forwards to the control's own Name, which is also the
        /// key used for loading and saving.
        /// </summary>
        string IConfigurationControl.Name
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }



        #endregion
    }
}
