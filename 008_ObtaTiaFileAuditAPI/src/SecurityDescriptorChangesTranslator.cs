/*
 * Compares an old and a new security descriptor through SecurityDescriptorChanges and presents the
 * result as owner strings plus one AceChangesTranslator per ACE change. Every public constructor
 * ends in one DoTranslate overload. Without an access event, owners are copied as given and every
 * ACE change is kept. With an event, owner SIDs become account names or logon-session labels and
 * only added, removed or modified ACEs are kept.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using ObtaTia.FileAccessLibrary;
using ObtaTia.Base;

namespace ObtaTia.FileAuditAPI
{
    public class SecurityDescriptorChangesTranslator
    {
        public string OldOwner { get; private set; }
        public string NewOwner { get; private set; }

        public List<AceChangesTranslator> Aces { get; private set; }

        private SecurityDescriptorChangesTranslator(SecurityDescriptorChanges sdc)
        {
            DoTranslate(sdc);
        }   

        public SecurityDescriptorChangesTranslator(string oldSD, string newSD)
        {
            var sdc = new SecurityDescriptorChanges(oldSD, newSD);

            DoTranslate(sdc);
        }

        /// <summary>
        /// accessEvent must be non-null; its OldSd and NewSd feed the comparison, and the event
        /// itself is used for naming and inheritance display.
        /// </summary>
        public SecurityDescriptorChangesTranslator(AccessEvent accessEvent)
        {
            var sdc = new SecurityDescriptorChanges(accessEvent.OldSd, accessEvent.NewSd);

            DoTranslate(sdc, accessEvent);
        }

        private void DoTranslate(SecurityDescriptorChanges sdc)
        {
            Aces = new List<AceChangesTranslator>();

            OldOwner = sdc.OldOwner;
            NewOwner = sdc.NewOwner;

            foreach (var ace in sdc.AcesChangesList)
            {
                Aces.Add(new AceChangesTranslator(ace));
            }
        }

        private void DoTranslate(SecurityDescriptorChanges sdc, AccessEvent ae)
        {
            Aces = new List<AceChangesTranslator>();

            // A null owner is skipped, so the property stays null instead of the
            // SecurityIdentifier constructor being called with null.
            if (sdc.OldOwner != null)
            {
                var si = new SecurityIdentifier(sdc.OldOwner);

                if (si.Value.StartsWith("S-1-5-5-"))
                {
                    OldOwner = ae.DomainName + "\\" + ae.UserName + " (Logon session)";
                }
                else
                {
                    try
                    {
                        // An unmappable SID falls back to its text form, the same rule
                        // AceChangesTranslator uses for principals.
                        OldOwner = si.Translate(typeof(NTAccount)).Value;
                    }
                    catch (Exception)
                    {
                        OldOwner = si.Value;
                    }
                }
            }

            if (sdc.NewOwner != null)
            {
                var si = new SecurityIdentifier(sdc.NewOwner);

                if (si.Value.StartsWith("S-1-5-5-"))
                {
                    NewOwner = ae.DomainName + "\\" + ae.UserName + " (Logon session)";
                }
                else
                {
                    try
                    {
                        NewOwner = si.Translate(typeof(NTAccount)).Value;
                    }
                    catch (Exception)
                    {
                        NewOwner = si.Value;
                    }
                }
            }

            foreach (var ace in sdc.AcesChangesList)
            {
                var aceTranslator = new AceChangesTranslator(ace, ae);

                // None and Identical entries are dropped, so Aces holds only real changes; a
                // change type that mapped to no case also ends as None and is dropped.
                switch (aceTranslator.ModificationType)
                {
                    case AceChangesTranslator.ModificationTypeEnum.Added:
                    case AceChangesTranslator.ModificationTypeEnum.Removed:
                    case AceChangesTranslator.ModificationTypeEnum.Modified:
                        Aces.Add(aceTranslator);
                        break;
                }
            }
        }
    }
}
