/*
 * Adds what an item on a settings page needs on top of a configuration control: an Auto mode that
 * grays the item and makes LoadItem and SaveItem skip it, a parent display name, a read-only flag
 * and a shared default font. Callers go through LoadItem and SaveItem. These forward to the XML or
 * DocumentConfiguration overloads of LoadConfig and SaveConfig only when Auto is off.
 */
using System;
using System.Xml;
using System.Drawing;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
	[ToolboxItem(false)]
	public class ConfigurationItem : ConfigurationControl, IConfigurationItem, IConfigurationControl
	{
		#region Create and Dispose

		public ConfigurationItem()
		{
			//
			// required for WinForms Designer support
			//
			InitializeComponent();
		}

		#endregion
		#region Properties

		#region IConfigurationItem Members
		#region Events

		public virtual event System.EventHandler OnChanged
		{
			// Subscriptions are discarded here; derived items override the event to attach
			// handlers to their own inputs.
			add	{}
			remove{}
		}

		#endregion // Events

		public virtual string ParentDisplayName
		{
			get
			{
				return _ParentDisplayName;
			}
			set
			{
				_ParentDisplayName = value;
			}
		}
		private string _ParentDisplayName;

		[System.ComponentModel.DefaultValue(false)]
		public bool Auto
		{
			get
			{
				return m_bAuto;
			}
			set
			{
				if (m_bAuto == value)
					return;
				// Grayed follows Auto on every change, so turning Auto off also clears a Grayed
				// value that was set directly before.
				Grayed = value;
				m_bAuto = value;
			}
		}
		#endregion // IConfigurationItem Members
		private bool m_bAuto;

		#region Methods
		public void LoadItem(XmlNode xmlConfigNode)
		{
			if (Auto)
				return;
			LoadConfig(xmlConfigNode);
		}

        public void LoadItem(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration documentConfiguration)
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

        public void SaveItem(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration documentConfiguration)
        {
            if (Auto)
                return;
            SaveConfig(documentConfiguration);
        }

		string IConfigurationControl.Name 
		{
			get
			{
				return Name;
			}
			set
			{
				// The interface name maps onto Control.Name, which GetMyNode and GetCreateMyNode
				// also use as the XML element name.
				Name = value;
			}
		}

		#endregion // Methods
		#region ReadOnly
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool ReadOnly
		{
			get
			{
				return m_bReadOnly;
			}
			set
			{
				m_bReadOnly = value;
			}
		}
		private bool m_bReadOnly = false;
		#endregion // ReadOnly

		#region Font
		/// <summary>
		/// One font instance is shared by every item.
		/// </summary>
		protected static Font _defaultFont = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(1)));
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			// ConfigurationItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.MaximumSize = new System.Drawing.Size(500, 200);
			this.Name = "ConfigurationItem";
			this.Size = new System.Drawing.Size(340, 30);
			this.ResumeLayout(false);
		}
		#endregion

		#endregion // Component Designer generated code

		#endregion // Properties

	}
}
