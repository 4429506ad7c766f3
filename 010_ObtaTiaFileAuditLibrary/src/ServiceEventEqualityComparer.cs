/*
 * Lets hashed collections treat service events with the same event number as one entry.
 */
using System.Collections.Generic;
using ObtaTia.FileAuditAPI;

namespace ObtaTia.FileAuditLibrary
{
    class ServiceEventEqualityComparer : IEqualityComparer<ServiceEvent>
    {
        public bool Equals(ServiceEvent a, ServiceEvent c)
        {
            return a.EventNumber == c.EventNumber;
        }

        public int GetHashCode(ServiceEvent a)
        {
            // The hash comes from the event time, not the event number.
            return a.EventTime.GetHashCode();
        }
    }
}
