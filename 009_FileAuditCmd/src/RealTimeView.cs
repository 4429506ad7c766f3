/*
 * Prints each access event as a console line and, once a table has been supplied, also appends it
 * as a row to that table.
 */
using System;
using System.Data;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;

namespace FileAuditCmd
{
    public class RealTimeView : IDisplayEventForm
    {
        public RealTimeView()
        { }

        /// <summary>
        /// The table goes into a static field, so it is shared by every instance, including ones
        /// built with the parameterless constructor.
        /// </summary>
        public RealTimeView(DataTable dataTable)
        {
            _DataTable = dataTable;
        }

        public void Display(AccessEvent accessEvent)
        {
            Console.WriteLine(@"{0} {1} {2} {3} {4} {5}", accessEvent.AccessTime, accessEvent.AccessType, accessEvent.Accepted,
                accessEvent.FileName, accessEvent.ServerName, accessEvent.Source);
            if (_DataTable != null)
            {
                // NewRow gives a row with the table's columns, which ToRow fills before the row is
                // added.
                DataRow dataRow = _DataTable.NewRow();
                accessEvent.ToRow(dataRow);
                _DataTable.Rows.Add(dataRow);

            }
        }
        private static DataTable _DataTable;
    }
}
