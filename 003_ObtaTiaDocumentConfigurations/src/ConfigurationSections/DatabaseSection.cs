using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml;
using DevExpress.XtraEditors;
using ObtaTia.Base;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	/// <summary>
	/// The Database configuration screen: the provider, the connection string and the state of a
	/// connection test. Its values are DatabaseProvider and ConnectionString, the names the
	/// configurations read and serialize with this section.
	/// </summary>
	[ToolboxItem(false)]
	public class DatabaseSection : ConfigurationSection
	{
		/// <summary>
		/// State of the last connection test. OK and CheckOk name Success, Error names Failed.
		/// </summary>
		public enum Status
		{
			NotDefined,
			Connecting,
			Success,
			Failed,
			OK = Success,
			CheckOk = Success,
			Error = Failed
		}

		#region Protected Members

		protected CheckComboConfig DatabaseProvider;
		protected LabelControl labelControl1;
		protected LabelControl labelControl2;
		protected TextEdit textBoxStatus;
		protected TextEdit TextConnectionString;

		protected SqlGenerator.DbImplementation m_DatabaseImplementation;

		/// <summary>
		/// True while the controls are being built or loaded; changes then are not user edits.
		/// </summary>
		protected bool Init;

		/// <summary>
		/// True while the connection test that follows a load runs.
		/// </summary>
		protected bool InitTestconnection;

		#endregion

		private Status m_ConnectionStatus = Status.NotDefined;
		private string m_Password;

		#region Constructor

		public DatabaseSection() : base()
		{
			Init = true;
			InitializeComponent();
			foreach (DataRow row in DbProviderFactories.GetFactoryClasses().Rows)
			{
				DatabaseProvider.ComboBoxItems.Add(row["InvariantName"].ToString());
			}
			Init = false;
		}

		public DatabaseSection(string profile) : this()
		{
			_Profile = profile;
		}

		#endregion

		#region Properties

		public SqlGenerator.DbImplementation DatabaseImplementation
		{
			get { return m_DatabaseImplementation; }
		}

		/// <summary>
		/// Setting the status writes its text to textBoxStatus, whose TextChanged handler shows it.
		/// </summary>
		public Status ConnectionStatus
		{
			get { return m_ConnectionStatus; }
			protected set
			{
				m_ConnectionStatus = value;
				switch (value)
				{
					case Status.Connecting:
						textBoxStatus.Text = Resources.Connecting;
						break;
					case Status.Success:
						textBoxStatus.Text = Resources.Success;
						break;
					case Status.Failed:
						textBoxStatus.Text = Resources.Failed;
						break;
					default:
						textBoxStatus.Text = Resources.DatabaseNotDefined;
						break;
				}
			}
		}

		/// <summary>
		/// The connection the controls now describe, with the password that was loaded.
		/// </summary>
		public DatabaseConnectionSettings CurrentConnectionString
		{
			get { return new DatabaseConnectionSettings(TextConnectionString.Text, DatabaseProvider.SelectedText, m_Password); }
		}

		#endregion

		#region Load and Save

		public override void LoadConfig(XmlNode xmlConfiguration)
		{
			Init = true;
			LoadConfig(xmlConfiguration, out XmlNode sectionNode);
			TextConnectionString.Text = XmlDataHelper.ReadString(sectionNode, "ConnectionString", string.Empty);
			Init = false;
			CheckConnection(true);
		}

		public override void SaveConfig(XmlNode xmlConfiguration)
		{
			SaveConfig(xmlConfiguration, out XmlNode sectionNode);
			XmlDataHelper.WriteString(sectionNode, "ConnectionString", TextConnectionString.Text);
			IsModified = false;
		}

		/// <summary>
		/// The provider item loads itself; the connection string and the password are read from
		/// the configuration's ConnectionString and DatabasePassword properties.
		/// </summary>
		public override void LoadConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
		{
			Init = true;
			base.LoadConfig(configuration);
			TextConnectionString.Text = configuration.GetPropertyValue("ConnectionString") as string ?? string.Empty;
			m_Password = configuration.GetPropertyValue("DatabasePassword") as string;
			Init = false;
			CheckConnection(true);
		}

		public override void SaveConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
		{
			base.SaveConfig(configuration);
			configuration.SetPropertyValue("ConnectionString", TextConnectionString.Text);
		}

		#endregion

		#region Connection test

		/// <summary>
		/// Opens and closes a connection with the given settings, and takes the SQL dialect from
		/// them. Throws when the connection cannot be opened.
		/// </summary>
		protected virtual void TestConnection(DatabaseConnectionSettings CnxSettings)
		{
			DbProviderFactory factory = DbProviderFactories.GetFactory(CnxSettings.DatabaseProvider);
			// Outside the transaction Mono's WCF client leaves on the manager's thread: enlisted, the
			// connection would stay open with its database locked until that transaction ends
			using (new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
			using (DbConnection connection = factory.CreateConnection())
			{
				connection.ConnectionString = CnxSettings.GetConnectionStringWithPassword();
				connection.Open();
			}
			m_DatabaseImplementation = SqlGenerator.GetDatabaseImplementation(CnxSettings.DatabaseProvider, CnxSettings.ConnectionString);
		}

		/// <summary>
		/// Tests the connection the controls describe and shows the result. With no provider or no
		/// connection string the database is not defined and nothing is tried. Only the test that
		/// follows a load runs with InitTestconnection set: a user edit's result enables the dialogs.
		/// </summary>
		protected void CheckConnection(bool afterLoad = false)
		{
			DatabaseConnectionSettings settings = CurrentConnectionString;
			if (string.IsNullOrEmpty(settings.DatabaseProvider) || string.IsNullOrEmpty(settings.ConnectionString))
			{
				ConnectionStatus = Status.NotDefined;
				return;
			}

			InitTestconnection = afterLoad;
			ConnectionStatus = Status.Connecting;
			try
			{
				TestConnection(settings);
				ConnectionStatus = Status.Success;
			}
			catch (Exception ex)
			{
				TraceLog.TraceError($"Database connection test failed: {ex.Message}");
				ConnectionStatus = Status.Failed;
			}
			finally
			{
				InitTestconnection = false;
			}
			// Sections and items that read the database (CheckComboConfig, the report sections)
			// take the new settings and implementation from this notification.
			TriggerChangeNotification(settings);
		}

		#endregion

		#region Events

		public virtual void textBoxStatus_TextChanged(object sender, EventArgs e)
		{
			labelControl2.Text = textBoxStatus.Text;
		}

		public virtual void TextConnectionString_TextChanged(object sender, EventArgs e)
		{
			if (Init)
				return;
			IsModified = true;
			CheckConnection();
		}

		public virtual void DatabaseProvider_OnChanged(object sender, EventArgs e)
		{
			if (Init)
				return;
			IsModified = true;
			CheckConnection();
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.DatabaseProvider = new CheckComboConfig();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.textBoxStatus = new TextEdit();
			this.TextConnectionString = new TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// DatabaseProvider
			// 
			this.DatabaseProvider.CheckBox = false;
			this.DatabaseProvider.ComboBox = true;
			this.DatabaseProvider.ComboBoxItemsSorted = true;
			this.DatabaseProvider.Location = new System.Drawing.Point(0, 0);
			this.DatabaseProvider.Name = "DatabaseProvider";
			this.DatabaseProvider.Size = new System.Drawing.Size(286, 45);
			this.DatabaseProvider.TabIndex = 0;
			this.DatabaseProvider.Text = Resources.Database;
			this.DatabaseProvider.TextAboveControl = true;
			this.DatabaseProvider.TextEditDisabled = false;
			this.DatabaseProvider.OnChanged += new System.EventHandler(this.DatabaseProvider_OnChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(0, 65);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(286, 16);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Connection string";
			// 
			// TextConnectionString
			// 
			this.TextConnectionString.Location = new System.Drawing.Point(0, 84);
			this.TextConnectionString.Name = "TextConnectionString";
			this.TextConnectionString.Size = new System.Drawing.Size(286, 30);
			this.TextConnectionString.TabIndex = 2;
			this.TextConnectionString.TextChanged += new System.EventHandler(this.TextConnectionString_TextChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(8, 153);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(100, 16);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = Resources.Status;
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Location = new System.Drawing.Point(116, 153);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.Properties.ReadOnly = true;
			this.textBoxStatus.Size = new System.Drawing.Size(170, 22);
			this.textBoxStatus.TabIndex = 4;
			this.textBoxStatus.TextChanged += new System.EventHandler(this.textBoxStatus_TextChanged);
			// 
			// DatabaseSection
			// 
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.TextConnectionString);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.DatabaseProvider);
			this.Name = "DatabaseSection";
			this.Size = new System.Drawing.Size(493, 205);
			((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
