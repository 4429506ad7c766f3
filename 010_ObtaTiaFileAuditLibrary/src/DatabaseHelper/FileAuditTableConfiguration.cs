using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditLibrary.DatabaseHelper
{
    /// <summary>
    /// This class implents a table definition object that is used when building database tables
    /// </summary>
    public class FATableDefinition : TableDefinition
    {
        /// <summary>
        /// Constructs an instance of the FileAuditTableDefinition class
        /// </summary>
        /// <param name="fields">The fields to add to the table</param>
        public FATableDefinition(FieldDefinition[] fields)
            : this(fields, null, DbVersion.vTable)
        {
        }

        /// <summary>
        /// Constructs an instance of the FileAuditTableDefinition class
        /// </summary>
        /// <param name="fields">The fields to add to the table</param>
        /// <param name="indexes">The indexes for the table</param>
        public FATableDefinition(FieldDefinition[] fields, IndexDefinition[] indexes)
            : this(fields, indexes, DbVersion.vTable)
        {
        }

        /// <summary>
        /// Constructs an instance of the FileAuditTableDefinition class
        /// </summary>
        /// <param name="fields">The fields to add to the table</param>
        /// <param name="version">The version this table was created in</param>
        public FATableDefinition(FieldDefinition[] fields, DbVersion version)
            : this(fields, null, version)
        {
        }

        /// <summary>
        /// Constructs an instance of the FileAuditTableDefinition class
        /// </summary>
        /// <param name="fields">The fields to add to the table</param>
        /// <param name="indexes">The indexes for the table</param>
        /// <param name="version">The version this table was created in</param>
        public FATableDefinition(FieldDefinition[] fields, IndexDefinition[] indexes, DbVersion version)
            : base(fields, indexes)
        {
            // Versions are stored as int, so the DbVersion values must not be reordered once
            // tables exist.
            _Version = (int) version;
        }
    }

    /// <summary>
    /// This class extends the field definition class with special field types
    /// </summary>
    public partial class FAFieldDefinition : FieldDefinition
    {
        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType)
            : this(fieldName, fieldType, -1)
        {
        }

        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="fieldLength">The field length to set the field at</param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength)
            : this(fieldName, fieldType, fieldLength, TableDefinition.FieldConstraint.MandatoryDoNotTrim)
        {
        }
        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="nullable"></param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, TableDefinition.FieldConstraint nullable)
            : this(fieldName, fieldType, -1, nullable)
        {
        }

        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="fieldLength">The field length to set the field at</param>
        /// <param name="nullable">Indicates whether a field can be null</param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength, TableDefinition.FieldConstraint nullable)
            : this(fieldName, fieldType, fieldLength, nullable, DbVersion.v3)
        {
        }
        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="version">The version this field was added to the table</param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, DbVersion version)
            : this(fieldName, fieldType, -1, version)
        {
        }

        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="fieldLength">The field length to set the field at</param>
        /// <param name="version">The version this field was added to the table</param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength, DbVersion version)
            : this(fieldName, fieldType, fieldLength, TableDefinition.FieldConstraint.MandatoryDoNotTrim, version)
        {
        }
        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="nullable"></param>
        /// <param name="version">The version this field was added to the table</param>
        public FAFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, TableDefinition.FieldConstraint nullable, DbVersion version)
            : this(fieldName, fieldType, -1, nullable, version)
        {
        }
        /// <summary>
        /// Cosntructs an instance of the FileAuditFieldDefinition class
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <param name="displayName">The display name of the field</param>
        /// <param name="fieldType">The field type as noted by the FieldType enum</param>
        /// <param name="fieldLength">The field length to set the field at</param>
        /// <param name="nullable">Indicates whether a field can be null</param>
        /// <param name="version">The version this field was added to the table</param>
        public FAFieldDefinition(string fieldName, string displayName, TableDefinition.FieldType fieldType, int fieldLength, TableDefinition.FieldConstraint nullable, DbVersion version)
            : base(fieldName, displayName, fieldType, fieldLength, nullable)
        {
            // Every overload ends here, and fields without a given version are stamped
            // DbVersion.v3.
            _Version = (int) version;
        }
    }
}
