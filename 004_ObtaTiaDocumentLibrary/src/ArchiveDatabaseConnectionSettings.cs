/*
 * Holds the connection settings for an archive database together with descriptive data: creation
 * time, display name, an existence flag, the first and last event, a record count and a snapshot
 * flag. Every property carries both the DataContract member attribute and the library's own
 * SerializeProperty attribute. The copy constructor first runs the default constructor, which
 * stamps the current time and marks the archive as existing, then takes the connection details.
 * DisplayName is filled lazily: when no name is stored, reading it runs Check. Check opens the
 * database and fills the name, Exist and WithSnapshot. If that fails, it stores the error text as
 * the display name. For SQLite providers, Check first makes sure the file named in the connection
 * string exists.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentLibrary
{
    [DataContract]
    [Serializable]
    public class ArchiveDatabaseConnectionSettings : DatabaseConnectionSettings
    {
        private DateTime _creationDate;
        private string displayName;
        /// <summary>
        /// Starts true from the default constructor and is set false only by Check or
        /// CheckSQlLiteConnectionExist.
        /// </summary>
        private bool exist;
        private DateTime _FirstEvent;
        private DateTime _LastEvent;
        private Int64 _RecordCount;
        private bool _WithSnapshot;

        #region public items

        /// <summary>
        /// CreationDate uses local time, and displayName starts empty so that the first DisplayName
        /// read triggers Check.
        /// </summary>
        public ArchiveDatabaseConnectionSettings()
        {
            CreationDate = DateTime.Now;
            displayName = "";
            exist = true;
        }

        /// <summary>
        /// Archive settings for the database the given settings connect to.
        /// </summary>
        public ArchiveDatabaseConnectionSettings(DatabaseConnectionSettings settings) : this()
        {
            // Only these three values are copied; the name and the archive metadata keep the
            // defaults set by this().
            ConnectionString = settings.ConnectionString;
            DatabaseProvider = settings.DatabaseProvider;
            Password = settings.Password;
        }

        /// <summary>
        /// These overrides only forward to the base class; they exist to put the serialization
        /// attributes on the inherited values.
        /// </summary>
        [SerializeProperty]
        [DataMemberAttribute]
        public override String ConnectionString
        {
            get
            {
                return base.ConnectionString;
            }
            set
            {
                base.ConnectionString = value;
            }
        }

        [DataMemberAttribute]
        [SerializeProperty]
        public override String DatabaseProvider
        {
            get
            {
                return base.DatabaseProvider;
            }
            set
            {
                base.DatabaseProvider = value;
            }
        }


        [SerializeProperty]
        [DataMemberAttribute]
        public override String Password
        {
            get
            {
                return base.Password;
            }
            set
            {
                base.Password = value;
            }
        }

        [SerializeProperty]
        [DataMemberAttribute]
        public DateTime CreationDate
        {
            get
            {
                return _creationDate;
            }
            set
            {
                _creationDate = value;
            }
        }

        [SerializeProperty]
        [DataMemberAttribute]
        public override String DisplayName
        {
            get
            {
                // A whitespace-only name counts as missing. After a failed Check, displayName
                // holds the error message, so later reads return it without probing again; if the
                // connection did not open, it stays empty and the next read probes again.
                if (!String.IsNullOrWhiteSpace(displayName))
                    return displayName;

                Check();
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }

        [DataMemberAttribute]
        [SerializeProperty]
        public bool Exist
        {
            get
            {
                return exist;
            }
            set
            {
                exist = value;
            }
        }

        [SerializeProperty]
        [DataMemberAttribute]
        public DateTime FirstEvent
        {
            get
            {
                return _FirstEvent;
            }
            set
            {
                _FirstEvent = value;
            }
        }

        [SerializeProperty]
        [DataMemberAttribute]
        public DateTime LastEvent
        {
            get
            {
                return _LastEvent;
            }
            set
            {
                _LastEvent = value;
            }
        }

        [SerializeProperty]
        [DataMemberAttribute]
        public Int64 RecordCount
        {
            get
            {
                return _RecordCount;
            }
            set
            {
                _RecordCount = value;
            }
        }

       
        [DataMemberAttribute]
        [SerializeProperty]
        public bool WithSnapshot
        {
            get
            {
                return _WithSnapshot;
            }
            set
            {
                _WithSnapshot = value;
            }
        }
        #endregion


        public void Check()
        {
            try
            {
                // SQLite connections are opened only after the file check passes. A null provider
                // makes ToLower throw, and the catch below handles it.
                if (!DatabaseProvider.ToLower().Contains("sqlite") || CheckSQlLiteConnectionExist())
                {
                    using (var dbConnection = GetConnectionEx())
                    {
                        if (dbConnection.DbConnection.State == ConnectionState.Open)
                        {
                            displayName = SqlGenerator.GetDatabaseName(dbConnection);
                            Exist = true;
                            // Counts the non-null id_snapshot values in snapshots; a missing table
                            // throws, and the catch then resets Exist to false even though it was
                            // just set true.
                            var dataSet = new FillDataTable(dbConnection, "SELECT COUNT(id_snapshot) as nb FROM snapshots");
                            WithSnapshot = System.Convert.ToInt32(dataSet.Rows[0]["nb"]) > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the connection string, provider and message, then marks the archive as
                // missing, so DisplayName shows the error text.
                TraceLog.TraceWarning(@"Exception error - """ + this.ConnectionString + @""" (" + this.DatabaseProvider + @") : " + ex.Message + @" ");
                Exist = false;
                displayName = ex.Message;
            }
        }

        /// <summary>
        /// Scans the ';'-separated parts for the first one containing "source=" in any case.
        /// Example: "Data Source=\"C:\\a.db\";Version=3" gives items[1] = "\"C:\\a.db\"", which is
        /// checked as C:\a.db once the quotes are removed.
        /// </summary>
        private bool CheckSQlLiteConnectionExist()
        {
            var lines = ConnectionString.Split(new[] { ';' });
            foreach (String line in lines)
            {
                if (line.ToLower().Contains("source="))
                {
                    var items = line.Split(new[] { '=' });
                    if (File.Exists(items[1].Replace("\"", "")))
                        return true;
                    Exist = false;
                    // The message keeps the quotes that were stripped for the file test.
                    displayName = @"File not found " + items[1];
                    return false;
                }
            }
            // Reached when no part names a source; the whole connection string goes into the
            // message.
            Exist = false;
            displayName = @"Error in connection string" + "\n" + ConnectionString;

            return false;
        }
    }
}
