using System.Data;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using Xunit;

namespace Security.Tests.DocumentLibrary
{
    public class DbConnectionExTests
    {
        [Fact]
        public void OpensSqliteAndRunsAParameterisedQuery()
        {
            using (var db = new SqliteDatabase())
            using (var cnx = db.Open())
            {
                Assert.Equal(ConnectionState.Open, cnx.DbConnection.State);
                cnx.ExecuteNonQuery("CREATE TABLE users (name VARCHAR(50))");
                cnx.ExecuteNonQuery("INSERT INTO users VALUES ('alice'), ('bob')");
                using (var cmd = cnx.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM users WHERE name = @name";
                    var p = cmd.CreateParameter();
                    p.ParameterName = "@name";
                    p.Value = "bob";
                    cmd.Parameters.Add(p);
                    // SQLite returns COUNT as a 64-bit integer, hence 1L; a boxed long does not
                    // equal an int 1.
                    Assert.Equal(1L, cmd.ExecuteScalar());
                }
                Assert.Equal(2, new FillDataTable(cnx, "SELECT name FROM users").Rows.Count);
            }
        }

        [Fact]
        public void PasswordGoesUnderTheKeyItsProviderReads()
        {
            // An empty password leaves the connection string unchanged.
            Assert.Equal("Data Source=a.db", DbConnectionEx.GetConnectionStringWithPassword("Data Source=a.db", ""));
            Assert.Contains("password=pw", DbConnectionEx.GetConnectionStringWithPassword("Data Source=a.db", "pw"), System.StringComparison.OrdinalIgnoreCase);
            // A Jet OLE DB connection gets the password under its Jet key instead of the plain
            // password key.
            Assert.Contains("jet oledb:database password=pw", DbConnectionEx.GetConnectionStringWithPassword("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb", "pw"), System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
