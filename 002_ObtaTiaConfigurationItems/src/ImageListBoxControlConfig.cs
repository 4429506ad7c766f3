/*
 * Wraps a DevExpress image list box so its items can be loaded from and saved to a
 * DocumentConfiguration property named after the control. LoadItem and SaveItem do nothing while
 * Auto is set, and otherwise pass through to the matching LoadConfig or SaveConfig overload.
 * Saving reuses the list object already stored in the configuration when there is one, clears it
 * and fills it with each item's Value; loading copies the stored list's elements into Items.
 * Grayed is the inverse of Enabled, and changing Auto sets Grayed to the new value.
 */
#pragma warning disable CS1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.ConfigurationItems
{
    /// <summary>
    /// Derives from the DevExpress list box, so the interface members such as Grayed, Auto and the
    /// notification settings are implemented here by hand.
    /// </summary>
    public class ImageListBoxControlConfig : DevExpress.XtraEditors.ImageListBoxControl, IConfigurationItem, IConfigurationControl
    {
        public event EventHandler OnChanged;

        #region IConfigurationItem Members

        public void LoadItem(XmlNode xmlConfigNode)
        {
            // While Auto is true the stored configuration is neither read nor written by any of
            // the four item methods.
            if (Auto)
                return;
            LoadConfig(xmlConfigNode);
        }

        public void LoadItem(DocumentConfiguration documentConfiguration)
        {
            if (Auto)
                return;
            LoadConfig(documentConfiguration);
        }

        public void SaveItem(XmlNode xmlConfigNode)
        {
            if (Auto)
                return;
            SaveConfig(xmlConfigNode);
        }

        public void SaveItem(DocumentConfiguration documentConfiguration)
        {
            if (Auto)
                return;
            SaveConfig(documentConfiguration);
        }


        string _parentDisplayName;

        public string ParentDisplayName
        {
            get { return _parentDisplayName; }
            set { _parentDisplayName = value; }
        }
        bool _auto = false;
        [DefaultValue(false)]
        public bool Auto
        {
            get
            {
                return _auto;
            }
            // Setting Auto true disables the list box through Grayed; setting it back to false
            // re-enables it, even if it was disabled by other means before.
            set
            {
                //if a value has not changed, do nothing.
                if (_auto == value)
                    return;

                //grey control if Auto is true.
                Grayed = value;
                //save value.
                _auto = value;
            }
        }

        bool _receiveNotifications = false;
        public bool ReceiveNotifications
        {
            get
            {
                return _receiveNotifications;
            }
            set
            {
                _receiveNotifications = value;
            }
        }

        bool _sendNotifications = false;
        public bool SendNotifications
        {
            get
            {
                return _sendNotifications;
            }
            set
            {
                _sendNotifications = value;
            }
        }

        #endregion

        #region IConfigurationControl Members

        public void LoadConfig(System.Xml.XmlNode xmlConfiguration)
        {
        }

        public void SaveConfig(System.Xml.XmlNode xmlConfiguration)
        {
        }

        #endregion

        private void LoadItems(System.Collections.IList t)
        {
            // The list is cleared before the null check, so a null source leaves the box empty.
            Items.Clear();
            if (t == null)
                return;
            foreach (object item in t)
            {
                Items.Add(item);
            }

        }
        #region DocumentConfiguration
        public void LoadConfig(DocumentConfiguration configuration)
        {
            // A missing property or one that is not an IList becomes null through the as cast,
            // which clears the items.
            var propertyValue = configuration.GetPropertyValue(Name) as System.Collections.IList;
            LoadItems(propertyValue);
        }

        private void SaveItems(ref System.Collections.IList t)
        {
            // Overwrites the list in place, so the list object held by the configuration is
            // replaced by the current items. t must not be null. SaveConfig passes the stored
            // value, or a new list when the property is missing or not a list.
            t.Clear();
            foreach (DevExpress.XtraEditors.Controls.ListBoxItem item in Items)
            {
                // The item's Value is stored, not the list box item itself.
                t.Add(item.Value);
            }
        }
        public void SaveConfig(DocumentConfiguration configuration)
        {
            // With an existing list of three old entries and two current items, the same list
            // object ends up holding the two values and is set back under the same name.
            var propertyValue = configuration.GetPropertyValue(Name) as System.Collections.IList;
            if (propertyValue == null)
                propertyValue = new ArrayList();
            SaveItems(ref propertyValue);
            configuration.SetPropertyValue(Name, propertyValue);
        }
        #endregion

        #region IConfigurationControl Members


        public void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
        {
        }


        ConfigurationControl.ChangeNotification _delegate;
        public ConfigurationControl.ChangeNotification SendChangeNotification
        {
            get
            {
                return _delegate;
            }
            set
            {
                _delegate = value;
            }
        }



        public bool Grayed
        {
            get
            {
                // Grayed has no field of its own: it maps to Enabled, so disabling the control
                // elsewhere also makes it report as grayed.
                return !Enabled;
            }
            set
            {
                Enabled = !value;
            }
        }
        bool _readOnly = false;
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
            }
        }

        #endregion
        #region IConfigurationControl Members

        string IConfigurationControl.Name
        {
            get
            {
                // The interface Name maps to the control's own Name, which is also the key the
                // DocumentConfiguration overloads use for the stored list.
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the configuration list box control.
        /// </summary>
        public ImageListBoxControlConfig()
        {
        }
    }

}
