using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Forms
{
	/// <summary>
	/// The MySQL page of the database wizard: server, port, login, password and database, read
	/// through the MySQL provider or through ODBC, as for SQL Server.
	/// </summary>
	public class DBMySQLForm : DialogFormBase
	{
		private const int DefaultPort = 3306;

		/// <summary>
		/// The provider this page edits. PreviousProviderType is the one the incoming
		/// ConnectionString was made for, and it defaults to the same provider.
		/// </summary>
		private readonly DatabaseWizard.ProviderTypeEnumeration providerType;

		public DatabaseWizard.ProviderTypeEnumeration PreviousProviderType;

		private DBCommonInformation dbInformation;

		private readonly TextEdit textEditServerName = new TextEdit();
		private readonly TextEdit textEditPort = new TextEdit();
		private readonly TextEdit textEditLogin = new TextEdit();
		private readonly TextEdit textEditPassword = new TextEdit();
		private readonly TextEdit textEditDatabase = new TextEdit();
		private readonly MetroNoBorderButton simpleButtonTest = new MetroNoBorderButton();

		public string ConnectionString { get; set; }

		public string Password { get; set; }

		public DBMySQLForm(DatabaseWizard.ProviderTypeEnumeration providerType)
		{
			this.providerType = providerType;
			PreviousProviderType = providerType;
			Text = Resources.MySQLProperties;
			simpleButtonCancel.Text = Resources.Cancel;
			simpleButtonOk.Text = Resources.OK;
			simpleButtonTest.Text = Resources.Test;
			textEditPort.Text = DefaultPort.ToString();
			textEditPassword.Properties.PasswordChar = '*';

			var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
			AddRow(table, Resources.ServerName, textEditServerName);
			AddRow(table, Resources.Port, textEditPort);
			AddRow(table, Resources.Login, textEditLogin);
			AddRow(table, Resources.Password, textEditPassword);
			AddRow(table, Resources.Database, textEditDatabase);
			table.Controls.Add(simpleButtonTest);
			Controls.Add(table);

			simpleButtonTest.Click += simpleButtonTest_Click;
			// Only these two fields gate the buttons, so only their edits re-check them.
			textEditServerName.EditValueChanged += (s, e) => CheckButtonTest();
			textEditDatabase.EditValueChanged += (s, e) => CheckButtonTest();
			Load += Window_Load;
		}

		private static void AddRow(TableLayoutPanel table, string caption, Control editor)
		{
			editor.Dock = DockStyle.Fill;
			table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(editor);
		}

		private static DBCommonInformation CreateInformation(DatabaseWizard.ProviderTypeEnumeration type)
		{
			return type == DatabaseWizard.ProviderTypeEnumeration.Odbc
				? new ODBCInformation(DatabaseWizard.DbSourceEnumeration.MySql)
				: (DBCommonInformation)new MySQLInformation();
		}

		private void Window_Load(object sender, EventArgs e)
		{
			// Testing and building the new string always use the current provider.
			dbInformation = CreateInformation(providerType);
			// A connection string made for the other provider is read with that provider's rules.
			CreateInformation(PreviousProviderType).ParseConnectionString(ConnectionString, out string serverName, out string database, out string user);
			textEditServerName.Text = serverName;
			textEditDatabase.Text = database;
			textEditLogin.Text = user;
			textEditPassword.Text = Password;
			CheckButtonTest();
		}

		/// <summary>
		/// Text that is not a number falls back to 3306; "abc" gives 3306. Load does not fill the
		/// port, so the field shows 3306 until edited.
		/// </summary>
		private int Port => int.TryParse(textEditPort.Text, out int port) ? port : DefaultPort;

		private void simpleButtonTest_Click(object sender, EventArgs e)
		{
			dbInformation.TestConnectionString(textEditServerName.Text, textEditLogin.Text, textEditPassword.Text, textEditDatabase.Text, Port);
			dbInformation.GetErrorMessageBox(true);
		}

		protected override bool ValidateData()
		{
			// As for SQL Server, the password is kept apart and joined to the string when connecting.
			ConnectionString = dbInformation.CreateConnectionString(textEditServerName.Text, textEditLogin.Text, "********", textEditDatabase.Text, false, Port);
			// The typed password is kept only here, apart from the stored string.
			Password = textEditPassword.Text;
			return true;
		}

		private void CheckButtonTest()
		{
			// OK and Test both need a non-blank server and database; the login and password may be
			// empty. This also runs on Load, so the first state matches the loaded text.
			simpleButtonOk.Enabled = simpleButtonTest.Enabled = !string.IsNullOrWhiteSpace(textEditServerName.Text) && !string.IsNullOrWhiteSpace(textEditDatabase.Text);
		}
	}
}
