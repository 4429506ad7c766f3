/*
 * Shorthand constructors that fill in defaults and end in the full constructor. The full
 * constructor passes name, display name, type, length and constraint to FieldDefinition, and keeps
 * the version as an int in _Version. The defaults are length -1, FieldConstraint.Nullable, version
 * v3 and a display name equal to the field name.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.TableDefinition;

namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
	public partial class FAFieldDefinition : FieldDefinition
	{
		public FAFieldDefinition(string fieldName, FieldType fieldType) : this(fieldName, fieldType, -1)
		{
			
		}
		public FAFieldDefinition(string fieldName, FieldType fieldType, int fieldLength) : this(fieldName, fieldType, fieldLength, FieldConstraint.Nullable)
		{
			
		}
		public FAFieldDefinition(string fieldName, FieldType fieldType, FieldConstraint nullable)
			: this(fieldName, fieldType, -1, nullable)
		{
		}
		public FAFieldDefinition(string fieldName, FieldType fieldType, int fieldLength, FieldConstraint nullable) : this(fieldName, fieldType, fieldLength, nullable, DbVersion.v3)
		{
			
		}

		/// <summary>
		/// These overloads keep the defaults of Nullable and length -1, so a field added in a later
		/// schema can be declared with just a name, a type and a version.
		/// </summary>
		public FAFieldDefinition(string fieldName, FieldType fieldType, DbVersion version )
			: this(fieldName, fieldType, -1, version)
		{
		}

		public FAFieldDefinition(string fieldName, FieldType fieldType, int fieldLength, DbVersion version)
			: this(fieldName, fieldType, fieldLength, FieldConstraint.Nullable,version)
		{

		}

		public FAFieldDefinition(string fieldName, FieldType fieldType, FieldConstraint nullable, DbVersion version)
			: this(fieldName, fieldType, -1, nullable,version)
		{
		}
		
		public FAFieldDefinition(string fieldName, FieldType fieldType, int fieldLength, FieldConstraint nullable, DbVersion version)
			: this(fieldName, fieldName, fieldType, fieldLength, nullable, version)
		{
		}

		public FAFieldDefinition(string fieldName, string displayName, FieldType fieldType, int fieldLength, FieldConstraint nullable, DbVersion version) 
			: base(fieldName,displayName,fieldType,fieldLength,nullable)
		{
			// FATableDefinition.GetTable uses this version: a field is left out whenever a nonzero
			// requested version is below it.
			_Version = (int)version;
		}
	}
}
