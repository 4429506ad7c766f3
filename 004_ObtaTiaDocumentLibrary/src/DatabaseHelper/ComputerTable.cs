/*
 * A computer-keyed snapshot table that keeps every ComputerDomainTable default, including the
 * server_name column.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System.Data.Common;

  /// <summary>
  /// summary description for ComputerTable.
  /// </summary>
  public class ComputerTable : ComputerDomainTable
  {
    public ComputerTable(string displayName, FieldDefinition[] fields)
      : base(displayName, fields)
    {
    }
  }
}
