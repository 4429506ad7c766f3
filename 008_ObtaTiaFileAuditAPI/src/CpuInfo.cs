/*
 * Counts processors by querying WMI's Win32_Processor class, one row per physical processor, and
 * sums cores and logical processors across the rows.
 */
using System.Management;

namespace ObtaTia.FileAuditAPI
{
    public class CpuInfo
    {
        public uint PhysicalCpus { get; private set; }
        public uint PhysicalCores { get; private set; }
        public uint LogicalCores { get; private set; }

        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private CpuInfo()
        {

        }

        /// <summary>
        /// Any exception, even after some rows were read, drops the partial sums and reports one of
        /// each; a query that returns no rows reports all zeros.
        /// </summary>
        public static CpuInfo Get()
        {
            uint physicalCpus = 0;
            uint physicalCores = 0;
            uint logicalCores = 0;
            try
            {
                using (ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor"))
                using (ManagementObjectCollection moCollection = moSearcher.Get())
                {
                    foreach (ManagementObject mo in moCollection)
                    {
                        physicalCpus++;
                        physicalCores += (uint)mo["NumberOfCores"];
                        logicalCores += (uint)mo["NumberOfLogicalProcessors"];
                    }
                }
            }
            catch
            {
                physicalCpus = 1;
                physicalCores = 1;
                logicalCores = 1;
            }

            return new CpuInfo() { PhysicalCpus = physicalCpus, PhysicalCores = physicalCores, LogicalCores = logicalCores };

        }
    }
}
