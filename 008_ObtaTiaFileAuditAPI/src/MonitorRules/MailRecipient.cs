using System;
using System.Runtime.Serialization;
using System.Net.Mail;
using System.Security;
using System.Management;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
	/// <summary>
	/// Represent e-mail recipient record
	/// </summary>
	[DataContract]
	public class MailRecipient
	{
		private string _address;
		private string _displayName;

		#region Properties
		/// <summary>
		/// Represent recipient e-mail address
		/// </summary>
		[SerializeProperty]
		[DataMember]
		public string Address
		{
			get { return _address; }
			set { _address = value; }
		}

		/// <summary>
		/// Represent recipient display name
		/// </summary>
		[SerializeProperty]
		[DataMember]
		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}
		#endregion

		#region Construction
		/// <summary>
		/// Instantinates a new instance of the <see cref="MailRecipient"/> class.
		/// </summary>
		/// <param name="address"></param>
		/// <param name="displayName"></param>
		public MailRecipient(string address, string displayName)
		{
			Address = address;
			DisplayName = displayName;
		}

		/// <summary>
		/// Parses the "display name [address]" form that ToString produces.
		/// </summary>
		public MailRecipient(string recipient)
		{
			ParseRecipient(recipient);
		}

		public MailRecipient()
		{

		}
		#endregion

		#region Public methods
		public MailAddress GetMailAddress()
		{
			// MailAddress throws on a null, empty or malformed Address.
			return new MailAddress(Address, DisplayName);
		}

		public override string ToString()
		{
			if (!string.IsNullOrEmpty(DisplayName))
			{
				return String.Format("{0} [{1}]", DisplayName, Address);
			}
			return Address;
		}
		#endregion
		#region Private methods
		/// <summary>
		/// Parses a recipient entry of the form "display name [address]" or a plain address
		/// </summary>
		/// <param name="stringData"></param>
		private void ParseRecipient(string stringData)
		{
			// Only exactly one '[' counts as the bracketed form. With none or several, the whole
			// string is used as the address.
			string[] recepientPart = stringData.Split('[');

			DisplayName = recepientPart[0].Trim();
			if (recepientPart.Length == 2)
			{
				string[] emailParts = recepientPart[1].Split(']');
				// Text after ']' is dropped and the address is not trimmed.
				Address = emailParts[0];
			}
			else // contains only mail address
			{
				DisplayName = string.Empty;
				Address = stringData;
			}
		}
		#endregion
	}
}
