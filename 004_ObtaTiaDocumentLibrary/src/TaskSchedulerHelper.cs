using DevExpress.XtraTreeList;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary
{
    public static class TaskSchedulerHelper
    {
        #region Static Methods

        /// <summary>
        /// Returns a filepath to the folder where json tasks are saved to
        /// </summary>
        /// <returns></returns>
        public static string GetFolder()
        {
            // The folder lies under the machine-wide common application data folder, shared by all
            // users, and is not created here.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\ObtaTia\Tasks";
        }

        #endregion Static Methods
    }
}
