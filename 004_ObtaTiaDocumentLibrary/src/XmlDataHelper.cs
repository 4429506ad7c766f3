using ObtaTia.Base;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ObtaTia.DocumentLibrary
{
	/// <summary>Contains convenience methods for loading values from the specified XML section.</summary>
	public static class XmlDataHelper
	{
		#region METHODS - NODES

		/// <summary>Creates a new child node with the given name and appends it to the parent node.</summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="childNodeName">Name of the child node.</param>
		public static XmlNode AddNode( XmlNode parentNode, string childNodeName )
		{
			// A document has no OwnerDocument, so the parent itself is used as the factory when
			// the parent is the XmlDocument.
			XmlNode node = ( parentNode.OwnerDocument ?? parentNode as XmlDocument )
				               .CreateElement( childNodeName );
			parentNode.AppendChild( node );
			return node;
		}

		public static XmlNode GetCreateNode( this XmlNode parentNode, string childNodeName )
		{
			// The name is an XPath expression, so a path such as "A/B" finds nested nodes, but
			// AddNode would create a single element with that literal name.
			XmlNode result = parentNode.SelectSingleNode( childNodeName );
			if ( result == null )
				result = AddNode( parentNode, childNodeName );
			return result;
		}

		/// <summary>Returns the Configuration node located under the XmlDocument root.</summary>
		public static XmlNode GetConfigurationNode( XmlDocument xmlConfigurationDoc )
		{
			if ( xmlConfigurationDoc == null )
				return null;
			// Returns null when the document has no Configuration root, so callers must handle
			// null.
			return xmlConfigurationDoc.SelectSingleNode( "Configuration" );
		}

		/// <summary>Gets the or create configuration node.</summary>
		/// <param name="xmlConfigurationDoc">The XML configuration doc.</param>
		/// <returns></returns>
		public static XmlNode GetCreateConfigurationNode( this XmlDocument xmlConfigurationDoc )
		{
			XmlNode result = xmlConfigurationDoc.SelectSingleNode( "Configuration" );
			if ( result == null )
			{
				// A document can hold only one root element, so appending fails if another root
				// already exists.
				result = xmlConfigurationDoc.CreateElement( "Configuration" );
				xmlConfigurationDoc.AppendChild( result );
			}
			return result;
		}

		/// <summary>Gets the XML section represented by a subnode of the specified parent.</summary>
		/// <param name="parentXmlNode">The parent node.</param>
		/// <param name="sectionName">Name of the section.</param>
		/// <returns>An instance of an XmlSection with the given section node or initialized with null if the section wasn't found in the protocol.</returns>
		public static XmlSection GetSection( XmlNode parentXmlNode, string sectionName )
		{
			// The section wraps null when the node or its parent is missing, and its reads then
			// return defaults while writes fail.
			return new XmlSection( parentXmlNode == null ? null : parentXmlNode.SelectSingleNode( sectionName ) );
		}

		/// <summary>Creates a new subsection node in the specified parent.</summary>
		/// <param name="parentXmlNode">The parent xml node.</param>
		/// <param name="sectionName">Name of the section.</param>
		public static XmlSection CreateSection( XmlNode parentXmlNode, string sectionName )
		{
			return new XmlSection( GetCreateNode( parentXmlNode, sectionName ) );
		}

		#endregion

		#region METHODS - VALUES

		#region bool

		/// <summary>Reads a bool from the parent node.</summary>
		/// <param name="parentNode">The teh parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public static bool ReadBool( XmlNode parentNode, string valueName, bool defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			if ( valueNode != null )
				try
				{
					// Only "True" or "False", ignoring case and surrounding whitespace, parse; any
					// other text, including empty, returns the default.
					return Convert.ToBoolean( valueNode.InnerText );
				}
				catch ( FormatException )
				{
				}
			return defaultValue;
		}

		/// <summary>
		///     Writes the bool into the specified child node. Created the node if it doesn't exist. Replaces the node value if
		///     it already exists.
		/// </summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public static void WriteBool( XmlNode parentNode, string valueName, bool value )
		{
			GetCreateNode( parentNode, valueName ).InnerText = value.ToString();
		}

		#endregion

		#region int

		/// <summary>Reads the int at the specified value name relative to the parent node.</summary>
		/// <param name="parentNode">The parent node. This is the section node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public static int ReadInt( XmlNode parentNode, string valueName, int defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			// Empty text is checked first because Convert.ToInt32 throws FormatException on it; an
			// OverflowException from values beyond the int range is not caught and propagates.
			if ( valueNode != null && !string.IsNullOrEmpty( valueNode.InnerText ) )
				try
				{
					return Convert.ToInt32( valueNode.InnerText );
				}
				catch ( FormatException )
				{
				}
			return defaultValue;
		}

		/// <summary>
		///     Writes the int into the specified child node. Created the node if it doesn't exist. Replaces the node value if
		///     it already exists.
		/// </summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public static void WriteInt( XmlNode parentNode, string valueName, int value )
		{
			GetCreateNode( parentNode, valueName ).InnerText = value.ToString();
		}

		#endregion

		#region long

		/// <summary>Reads the long at the specified value name relative to the parent node.</summary>
		/// <param name="parentNode">The parent node. This is the section node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public static long ReadLong( XmlNode parentNode, string valueName, long defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			if ( valueNode != null )
				try
				{
					// Unlike ReadInt, an empty node reaches the conversion, throws
					// FormatException, and yields the default.
					return Convert.ToInt64( valueNode.InnerText );
				}
				catch ( FormatException )
				{
				}
			return defaultValue;
		}

		/// <summary>
		///     Writes the long into the specified child node. Created the node if it doesn't exist. Replaces the node value if
		///     it already exists.
		/// </summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public static void WriteLong( XmlNode parentNode, string valueName, long value )
		{
			GetCreateNode( parentNode, valueName ).InnerText = value.ToString();
		}

		#endregion

		#region string

		/// <summary>Reads the string at the specified value name relative to the parent node.</summary>
		/// <param name="parentNode">The parent node. This is the section node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public static string ReadString( this XmlNode parentNode, string valueName, string defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			if ( valueNode != null )
				return valueNode.InnerText;
			return defaultValue;
		}

		public static string[] ReadStringList( XmlNode parentNode, string valueName, char separator )
		{
			// Split on an empty string yields one empty element, so a missing or empty value
			// becomes an empty array, while "a,,b" keeps its empty middle entry.
			string[] resultList = ReadString( parentNode, valueName, string.Empty ).Split( separator );
			if ( resultList.Length <= 1 && string.IsNullOrEmpty( resultList[0] ) )
				return new string[0];
			return resultList;
		}

		/// <summary>
		///     Writes the string into the specified child node. Created the node if it doesn't exist. Replaces the node value if
		///     it already exists.
		/// </summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public static void WriteString( this XmlNode parentNode, string valueName, string value )
		{
			// Writes through a null section are skipped here, but the other Write methods throw on
			// a null parent.
			if ( parentNode == null )
				return;
			GetCreateNode( parentNode, valueName ).InnerText = value;
		}

		public static void WriteStringList( XmlNode parentNode, string valueName, IList<string> stringList )
		{
			WriteStringList( parentNode, valueName, stringList, ',' );
		}

		public static void WriteStringList( XmlNode parentNode, string valueName, IList<string> stringList,
			char separator )
		{
			StringMerger merger = new StringMerger();
			if ( stringList != null )
				foreach ( string s in stringList )
				{
					merger.MergeWithSeparator( s, separator.ToString() );
				}
			WriteString( parentNode, valueName, merger.String );
		}

		public static void WriteObjectList( XmlNode parentNode, string valueName, IList<object> stringList )
		{
			WriteObjectList( parentNode, valueName, stringList, ',' );
		}

		public static void WriteObjectList( XmlNode parentNode, string valueName, IList<object> stringList,
			char separator )
		{
			StringMerger merger = new StringMerger();
			if ( stringList != null )
				foreach ( object o in stringList )
				{
					// A null element in the list throws NullReferenceException on ToString.
					merger.MergeWithSeparator( o.ToString(), separator.ToString() );
				}
			WriteString( parentNode, valueName, merger.String );
		}

		#endregion

		#region date & time

		/// <summary>Reads the double at the specified value name relative to the parent node.</summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public static double ReadDouble( XmlNode parentNode, string valueName, double defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			if ( valueNode != null && !string.IsNullOrEmpty( valueNode.InnerText ) )
				try
				{
					// Parsing and writing both go through _Convert so the stored text does not
					// depend on the current culture's decimal separator.
					return _Convert.ToDouble( valueNode.InnerText );
				}
				catch ( FormatException )
				{
				}
			return defaultValue;
		}

		/// <summary>
		///     Writes the doubleat the specifid value relative to the parent node.
		/// </summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public static void WriteDouble( XmlNode parentNode, string valueName, double value )
		{
			GetCreateNode( parentNode, valueName ).InnerText = value.ToString( _Convert.NeutralProvider );
		}

		public static DateTime ReadDateTime( XmlNode parentNode, string valueName, DateTime defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			if ( valueNode != null && !string.IsNullOrEmpty( valueNode.InnerText ) )
				try
				{
					// Tick counts are tried first because WriteDateTime stores ticks; text dates
					// written by hand fall back to Convert.ToDateTime.
					return new DateTime( Convert.ToInt64( valueNode.InnerText ) );
				}
				catch ( FormatException )
				{
					try
					{
						// This fallback parses with the current culture, so the same text may read
						// differently on other machines.
						return Convert.ToDateTime( valueNode.InnerText );
					}
					catch ( FormatException )
					{
					}
				}
			return defaultValue;
		}

		public static TimeSpan ReadTimeSpan( XmlNode parentNode, string valueName, TimeSpan defaultValue )
		{
			if ( parentNode == null )
				return defaultValue;
			XmlNode valueNode = parentNode.SelectSingleNode( valueName );
			if ( valueNode != null && !string.IsNullOrEmpty( valueNode.InnerText ) )
				try
				{
					return new TimeSpan( Convert.ToInt64( valueNode.InnerText ) );
				}
				catch ( FormatException )
				{
				}
			return defaultValue;
		}

		/// <summary>
		///     Writes the DateTime into the specified child node. Created the node if it doesn't exist. Replaces the node value
		///     if it already exists.
		/// </summary>
		/// <param name="parentNode">The parent node.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public static void WriteDateTime( XmlNode parentNode, string valueName, DateTime value )
		{
			// Only ticks are stored, so DateTime.Kind is lost and the value reads back as
			// Unspecified.
			GetCreateNode( parentNode, valueName ).InnerText = value.Ticks.ToString();
		}

		public static void WriteTimeSpan( XmlNode parentNode, string valueName, TimeSpan value )
		{
			GetCreateNode( parentNode, valueName ).InnerText = value.Ticks.ToString();
		}

		#endregion

		/// <summary>
		///     This method creates a protocol 'Action' node
		/// </summary>
		/// <param name="parentNode">Parent node.</param>
		/// <param name="internalName">Type internal name.</param>
		/// <param name="displayName">Type display name.</param>
		/// <param name="configurationType">Configuration document type.</param>
		public static XmlNode CreateActionNode( XmlNode parentNode,
			string internalName,
			string displayName,
			string configurationType )
		{
			// The parent must belong to a document; passing the XmlDocument itself throws because
			// its OwnerDocument is null.
			XmlNode result = parentNode.OwnerDocument.CreateElement( internalName );
			parentNode.AppendChild( result );
			WriteString( result, "SelectedDocument", configurationType );
			WriteString( result, "DisplayName", displayName );
			return result;
		}

		#endregion
	}
}
