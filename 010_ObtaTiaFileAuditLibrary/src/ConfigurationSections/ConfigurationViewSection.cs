/*
 * Holds the state behind an audit view page that shows access events for one user, one file or one
 * folder, plus a chart helper that builds one styled area series and tracks its lowest and highest
 * points and its average. The page's user and path selection is kept in static properties, so
 * every instance shares it. That selection decides the view type, the default 31-day access filter
 * and the columns grouped for the top-five list. GetAccessEventSource flushes pending events to
 * the database before querying. GetTopFiveSource reuses the filter left by the most recent build.
 */
using DevExpress.XtraCharts;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    /// <summary>
    /// Chart helper for one area series. Callers feed it each point's value and label and read back
    /// formatted HTML-like min, max, total and average captions.
    /// </summary>
    public class SeriesInformation
    {
        public SeriesInformation(string serieName, ScaleType argumentScaleType)
        {
            // Shared caption template: {0} is the value in the brand colour and bold, {1} is the
            // label in grey and in brackets.
            hyperTextFormat = "<size=+2><color=" + ColorHelper.CandyGrapFizz600 + "><b>{0}</b></color> <color=" + ColorHelper.TextQuarterary500 + ">({1})</color></size>";
            // Minus one means no value has been recorded yet, so the first CheckMinValue or
            // CheckMaxValue call always takes its value.
            minValue = -1;
            maxValue = -1;
            SeriesArea = new Series(serieName, ViewType.Area);

            SeriesArea.ArgumentScaleType = argumentScaleType;
            SeriesArea.ValueScaleType = ScaleType.Numerical;
            ((AreaSeriesView)SeriesArea.View).Border.Color = ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
            ((AreaSeriesView)SeriesArea.View).Border.Thickness = 4;
            ((AreaSeriesView)SeriesArea.View).Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((AreaSeriesView)SeriesArea.View).Color = ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
            TotalAccessesCount = 0;
        }

        /// <summary>
        /// Backing field for SeriesArea, the chart series that the constructor creates and styles.
        /// </summary>
        private Series seriesArea;
        private string hyperTextFormat;
        private int minValue;
        private string minText;
        private int maxValue;
        private string maxText;
        private int accessesCount;
        private int totalAccessesCount;
        /// <summary>
        /// Counts CheckMinValue calls and is the divisor for AverageAccessesCount. It is a float so
        /// that the division gives a fractional result.
        /// </summary>
        private float seriesNumber;

        public Series SeriesArea
        {
            get
            {
                return seriesArea;
            }
            set
            {
                seriesArea = value;
            }
        }
        public string MinText {
            get
            {
                return minText;
            }
            set
            {
                minText = value;
            }
        }
        /// <summary>
        /// Keeps the smallest value seen and its caption. The comparison is strict, so ties keep
        /// the earlier label: feeding 5 "Mon", 3 "Tue", 3 "Wed" leaves 3 (Tue).
        /// </summary>
        public void CheckMinValue(int minValue, string text)
        {
            if (this.minValue > minValue || this.minValue == -1)
            {
                this.minValue = minValue;
                MinText = string.Format(hyperTextFormat, this.minValue, text);
            }
            // Counted on every call, even when the minimum does not change. Call this exactly once
            // per point so the average divides by the number of points.
            seriesNumber = seriesNumber + 1;
        }
        public string MaxText
        {
            get
            {
                return maxText;
            }
            set
            {
                maxText = value;
            }
        }
        /// <summary>
        /// Mirror of CheckMinValue for the largest value. Ties also keep the first label, and this
        /// method does not count points.
        /// </summary>
        public void CheckMaxValue(int maxValue, string text)
        {
            if (this.maxValue < maxValue || this.maxValue == -1)
            {
                this.maxValue = maxValue;
                MaxText = string.Format(hyperTextFormat, this.maxValue, text);
            }
        }
        public int AccessesCount
        {
            get
            {
                return accessesCount;
            }
            set
            {
                accessesCount = value;
            }
        }
        public int TotalAccessesCount
        {
            get
            {
                return totalAccessesCount;
            }
            set
            {
                totalAccessesCount = value;
            }
        }
        /// <summary>
        /// Large total figure with the localized "accesses" word on a second line, both in the
        /// on-brand text colour.
        /// </summary>
        public string TotalAccessesCountText
        {
            get
            {
                return
                string.Format("<size=+6><color={0}>{1}</color></size><br><size=+1><color={2}>{3}</color></size>",
                    ColorHelper.TextPrimaryOnBrand, TotalAccessesCount, ColorHelper.TextPrimaryOnBrand, Resources.accesses);
            }
        }
        /// <summary>
        /// Average per point, rounded to one decimal. For example, a total of 12 over 5 points
        /// gives 12 / 5f = 2.4.
        /// </summary>
        public string AverageAccessesCount
        {
            get
            {
                return
                string.Format("<size=+2><color={0}><b>{1}</b></color></size>", ColorHelper.CandyGrapFizz600, Math.Round((double)(TotalAccessesCount / seriesNumber),1));
            }
        }
    }

    public class ConfigurationViewSection : FileAuditConfigurationControl
    {
        /// <summary>
        /// Kind of page shown, derived by ViewPageType from the shared user and path selection.
        /// </summary>
        public enum ViewType
        {
            User,
            File,
            Folder,
            None
        }

        /// <summary>
        /// Static, so the user, path and report name set on one page are seen by every
        /// ConfigurationViewSection instance.
        /// </summary>
        private static string userAccount;
        private static AuditedPath pathFilter;
        private static string reportNameForm;
        private bool openFilter;
        private bool openExport;
        private AccessEventFilter accessEventFilter;
        /// <summary>
        /// Set through the out argument of GetFilteredAccessEvents on each GetAccessEventSource
        /// call and exposed read-only as LimitReached.
        /// </summary>
        private bool limitReached = false;
        private bool withFilter;
        private DataTable dataSourceLast30;

        public ConfigurationViewSection()
        {
        }

        public ConfigurationViewSection(IFileAudit fileAudit) :
            base(fileAudit)
        {
        }

        public static string UserAccount
        {
            get
            {
                return userAccount;
            }
            set
            {
                userAccount = value;
            }
        }
        public static AuditedPath PathFilter
        {
            get
            {
                return pathFilter;
            }
            set
            {
                pathFilter = value;
            }
        }
        public static string ReportNameForm
        {
            get
            {
                return reportNameForm;
            }
            set
            {
                reportNameForm = value;
            }
        }
        /// <summary>
        /// Builds a new list on every read: empty when no path is selected, otherwise just
        /// PathFilter.
        /// </summary>
        private List<AuditedPath> PathFilters
        {
            get
            {
                var pathFilter = new List<AuditedPath>();

                if (PathFilter != null)
                    pathFilter.Add(PathFilter);

                return pathFilter;
            }
        }

        /// <summary>
        /// A selected user wins over any path. With only a path, the page shows a folder or a file,
        /// and with neither it is None.
        /// </summary>
        public ViewType ViewPageType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(UserAccount))
                    return ViewType.User;
                else
                    if (PathFilter != null)
                {
                    // File-type paths count as folders when the local path has no extension, such
                    // as C:\Data\Reports. Other path types rely on IsFolder.
                    if (PathFilter.PathType == AuditedPathType.File 
                        ? !Path.HasExtension(PathFilter.LocalPath) : PathFilter.IsFolder)
                        return ViewType.Folder;
                    else
                        return ViewType.File;
                }
                else
                    return ViewType.None;
            }
        }

        public bool OpenFilter
        {
            get
            {
                return openFilter;
            }
            set
            {
                openFilter = value;
            }
        }

        public bool OpenExport
        {
            get
            {
                return openExport;
            }
            set
            {
                openExport = value;
            }
        }

        /// <summary>
        /// Hook for derived pages to fill their data. Here it does nothing.
        /// </summary>
        public virtual void LoadDataSource()
        {
        }

        /// <summary>
        /// Builds a 31-day filter for the current user and path only when none exists yet. Later
        /// changes to the selection are not picked up until GetAccessEventSource rebuilds it.
        /// </summary>
        public AccessEventFilter AccessEventFilter
        {
            get
            {
                
                if(accessEventFilter == null)
                {
                    accessEventFilter = new AccessEventFilter
                    {
                        FromDaysFromToday = 31
                    };
                    
                    accessEventFilter.UserAccount = UserAccount;
                    accessEventFilter.PathFilters = PathFilters;
                }

                return accessEventFilter;
            }
        }

        public bool LimitReached
        {
            get
            {
                return limitReached;
            }
        }

        public bool WithFilter
        {
            get
            {
                return withFilter;
            }
            set
            {
                withFilter = value;
            }
        }

        public DataTable DataSourceLast30
        {
            get
            {
                return dataSourceLast30;
            }
            set
            {
                dataSourceLast30 = value;
            }
        }

        public DataTable GetAccessEventSource()
        {
            // Pending events are written to the database first, so the query also sees the most
            // recent accesses.
            FileAudit.FlushToDatabase();
            // Without a caller-set filter, a fresh 31-day filter is built on every call so changes
            // to UserAccount or PathFilter are picked up. A caller-set filter is used once:
            // WithFilter is cleared so the next call falls back to the default (which the
            // AccessEventFilter property also builds when no filter was set yet).
            if (!WithFilter)
            {
                accessEventFilter = new AccessEventFilter
                {
                    FromDaysFromToday = 31
                };
                accessEventFilter.UserAccount = UserAccount;
                accessEventFilter.PathFilters = PathFilters;
            }
            else
                WithFilter = false;
            return FileAudit.GetFilteredAccessEvents(AccessEventFilter,out limitReached);
        }

        /// <summary>
        /// With a user selected, it ranks files by name and computer. Otherwise it ranks users by
        /// account and domain. It returns the first table of the statistics result, capped at five
        /// rows.
        /// </summary>
        public DataTable GetTopFiveSource(out Dictionary<string, string> argumentFields,out string labelTopFive)
        {
            string fileds = "";
            argumentFields = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(UserAccount))
            {
                fileds = "FileName, Computer";
                // Format patterns per column: a computer SRV01 renders as \\SRV01\ and a domain
                // CORP as CORP\, each ready to prefix the file name or account.
                argumentFields.Add("Computer", "\\\\{0}\\");
                argumentFields.Add("FileName", "{0}");
                labelTopFive = Resources.TopAccessedFiles;
            }
            else
            {
                fileds = "UserAccount, DomainName";
                argumentFields.Add("DomainName", "{0}\\");
                argumentFields.Add("UserAccount", "{0}");
                labelTopFive = Resources.TopUsers;
            }
            // Uses the backing field rather than the property, so the filter must already have
            // been built by GetAccessEventSource or by reading AccessEventFilter.
            return FileAudit.GetStatistics(accessEventFilter,fileds, 5).Tables[0];
        }
    }
}
