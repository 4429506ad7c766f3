/*
 * Base for configuration panels that persist themselves in an XML node named after the control and
 * report edits through a single ChangeNotification delegate. Subclasses override LoadConfig and
 * SaveConfig and locate their node with GetMyNode or GetCreateMyNode. When their inputs change
 * they call TriggerChangeNotification, which passes the control's Name, the control and an
 * optional parameter to whatever was assigned to SendChangeNotification.
 */
using System;
using System.Xml;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
	[System.ComponentModel.ToolboxItem(false)]
	public class ConfigurationControl : DevExpress.XtraEditors.XtraUserControl, IConfigurationControl
	{
		public ConfigurationControl()
		{
			InitializeComponent();
			// Both notification flags start off; this class only stores them.
			ReceiveNotifications = false;
			SendNotifications = false;
		}

		#region Notifications
		private bool _ReceiveNotification;
		private bool _bSendNotifications;

		/// <summary>
		/// If set to true, received changed notification from other items
		/// </summary>
        [System.ComponentModel.Category("Configuration notifications")]
        [System.ComponentModel.Description("Receive notifications")]
        public bool ReceiveNotifications
		{
			get
			{
				return _ReceiveNotification;
			}
			set
			{
				_ReceiveNotification = value;
			}
		}

        [System.ComponentModel.Description("Send notifications")]
        [System.ComponentModel.Category("Configuration notifications")]
        public bool SendNotifications
        {
            get
            {
                return _bSendNotifications;
            }
            set
            {
                _bSendNotifications = value;
            }
        }

        #endregion
        #region LoadConfig and SaveConfig
        public virtual void LoadConfig(XmlNode xmlConfiguration)
		{
		}

		public virtual void SaveConfig(XmlNode xmlConfiguration)
		{
		}

        public virtual void LoadConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
        }

        public virtual void SaveConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
        }
        #endregion // LoadConfig and SaveConfig
        #region Save/Load/Get My Node
        public virtual XmlNode GetCreateMyNode(XmlNode parentNode)
        {
            // Unlike GetMyNode this is virtual, so a subclass can choose a different storage node
            // for saving.
            return XmlDataHelper.GetCreateNode(parentNode, Name);
        }

        public XmlNode GetMyNode(XmlNode parentNode)
        {
            // Name is used as a relative XPath, so only a direct child element with that name is
            // found, and null is returned when there is none.
            return parentNode.SelectSingleNode(Name);
        }
        #endregion // Save/Load/Get My Node
        #region Check for Changes and Notifications
        public delegate void ChangeNotification(
			string SourceItem,
			ConfigurationControl configControl,
			object param);

		/// <summary>
		/// Empty here; subclasses override it to react to another item's change.
		/// </summary>
		public virtual void ReceiveChangeNotification(
			string SourceItem,
			ConfigurationControl configControl,
			object param)
		{
		}

		private ChangeNotification _SendChangeNotification;

		/// <summary>
		/// Holds one delegate, so assigning replaces any earlier target unless the caller combines
		/// delegates.
		/// </summary>
		public ChangeNotification SendChangeNotification 
		{
			get
			{
				return _SendChangeNotification;
			}
			set
			{
				_SendChangeNotification = value;
			}
		}

		protected void TriggerChangeNotification()
		{
			TriggerChangeNotification(null);
		}

		protected void TriggerChangeNotification(object param)
		{
			try
			{
				// With no target set the notification is dropped. Exceptions from the target are
				// shown through Global.DisplayException and do not reach the control event that
				// raised them.
				if (SendChangeNotification != null)
					SendChangeNotification(Name, this, param);
			}
			catch(Exception e)
			{
				Global.DisplayException(e);
			}
		}

		#endregion // Check for Changes and Notifications
		#region Grayed
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool Grayed
		{
			get { return m_Grayed; }
			set { m_Grayed = value; }
		}
		/// <summary>
		/// Plain field behind Grayed; derived Grayed overrides also disable their child controls.
		/// </summary>
		protected bool m_Grayed = false;
		#endregion // Grayed
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ConfigurationControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Name = "ConfigurationControl";
			this.Size = new System.Drawing.Size(127, 102);
			this.ResumeLayout(false);
		}
		#endregion

		#endregion // Component Designer generated code
	}
}
