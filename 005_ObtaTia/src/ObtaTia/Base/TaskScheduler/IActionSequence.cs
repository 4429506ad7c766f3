/*
 * Contract for a list of actions that Execute runs as one unit.
 */
using System.Collections.Generic;

namespace ObtaTia.Base.TaskScheduler
{
    public interface IActionSequence
    {
        List<object> Actions { get; }
        void Execute();
    }
}
