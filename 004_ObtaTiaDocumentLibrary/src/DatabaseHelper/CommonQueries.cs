/*
 * Looks up snapshot ids and a snapshot's description by filling fixed SQL templates and running
 * them through QueryHelper or QueryDataSet. Every GetSnapshot overload ends in one of two workers.
 * One takes a provider name and connection string, the other a DbConnection. The shorter overloads
 * supply the table "snapshots", the id column "id_snapshot" and, when omitted, a comparison id of
 * 0. The mode chooses the template: 0 gives the lowest id, 1 the highest, and 2 the highest id
 * below otherSnapshot. The GetSnapshotDescription overloads likewise funnel into one worker that
 * reads only the first result row.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System;
  using System.Data;
  using System.Data.Common;

  /// <summary>
  /// summary description for CommonQueries.
  /// </summary>
  public static class CommonQueries
  {

    public static int GetSnapshot(string databaseProvider, string connectionString, int mode)
    {
      // The default comparison id of 0 only matters in mode 2, the one template that uses
      // placeholder {0}.
      return GetSnapshot(databaseProvider, connectionString, mode, 0);
    }

    public static int GetSnapshot(string databaseProvider, string connectionString, int mode, int otherSnapshot)
    {
      return GetSnapshot(databaseProvider, connectionString, mode, otherSnapshot, "snapshots", "id_snapshot");
    }

    public static int GetSnapshot(string databaseProvider, string connectionString, int mode, int otherSnapshot, string snapshotTable, string idField)
    {
      int result = 0;
      // The placeholders are {0} = otherSnapshot, {1} = idField and {2} = snapshotTable; for
      // example, mode 2 with otherSnapshot 7 gives "SELECT MAX(id_snapshot) AS requested_snapshot
      // FROM snapshots WHERE id_snapshot<7". A mode outside 0..2 throws IndexOutOfRangeException
      // on the array access.
      string queryString = string.Format(getLastSnapshot[mode], otherSnapshot, idField, snapshotTable);
      object getScalarResult = QueryHelper.GetScalar(connectionString, databaseProvider, queryString);
      // Only int or long results are converted, so anything else, such as DBNull from MIN/MAX over
      // no rows, leaves the result at 0. A long above int.MaxValue makes Convert.ToInt32 throw
      // OverflowException.
      if (getScalarResult is int || getScalarResult is long)
        result = Convert.ToInt32(getScalarResult);
      return result;
    }

    public static int GetSnapshot(DbConnection cnx, int mode, int otherSnapshot, string snapshotTable, string idField)
    {
      int result = 0;
      string queryString = string.Format(getLastSnapshot[mode], otherSnapshot, idField, snapshotTable);
      // The query and conversion are the same as in the connection-string overload, but the query
      // runs on the given DbConnection.
      object getScalarResult = QueryHelper.GetScalar(cnx, queryString);
      if (getScalarResult is int || getScalarResult is long)
        result = Convert.ToInt32(getScalarResult);
      return result;
    }

    public static int GetLastSnapshot(DbConnection cnx)
    {
      // Mode 1 is the MAX template, so this returns the highest id_snapshot in snapshots, or 0
      // when the table is empty.
      return GetSnapshot(cnx, 1, 0);
    }

    public static int GetSnapshot(DbConnection cnx, int mode, int otherSnapshot)
    {
      return GetSnapshot(cnx, mode, otherSnapshot, "snapshots", "id_snapshot");
    }

    /// <summary>
    /// The array is indexed by mode. MIN and MAX make each query return one value, NULL when no row
    /// qualifies.
    /// </summary>
    static string[] getLastSnapshot = {"SELECT MIN({1}) AS requested_snapshot FROM {2}",
                                        "SELECT MAX({1}) AS requested_snapshot FROM {2}",
                                        "SELECT MAX({1}) AS requested_snapshot FROM {2} WHERE {1}<{0}"};

    public static string GetSnapshotDescription(string databaseProvider, string connectionString, int snapshot, string singleDescription, string query)
    {
      // A caller-supplied query replaces the default and needs {0} for the snapshot id. It must
      // return shot_time, config_file and description, because the row is read by those column
      // names.
      string queryString = string.Format(string.IsNullOrEmpty(query) ? QueryDescriptionFormat : query, snapshot);
      using (QueryDataSet queryDataset = new QueryDataSet(connectionString, databaseProvider, queryString))
      {
        // Only the first row of the "QueryResult" table is used; with no rows the method falls
        // through to the empty string.
        if (queryDataset.Tables.Count > 0 && queryDataset.Tables["QueryResult"].Rows.Count > 0)
        {
          DataRow queryResults = queryDataset.Tables["QueryResult"].Rows[0];

          // shot_time is cast directly to DateTime, so the column must not be NULL.
          DateTime shotTime = (DateTime)queryResults["shot_time"];
          object description = queryResults["description"];
          object configFile = queryResults["config_file"];

          string descriptionText = string.Empty;

          // description wins, config_file is the fallback, and when both are NULL the text stays
          // empty.
          if (description is System.DBNull)
          {
            if (!(configFile is System.DBNull))
              descriptionText = (string)configFile;
          }
          else
            descriptionText = (string)description;

          // An empty singleDescription gives "id - time - text", for example "5 - <shot_time> -
          // nightly". "shot_time" gives the time alone. Any other value matches no case and ends
          // with string.Empty. The time is formatted with the current culture.
          switch (singleDescription)
          {
            case "":
              return string.Format("{0} - {1} - {2}", snapshot, shotTime, descriptionText);
            case "shot_time":
              return string.Format("{0}", shotTime);
          }
        }
      }
      return string.Empty;
    }


    public static string GetSnapshotDescription(string databaseProvider, string connectionString, int snapshot)
    {
      return GetSnapshotDescription(databaseProvider, connectionString, snapshot, string.Empty, string.Empty);
    }

    public static string GetSnapshotDescription(string databaseProvider, string connectionString, int snapshot, string singleDescription)
    {
      return GetSnapshotDescription(databaseProvider, connectionString, snapshot, singleDescription, string.Empty);
    }

    /// <summary>
    /// This is the default description query; {0} receives the snapshot id.
    /// </summary>
    static string QueryDescriptionFormat = "SELECT shot_time, config_file, description FROM snapshots WHERE id_snapshot = {0}";
  }
}
