/*
 * Keeps a registry of access event engines keyed by name. InsertOrUpdate either creates an engine
 * or refreshes an existing one, and PauseAll pauses or shuts them all down together. Every
 * operation holds one lock, so registry changes and bulk pauses never interleave.
 */
using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI.Scanner
{
    internal class AccessEventEngines
    {
        /// <summary>
        /// Static, so every instance of this registry shares the same lock even though each has its
        /// own dictionary.
        /// </summary>
        private static readonly object _lock = new object();
        private Dictionary<string, AccessEventEngine> EventEngines;

        public AccessEventEngines()
        {
            EventEngines = new Dictionary<string, AccessEventEngine>();
        }

        /// <summary>
        /// Pass values to the Engine and update dispatcher/analyzerGap if needed
        /// </summary>
        /// <param name="name">Case Sensitive name of engine</param>
        public AccessEventEngine InsertOrUpdate(string name, AccessEventDispatcher dispatcher, int analyzerGap)
        {
            AccessEventEngine engine = null;
            lock (_lock)
            {
                // The default string comparer is used, so "A" and "a" name different engines.
                if (EventEngines.ContainsKey(name))
                {
                    engine = EventEngines[name];
                    engine.UpdateAccessEventEngine(dispatcher, analyzerGap);
                }
                else
                {
                    engine = new AccessEventEngine(dispatcher, analyzerGap, name);
                    EventEngines.Add(name, engine);
                }
                return engine;
            }

        }
        public void Clear()
        {
            lock (_lock)
            {
                // Removes references only; the engines are not paused or shut down here.
                EventEngines.Clear();
            }
        }

        public void PauseAll(bool isShutdown)
        {
            lock (_lock)
            {
                foreach (var eventEngine in EventEngines.Values)
                {
                    eventEngine.PauseProcess();
                    if (isShutdown)
                    {
                        eventEngine.ShutdownProcess();
                    }
                }
            }
        }
    }

}
