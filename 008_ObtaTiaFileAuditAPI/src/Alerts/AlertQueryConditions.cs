/*
 * Collects the SQL predicate fragments built from an alert filter, one string per criterion; a
 * null value means that criterion adds no condition. The filter's condition builder fills these
 * properties, and the query builder joins the list from ToList with AND, so each fragment must be
 * a complete predicate on its own.
 */
using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI.Alerts
{
    public class AlertQueryConditions
    {
        /// <summary>
        /// Holds the OR-joined path conditions already wrapped in parentheses, so they combine
        /// correctly with the other AND terms.
        /// </summary>
        public string PathFilters { get; set; }

        public string AlertType { get; set; }

        public string Status { get; set; }

        public string AlertName { get; set; }

        public string ServerName { get; set; }

        public string DomainName { get; set; }

        public string UserName { get; set; }

        public string MailRecipient { get; set; }

        public string Script { get; set; }

        public string Path { get; set; }

        public string ClientName { get; set; }

        public string ClientAddress { get; set; }

        public string AccessType { get; set; }

        public string Process { get; set; }

        public string EffectiveCount { get; set; }

        public string EffectiveTimePeriodInSec { get; set; }

        /// <summary>
        /// These two are set only by the time-window subclass; the base builder leaves them null.
        /// </summary>
        public string FromDateTime { get; set; }

        public string ToDateTime { get; set; }

        /// <summary>
        /// Returns the non-null fragments in the fixed order of the checks below, not the order in
        /// which they were set: with only ToDateTime and AlertType filled, the result is AlertType
        /// then ToDateTime. The test is for null only, so an empty string would still be included.
        /// </summary>
        public List<string> ToList()
        {
            var result = new List<string>();
            if (PathFilters != null)
                result.Add(PathFilters);
            if (AlertType != null)
                result.Add(AlertType);
            if (Status != null) 
                result.Add(Status);
            if (AlertName != null) 
                result.Add(AlertName);
            if (ServerName != null) 
                result.Add(ServerName);
            if (DomainName != null) 
                result.Add(DomainName);
            if (UserName != null) 
                result.Add(UserName);
            if (MailRecipient != null) 
                result.Add(MailRecipient);
            if (Script != null) 
                result.Add(Script);
            if (Path != null) 
                result.Add(Path);
            if (ClientName != null) 
                result.Add(ClientName);
            if (ClientAddress != null) 
                result.Add(ClientAddress);
            if (AccessType != null) 
                result.Add(AccessType);
            if (Process != null) 
                result.Add(Process);
            if (EffectiveCount != null) 
                result.Add(EffectiveCount);
            if (EffectiveTimePeriodInSec != null) 
                result.Add(EffectiveTimePeriodInSec);
            if (FromDateTime != null) 
                result.Add(FromDateTime);
            if (ToDateTime != null) 
                result.Add(ToDateTime);
            return result;
        }
    }
}
