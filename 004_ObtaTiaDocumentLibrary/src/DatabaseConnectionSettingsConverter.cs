using System;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary {

    /// <summary>
    /// Provides a converting mechanism for a DatabaseConnectionSettings object.
    /// </summary>
    public class DatabaseConnectionSettingsConverter : TypeConverter {

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseConnectionSettingsConverter() {
        }

        /// <summary>
        /// Indicates that the DatabaseConnectionSettings object supports properties
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context) {
            // Lets property grids expand the settings object into its individual properties.
            return true;
        }

        /// <summary>
        /// Returns the properties of a DatabaseConnectionSettings object
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            // The properties always come from DatabaseConnectionSettings itself, so subclass-only
            // properties are not listed, whatever value is passed in.
            return TypeDescriptor.GetProperties(typeof(DatabaseConnectionSettings));
        }
    }
}
