using System;
using System.Collections.Generic;
using System.Linq;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    // Class represeting an account in Audit database
    public class Account : UniqueRecord
    {
        private string _name;
        private DateTime _registrationDate;
        private DateTime _licenseExpirationDate;
        private string _email;
        private List<Subscription> _subscriptions;
        private List<Installation> _installations;
        private int? _idpUserId;

        public string Name { get { return _name; } set { _name = value; } }
        public DateTime RegistrationDate { get { return _registrationDate; } private set { _registrationDate = value; } }
        public DateTime LicenseExpirationDate { get { return _licenseExpirationDate; } set { _licenseExpirationDate = value; } } 
        public string Email { get { return _email; } set { _email = value; } }
        public List<Subscription> Subscriptions { get { return _subscriptions; } set { _subscriptions = value; } }
        public List<Installation> Installations { get { return _installations; } set { _installations = value; } }

        public int? IdpUserId { get { return _idpUserId; } set { _idpUserId = value; } }

        /// <summary>
        /// A license expiration of DateTime.MinValue means none was given and becomes one month
        /// after registration, e.g. 31 Jan becomes 28 or 29 Feb through AddMonths clamping.
        /// </summary>
        public Account(int recordId, string uniqueId, string name, string email, DateTime registration, DateTime licenseExpirationDate, int? idpUserId)
            : base(recordId, uniqueId)
        {
            Name = name;
            RegistrationDate = registration;
            LicenseExpirationDate = licenseExpirationDate == DateTime.MinValue ? registration.AddMonths(1) : licenseExpirationDate;
            Email = email;
            IdpUserId = idpUserId;
            // Both collections start empty, never null, though their public setters can later
            // assign null.
            Subscriptions = new List<Subscription>();
            Installations = new List<Installation>();
        }

        // Returns the first subscription that matches the provider(the internalId parameter is optional)
        // Returns null if no subscriptions may be found
        public Subscription GetSubscription(Provider provider, string internalId)
        {
            // Also guards against a null list assigned through the setter.
            if (Subscriptions == null || Subscriptions.Count == 0)
            {
                // There are no subscriptions
                return null;
            }

            // Find subscriptions with the specified provider
            var lst = Subscriptions.Where(sub => sub.Provider == provider).ToList();

            // With one provider match the internalId is not checked, so a non-matching internalId
            // still returns that subscription.
            if (lst.Count == 0)
            {
                // There's no operating subscription with the specified provider
                return null;
            }
            else if (lst.Count == 1)
            {
                // There is only one operating subscription with the specified provider
                return lst.First();
            }
            else if (string.IsNullOrEmpty(internalId))
            {
                // There is more than one operating subscription but
                // No internal id was specified, in this case we are assuming
                // that the first subscription that matches the specified provider is the one the caller is interested
                return lst.First();
            }
            else
            {
                // Find subscriptions from the already filtered list that match the specified internalId
                var lst1 = lst.Where(sub => sub.InternalId == internalId).ToList();
                // Duplicates on provider and internal id give null rather than picking one, so
                // callers must handle null here too.
                if (lst1.Count == 0)
                {
                    // There's no operating subscription with the specified provider and internal id
                    return null;
                }
                else if (lst1.Count == 1)
                {
                    // We found just one subscription, return it
                    return lst1.First();
                }
                else
                {
                    // We found more than one subscription with the same provider and internal id
                    // I can't think of a reason for this to happen but, in such case, we are returning null
                    // to avoid any problems
                    return null;
                }
            }
        }
    }
}
