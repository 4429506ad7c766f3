/*
 * Names six ways a wizard can change monitor rules, with explicit values 0 to 5 and DoNothing
 * last.
 */
namespace ObtaTia.FileAuditLibrary.Wizard
{
    public enum MonitorRuleEditingMode
    {
        AddPathToNewRule            = 0,
        AddPathToExistingRule       = 1,
        EditExistingRule            = 2,
        RemoveFromExistingRule      = 3,
        DeleteExistingRule          = 4,
        DoNothing                   = 5
    }
}
