/*
 * Runs SqlGenerator's dialect helpers and TableDefinition's generated SQL against a SQLite
 * database, and checks how GetDatabaseImplementation detects the engine from provider and
 * connection string. Events has an auto-number key and a VarChar that holds an apostrophe.
 * Readings has a two-part primary key that includes a DateTime, which UpdateRow and DeleteRow must
 * match.
 */
using System;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using Xunit;
using static ObtaTia.DocumentLibrary.DatabaseHelper.TableDefinition;

namespace Security.Tests.DocumentLibrary
{
    public class SqlGeneratorTests
    {
        /// <summary>
        /// Id is AutoNumber, so InsertRow is given values for the other three columns only.
        /// </summary>
        private class Events : TableDefinition
        {
            public Events() : base("Events", new[]
            {
                new FieldDefinition("Id", FieldType.Integer, FieldConstraint.AutoNumber),
                new FieldDefinition("EventTime", FieldType.DateTime),
                new FieldDefinition("Attribs", FieldType.Integer),
                new FieldDefinition("Name", FieldType.VarChar),
            })
            {
            }
        }

        /// <summary>
        /// Sensor and Day together form the primary key, and Level must not be null.
        /// </summary>
        private class Readings : TableDefinition
        {
            public Readings() : base("Readings", new[]
            {
                new FieldDefinition("Sensor", FieldType.VarChar, FieldConstraint.PartialPrimaryKey),
                new FieldDefinition("Day", FieldType.DateTime, FieldConstraint.PartialPrimaryKey),
                new FieldDefinition("Level", FieldType.Double, FieldConstraint.NotNullable),
            })
            {
            }
        }

        /// <summary>
        /// Counts the Events rows that match a raw WHERE fragment, so each assertion can plug in
        /// SQL built by SqlGenerator.
        /// </summary>
        private static long Count(DbConnectionEx cnx, string where)
        {
            return Convert.ToInt64(QueryHelper.GetScalar(cnx, "SELECT COUNT(*) FROM Events WHERE " + where));
        }

        [Fact]
        public void SqliteTableIsCreatedFilledAndQueriedWithTheGeneratedSql()
        {
            using (var db = new SqliteDatabase())
            using (var cnx = db.Open())
            {
                var impl = cnx.DbImplementation;
                Assert.Equal(SqlGenerator.DbImplementation.SQLite, impl);
                var events = new Events();
                events.Create(cnx, impl);
                // Tuesday 09:30, Wednesday 18:00, Saturday 23:59
                events.InsertRow(cnx, new object[] { new DateTime(2024, 3, 5, 9, 30, 0), 4, "O'Brien" });
                events.InsertRow(cnx, new object[] { new DateTime(2024, 3, 6, 18, 0, 0), 1, "x" });
                events.InsertRow(cnx, new object[] { new DateTime(2024, 3, 9, 23, 59, 0), 5, "y" });

                // From midnight of the Wednesday on, the Wednesday and Saturday rows remain, so
                // the count is 2.
                Assert.Equal(2, Count(cnx, "EventTime >= " + SqlGenerator.GetSqlTime(new DateTime(2024, 3, 6), impl)));
                // Compared with the .NET DayOfWeek number, so the generated expression must use
                // the same numbering; only the Saturday row matches.
                Assert.Equal(1, Count(cnx, SqlGenerator.GetSqlDayOfWeek("EventTime", impl) + " = " + (int)DayOfWeek.Saturday));
                // Only the 09:30 row falls before noon, whatever its date.
                Assert.Equal(1, Count(cnx, SqlGenerator.GetSqlTimeOfDay("EventTime", impl) + " < " + SqlGenerator.TimeSpanToSqlTime(new TimeSpan(12, 0, 0), impl)));
                // Attribs holds 4, 1 and 5. Bit 2 (value 4) is set in 4 and 5 but not in 1, which
                // gives 2 rows.
                Assert.Equal(2, Count(cnx, SqlGenerator.SqlBitExtraction("Attribs", 2, impl) + " = 1"));
                // EncodeString has to escape the apostrophe for the literal to parse and match its
                // one row; EncodeField gives the column name in the dialect's form.
                Assert.Equal(1, Count(cnx, SqlGenerator.EncodeField("Name", impl) + " = " + SqlGenerator.EncodeString("O'Brien", impl)));
                // GetDateTime must turn the scalar that SQLite returns back into the exact
                // inserted value.
                Assert.Equal(new DateTime(2024, 3, 9, 23, 59, 0), SqlGenerator.GetDateTime(QueryHelper.GetScalar(cnx, "SELECT MAX(EventTime) FROM Events")));
            }
        }

        [Fact]
        public void EngineIsReadFromProviderAndConnectionString()
        {
            Assert.Equal(SqlGenerator.DbImplementation.SQLite, SqlGenerator.GetDatabaseImplementation("System.Data.SQLite", "Data Source=a.db"));
            Assert.Equal(SqlGenerator.DbImplementation.MsAccess, SqlGenerator.GetDatabaseImplementation("System.Data.OleDb", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb"));
            // An ODBC provider is told apart by the driver named in the connection string.
            Assert.Equal(SqlGenerator.DbImplementation.SQLiteDriver, SqlGenerator.GetDatabaseImplementation("System.Data.Odbc", "Driver={SQLite3 ODBC Driver};Database=a.db"));
            // Empty provider and connection string give NotDetected instead of throwing.
            Assert.Equal(SqlGenerator.DbImplementation.NotDetected, SqlGenerator.GetDatabaseImplementation("", ""));
        }
    
        [Fact]
        public void RowsWithDateKeysAreUpdatedAndDeletedByTheirOriginalValues()
        {
            using (var db = new SqliteDatabase())
            using (var cnx = db.Open())
            {
                var readings = new Readings();
                readings.Create(cnx, cnx.DbImplementation);
                readings.InsertRow(cnx, new object[] { "north", new DateTime(2024, 3, 5, 9, 30, 0), 0.5 });

                var table = readings.LoadTable(cnx);
                table.Rows[0]["Level"] = 0.75;
                // UpdateRow finds the row by its key columns, including the DateTime Day, which
                // must compare equal to the stored value.
                readings.UpdateRow(cnx, table.Rows[0]);
                Assert.Equal(0.75, Convert.ToDouble(QueryHelper.GetScalar(cnx, "SELECT Level FROM Readings")));

                table = readings.LoadTable(cnx);
                // The row is marked deleted first. A deleted DataRow's current values cannot be
                // read, so DeleteRow has to work from its original key values.
                table.Rows[0].Delete();
                readings.DeleteRow(cnx, table.Rows[0]);
                Assert.Equal(0L, Convert.ToInt64(QueryHelper.GetScalar(cnx, "SELECT COUNT(*) FROM Readings")));
            }
        }
    }
}
