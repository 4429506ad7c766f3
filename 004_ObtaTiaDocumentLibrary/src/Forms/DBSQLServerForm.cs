/*
 * Collects SQL Server connection settings (server, database, authentication mode, login, password)
 * and turns them into a connection string through a provider-specific helper. A caller sets
 * ConnectionString and Password before showing the form. On load, that string is parsed with a
 * helper for PreviousProviderType, while listing, testing and building use a helper for
 * providerType. The server and database lists fill on first popup or on Refresh, and edits to
 * those two fields toggle the Test and OK buttons. OK rebuilds ConnectionString with a masked
 * password and keeps the real one in Password.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Forms
{
	public class DBSQLServerForm : DialogFormBase
	{
		/// <summary>
		/// Chooses the helper that Window_Load creates for listing, testing and building strings;
		/// only the parameterized constructor sets it.
		/// </summary>
		private DatabaseWizard.ProviderTypeEnumeration providerType;

		/// <summary>
		/// Starts equal to providerType. Window_Load parses the incoming ConnectionString with a
		/// helper for this value, so a caller can change it to read a string built for another
		/// provider.
		/// </summary>
		public DatabaseWizard.ProviderTypeEnumeration PreviousProviderType;

		/// <summary>
		/// Built in Window_Load; the fill, test and OK handlers all call through it, so they rely
		/// on Load having run first.
		/// </summary>
		private DBCommonInformation dbInformation;

		/// <summary>
		/// Read on Load to prefill the fields and rewritten by ValidateData, where an
		/// SQL-authentication password appears only as asterisks.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Holds the real SQL-authentication password, because ConnectionString carries only
		/// asterisks in its place.
		/// </summary>
		private string password;

		private IContainer components;

		private ComboBoxEdit comboBoxEditServerName;

		private LabelControl labelServerName;

		private LabelControl labelControlDatabase;

		private ComboBoxEdit comboBoxEditDatabase;

		private LabelControl labelAuthentication;

		private ComboBoxEdit comboBoxEditAuthentication;

		private LabelControl labelLogin;

		private TextEdit textEditLogin;

		private LabelControl labelPassword;

		private TextEdit textEditPassword;

		private TableLayoutPanel tableLayoutPanel1;

		private MetroNoBorderButton simpleButtonTest;

		private MetroNoBorderButton simpleButtonRefreshDatabase;

		private MetroNoBorderButton simpleButtonRefreshServer;

		public string ConnectionString
		{
			get
			{
				return connectionString;
			}
			set
			{
				connectionString = value;
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		public DBSQLServerForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The authentication items are replaced so that index 0 is Windows and index 1 is SQL;
		/// every handler tests SelectedIndex against 0, so this order must hold. Only this
		/// constructor wires the EditValueChanged handlers that update the Test and OK buttons.
		/// </summary>
		public DBSQLServerForm(DatabaseWizard.ProviderTypeEnumeration providerType)
			: this()
		{
			this.providerType = providerType;
			PreviousProviderType = providerType;
			base.Text = Resources.SQLProperties;
			simpleButtonCancel.Text = Resources.Cancel;
			simpleButtonOk.Text = Resources.OK;
			simpleButtonTest.Text = Resources.Test;
			labelServerName.Text = Resources.ServerName;
			labelAuthentication.Text = Resources.Authentication;
			labelLogin.Text = Resources.Login;
			labelPassword.Text = Resources.Password;
			labelControlDatabase.Text = Resources.Database;
			simpleButtonRefreshServer.Text = (simpleButtonRefreshDatabase.Text = Resources.Refresh);
			comboBoxEditAuthentication.Properties.Items.Clear();
			comboBoxEditAuthentication.Properties.Items.AddRange(new object[2]
			{
				Resources.WindowsAuthentication,
				Resources.SQLAuthentication
			});
			comboBoxEditAuthentication.SelectedIndex = 0;
			comboBoxEditServerName.EditValueChanged += Event_EditValueChanged;
			comboBoxEditDatabase.EditValueChanged += Event_EditValueChanged;
		}

		private void comboBoxEditAuthentication_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool sqlAuthentication = comboBoxEditAuthentication.SelectedIndex != 0;
			string login = (comboBoxEditAuthentication.SelectedIndex == 0) ? (Environment.UserDomainName + "\\" + Environment.UserName) : "sa";
			textEditLogin.Enabled = sqlAuthentication;
			textEditLogin.Text = login;
			textEditPassword.Enabled = sqlAuthentication;
			textEditPassword.Text = string.Empty;
		}

		/// <summary>
		/// The fields are prefilled only when both the server and the database parse to non-blank
		/// values, and a parsed user selects SQL authentication. The handler is called directly
		/// because setting an index that already has that value raises no SelectedIndexChanged. The
		/// login and Password are then written after the handler has reset them.
		/// </summary>
		private void Window_Load(object sender, EventArgs e)
		{
			switch (providerType)
			{
			case DatabaseWizard.ProviderTypeEnumeration.OleDb:
				dbInformation = new OLEDBInformation(DatabaseWizard.DbSourceEnumeration.SQLServer);
				break;
			case DatabaseWizard.ProviderTypeEnumeration.Odbc:
				dbInformation = new ODBCInformation(DatabaseWizard.DbSourceEnumeration.SQLServer);
				break;
			case DatabaseWizard.ProviderTypeEnumeration.SqlClient:
				dbInformation = new SQLClientInformation();
				break;
			}
			DBCommonInformation dBCommonInformation = null;
			switch (PreviousProviderType)
			{
			case DatabaseWizard.ProviderTypeEnumeration.OleDb:
				dBCommonInformation = new OLEDBInformation(DatabaseWizard.DbSourceEnumeration.SQLServer);
				break;
			case DatabaseWizard.ProviderTypeEnumeration.Odbc:
				dBCommonInformation = new ODBCInformation(DatabaseWizard.DbSourceEnumeration.SQLServer);
				break;
			case DatabaseWizard.ProviderTypeEnumeration.SqlClient:
				dBCommonInformation = new SQLClientInformation();
				break;
			}
			string serverName = null;
			string database = null;
			string user = null;
			// If PreviousProviderType matches no case, parsing is skipped and the nulls lead to
			// the default branch.
			dBCommonInformation?.ParseConnectionString(ConnectionString, out serverName, out database, out user);
			if (!string.IsNullOrWhiteSpace(serverName) && !string.IsNullOrWhiteSpace(database))
			{
				comboBoxEditServerName.Text = serverName;
				comboBoxEditDatabase.Text = database;
				if (!string.IsNullOrWhiteSpace(user))
				{
					comboBoxEditAuthentication.SelectedIndex = 1;
					comboBoxEditAuthentication_SelectedIndexChanged(sender, e);
					textEditLogin.Text = user;
					textEditPassword.Text = Password;
				}
				else
				{
					comboBoxEditAuthentication.SelectedIndex = 0;
					comboBoxEditAuthentication_SelectedIndexChanged(sender, e);
				}
			}
			else
			{
				comboBoxEditAuthentication_SelectedIndexChanged(sender, e);
			}
		}

		/// <summary>
		/// The list is loaded only while it is empty, so opening the popup again keeps the cached
		/// servers; Refresh forces a reload.
		/// </summary>
		private void comboBoxEditServerName_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (comboBoxEditServerName.Properties.Items.Count <= 0)
			{
				FillComboBox(comboBoxEditServerName);
			}
		}

		private void simpleButtonRefreshServer_Click(object sender, EventArgs e)
		{
			FillComboBox(comboBoxEditServerName);
		}

		private void comboBoxEditDatabase_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (comboBoxEditDatabase.Properties.Items.Count <= 0)
			{
				FillComboBox(comboBoxEditDatabase);
			}
		}

		private void Event_EditValueChanged(object sender, EventArgs e)
		{
			CheckButtonTest();
		}

		private void simpleButtonRefreshDatabase_Click(object sender, EventArgs e)
		{
			FillComboBox(comboBoxEditDatabase);
		}

		/// <summary>
		/// The combo's Name picks the query. The server combo lists servers; any other combo lists
		/// the databases on the typed server, passing the login and password only under SQL
		/// authentication. Clearing first makes a refresh replace the items rather than append to
		/// them. The first sorted entry is then selected and the buttons are re-checked.
		/// </summary>
		private void FillComboBox(ComboBoxEdit combo)
		{
			List<string> list = new List<string>();
			combo.Properties.Items.Clear();
			list = ((combo.Name != comboBoxEditServerName.Name) ? ((comboBoxEditAuthentication.SelectedIndex != 0) ? dbInformation.ListSqlDatabase(comboBoxEditServerName.Text, textEditLogin.Text, textEditPassword.Text) : dbInformation.ListSqlDatabase(comboBoxEditServerName.Text)) : dbInformation.ListSQLServerName());
			combo.Properties.Items.AddRange(list);
			combo.Properties.Sorted = true;
			combo.SelectedIndex = 0;
			CheckButtonTest();
		}

		/// <summary>
		/// Under Windows authentication the login and password are passed as empty strings. The
		/// outcome is shown through GetErrorMessageBox.
		/// </summary>
		private void simpleButtonTest_Click(object sender, EventArgs e)
		{
			if (comboBoxEditAuthentication.SelectedIndex == 0)
			{
				dbInformation.TestConnectionString(comboBoxEditServerName.Text, string.Empty, string.Empty, comboBoxEditDatabase.Text);
			}
			else
			{
				dbInformation.TestConnectionString(comboBoxEditServerName.Text, textEditLogin.Text, textEditPassword.Text, comboBoxEditDatabase.Text);
			}
			dbInformation.GetErrorMessageBox(testConnectionString: true);
		}

		private void Ok_Click(object sender, EventArgs e)
		{
			ValidateData();
		}

		/// <summary>
		/// The SQL-authentication branch builds the string with eight asterisks as the password and
		/// copies the typed password into Password. The Windows branch leaves Password at its
		/// previous value. This method always returns true.
		/// </summary>
		protected override bool ValidateData()
		{
			if (comboBoxEditAuthentication.SelectedIndex == 0)
			{
				ConnectionString = dbInformation.CreateConnectionString(comboBoxEditServerName.Text, string.Empty, string.Empty, comboBoxEditDatabase.Text);
			}
			else
			{
				ConnectionString = dbInformation.CreateConnectionString(comboBoxEditServerName.Text, textEditLogin.Text, "********", comboBoxEditDatabase.Text);
				Password = textEditPassword.Text;
			}
			return true;
		}

		/// <summary>
		/// Test and OK are enabled only when both texts are non-blank. For example, server "srv"
		/// with an empty database disables both.
		/// </summary>
		private void CheckButtonTest()
		{
			simpleButtonOk.Enabled = (simpleButtonTest.Enabled = (!string.IsNullOrWhiteSpace(comboBoxEditServerName.Text) && !string.IsNullOrWhiteSpace(comboBoxEditDatabase.Text)));
		}

		/// <summary>
		/// Missing values default to empty text and index 0, which is Windows authentication.
		/// Setting the index can run the authentication handler, which resets the login and
		/// password.
		/// </summary>
		public override void LoadConfig(XmlNode nodeConfiguration)
		{
			base.LoadConfig(nodeConfiguration);
			XmlNode myNode = GetMyNode(nodeConfiguration);
			comboBoxEditServerName.Text = XmlDataHelper.ReadString(myNode, "ServerName", string.Empty);
			comboBoxEditDatabase.Text = XmlDataHelper.ReadString(myNode, "Database", string.Empty);
			comboBoxEditAuthentication.SelectedIndex = XmlDataHelper.ReadInt(myNode, "Authentication", 0);
			CheckButtonTest();
		}

		/// <summary>
		/// Only the server, database and authentication index are stored; the login and password
		/// are not written.
		/// </summary>
		public override void SaveConfig(XmlNode nodeConfiguration)
		{
			base.SaveConfig(nodeConfiguration);
			XmlNode createMyNode = GetCreateMyNode(nodeConfiguration);
			XmlDataHelper.WriteString(createMyNode, "ServerName", comboBoxEditServerName.Text);
			XmlDataHelper.WriteString(createMyNode, "Database", comboBoxEditDatabase.Text);
			XmlDataHelper.WriteInt(createMyNode, "Authentication", comboBoxEditAuthentication.SelectedIndex);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The authentication items loaded here from form resources are replaced in the
		/// parameterized constructor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DBSQLServerForm));
			simpleButtonTest = new MetroNoBorderButton();
			simpleButtonRefreshDatabase = new MetroNoBorderButton();
			simpleButtonRefreshServer = new MetroNoBorderButton();
			comboBoxEditServerName = new ComboBoxEdit();
			labelServerName = new LabelControl();
			labelControlDatabase = new LabelControl();
			comboBoxEditDatabase = new ComboBoxEdit();
			labelAuthentication = new LabelControl();
			comboBoxEditAuthentication = new ComboBoxEdit();
			labelLogin = new LabelControl();
			textEditLogin = new TextEdit();
			labelPassword = new LabelControl();
			textEditPassword = new TextEdit();
			tableLayoutPanel1 = new TableLayoutPanel();
			((ISupportInitialize)comboBoxEditServerName.Properties).BeginInit();
			((ISupportInitialize)comboBoxEditDatabase.Properties).BeginInit();
			((ISupportInitialize)comboBoxEditAuthentication.Properties).BeginInit();
			((ISupportInitialize)textEditLogin.Properties).BeginInit();
			((ISupportInitialize)textEditPassword.Properties).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
			simpleButtonCancel.Appearance.BackColor = (Color)resources.GetObject("simpleButtonCancel.Appearance.BackColor");
			simpleButtonCancel.Appearance.BorderColor = (Color)resources.GetObject("simpleButtonCancel.Appearance.BorderColor");
			simpleButtonCancel.Appearance.ForeColor = (Color)resources.GetObject("simpleButtonCancel.Appearance.ForeColor");
			simpleButtonCancel.Appearance.Options.UseBackColor = true;
			simpleButtonCancel.Appearance.Options.UseBorderColor = true;
			simpleButtonCancel.Appearance.Options.UseForeColor = true;
			simpleButtonCancel.AppearanceDisabled.BackColor = (Color)resources.GetObject("simpleButtonCancel.AppearanceDisabled.BackColor");
			simpleButtonCancel.AppearanceDisabled.BorderColor = (Color)resources.GetObject("simpleButtonCancel.AppearanceDisabled.BorderColor");
			simpleButtonCancel.AppearanceDisabled.ForeColor = (Color)resources.GetObject("simpleButtonCancel.AppearanceDisabled.ForeColor");
			simpleButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
			simpleButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
			simpleButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
			simpleButtonCancel.AppearanceHovered.BackColor = (Color)resources.GetObject("simpleButtonCancel.AppearanceHovered.BackColor");
			simpleButtonCancel.AppearanceHovered.BorderColor = (Color)resources.GetObject("simpleButtonCancel.AppearanceHovered.BorderColor");
			simpleButtonCancel.AppearanceHovered.ForeColor = (Color)resources.GetObject("simpleButtonCancel.AppearanceHovered.ForeColor");
			simpleButtonCancel.AppearanceHovered.Options.UseBackColor = true;
			simpleButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
			simpleButtonCancel.AppearanceHovered.Options.UseForeColor = true;
			simpleButtonCancel.AppearancePressed.BackColor = (Color)resources.GetObject("simpleButtonCancel.AppearancePressed.BackColor");
			simpleButtonCancel.AppearancePressed.BackColor2 = (Color)resources.GetObject("simpleButtonCancel.AppearancePressed.BackColor2");
			simpleButtonCancel.AppearancePressed.BorderColor = (Color)resources.GetObject("simpleButtonCancel.AppearancePressed.BorderColor");
			simpleButtonCancel.AppearancePressed.ForeColor = (Color)resources.GetObject("simpleButtonCancel.AppearancePressed.ForeColor");
			simpleButtonCancel.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("simpleButtonCancel.AppearancePressed.GradientMode");
			simpleButtonCancel.AppearancePressed.Options.UseBackColor = true;
			simpleButtonCancel.AppearancePressed.Options.UseBorderColor = true;
			simpleButtonCancel.AppearancePressed.Options.UseForeColor = true;
			simpleButtonCancel.IsActive = false;
			resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
			simpleButtonOk.Appearance.BackColor = (Color)resources.GetObject("simpleButtonOk.Appearance.BackColor");
			simpleButtonOk.Appearance.BorderColor = (Color)resources.GetObject("simpleButtonOk.Appearance.BorderColor");
			simpleButtonOk.Appearance.ForeColor = (Color)resources.GetObject("simpleButtonOk.Appearance.ForeColor");
			simpleButtonOk.Appearance.Options.UseBackColor = true;
			simpleButtonOk.Appearance.Options.UseBorderColor = true;
			simpleButtonOk.Appearance.Options.UseForeColor = true;
			simpleButtonOk.AppearanceDisabled.BackColor = (Color)resources.GetObject("simpleButtonOk.AppearanceDisabled.BackColor");
			simpleButtonOk.AppearanceDisabled.BorderColor = (Color)resources.GetObject("simpleButtonOk.AppearanceDisabled.BorderColor");
			simpleButtonOk.AppearanceDisabled.ForeColor = (Color)resources.GetObject("simpleButtonOk.AppearanceDisabled.ForeColor");
			simpleButtonOk.AppearanceDisabled.Options.UseBackColor = true;
			simpleButtonOk.AppearanceDisabled.Options.UseBorderColor = true;
			simpleButtonOk.AppearanceDisabled.Options.UseForeColor = true;
			simpleButtonOk.AppearanceHovered.BackColor = (Color)resources.GetObject("simpleButtonOk.AppearanceHovered.BackColor");
			simpleButtonOk.AppearanceHovered.BorderColor = (Color)resources.GetObject("simpleButtonOk.AppearanceHovered.BorderColor");
			simpleButtonOk.AppearanceHovered.ForeColor = (Color)resources.GetObject("simpleButtonOk.AppearanceHovered.ForeColor");
			simpleButtonOk.AppearanceHovered.Options.UseBackColor = true;
			simpleButtonOk.AppearanceHovered.Options.UseBorderColor = true;
			simpleButtonOk.AppearanceHovered.Options.UseForeColor = true;
			simpleButtonOk.AppearancePressed.BackColor = (Color)resources.GetObject("simpleButtonOk.AppearancePressed.BackColor");
			simpleButtonOk.AppearancePressed.BackColor2 = (Color)resources.GetObject("simpleButtonOk.AppearancePressed.BackColor2");
			simpleButtonOk.AppearancePressed.BorderColor = (Color)resources.GetObject("simpleButtonOk.AppearancePressed.BorderColor");
			simpleButtonOk.AppearancePressed.ForeColor = (Color)resources.GetObject("simpleButtonOk.AppearancePressed.ForeColor");
			simpleButtonOk.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("simpleButtonOk.AppearancePressed.GradientMode");
			simpleButtonOk.AppearancePressed.Options.UseBackColor = true;
			simpleButtonOk.AppearancePressed.Options.UseBorderColor = true;
			simpleButtonOk.AppearancePressed.Options.UseForeColor = true;
			simpleButtonOk.IsActive = true;
			simpleButtonOk.Click += Ok_Click;
			simpleButtonTest.Appearance.BackColor = (Color)resources.GetObject("simpleButtonTest.Appearance.BackColor");
			simpleButtonTest.Appearance.BorderColor = (Color)resources.GetObject("simpleButtonTest.Appearance.BorderColor");
			simpleButtonTest.Appearance.ForeColor = (Color)resources.GetObject("simpleButtonTest.Appearance.ForeColor");
			simpleButtonTest.Appearance.Options.UseBackColor = true;
			simpleButtonTest.Appearance.Options.UseBorderColor = true;
			simpleButtonTest.Appearance.Options.UseForeColor = true;
			simpleButtonTest.AppearanceDisabled.BackColor = (Color)resources.GetObject("simpleButtonTest.AppearanceDisabled.BackColor");
			simpleButtonTest.AppearanceDisabled.BorderColor = (Color)resources.GetObject("simpleButtonTest.AppearanceDisabled.BorderColor");
			simpleButtonTest.AppearanceDisabled.ForeColor = (Color)resources.GetObject("simpleButtonTest.AppearanceDisabled.ForeColor");
			simpleButtonTest.AppearanceDisabled.Options.UseBackColor = true;
			simpleButtonTest.AppearanceDisabled.Options.UseBorderColor = true;
			simpleButtonTest.AppearanceDisabled.Options.UseForeColor = true;
			simpleButtonTest.AppearanceHovered.BackColor = (Color)resources.GetObject("simpleButtonTest.AppearanceHovered.BackColor");
			simpleButtonTest.AppearanceHovered.BorderColor = (Color)resources.GetObject("simpleButtonTest.AppearanceHovered.BorderColor");
			simpleButtonTest.AppearanceHovered.ForeColor = (Color)resources.GetObject("simpleButtonTest.AppearanceHovered.ForeColor");
			simpleButtonTest.AppearanceHovered.Options.UseBackColor = true;
			simpleButtonTest.AppearanceHovered.Options.UseBorderColor = true;
			simpleButtonTest.AppearanceHovered.Options.UseForeColor = true;
			simpleButtonTest.AppearancePressed.BackColor = (Color)resources.GetObject("simpleButtonTest.AppearancePressed.BackColor");
			simpleButtonTest.AppearancePressed.BackColor2 = (Color)resources.GetObject("simpleButtonTest.AppearancePressed.BackColor2");
			simpleButtonTest.AppearancePressed.BorderColor = (Color)resources.GetObject("simpleButtonTest.AppearancePressed.BorderColor");
			simpleButtonTest.AppearancePressed.ForeColor = (Color)resources.GetObject("simpleButtonTest.AppearancePressed.ForeColor");
			simpleButtonTest.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("simpleButtonTest.AppearancePressed.GradientMode");
			simpleButtonTest.AppearancePressed.Options.UseBackColor = true;
			simpleButtonTest.AppearancePressed.Options.UseBorderColor = true;
			simpleButtonTest.AppearancePressed.Options.UseForeColor = true;
			simpleButtonTest.IsActive = false;
			simpleButtonTest.IsBackgroundDark = false;
			resources.ApplyResources(simpleButtonTest, "simpleButtonTest");
			simpleButtonTest.Name = "simpleButtonTest";
			simpleButtonTest.WithBorder = true;
			simpleButtonTest.Click += simpleButtonTest_Click;
			resources.ApplyResources(simpleButtonRefreshDatabase, "simpleButtonRefreshDatabase");
			simpleButtonRefreshDatabase.Appearance.BackColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.Appearance.BackColor");
			simpleButtonRefreshDatabase.Appearance.BorderColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.Appearance.BorderColor");
			simpleButtonRefreshDatabase.Appearance.ForeColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.Appearance.ForeColor");
			simpleButtonRefreshDatabase.Appearance.Options.UseBackColor = true;
			simpleButtonRefreshDatabase.Appearance.Options.UseBorderColor = true;
			simpleButtonRefreshDatabase.Appearance.Options.UseForeColor = true;
			simpleButtonRefreshDatabase.AppearanceDisabled.BackColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearanceDisabled.BackColor");
			simpleButtonRefreshDatabase.AppearanceDisabled.BorderColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearanceDisabled.BorderColor");
			simpleButtonRefreshDatabase.AppearanceDisabled.ForeColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearanceDisabled.ForeColor");
			simpleButtonRefreshDatabase.AppearanceDisabled.Options.UseBackColor = true;
			simpleButtonRefreshDatabase.AppearanceDisabled.Options.UseBorderColor = true;
			simpleButtonRefreshDatabase.AppearanceDisabled.Options.UseForeColor = true;
			simpleButtonRefreshDatabase.AppearanceHovered.BackColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearanceHovered.BackColor");
			simpleButtonRefreshDatabase.AppearanceHovered.BorderColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearanceHovered.BorderColor");
			simpleButtonRefreshDatabase.AppearanceHovered.ForeColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearanceHovered.ForeColor");
			simpleButtonRefreshDatabase.AppearanceHovered.Options.UseBackColor = true;
			simpleButtonRefreshDatabase.AppearanceHovered.Options.UseBorderColor = true;
			simpleButtonRefreshDatabase.AppearanceHovered.Options.UseForeColor = true;
			simpleButtonRefreshDatabase.AppearancePressed.BackColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearancePressed.BackColor");
			simpleButtonRefreshDatabase.AppearancePressed.BackColor2 = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearancePressed.BackColor2");
			simpleButtonRefreshDatabase.AppearancePressed.BorderColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearancePressed.BorderColor");
			simpleButtonRefreshDatabase.AppearancePressed.ForeColor = (Color)resources.GetObject("simpleButtonRefreshDatabase.AppearancePressed.ForeColor");
			simpleButtonRefreshDatabase.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("simpleButtonRefreshDatabase.AppearancePressed.GradientMode");
			simpleButtonRefreshDatabase.AppearancePressed.Options.UseBackColor = true;
			simpleButtonRefreshDatabase.AppearancePressed.Options.UseBorderColor = true;
			simpleButtonRefreshDatabase.AppearancePressed.Options.UseForeColor = true;
			simpleButtonRefreshDatabase.IsActive = false;
			simpleButtonRefreshDatabase.IsBackgroundDark = false;
			simpleButtonRefreshDatabase.Name = "simpleButtonRefreshDatabase";
			simpleButtonRefreshDatabase.WithBorder = true;
			simpleButtonRefreshDatabase.Click += simpleButtonRefreshDatabase_Click;
			resources.ApplyResources(simpleButtonRefreshServer, "simpleButtonRefreshServer");
			simpleButtonRefreshServer.Appearance.BackColor = (Color)resources.GetObject("simpleButtonRefreshServer.Appearance.BackColor");
			simpleButtonRefreshServer.Appearance.BorderColor = (Color)resources.GetObject("simpleButtonRefreshServer.Appearance.BorderColor");
			simpleButtonRefreshServer.Appearance.ForeColor = (Color)resources.GetObject("simpleButtonRefreshServer.Appearance.ForeColor");
			simpleButtonRefreshServer.Appearance.Options.UseBackColor = true;
			simpleButtonRefreshServer.Appearance.Options.UseBorderColor = true;
			simpleButtonRefreshServer.Appearance.Options.UseForeColor = true;
			simpleButtonRefreshServer.AppearanceDisabled.BackColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearanceDisabled.BackColor");
			simpleButtonRefreshServer.AppearanceDisabled.BorderColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearanceDisabled.BorderColor");
			simpleButtonRefreshServer.AppearanceDisabled.ForeColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearanceDisabled.ForeColor");
			simpleButtonRefreshServer.AppearanceDisabled.Options.UseBackColor = true;
			simpleButtonRefreshServer.AppearanceDisabled.Options.UseBorderColor = true;
			simpleButtonRefreshServer.AppearanceDisabled.Options.UseForeColor = true;
			simpleButtonRefreshServer.AppearanceHovered.BackColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearanceHovered.BackColor");
			simpleButtonRefreshServer.AppearanceHovered.BorderColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearanceHovered.BorderColor");
			simpleButtonRefreshServer.AppearanceHovered.ForeColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearanceHovered.ForeColor");
			simpleButtonRefreshServer.AppearanceHovered.Options.UseBackColor = true;
			simpleButtonRefreshServer.AppearanceHovered.Options.UseBorderColor = true;
			simpleButtonRefreshServer.AppearanceHovered.Options.UseForeColor = true;
			simpleButtonRefreshServer.AppearancePressed.BackColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearancePressed.BackColor");
			simpleButtonRefreshServer.AppearancePressed.BackColor2 = (Color)resources.GetObject("simpleButtonRefreshServer.AppearancePressed.BackColor2");
			simpleButtonRefreshServer.AppearancePressed.BorderColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearancePressed.BorderColor");
			simpleButtonRefreshServer.AppearancePressed.ForeColor = (Color)resources.GetObject("simpleButtonRefreshServer.AppearancePressed.ForeColor");
			simpleButtonRefreshServer.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("simpleButtonRefreshServer.AppearancePressed.GradientMode");
			simpleButtonRefreshServer.AppearancePressed.Options.UseBackColor = true;
			simpleButtonRefreshServer.AppearancePressed.Options.UseBorderColor = true;
			simpleButtonRefreshServer.AppearancePressed.Options.UseForeColor = true;
			simpleButtonRefreshServer.IsActive = false;
			simpleButtonRefreshServer.IsBackgroundDark = false;
			simpleButtonRefreshServer.Name = "simpleButtonRefreshServer";
			simpleButtonRefreshServer.WithBorder = true;
			simpleButtonRefreshServer.Click += simpleButtonRefreshServer_Click;
			resources.ApplyResources(comboBoxEditServerName, "comboBoxEditServerName");
			comboBoxEditServerName.Name = "comboBoxEditServerName";
			comboBoxEditServerName.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEditServerName.Properties.AutoHeight");
			comboBoxEditServerName.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditServerName.Properties.Buttons"))
			});
			comboBoxEditServerName.QueryPopUp += comboBoxEditServerName_QueryPopUp;
			resources.ApplyResources(labelServerName, "labelServerName");
			labelServerName.Name = "labelServerName";
			resources.ApplyResources(labelControlDatabase, "labelControlDatabase");
			labelControlDatabase.Name = "labelControlDatabase";
			resources.ApplyResources(comboBoxEditDatabase, "comboBoxEditDatabase");
			comboBoxEditDatabase.Name = "comboBoxEditDatabase";
			comboBoxEditDatabase.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEditDatabase.Properties.AutoHeight");
			comboBoxEditDatabase.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditDatabase.Properties.Buttons"))
			});
			comboBoxEditDatabase.QueryPopUp += comboBoxEditDatabase_QueryPopUp;
			resources.ApplyResources(labelAuthentication, "labelAuthentication");
			labelAuthentication.Name = "labelAuthentication";
			resources.ApplyResources(comboBoxEditAuthentication, "comboBoxEditAuthentication");
			comboBoxEditAuthentication.Name = "comboBoxEditAuthentication";
			comboBoxEditAuthentication.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEditAuthentication.Properties.AutoHeight");
			comboBoxEditAuthentication.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditAuthentication.Properties.Buttons"))
			});
			comboBoxEditAuthentication.Properties.Items.AddRange(new object[2]
			{
				resources.GetString("comboBoxEditAuthentication.Properties.Items"),
				resources.GetString("comboBoxEditAuthentication.Properties.Items1")
			});
			comboBoxEditAuthentication.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			comboBoxEditAuthentication.SelectedIndexChanged += comboBoxEditAuthentication_SelectedIndexChanged;
			resources.ApplyResources(labelLogin, "labelLogin");
			labelLogin.Name = "labelLogin";
			resources.ApplyResources(textEditLogin, "textEditLogin");
			textEditLogin.Name = "textEditLogin";
			textEditLogin.Properties.AutoHeight = (bool)resources.GetObject("textEditLogin.Properties.AutoHeight");
			resources.ApplyResources(labelPassword, "labelPassword");
			labelPassword.Name = "labelPassword";
			resources.ApplyResources(textEditPassword, "textEditPassword");
			textEditPassword.Name = "textEditPassword";
			textEditPassword.Properties.AutoHeight = (bool)resources.GetObject("textEditPassword.Properties.AutoHeight");
			textEditPassword.Properties.PasswordChar = '*';
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(textEditPassword, 3, 7);
			tableLayoutPanel1.Controls.Add(simpleButtonRefreshDatabase, 5, 9);
			tableLayoutPanel1.Controls.Add(labelLogin, 1, 5);
			tableLayoutPanel1.Controls.Add(comboBoxEditDatabase, 3, 9);
			tableLayoutPanel1.Controls.Add(labelPassword, 1, 7);
			tableLayoutPanel1.Controls.Add(textEditLogin, 3, 5);
			tableLayoutPanel1.Controls.Add(comboBoxEditAuthentication, 3, 3);
			tableLayoutPanel1.Controls.Add(labelControlDatabase, 1, 9);
			tableLayoutPanel1.Controls.Add(labelServerName, 1, 1);
			tableLayoutPanel1.Controls.Add(labelAuthentication, 1, 3);
			tableLayoutPanel1.Controls.Add(simpleButtonRefreshServer, 5, 1);
			tableLayoutPanel1.Controls.Add(comboBoxEditServerName, 3, 1);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			resources.ApplyResources(this, "$this");
			base.Controls.Add(tableLayoutPanel1);
			base.Controls.Add(simpleButtonTest);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Name = "DBSQLServerForm";
			Load += Window_Load;
			base.Controls.SetChildIndex(simpleButtonTest, 0);
			base.Controls.SetChildIndex(simpleButtonOk, 0);
			base.Controls.SetChildIndex(simpleButtonCancel, 0);
			base.Controls.SetChildIndex(tableLayoutPanel1, 0);
			((ISupportInitialize)comboBoxEditServerName.Properties).EndInit();
			((ISupportInitialize)comboBoxEditDatabase.Properties).EndInit();
			((ISupportInitialize)comboBoxEditAuthentication.Properties).EndInit();
			((ISupportInitialize)textEditLogin.Properties).EndInit();
			((ISupportInitialize)textEditPassword.Properties).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
