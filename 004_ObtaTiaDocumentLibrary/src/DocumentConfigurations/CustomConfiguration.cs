/*
 * Builds a custom report from a set of data grids and chart images, then fills in its title and
 * descriptions. GetDocument creates the report and sets DataFound from GetIsDataFound.
 * PrepareReport then copies the title, descriptions, worker thread, form and design flag onto it.
 * The title and both descriptions come from a wrapped DocumentConfiguration when one was given.
 * The two-argument constructor leaves that null, so the explicit title is used and both
 * descriptions are empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Reports;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    public class CustomConfiguration : ReportConfiguration
    {
        /// <summary>
        /// Charts start as an empty dictionary here, so for such an instance GetIsDataFound depends
        /// on the grids alone. _documentConfig stays null, so PrepareReport uses the given title.
        /// </summary>
        public CustomConfiguration(Dictionary<Object, GridView> allDataGridsInfo, string title)
        {
            _allDataGridsInfo = new Dictionary<object, GridView>();
            _allChartsInfo = new Dictionary<object, MemoryStream>();
            
            _title = string.Empty;

            _allDataGridsInfo = allDataGridsInfo;
            _title = title;
        }

        /// <summary>
        /// Forwards to the full constructor with IsWithIdeographic set to false.
        /// </summary>
        public CustomConfiguration(Dictionary<Object, GridView> allDataGridsInfo,
            Dictionary<Object, MemoryStream> allChartsInfo,
            DocumentConfiguration documentConfig, bool landscape, Margins margins)
            : this(allDataGridsInfo, allChartsInfo, documentConfig, landscape, margins, false)
        { }

        public CustomConfiguration(Dictionary<Object, GridView> allDataGridsInfo,
            Dictionary<Object, MemoryStream> allChartsInfo,
            DocumentConfiguration documentConfig, bool landscape = false, Margins margins = null, bool IsWithIdeographic = false)
        {
            _allDataGridsInfo = new Dictionary<object, GridView>();
            _allChartsInfo = new Dictionary<object, MemoryStream>();
            _title = string.Empty;

            // The dictionaries are stored as given, not copied, so later changes made by the
            // caller show up in the report that GetDocument builds.
            _allDataGridsInfo = allDataGridsInfo;
            _allChartsInfo = allChartsInfo;
            _documentConfig = documentConfig;
            _landscape = landscape;
            _margins = margins;
            _IsWithIdeographic = IsWithIdeographic;
        }

        public bool IsWithIdeographic
        {
            get { return _IsWithIdeographic; }
            set { _IsWithIdeographic = value; }
        }

        public DateTime BeginDateDescription
        {
            get { return _beginDateDescription; }
            set { _beginDateDescription = value; }
        }
        public DateTime EndDateDescription
        {
            get { return _endDateDescription; }
            set { _endDateDescription = value; }
        }
        protected override void AddPages()
        { }

        /// <summary>
        /// Each call builds a new report. DataFound is set in the initializer, before PrepareReport
        /// runs.
        /// </summary>
        public override object GetDocument()
        {
            var rep = new ReportCustomBase(_allDataGridsInfo, _allChartsInfo, _landscape, _margins, IsWithIdeographic)
            {
                DataFound = GetIsDataFound()
            };

            PrepareReport(rep);
            
            return rep;
        }

        /// <summary>
        /// Each grid key is cast to DataSet, so a key of any other type throws
        /// InvalidCastException, and a null dictionary throws in the foreach. Only the first table
        /// is checked: a DataSet whose table 0 is empty counts as no data even if table 1 has rows.
        /// The first set with a row returns true; otherwise any chart at all makes the result true.
        /// </summary>
        private bool GetIsDataFound()
        {
            foreach (var kvp in _allDataGridsInfo)
            {
                var isFound = (((DataSet)kvp.Key).Tables.Count > 0
                               && ((DataSet)kvp.Key).Tables[0].Rows.Count > 0);

                if (isFound)
                {
                    return isFound;
                }
            }

            return _allChartsInfo.Count > 0;
        }

        public override Type GetDocumentFormType()
	    {
		    return typeof(MetroReportForm);
	    }

        protected void PrepareReport(ObtaTia.DocumentConfigurations.ReportBase report)
        {
            // When the wrapped configuration's Title equals the short name of its runtime type,
            // the title is treated as unset and DisplayName is used instead. For example, a type
            // Foo whose Title is "Foo" gets its DisplayName.
            report.Title = _documentConfig != null
                ? (_documentConfig.Title == _documentConfig.GetType().Name
                    ? _documentConfig.DisplayName
                    : _documentConfig.Title)
                : _title;

            report.Description = Description;
            report.DescriptionReportFooter = DescriptionReportFooter;
            report.WorkerThread = WorkerThread;
            report.ReportForm = this.DocumentForm;
            report.SimplifiedDesign = this.SimplifiedDesign;
            report.PageFooterDescription = "";
        }

        public override string Description
        {
            get => _documentConfig == null ? "" : _documentConfig.Description;
        }

        public override string DescriptionReportFooter
        {
            get => _documentConfig == null ? "" : _documentConfig.DescriptionReportFooter;
        }

        private Dictionary<Object, GridView> _allDataGridsInfo;
        private Dictionary<Object, MemoryStream> _allChartsInfo;
        private DocumentConfiguration _documentConfig = null;
        private string _title;
        private bool _landscape;
        private Margins _margins;
        private bool _IsWithIdeographic = false;
        private DateTime _beginDateDescription;
        private DateTime _endDateDescription;
        private DataSet _dataSet;
    }
}
