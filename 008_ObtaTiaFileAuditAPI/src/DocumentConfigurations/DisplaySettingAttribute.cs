/*
 * Property attribute that lists comma-separated display settings; Match tells whether another such
 * attribute's first name is among them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
	[AttributeUsage(AttributeTargets.Property,AllowMultiple = false, Inherited = true)]
	public class DisplaySettingAttribute :Attribute
	{
		private readonly List<string> _displayNames;
		public DisplaySettingAttribute(string name)
		{
			// Names are split on commas without trimming, so "Grid, Report" stores " Report" with
			// its leading space.
			_displayNames=new List<string>(name.Split(','));
		}

		public override bool Match(object obj)
		{
			var att = obj as DisplaySettingAttribute;
			if(att==null) return false;
			// Example: an attribute built from "Report,List" matches one built from "Grid,Report",
			// whose first name "Grid" is not in the list, as false, and one built from
			// "Report,Grid" as true.
			return _displayNames.Contains(att._displayNames[0]);
		}
	}

}
