/*
 * Converts a DateTime to a count of whole seconds since midnight on 1 January 1970.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraTreeList.Nodes;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// Adds helper functions for Dates in the documents.
    /// </summary>
    public static class TimeHelper
    {
        public static long DateTimeToCTime(DateTime dateTime)
        {
            // The subtraction ignores DateTimeKind, so local times are not shifted to UTC;
            // 1970-01-02 00:00 gives 86400.
            TimeSpan diff = dateTime - new DateTime(1970, 1, 1);
            // The cast drops fractional seconds toward zero, so -1.5 becomes -1.
            return (long)diff.TotalSeconds;
        }
    }
}
