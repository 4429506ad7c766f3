/*
 * Carries audit database statistics across a data contract: the event time range, record count,
 * estimated data size, file size and maximum size, and the backend kind. Only members marked
 * DataMember travel. FirstEventAge and the two size-text properties are computed from those values
 * on whichever side reads them, with all sizes formatted by a single shared helper.
 */
#pragma warning disable 0618
namespace ObtaTia.FileAuditAPI
{
    using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stores information about Audit database
    /// </summary>
    [DataContract]
    public class DatabaseInformation
    {
        DateTime firstEvent;
        DateTime lastEvent;
        long recordCount;
        long estimatedDataSize;
        long databaseSize, databaseMaxSize;
        DbImplementation databaseImplementation;

        /// <summary>
        /// First events in the database
        /// </summary>
        [DataMember]
        public DateTime FirstEvent
        {
            get
            {
                return firstEvent;
            }
            set
            {
                firstEvent = value;
            }
        }

        /// <summary>
        /// Last event in the database
        /// </summary>
        [DataMember]
        public DateTime LastEvent
        {
            get
            {
                return lastEvent;
            }
            set
            {
                lastEvent = value;
            }
        }

        /// <summary>
        /// Number of records stored in the database
        /// </summary>
        [DataMember]
        public long RecordCount
        {
            get
            {
                return recordCount;
            }
            set
            {
                recordCount = value;
            }
        }

        #region public double FirstEventAge

        /// <summary>
        /// Gets the age in days of the first event
        /// </summary>
        public double FirstEventAge
        {
            get
            {
                // An unset DateTime equals DateTime.MinValue, which is read here as no events and
                // reported as age 0 rather than a huge number of days.
                if (FirstEvent == DateTime.MinValue)
                    return 0;

                // Uses local time and returns fractional days, so a first event 36 hours ago gives
                // 1.5.
                return (DateTime.Now - FirstEvent).TotalDays;
            }
        }
        #endregion

        /// <summary>
        /// Estimated data size in bytes
        /// </summary>
        [DataMember]
        public long EstimatedDataSize
        {
            get
            {
                return estimatedDataSize;
            }
            set
            {
                estimatedDataSize = value;
            }
        }

        /// <summary>
        /// Physical file size in bytes
        /// </summary>
        [DataMember]
        public long DatabaseSize
        {
            get
            {
                return databaseSize;
            }
            set
            {
                databaseSize = value;
            }
        }

        /// <summary>
        /// Maximum physical file size in bytes
        /// </summary>
        [DataMember]
        public long DatabaseMaxSize
        {
            get
            {
                return databaseMaxSize;
            }
            set
            {
                databaseMaxSize = value;
            }
        }

       
        


        [DataMember]
        public DbImplementation DatabaseImplementation
        {
            get
            {
                return databaseImplementation;
            }
            set
            {
                databaseImplementation = value;
            }
        }

        /// <summary>
        /// Chooses the unit by thresholds with two decimals: zero gives "-", below 2 MB is shown in
        /// KB, below 2 GB in MB, and anything larger in GB. For example, 1,048,576 bytes gives
        /// "1024.00 KB" and 3,145,728 gives "3.00 MB".
        /// </summary>
        static string FormatDataSize(long size)
        {
            // Negative sizes are not caught here and fall into the KB branch with a minus sign.
            if (size == 0)
                return "-";

            long k = 1024;
            long meg = 1024 * 1024;
            // 1024*1024*1024 is 1,073,741,824, which still fits in an int, so the product does not
            // overflow before it is widened to long.
            long gig = 1024 * 1024 * 1024;
            
            // under 2 meg just return kb
            if (size < 2 * meg)
                return ((double)size / k).ToString("0.00") + " KB";

            // under 2 gig return mb
            if (size < ((long)2 * meg * k))
                return ((double)size / meg).ToString("0.00") + " MB";

            // For example, 5,368,709,120 bytes gives "5.00 GB". The decimal separator follows the
            // current culture.
            return ((double)size / gig).ToString("0.00") + " GB";
            
        }

        /// <summary>
        /// Not a DataMember, so it is rebuilt from EstimatedDataSize wherever the object is read.
        /// </summary>
        public string EstimatedDataSizeText
        {
            get
            {
                return DatabaseInformation.FormatDataSize(EstimatedDataSize);
            }
        }

        public string DatabaseSizeText
        {
            get
            {
                return DatabaseInformation.FormatDataSize(DatabaseSize);
            }
        }
    }
}
#pragma warning restore 0618
