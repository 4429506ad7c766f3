/*
 * Builds the settings for a computer report from one sort-and-filter settings object, which the
 * constructor creates and then keeps for the whole life of the configuration. After the base class
 * loads a saved configuration, that object is told to read its settings. The grouping field, sort
 * fields, FROM and WHERE text, group sort order and header descriptions are then read back through
 * it. The group fields come from a static table on the settings type. Subclasses build query text
 * from a template filled with these values and the snapshot.
 */
using System;
using System.Xml;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Forms;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations;

/// <summary>
/// Summary description for ComputerReportConfiguration.
/// </summary>
public abstract class ComputerReportConfiguration : SnapshotReportConfiguration
{
    #region Public members

    #region Construction

    public ComputerReportConfiguration()
    {
        // The settings object receives this configuration, and every property below forwards to
        // it, so it must exist before any of them is read.
        m_DatabaseProviderPage = new ComputerFilterSettings(this);
    }

    #endregion Construction

    #region Base overrides

    /// <summary>
    /// Adds the sorting and filtering settings, if the report supports it.
    /// </summary>
    protected override void AddPages()
    {
        // Subclasses that override DisableSortFilter to return true get no sort or filter
        // sections.
        if (!DisableSortFilter)
        {
            ComputerFilterSettings.AddSections(this);
        }
        base.AddPages();
    }

    public override void Load(XmlDocument configuration)
    {
        // The base load runs first, so the settings object reads the newly loaded configuration
        // and not the one from before.
        base.Load(configuration);
        m_DatabaseProviderPage.GetSettings();
    }

    #endregion Base overrides

    #region Configuration options

    public String GroupingField
    {
        get { return m_DatabaseProviderPage.GroupingField; }
    }

    public XRColumnSortOrder GroupFieldSortOrder
    {
        get { return m_DatabaseProviderPage.GroupFieldSortOrder; }
    }

    public String SelectedSortFields
    {
        get { return m_DatabaseProviderPage.SelectedSortFields; }
    }

    public String OrderClause
    {
        // With grouping field "Name" and sort fields "Date DESC", this gives "ORDER BY Name, Date
        // DESC".
        get { return String.Format("ORDER BY {0}, {1}", this.GroupingField, this.SelectedSortFields); }
    }

    public String SelectFrom
    {
        get { return m_DatabaseProviderPage.SelectFrom; }
    }

    public String SelectWhere
    {
        get { return m_DatabaseProviderPage.SelectWhere; }
    }

    protected String GenerateSimpleQuery(String queryTemplate, String conditions)
    {
        // In the template, {0} is the grouping field, {1} FROM, {2} WHERE, {3} the snapshot, {4}
        // the extra conditions and {5} the full ORDER BY clause.
        return String.Format(queryTemplate, this.GroupingField, this.SelectFrom,
            this.SelectWhere, this.m_Snapshot, conditions, this.OrderClause);
    }

    #endregion Configuration options

    #region Report generation

    /// <summary>
    /// Defines groupname, order in query, display name, and order in report.
    /// </summary>
    public override DatabaseReportConfiguration.SortGroupField[] GroupFields
    {
        get { return ComputerFilterSettings.m_GroupFields; }
    }

    protected override void PrepareDatabaseReport(ReportBase report)
    {
        base.PrepareDatabaseReport(report);
        // The footer describes the selected snapshot, which is looked up with the connection
        // string that includes the password.
        report.PageFooterDescription = DatabaseHelper.CommonQueries.GetSnapshotDescription(
            this.m_DatabaseProvider, GetConnectionStringWithPassword(), this.m_Snapshot);
        report.GroupFieldSortOrder = m_DatabaseProviderPage.GroupFieldSortOrder;
    }

    /// <summary>
    /// Adds a few global configurations as page header (snapshot + report generation time)
    /// </summary>
    public String AddGlobalDescriptions(String sectionDescription)
    {
        return AddGlobalDescriptions(sectionDescription, String.Empty);
    }

    protected String AddGlobalDescriptions(String sectionDescription, String titleHeader)
    {
        return m_DatabaseProviderPage.GlobalDescriptions(sectionDescription, titleHeader);
    }

    #endregion Report generation

    #endregion Public members

    /// <summary>
    /// Defaults to false, so sorting and filtering are shown unless a subclass turns them off.
    /// </summary>
    protected virtual bool DisableSortFilter
    {
        get { return false; }
    }

    public override bool DisplaySectionComputerFilter
    {
        get { return base.DisplaySectionComputerFilter; }
    }

    #region Private members

    private ComputerFilterSettings m_DatabaseProviderPage = null;

    #endregion Private members
}
