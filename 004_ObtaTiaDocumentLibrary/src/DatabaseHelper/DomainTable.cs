/*
 * A domain-keyed snapshot table that behaves like ComputerDomainTable but uses domain_name as its
 * name column and filter.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  /// <summary>
  /// summary description for DomainTable.
  /// </summary>
  public class DomainTable : ComputerDomainTable
  {
    public DomainTable(string displayName, FieldDefinition[] fields)
      : base(displayName, fields)
    {

    }

    protected override string ComputerDomainField
    {
      get
      {
        return "domain_name";
      }
    }
  }
}
