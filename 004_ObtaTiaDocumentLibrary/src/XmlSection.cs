using System;
using System.Collections.Generic;
using System.Xml;

namespace ObtaTia.DocumentLibrary
{
	/// <summary>Allows to acess xml nodes in a section.</summary>
	public class XmlSection
	{
		private XmlNode _node;

		public XmlNode Node
		{
			get { return _node; }
		}

		public XmlSection( XmlNode node )
		{
			_node = node;
		}

		/// <summary>Gets the create node.</summary>
		/// <param name="nodeName">Name of the node.</param>
		public XmlNode GetCreateNode( string nodeName )
		{
			return XmlDataHelper.GetCreateNode( _node, nodeName );
		}

		#region METHODS - VALUES

		#region bool

		/// <summary>Reads the bool at the specified value name relative to the parent node.</summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public bool ReadBool( string valueName, bool defaultValue )
		{
			return XmlDataHelper.ReadBool( _node, valueName, defaultValue );
		}

		/// <summary>
		///     Writes the bool at the specified value name. Created the node if it doesn't exist. Replaces the node value
		///     if it already exists.
		/// </summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public void WriteBool( string valueName, bool value )
		{
			XmlDataHelper.WriteBool( _node, valueName, value );
		}

		#endregion

		#region int

		/// <summary>Reads the int at the specified value name relative to the parent node.</summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public int ReadInt( string valueName, int defaultValue )
		{
			return XmlDataHelper.ReadInt( _node, valueName, defaultValue );
		}

		/// <summary>
		///     Writes the int at the specified value name. Created the node if it doesn't exist. Replaces the node value if
		///     it already exists.
		/// </summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public void WriteInt( string valueName, int value )
		{
			XmlDataHelper.WriteInt( _node, valueName, value );
		}

		#endregion

		#region long

		/// <summary>Reads the long at the specified value name relative to the parent node.</summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public long ReadLong( string valueName, long defaultValue )
		{
			return XmlDataHelper.ReadLong( _node, valueName, defaultValue );
		}

		/// <summary>
		///     Writes the long at the specified value name. Created the node if it doesn't exist. Replaces the node value if
		///     it already exists.
		/// </summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public void WriteLong( string valueName, long value )
		{
			XmlDataHelper.WriteLong( _node, valueName, value );
		}

		#endregion

		#region string

		/// <summary>Reads the string at the specified value name relative to the parent node.</summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public string ReadString( string valueName, string defaultValue )
		{
			return XmlDataHelper.ReadString( _node, valueName, defaultValue );
		}

		public string[] ReadStringList( string valueName, char separator )
		{
			return XmlDataHelper.ReadStringList( _node, valueName, separator );
		}

		/// <summary>
		///     Writes the string at the specified value name. Created the node if it doesn't exist. Replaces the node
		///     value if it already exists.
		/// </summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public void WriteString( string valueName, string value )
		{
			XmlDataHelper.WriteString( _node, valueName, value );
		}

		public void WriteStringList( string valueName, IList<string> stringList )
		{
			XmlDataHelper.WriteStringList( _node, valueName, stringList );
		}

		public void WriteStringList( string valueName, IList<string> stringList, char separator )
		{
			XmlDataHelper.WriteStringList( _node, valueName, stringList, separator );
		}

		public void WriteObjectList( string valueName, IList<object> stringList )
		{
			XmlDataHelper.WriteObjectList( _node, valueName, stringList );
		}

		public void WriteObjectList( string valueName, IList<object> stringList, char separator )
		{
			XmlDataHelper.WriteObjectList( _node, valueName, stringList, separator );
		}

		#endregion

		#region date & time

		/// <summary>Reads the double at the specified value name relative to the parent node.</summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public double ReadDouble( string valueName, double defaultValue )
		{
			return XmlDataHelper.ReadDouble( _node, valueName, defaultValue );
		}

		/// <summary>
		///     Writes the double at the specified value name. Created the node if it doesn't exist. Replaces the node value
		///     if it already exists.
		/// </summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="value">The value.</param>
		public void WriteDouble( string valueName, double value )
		{
			XmlDataHelper.WriteDouble( _node, valueName, value );
		}

		/// <summary>Reads the DateTime at the specified value name relative to the parent node.</summary>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="defaultValue">The default value.</param>
		public DateTime ReadDateTime( string valueName, DateTime defaultValue )
		{
			return XmlDataHelper.ReadDateTime( _node, valueName, defaultValue );
		}

		public TimeSpan ReadTimeSpan( string valueName, TimeSpan defaultValue )
		{
			return XmlDataHelper.ReadTimeSpan( _node, valueName, defaultValue );
		}

		public void WriteDateTime( string valueName, DateTime value )
		{
			XmlDataHelper.WriteDateTime( _node, valueName, value );
		}

		public void WriteTimeSpan( string valueName, TimeSpan value )
		{
			XmlDataHelper.WriteTimeSpan( _node, valueName, value );
		}

		#endregion

		#endregion

		#region METHODS - VALUES EXTENDED

		public TypeBool<string> ReadStringBool( string valueName, string defaultValue )
		{
			TypeBool<string> result = new TypeBool<string>();
			// The enabled flag and the value live in child nodes of one element named valueName,
			// and the value is kept under SelectedText.
			result.Value = ReadString( valueName + "/SelectedText", defaultValue );
			result.ReadEnabled( this, valueName );
			return result;
		}

		public void WriteStringBool( string valueName, TypeBool<string> value )
		{
			// A null value leaves the existing node untouched, unlike the other Write methods,
			// which throw on null.
			if ( value == null )
				return;

			XmlNode node = GetCreateNode( valueName );
			XmlDataHelper.WriteString( node, "SelectedText", value.Value );
			value.WriteEnabled( node );
		}

		public TypeBoolString ReadStringBoolEx( string valueName, string defaultValue )
		{
			return new TypeBoolString( ReadStringBool( valueName, defaultValue ) );
		}

		public TypeBool<double> ReadDoubleBool( string valueName, double defaultValue )
		{
			TypeBool<double> result = new TypeBool<double>();
			result.Value = ReadDouble( valueName + "/SelectedText", defaultValue );
			result.ReadEnabled( this, valueName );
			return result;
		}

		public void WriteDoubleBool( string valueName, TypeBool<double> value )
		{
			XmlNode node = GetCreateNode( valueName );
			XmlDataHelper.WriteDouble( node, "SelectedText", value.Value );
			value.WriteEnabled( node );
		}

		public TypeBool<int> ReadIntBool( string valueName, int defaultValue )
		{
			TypeBool<int> result = new TypeBool<int>();
			result.Value = ReadInt( valueName + "/SelectedText", defaultValue );
			result.ReadEnabled( this, valueName );
			return result;
		}

		public void WriteIntBool( string valueName, TypeBool<int> value )
		{
			XmlNode node = GetCreateNode( valueName );
			XmlDataHelper.WriteInt( node, "SelectedText", value.Value );
			value.WriteEnabled( node );
		}

		public TypeBool<int> ReadIndexBool( string valueName, int defaultValue )
		{
			TypeBool<int> result = new TypeBool<int>();
			// Indexes use SelectedItem rather than SelectedText, so index and int values saved
			// under the same name do not read each other.
			result.Value = ReadInt( valueName + "/SelectedItem", defaultValue );
			result.ReadEnabled( this, valueName );
			return result;
		}

		public void WriteIndexBool( string valueName, TypeBool<int> value )
		{
			XmlNode node = GetCreateNode( valueName );
			XmlDataHelper.WriteInt( node, "SelectedItem", value.Value );
			value.WriteEnabled( node );
		}

		public TypeBoolOp<string> ReadStringBoolOp( string valueName, string defaultValue )
		{
			TypeBoolOp<string> result = new TypeBoolOp<string>( ReadStringBool( valueName, defaultValue ) );
			result.ReadOperator( this, valueName );
			return result;
		}

		public void WriteStringBoolOp( string valueName, TypeBoolOp<string> value )
		{
			// The operator is written after the value, so the element already exists when
			// WriteOperator runs.
			WriteStringBool( valueName, value );
			value?.WriteOperator( this, valueName );
		}

		public TypeBoolOpString ReadStringBoolOpEx( string valueName, string defaultValue )
		{
			return new TypeBoolOpString( ReadStringBoolOp( valueName, defaultValue ) );
		}

		public TypeBoolOp<int> ReadIntBoolOp( string valueName, int defaultValue )
		{
			TypeBoolOp<int> result = new TypeBoolOp<int>( ReadIntBool( valueName, defaultValue ) );
			result.ReadOperator( this, valueName );
			return result;
		}

		public void WriteIntBoolOp( string valueName, TypeBoolOp<int> value )
		{
			WriteIntBool( valueName, value );
			value.WriteOperator( this, valueName );
		}

		public TypeBoolOp<int> ReadIndexBoolOp( string valueName, int defaultValue )
		{
			TypeBoolOp<int> result = new TypeBoolOp<int>( ReadIndexBool( valueName, defaultValue ) );
			result.ReadOperator( this, valueName );
			return result;
		}

		public void WriteIndexBoolOp( string valueName, TypeBoolOp<int> value )
		{
			WriteIndexBool( valueName, value );
			value.WriteOperator( this, valueName );
		}

		public TypeBoolOp<double> ReadDoubleBoolOp( string valueName, double defaultValue )
		{
			TypeBoolOp<double> result = new TypeBoolOp<double>( ReadDoubleBool( valueName, defaultValue ) );
			result.ReadOperator( this, valueName );
			return result;
		}

		public void WriteDoubleBoolOp( string valueName, TypeBoolOp<double> value )
		{
			WriteDoubleBool( valueName, value );
			value.WriteOperator( this, valueName );
		}

		public TypeBool<long> ReadLongBool( string valueName, long defaultValue )
		{
			TypeBool<long> result = new TypeBool<long>();
			result.Value = ReadLong( valueName + "/SelectedText", defaultValue );
			result.ReadEnabled( this, valueName );
			return result;
		}

		public void WriteLongBool( string valueName, TypeBool<long> value )
		{
			// The value is written to a SelectedText child of the element named valueName.
			XmlNode node = GetCreateNode( valueName );
			XmlDataHelper.WriteLong( node, "SelectedText", value.Value );
			value.WriteEnabled( node );
		}

		public TypeBoolOp<long> ReadLongBoolOp( string valueName, long defaultValue )
		{
			TypeBoolOp<long> result = new TypeBoolOp<long>( ReadLongBool( valueName, defaultValue ) );
			result.ReadOperator( this, valueName );
			return result;
		}

		public void WriteLongBoolOp( string valueName, TypeBoolOp<long> value )
		{
			WriteLongBool( valueName, value );
			value.WriteOperator( this, valueName );
		}

		#endregion
	}
}
