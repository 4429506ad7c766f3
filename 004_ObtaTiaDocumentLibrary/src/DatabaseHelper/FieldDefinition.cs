/*
 * Describes one table column by name, display name, field type, length and constraint.
 * GetCreateTableItem builds the column clause of a CREATE TABLE statement for a chosen database
 * dialect, using SqlGenerator to encode the name and to name the type. ColumnType and DbType map
 * the field type to a .NET type and an ADO.NET DbType. CreateParameter uses DbType to build an
 * input parameter bound to the column by name.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    public class FieldDefinition
    {
        private string _FieldName;
        private string _DisplayName;
        /// <summary>
        /// -1 means no length; only VarChar fields keep a real length.
        /// </summary>
        private int _FieldLength = -1;
        private TableDefinition.FieldType _FieldType;
        private TableDefinition.FieldConstraint _Constraint;

        /// <summary>
        /// Static, so a change applies to every field; it sets the parameter size of Text fields.
        /// </summary>
        public static int TextParameterSize = 4000;

        /// <summary>
        /// Not assigned in this class; Version only exposes it.
        /// </summary>
        protected int _Version;

        public string FieldName
        {
            get => _FieldName;
            set => _FieldName = value;
        }

        public TableDefinition.FieldConstraint Constraint => _Constraint;

        public TableDefinition.FieldType FieldType => _FieldType;

        public string ParameterName => "@" + _FieldName.Replace(" ", "");

        /// <summary>
        /// Every overload chains down to the five-argument constructor. By default the display name
        /// is the field name, the length is -1 and the constraint is Nullable.
        /// </summary>
        public FieldDefinition(string fieldName, TableDefinition.FieldType fieldType)
          : this(fieldName, fieldName, fieldType)
        {
        }

        public FieldDefinition(
          string fieldName,
          string displayName,
          TableDefinition.FieldType fieldType)
          : this(fieldName, displayName, fieldType, -1, TableDefinition.FieldConstraint.Nullable)
        {
        }

        public FieldDefinition(string fieldName, TableDefinition.FieldType fieldType, int fieldLength)
          : this(fieldName, fieldName, fieldType, fieldLength, TableDefinition.FieldConstraint.Nullable)
        {
        }

        public FieldDefinition(
          string fieldName,
          TableDefinition.FieldType fieldType,
          TableDefinition.FieldConstraint nullable)
          : this(fieldName, fieldName, fieldType, nullable)
        {
        }

        public FieldDefinition(
          string fieldName,
          string displayName,
          TableDefinition.FieldType fieldType,
          TableDefinition.FieldConstraint nullable)
          : this(fieldName, displayName, fieldType, -1, nullable)
        {
        }

        public FieldDefinition(
          string fieldName,
          string displayName,
          TableDefinition.FieldType fieldType,
          int fieldLength,
          TableDefinition.FieldConstraint nullable)
        {
            _FieldName = fieldName;
            _DisplayName = displayName;
            _FieldType = fieldType;
            _Constraint = nullable;
            // For VarChar, -1 becomes 508 while any other length is kept, so (VarChar, 100) keeps
            // 100. For every other type the length is forced back to -1, so (Integer, 100) stores
            // -1.
            if (_FieldType == TableDefinition.FieldType.VarChar)
                _FieldLength = fieldLength == -1 ? 508 : fieldLength;
            else
                _FieldLength = -1;
        }

        /// <summary>
        /// Returns "name type constraint". For example, a NotNullable field gives the encoded name,
        /// the dialect's type text and "NOT NULL".
        /// </summary>
        public string GetCreateTableItem(SqlGenerator.DbImplementation dbImplementation)
        {
            string str = "NULL";
            // PartialPrimaryKey only adds NOT NULL here; this clause declares no key for it.
            if (_Constraint == TableDefinition.FieldConstraint.NotNullable || _Constraint == TableDefinition.FieldConstraint.PartialPrimaryKey)
                str = "NOT NULL";
            else if (_Constraint == TableDefinition.FieldConstraint.PrimaryKey)
                str = "PRIMARY KEY";
            else if (_Constraint == TableDefinition.FieldConstraint.AutoNumber)
            {
                // AutoNumber text depends on the dialect; any dialect not listed gets the same
                // text as SQL Server.
                switch (dbImplementation)
                {
                    case SqlGenerator.DbImplementation.MsAccess:
                        str = "IDENTITY(1,1) CONSTRAINT EventIndex PRIMARY KEY";
                        break;
                    case SqlGenerator.DbImplementation.SQLServer:
                        str = "NOT NULL PRIMARY KEY IDENTITY(1,1)";
                        break;
                    case SqlGenerator.DbImplementation.MySQL:
                        str = "NOT NULL PRIMARY KEY AUTO_INCREMENT";
                        break;
                    case SqlGenerator.DbImplementation.SQLite:
                        // SQLite accepts AUTOINCREMENT only on an INTEGER PRIMARY KEY column: the
                        // field is created as a LongInteger, which maps to INTEGER.
                        str = "PRIMARY KEY AUTOINCREMENT";
                        break;
                    default:
                        str = "NOT NULL PRIMARY KEY IDENTITY(1,1)";
                        break;
                }
            }
            else if (_Constraint == TableDefinition.FieldConstraint.UniqueNullable)
                str = dbImplementation == SqlGenerator.DbImplementation.SQLServer ? "NULL" : "NULL UNIQUE";
            else if (_Constraint == TableDefinition.FieldConstraint.UniqueNotNullable)
                str = "NOT NULL UNIQUE";
            // Only the type written into the clause changes; _FieldType, ColumnType and DbType
            // still report the declared type.
            TableDefinition.FieldType fieldType = _Constraint == TableDefinition.FieldConstraint.AutoNumber && dbImplementation == SqlGenerator.DbImplementation.SQLite ? TableDefinition.FieldType.LongInteger : _FieldType;
            return string.Format("{0} {1} {2}", SqlGenerator.EncodeField(_FieldName, dbImplementation), SqlGenerator.GetDbImplementationType(fieldType, dbImplementation, _FieldLength), str);
        }

        public Type ColumnType
        {
            get
            {
                // VarChar and Text both map to string; any type not listed maps to object.
                switch (_FieldType)
                {
                    case TableDefinition.FieldType.VarChar:
                    case TableDefinition.FieldType.Text:
                        return typeof(string);
                    case TableDefinition.FieldType.Double:
                        return typeof(double);
                    case TableDefinition.FieldType.Integer:
                        return typeof(int);
                    case TableDefinition.FieldType.DateTime:
                        return typeof(DateTime);
                    case TableDefinition.FieldType.LongInteger:
                        return typeof(long);
                    default:
                        return typeof(object);
                }
            }
        }

        public System.Data.DbType DbType
        {
            get
            {
                // Types not listed fall back to String here, while ColumnType gives object for
                // them.
                switch (_FieldType)
                {
                    case TableDefinition.FieldType.VarChar:
                        return System.Data.DbType.String;
                    case TableDefinition.FieldType.Text:
                        return System.Data.DbType.String;
                    case TableDefinition.FieldType.Double:
                        return System.Data.DbType.Double;
                    case TableDefinition.FieldType.Integer:
                        return System.Data.DbType.Int32;
                    case TableDefinition.FieldType.DateTime:
                        return System.Data.DbType.DateTime;
                    case TableDefinition.FieldType.LongInteger:
                        return System.Data.DbType.Int64;
                    default:
                        return System.Data.DbType.String;
                }
            }
        }

        public DbParameter CreateParameter(DbCommand command)
        {
            DbParameter parameter = command.CreateParameter();
            System.Data.DbType dbType = DbType;
            // With an OleDb parameter, DateTime is set through OleDbType.Date and DbType is left
            // unset; every other case sets DbType directly.
            if (dbType == System.Data.DbType.DateTime && parameter is OleDbParameter)
                ((OleDbParameter)parameter).OleDbType = OleDbType.Date;
            else
                parameter.DbType = dbType;
            // Only Text fields get an explicit size, TextParameterSize (4000 unless changed);
            // other types leave the size to the provider.
            if (_FieldType == TableDefinition.FieldType.Text)
                parameter.Size = TextParameterSize;
            parameter.Direction = ParameterDirection.Input;
            parameter.ParameterName = ParameterName;
            // SourceColumn names the column the parameter reads from when a data adapter runs the
            // command.
            parameter.SourceColumn = FieldName;
            return parameter;
        }

        public int Version => _Version;
    }
}
