using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary {
    /// <summary>
    /// Implements the IDatabaseConfiguration interface and contains properties used to connect to the database
    /// </summary>
    [TypeConverter(typeof(DatabaseConnectionSettingsConverter))]
    [DataContract]
	[KnownType(typeof(ArchiveDatabaseConnectionSettings))]
	public class DatabaseConnectionSettings : IDatabaseConfiguration {
		/// <summary>
		/// Constructor
		/// </summary>
		public DatabaseConnectionSettings() {
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public DatabaseConnectionSettings(string connectionString, string databaseProvider, string password) {
			this.connectionString = connectionString;
			this.databaseProvider = databaseProvider;
			this.Password         = password;
		}

		private string connectionString;

		/// <summary>
		/// The connectionstring string used to connect to the database
		/// </summary>
		[DataMember]
		public virtual string ConnectionString {
			get {
				return this.connectionString;
			}
			set {
				this.connectionString = value;
			}
		}

		/// <summary>
		/// Returns the connectionstring String using the password
		/// </summary>
		public string GetConnectionStringWithPassword() {
			// The stored connection string is kept separate from the password, which is combined
			// with it only when asked for.
			return DatabaseHelper.DbConnectionEx.GetConnectionStringWithPassword(this.ConnectionString, Password);
		}

		private string databaseProvider;
		/// <summary>
		/// The database provider
		/// </summary>
		[DataMember]
		public virtual string DatabaseProvider {
			get {
				return this.databaseProvider;
			}
			set {
				this.databaseProvider = value;
			}
		}

        private string password;
        /// <summary>
        /// Once serialized, the password appears in the data contract output alongside the other
        /// settings.
        /// </summary>
        [DataMember]
		[DefaultValue(null)]
        public virtual string Password {
            get {
                return this.password;
            }
            set {
                this.password = value;
            }
        }

		private string displayName;

		/// <summary>
		/// Identifies the name to display in the interface for this connection.
		/// </summary>
		[DataMember]
		public virtual string DisplayName {
			get {
				return this.displayName;
			}
			set {
				this.displayName = value;
			}
		}

		/// <summary>
		/// Compare two database connectionsettings and return whether they are equal
		/// </summary>
		public override bool Equals(object obj) {
		    // Null or objects of another type are never equal; null connectionString or
		    // databaseProvider values are compared as values.
		    var other = obj as DatabaseConnectionSettings;
		    if (other == null) {
		        return false;
		    }
		    bool result = string.Equals(connectionString, other.ConnectionString) && string.Equals(databaseProvider, other.DatabaseProvider);
		    // Passwords are compared only when both sides have one, so a blank password matches
		    // any password.
		    if (!string.IsNullOrWhiteSpace(this.Password) && !string.IsNullOrWhiteSpace(((DatabaseConnectionSettings)obj).Password)) {
		        result &= this.Password.Equals(((DatabaseConnectionSettings)obj).Password);
		    }

			return result;
		}

		public override int GetHashCode() {
			// Based on the connection string and provider only, since Equals may treat differing
			// passwords as equal.
			unchecked {
				return ((connectionString ?? string.Empty).GetHashCode() * 397) ^ (databaseProvider ?? string.Empty).GetHashCode();
			}
		}
        /// <summary>
        /// Return the databaseconnectionEx using the connectionstring,provider and password
        /// </summary>
        public DatabaseHelper.DbConnectionEx GetConnectionEx() {
            // A connection wrapper is created when either the provider or the connection string is
            // set.
            if(!string.IsNullOrEmpty(databaseProvider) || !string.IsNullOrEmpty(connectionString)) {
				return new DatabaseHelper.DbConnectionEx(connectionString, databaseProvider, Password);
            }
            return null;
        }

		/// <summary>
		/// Return an instance of the database provider
		/// </summary>
		public System.Data.Common.DbConnection GetConnection() {
			// Null, empty or whitespace-only values raise the user-facing error.
			if (string.IsNullOrWhiteSpace(this.databaseProvider) || string.IsNullOrWhiteSpace(this.connectionString)) {
				throw new UserException(Properties.Resources.DatabaseNotDefined);
			}

			if (!string.IsNullOrEmpty(databaseProvider)) {
				// The provider value is the invariant name registered with DbProviderFactories.
				var connection = System.Data.Common.DbProviderFactories.GetFactory(this.databaseProvider).CreateConnection();
				connection.ConnectionString = DatabaseHelper.DbConnectionEx.GetConnectionStringWithPassword(this.connectionString, Password);
				return connection;
			}
			return null;
		}

		/// <summary>
		/// Return an instance of the data adapter
		/// </summary>
		public System.Data.Common.DbDataAdapter GetDataAdapter() {
			// Returns null instead of throwing when no provider is set.
			if (!string.IsNullOrEmpty(databaseProvider)) {
				return System.Data.Common.DbProviderFactories.GetFactory(this.databaseProvider).CreateDataAdapter();
			}
			return null;
		}

		/// <summary>
		/// Return an instance of the command builder
		/// </summary>
		public System.Data.Common.DbCommandBuilder GetCommandBuilder() {
			if (!string.IsNullOrEmpty(databaseProvider)) {
				return System.Data.Common.DbProviderFactories.GetFactory(this.databaseProvider).CreateCommandBuilder();
			}
			return null;
		}
	}
}
