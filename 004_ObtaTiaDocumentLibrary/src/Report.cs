/*
 * Holds the display data of one report tile and persists its favorite flag under a child of
 * Global.UserConfigNode named after ControlName.
 */
using System.Drawing;

namespace ObtaTia.DocumentLibrary
{
    public class Report
    {
        private bool _favorite;

        public string ControlName { get; set; }
        public string Title { get; set; }
        public Image Image { get; set; }

        /// <summary>
        /// Save or read with Global.UserConfigNode
        /// </summary>
        public bool Favorite
        {
            // Reads from the configuration on every call. When the node named by ControlName is
            // missing, it returns the value last set on this instance, which is false on a new
            // one.
            get
            {
                if (Global.UserConfigNode != null)
                {
                    var ReportNode = Global.UserConfigNode.SelectSingleNode(ControlName);
                    if (ReportNode != null)
                    {
                        var ReportSection = new XmlSection(ReportNode);
                        _favorite = ReportSection.ReadBool("Favorite", false);
                    }
                }

                return _favorite;
            }
            set
            {
                // The field is set before the configuration write, so the getter still returns
                // this value when Global.UserConfigNode is null.
                _favorite = value;
                if (Global.UserConfigNode != null)
                {
                    var ReportSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, ControlName));
                    ReportSection.WriteBool("Favorite", value);
                }
            }
        }
        public Group GroupType { get; set; }
        public string GroupTypeText
        {
            get
            {
                // Accesses, and any value outside the other four cases, falls to the default
                // title.
                switch (GroupType)
                {
                    case Group.Summary:
                        return Properties.Resources.Report_SummaryReportsTitle;
                    case Group.Permissions:
                        return Properties.Resources.Report_PermissionsReportsTitle;
                    case Group.Failed:
                        return Properties.Resources.Report_FailedReportsTitle;
                    case Group.Alerts:
                        return Properties.Resources.Report_AlertsReportsTitle;
                    default:
                        return Properties.Resources.Report_AccessesReportsTitle;
                }
            }
        }
        public ReportType ReportType { get; set; }
        public bool Enable { get; set; }
        public string BackgroundColor { get; set; }
        public string BackgroundColorHovered { get; set; }
        public string ForeColor { get; set; }

        public enum Group
        {
            Summary,
            Accesses,
            Failed,
            Permissions,
            Alerts
        }

        /// <summary>
        /// ForeColor starts as UtilityGray600; ReportList overrides it for the Summary, Permissions
        /// and Alerts groups.
        /// </summary>
        public Report()
        {
            Enable = true;
            ForeColor = ColorHelper.UtilityGray600;
        }
    }
}
