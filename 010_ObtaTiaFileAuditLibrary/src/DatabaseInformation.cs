/*
 * Holds summary statistics about the audit database (event time range, record count, sizes,
 * implementation) as a serializable data contract. It adds computed, non-serialized properties
 * that turn these values into display values.
 */
using System;
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

namespace ObtaTia.FileAuditLibrary
{
    [DataContract()]
    public class DatabaseInformation
    {
        DateTime _FirstEvent;
        [DataMember()]
        public DateTime FirstEvent
        {
            get { return _FirstEvent; }
            set { _FirstEvent = value; }
        }

        DateTime _LastEvent;
        [DataMember()]
        public DateTime LastEvent
        {
            get { return _LastEvent; }
            set { _LastEvent = value; }
        }

        long _RecordCount;
        [DataMember()]
        public long RecordCount
        {
            get { return _RecordCount; }
            set { _RecordCount = value; }
        }

        public double FirstEventAge
        {
            get 
            {
                // DateTime.MinValue is the unset default, so an empty database reports an age of 0
                // rather than thousands of years.
                if (FirstEvent == DateTime.MinValue)
                    return 0;

                // Measured against local time, so the result has fractional days; 36 hours gives
                // 1.5.
                return (DateTime.Now - FirstEvent).TotalDays;
            }
        }

        long _EstimatedDataSize;
        [DataMember()]
        public long EstimatedDataSize
        {
            get { return _EstimatedDataSize; }
            set { _EstimatedDataSize = value; }
        }

        long _DatabaseSize;
        [DataMember()]
        public long DatabaseSize
        {
            get { return _DatabaseSize; }
            set { _DatabaseSize = value; }
        }

        DbImplementation _DatabaseImplementation;
        [DataMember()]
        public DbImplementation DatabaseImplementation
        {
            get { return _DatabaseImplementation; }
            set { _DatabaseImplementation = value; }
        }

        /// <summary>
        /// A size of 0 shows as a dash; otherwise the unit only steps up at twice the next unit, so
        /// 1,536 bytes is "1.50 KB", 1,048,576 bytes is "1024.00 KB" and 3,145,728 bytes is "3.00
        /// MB".
        /// </summary>
        static string FormatSize(long size)
        {
            if (size == 0)
                return "-";

            if (size < 2 * 1024 * 1024)
            {
                double kbSize = size / 1024.0;
                return kbSize.ToString("0.00") + " KB";
            }
            else if (size < 2L * 1024L * 1024L * 1024L)
            {
                double mbSize = size / (1024.0 * 1024.0);
                return mbSize.ToString("0.00") + " MB";
            }
            else
            {
                double gbSize = size / (1024.0 * 1024.0 * 1024.0);
                return gbSize.ToString("0.00") + " GB";
            }
        }

        public string EstimatedDataSizeText
        { get { return FormatSize(EstimatedDataSize); } }

        public string DatabaseSizeText
        { get { return FormatSize(DatabaseSize); } }
    }
}
