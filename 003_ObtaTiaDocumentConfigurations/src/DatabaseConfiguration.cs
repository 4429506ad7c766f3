/*
 * Base for report configurations that read from a database. It adds a Database settings page and
 * loads the connection string and provider from the configuration XML. From those two values it
 * works out which SQL implementation to generate for. It also carries serializable settings for a
 * separate archive database, whose password is stored encrypted.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Properties;

namespace ObtaTia.DocumentConfigurations
{

	public abstract class DatabaseConfiguration : DocumentConfiguration {
		protected string m_DatabaseProvider;
		protected string m_ConnectionString;
		protected SqlGenerator.DbImplementation m_DatabaseImplementation;

		protected string m_ArchiveDbConnectionString;
		protected string m_ArchiveDbProvider;
		protected string m_ArchiveDbPassword;

		protected override void AddPages() {
			// Passes Profile along with the page so the Database section is tied to the current
			// profile.
			AddPage("Database", Resources.Database, typeof(DatabaseSection), Profile);
		}

		public string DatabaseProvider {
			get { return m_DatabaseProvider; }
			set { m_DatabaseProvider = value; }
		}

		public string ConnectionString {
			get { return m_ConnectionString; }
			set { m_ConnectionString = value; }
		}

		[SerializeProperty(typeof(DatabaseConfiguration))]
		public string ArchiveDbConnectionString {
			get => m_ArchiveDbConnectionString;
			set { m_ArchiveDbConnectionString = value; }
		}

		[SerializeProperty(typeof(DatabaseConfiguration))]
		public string ArchiveDbProvider {
			get => m_ArchiveDbProvider;
			set { m_ArchiveDbProvider = value; }
		}

		/// <summary>
		/// The password is written through the encrypting serializer, and PasswordPropertyText
		/// masks it when the property is shown in a property grid.
		/// </summary>
		[DataMember]
		[SerializeCryptedProperty(typeof(DatabaseConfiguration))]
		[PasswordPropertyText(true)]
		public string ArchiveDbPassword {
			get => m_ArchiveDbPassword;
			set { m_ArchiveDbPassword = value; }
		}


		public override void Load(XmlDocument configuration) {
			base.Load(configuration);
			//SQLDatabase settings are optional for inherited reports.
			m_ConnectionString = ReadString("Configuration/DatabaseSection/ConnectionString", "");
			// If the provider is missing, it defaults to ODBC; a missing connection string becomes
			// empty.
			m_DatabaseProvider = ReadString("Configuration/DatabaseSection/DatabaseProvider", "System.Data.Odbc");
			// Must follow both reads, because the implementation is derived from the provider and
			// the connection string together.
			m_DatabaseImplementation = SqlGenerator.GetDatabaseImplementation(m_DatabaseProvider, m_ConnectionString);
		}
	}
}
