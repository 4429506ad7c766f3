namespace ObtaTia.DocumentConfigurations
{
    /// <summary>
    /// A report on the computers of a domain, which may be grouped by computer; the report form
    /// then builds its table of contents per computer.
    /// </summary>
    public abstract class ReportDomainBase : ReportBase
    {
        public bool ComputerGrouping { get; set; }
    }
}
