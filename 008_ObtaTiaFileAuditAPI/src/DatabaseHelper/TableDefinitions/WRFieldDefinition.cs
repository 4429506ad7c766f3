/*
 * Extends FieldDefinition with the database version in which a field first appears, stored as an
 * integer in the inherited _Version. All the overloads chain into the last constructor and fill
 * defaults for whatever they omit: length -1, FieldConstraint.Nullable, DbVersion.v3 and a display
 * name equal to the field name. For example ("version", VarChar, 254, DbVersion.v561) gives length
 * 254, Nullable, display name "version" and version v561.
 */
using System.Data.Common;
using System.Data.SqlTypes;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class WRFieldDefinition : FieldDefinition
    {
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType)
            : this(fieldName, fieldType, -1) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength)
            : this(fieldName, fieldType, fieldLength, TableDefinition.FieldConstraint.Nullable) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, TableDefinition.FieldConstraint nullable)
            : this(fieldName, fieldType, -1, nullable) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength, TableDefinition.FieldConstraint nullable)
            : this(fieldName, fieldType, fieldLength, nullable, DbVersion.v3) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, DbVersion version)
            : this(fieldName, fieldType, -1, version) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength, DbVersion version)
            : this(fieldName, fieldType, fieldLength, TableDefinition.FieldConstraint.Nullable, version) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, TableDefinition.FieldConstraint nullable, DbVersion version)
            : this(fieldName, fieldType, -1, nullable, version) { }
        public WRFieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength, TableDefinition.FieldConstraint nullable, DbVersion version)
            : this(fieldName, fieldName, fieldType, fieldLength, nullable, version) { }
        /// <summary>
        /// Only this overload takes a separate display name; every other one reaches it through the
        /// overload above, which passes fieldName twice.
        /// </summary>
        public WRFieldDefinition(string fieldName, string displayName, TableDefinition.FieldType fieldType, int fieldLength, TableDefinition.FieldConstraint nullable, DbVersion version)
            : base(fieldName, displayName, fieldType, fieldLength, nullable)
        {
            _Version = (int)version;
        }
    }

}
