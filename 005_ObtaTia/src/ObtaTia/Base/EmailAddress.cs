/*
 * Holds a display name and an address, and can parse a single string of the form "Name [address]".
 * ToList and ToArray wrap one instance for callers that take collections.
 */
namespace ObtaTia.Base
{
    using System;
    using System.Collections.Generic;

    public class EmailAddress
    {
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        public EmailAddress(string name, string address)
        {
            this.Name = name;
            this.Address = address;
        }

        public EmailAddress(string address)
        {
            string[] separateAddressAndName = address.Split(new char[] { '[' });
            this.Name = separateAddressAndName[0].Trim();
            if (separateAddressAndName.Length == 2)
            {
                string[] intAddr = separateAddressAndName[1].Split(new char[] { ']' });
                this.Address = intAddr[0];
                return;
            }
            this.Name = string.Empty;
            this.Address = address;
        }

        public List<EmailAddress> ToList()
        {
            return new List<EmailAddress> { this };
        }

        public EmailAddress[] ToArray()
        {
            return new EmailAddress[] { this };
        }

        private string _name;
        private string _address;
    }
}
