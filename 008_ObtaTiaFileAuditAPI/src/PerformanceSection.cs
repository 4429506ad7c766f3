/*
 * Gathers resource figures for the audit service and console processes and for the whole machine.
 * Each ProcessPerformanceMonitor waits on a thread-pool task until a process with its name is
 * running, then configures its private working-set counter; until then Memory reads as 0.
 * PerformanceMonitor builds one system monitor and two process monitors, and Close releases the
 * two process counters. A static helper reports free disk space on a path's drive.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using System.Threading;
using System.IO;
using ObtaTia.Base;

namespace ObtaTia.FileAuditAPI
{
    public class PerformanceSection
    {
        public PerformanceSection()
        {
        }
    }

    public class PerformanceMonitor
    {
        public SystemPerformanceMonitor System;
        public ProcessPerformanceMonitor Service, Console;

        public void Close()
        {
            Service?.Close();
            Console?.Close();
        }

        public static double GetDiskAvailableSpace(string path)
        {
            // Returns free space in GiB on the first ready drive whose name contains the path's
            // root, so 53687091200 bytes gives 50. A blank or relative path, no matching drive, or
            // an exception gives -1, and an exception is also logged.
            if (!String.IsNullOrWhiteSpace(path))
            {
                if (Path.IsPathRooted(path))
                {
                    try
                    {
                        var drivePath = Path.GetPathRoot(path);
                        DriveInfo driveInfo = null;
                        foreach (var drive in DriveInfo.GetDrives())
                            if (drive.IsReady && drive.Name.IndexOf(drivePath, StringComparison.OrdinalIgnoreCase) >= 0) { driveInfo = drive; break; }
                        if (driveInfo != null)
                            return driveInfo.AvailableFreeSpace / Math.Pow(1024, 3);
                    }
                    catch (Exception e)
                    {
                        TraceLog.TraceError("Could not retrieve root disk available space from path \"" + path + "\" due to the following exception: " + e.Message);
                    }
                }
            }
            return -1;
        }

        public PerformanceMonitor()
        {
            System = new SystemPerformanceMonitor();
            // Names are given without extension, as Process.GetProcessesByName expects, and each
            // constructor starts its own background wait.
            Service = new ProcessPerformanceMonitor("FileAuditService");
            Console = new ProcessPerformanceMonitor("FileAuditMetro");
        }
    }

    public class ProcessPerformanceMonitor
    {
        private event ProcessEventHandler ProcessAvailable;
        private string processName;
        private bool processAvailable;
        /// <summary>
        /// Created without a category or instance; ProcessAvailableHandler fills these in once the
        /// process exists.
        /// </summary>
        private System.Diagnostics.PerformanceCounter memory = new System.Diagnostics.PerformanceCounter();

        /// <summary>
        /// Returns 0 until the process has been seen, and afterwards the counter's value for that
        /// process instance in bytes.
        /// </summary>
        public double Memory
        {
            get
            {
                memory.CounterName = "Working Set - Private";
                return (processAvailable ? memory.NextValue() : 0);
            }
        }

        public ProcessPerformanceMonitor(string processName)
        {
            this.processName = processName;
            // The handler is attached before the wait starts, so the event cannot be raised with
            // no subscriber.
            ProcessAvailable += ProcessAvailableHandler;
            ConfigureEvents();
        }

        public void Close()
        {
            memory?.Close();
        }

        private void ProcessAvailableHandler()
        {
            memory.CategoryName = "Process";
            memory.CounterName = "Working Set - Private";
            memory.InstanceName = processName;
            try
            {
                // The first read happens here, so a missing category or instance fails during
                // setup, where it is only logged.
                memory.NextValue();
            }
            catch(Exception e)
            {
                    TraceLog.TraceError(
                        $"Performance counter initialization have failed: {e.ToString()}");
            }
        }

        private void CheckIfAvailable()
        {
            processAvailable = false;

            // Polls once a second while no process of that name exists. There is no timeout, so
            // the task runs until the process appears.
            while (!processAvailable)
            {
                if (Process.GetProcessesByName(processName).Length > 0)
                    processAvailable = true;

                Thread.Sleep(processAvailable ? 1 : 1000);
            }

            // Raised on the thread-pool thread that ran the wait, not on the constructor's thread.
            ProcessAvailable?.Invoke();
        }

        /// <summary>
        /// Because this is async void, the constructor returns at once and the wait continues on
        /// the thread pool.
        /// </summary>
        private async void ConfigureEvents()
        {
            await Task.Run(new Action(CheckIfAvailable));
        }
    }

    public class SystemPerformanceMonitor
    {
        Microsoft.VisualBasic.Devices.ComputerInfo computerInfo;

        /// <summary>
        /// Physical memory currently available, in bytes, converted to double.
        /// </summary>
        public double RemainingMemory { get { return computerInfo.AvailablePhysicalMemory; } }

        public SystemPerformanceMonitor()
        {
            computerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
        }
    }
}
