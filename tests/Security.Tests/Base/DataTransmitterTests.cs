using System.Data;
using ObtaTia.Base;
using Xunit;

namespace Security.Tests.Base
{
    public class DataTransmitterTests
    {
        private class RowSource : DataTransmitter
        {
            protected override void SourceRoutine()
            {
                for (int i = 0; i < 5; i++)
                {
                    var row = GetNewRow("Events");
                    row["Id"] = i;
                    AddRecord("Events", row);
                }
            }
        }

        private static DataSet NewDataSet()
        {
            var dataSet = new DataSet();
            dataSet.Tables.Add("Events").Columns.Add("Id", typeof(int));
            return dataSet;
        }

        [Fact]
        public void FullBatchIsFlushedAndTheRestLandsInTheReplacementDataSet()
        {
            int flushedRows = 0;
            // With a flush every 2 records, the five rows of RowSource give two flushes of 2 (4
            // rows), and the fifth row is left unflushed.
            var source = new RowSource { DatabaseFlushTriggerTransactionsCount = 2 };
            source.ProcessDataSet = (ref DataSet ds) =>
            {
                flushedRows += ds.Tables["Events"].Rows.Count;
                // Handing back a new DataSet through ref lets the fifth row land in the caller's
                // replacement set, which is what the last asserts check.
                ds = NewDataSet();
            };

            var dataSet = NewDataSet();
            source.LoadDataFromRoutine(ref dataSet);

            Assert.Equal(4, flushedRows);
            Assert.Equal(4, (int)dataSet.Tables["Events"].Rows[0]["Id"]);
            Assert.Equal(1, dataSet.Tables["Events"].Rows.Count);
            Assert.Equal(5, source.TotalRecords);
        }
    }
}
