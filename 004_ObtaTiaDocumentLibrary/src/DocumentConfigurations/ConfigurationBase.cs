/*
 * Maps configuration objects to and from XML by walking their component-model property
 * descriptors. The static Load and Save visit every property tagged with SerializeProperty, choose
 * a reader or writer by the property's type, and recurse into nested objects and List<T> items.
 * Strings can pass through a password-derived Rijndael cipher or per-user DPAPI when the attribute
 * subclass asks for it. The instance Load and Save overloads add the identity fields and accept a
 * file path, an XML string, a document or a node. A name-based get/set API reaches properties and
 * their Enabled/Value/Operator/Unit wrapper objects, and InitProperties fills values from
 * DefaultValue attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    #region ConfigurationBase

    /// <summary>
    /// Derived configuration classes declare their settings as properties tagged with
    /// SerializeProperty. The reflection-driven Load, Save and InitProperties below then persist
    /// those settings without any per-class code.
    /// </summary>
    [DataContract]
    public abstract class ConfigurationBase
    {
        protected ConfigurationBase()
        {
            // InternalName starts as an empty string. Id, DisplayName and ReportInternalType stay
            // null until they are assigned or loaded.
            _InternalName = string.Empty;
        }

        /// <summary>
        /// These identity fields are written and read by name in Load(XmlNode) and Save(XmlNode),
        /// not through the attribute-driven property loop.
        /// </summary>
        protected string _InternalName;
        protected string _Id;
        protected string _DisplayName;
        protected string _ReportInternalType;

        [Browsable(false)]
        public virtual string InternalName
        {
            get { return _InternalName; }
            set { _InternalName = value; }
        }

        [Browsable(false)]
        public virtual string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [Browsable(false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }

        [Browsable(false)]
        public string ReportInternalType
        {
            get { return _ReportInternalType; }
            set { _ReportInternalType = value; }
        }

        #region Configuration Persistence Implementation

        #region Property list

        /// <summary>
        /// Descriptor cache built on first access from the runtime instance, so it includes
        /// properties declared by derived classes. The named getters and setters below all search
        /// it.
        /// </summary>
        private PropertyDescriptorCollection _PropertyList;
        [Browsable(false)]
        public PropertyDescriptorCollection PropertyList
        {
            get
            {
                if (_PropertyList == null)
                    _PropertyList = TypeDescriptor.GetProperties(this);
                return _PropertyList;
            }
        }

        /// <summary>
        /// Returns null both when no property has this exact, case-sensitive name and when the
        /// property's value is null.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            var property = PropertyList.Find(propertyName, false);
            if (property != null)
                return property.GetValue(this);
            return null;
        }

        /// <summary>
        /// Looks up a named sub-property on an arbitrary object, using a descriptor collection the
        /// caller already fetched for that object. Returns null when the object has no such
        /// property.
        /// </summary>
        private object GetValue(object o, string name, PropertyDescriptorCollection properties)
        {
            var enabledProp = properties.Find(name, false);
            if (enabledProp != null)
                return enabledProp.GetValue(o);
            return null;
        }

        /// <summary>
        /// Used for wrapper-typed settings such as TypeBool values. The named property's value must
        /// expose a bool Enabled and a Value, because the result of GetValue is unboxed straight to
        /// bool.
        /// </summary>
        public object GetPropertyValue(string propertyName, out bool enabled)
        {
            enabled = false;
            var property = GetPropertyValue(propertyName);

            var properties = TypeDescriptor.GetProperties(property);
            enabled = (bool)GetValue(property, "Enabled", properties);

            return GetValue(property, "Value", properties);
        }

        /// <summary>
        /// Same as the two-out overload, but also unboxes Operator and Unit as int. The wrapper
        /// must expose all four sub-properties with these exact types.
        /// </summary>
        public object GetPropertyValue(string propertyName, out bool enabled, out int operatorIndex, out int unit)
        {
            enabled = false;
            operatorIndex = 0;
            unit = 0;
            var property = GetPropertyValue(propertyName);

            var properties = TypeDescriptor.GetProperties(property);
            enabled = (bool)GetValue(property, "Enabled", properties);
            operatorIndex = (int)GetValue(property, "Operator", properties);
            unit = (int)GetValue(property, "Unit", properties);

            return GetValue(property, "Value", properties);
        }

        /// <summary>
        /// An unknown property name is silently ignored.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            var property = PropertyList.Find(propertyName, false);
            if (property != null)
                property.SetValue(this, value);
        }


        /// <summary>
        /// Builds a fresh wrapper through its parameterless constructor and replaces the whole
        /// property value, rather than changing the existing object. Any sub-property not set here,
        /// such as Operator or Unit, goes back to the constructor's default.
        /// </summary>
        public void SetPropertyValue(string propertyName, bool enabled, object value)
        {
            var property = PropertyList.Find(propertyName, false);
            if (property != null)
            {
                var obj = Activator.CreateInstance(property.PropertyType);

                // Descriptors are taken from the declared property type, so the new object must be
                // exactly that type for the setters to apply to it.
                var properties = TypeDescriptor.GetProperties(property.PropertyType);
                SetValue(obj, "Enabled", enabled, properties);
                SetValue(obj, "Value", value, properties);

                property.SetValue(this, obj);
            }
        }

        /// <summary>
        /// A missing sub-property is skipped, so the same helper works for wrappers that lack
        /// Operator or Unit.
        /// </summary>
        private void SetValue(object o, string name, object value, PropertyDescriptorCollection properties)
        {
            var property = properties.Find(name, false);
            if (property != null)
                property.SetValue(o, value);
        }

        /// <summary>
        /// Like the three-argument overload, but also fills Operator and Unit. Enabled and Value
        /// are set first, then the other two, on a new instance.
        /// </summary>
        public void SetPropertyValue(string propertyName, bool enabled, int operatorIndex, int unit, object value)
        {
            var property = PropertyList.Find(propertyName, false);
            if (property != null)
            {
                var obj = Activator.CreateInstance(property.PropertyType);

                var properties = TypeDescriptor.GetProperties(property.PropertyType);
                SetValue(obj, "Enabled", enabled, properties);
                SetValue(obj, "Value", value, properties);
                SetValue(obj, "Operator", operatorIndex, properties);
                SetValue(obj, "Unit", unit, properties);

                property.SetValue(this, obj);
            }
        }

        #endregion

        #region Loading

        /// <summary>
        /// Each tagged property is read from a section: a child section named after
        /// SectionType.Name when the attribute names one, otherwise the given node itself. The
        /// DefaultValue attribute's value, or a typed zero, is passed as the reader's second
        /// argument. That value is unboxed with an exact cast, so a double property needs
        /// DefaultValue(5.0) rather than DefaultValue(5).
        /// </summary>
        public static void Load(XmlNode xmlConfigNode, object myObject)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(myObject))
            {
                var defaultValue = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];

                // Properties without this attribute are not loaded. The string and TypeBool<int>
                // branches then test which subclass of the attribute was found.
                var attr = (SerializeProperty)property.Attributes[typeof(SerializeProperty)];
                if (attr == null)
                    continue;

                XmlSection xmlSection;
                if (attr.SectionType != null)
                    xmlSection = XmlDataHelper.GetSection(xmlConfigNode, attr.SectionType.Name);
                else
                    xmlSection = new XmlSection(xmlConfigNode);

                // Branch order matters. Enums come first because they never equal typeof(int);
                // they are stored as int and rebuilt with Enum.ToObject. The closed generic
                // wrappers are tested before the open-generic enum checks. Any type not matched by
                // these branches falls through to the nested-object branch at the end.
                if (property.PropertyType.IsEnum)
                    property.SetValue(myObject, Enum.ToObject(property.PropertyType, xmlSection.ReadInt(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value)));
                else if (property.PropertyType == typeof(int))
                    property.SetValue(myObject, xmlSection.ReadInt(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value));
                else if (property.PropertyType == typeof(long))
                    property.SetValue(myObject, xmlSection.ReadLong(property.Name, defaultValue == null ? 0 : (long)defaultValue.Value));
                else if (property.PropertyType == typeof(double))
                    property.SetValue(myObject, xmlSection.ReadDouble(property.Name, defaultValue == null ? 0 : (double)defaultValue.Value));
                else if (property.PropertyType == typeof(string))
                {
                    var str = xmlSection.ReadString(property.Name, defaultValue == null ? string.Empty : (string)defaultValue.Value);
                    // Decryption uses SectionType.Name as the password, so an encrypted string
                    // property must have a SectionType. It must also be the same one used when the
                    // value was saved.
                    if (attr is SerializeCryptedProperty)
                        str = EncryptDecryptString(false, str, attr.SectionType.Name);
                    if (attr is SerializeCryptedProperty2)
                        str = EncryptDecryptProtectedDataString(false, str, attr.SectionType.Name);
                    property.SetValue(myObject, str);
                }
                else if (property.PropertyType == typeof(bool))
                    property.SetValue(myObject, xmlSection.ReadBool(property.Name, defaultValue != null && (bool)defaultValue.Value));
                else if (property.PropertyType == typeof(DateTime))
                    property.SetValue(myObject, xmlSection.ReadDateTime(property.Name, defaultValue == null ? DateTime.MinValue : (DateTime)defaultValue.Value));
                else if (property.PropertyType == typeof(TimeSpan))
                    property.SetValue(myObject, xmlSection.ReadTimeSpan(property.Name, defaultValue == null ? new TimeSpan(0) : (TimeSpan)defaultValue.Value));
                else if (property.PropertyType == typeof(TypeBool<string>))
                    property.SetValue(myObject, xmlSection.ReadStringBool(property.Name, defaultValue == null ? string.Empty : (string)defaultValue.Value));
                else if (property.PropertyType == typeof(TypeBoolString))
                    property.SetValue(myObject, xmlSection.ReadStringBoolEx(property.Name, defaultValue == null ? string.Empty : (string)defaultValue.Value));
                else if (property.PropertyType == typeof(TypeBoolInternalValue))
                    property.SetValue(myObject, new TypeBoolInternalValue(xmlSection.ReadStringBoolEx(property.Name, defaultValue == null ? string.Empty : (string)defaultValue.Value)));
                else if (property.PropertyType == typeof(TypeBool<int>))
                {
                    // SerializeIndexProperty selects the index form of the reader; otherwise the
                    // plain int form is used. Save makes the same choice, so each value is read
                    // back in the format it was written in.
                    if (attr is SerializeIndexProperty)
                        property.SetValue(myObject, xmlSection.ReadIndexBool(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value));
                    else property.SetValue(myObject, xmlSection.ReadIntBool(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value));
                }
                else if (property.PropertyType == typeof(TypeBool<double>))
                    property.SetValue(myObject, xmlSection.ReadDoubleBool(property.Name, defaultValue == null ? 0 : (double)defaultValue.Value));
                else if (property.PropertyType == typeof(TypeBoolOp<string>))
                    property.SetValue(myObject, xmlSection.ReadStringBoolOp(property.Name, defaultValue == null ? string.Empty : (string)defaultValue.Value));
                else if (property.PropertyType == typeof(TypeBoolOp<int>))
                {
                    if (attr is SerializeIndexProperty)
                        property.SetValue(myObject, xmlSection.ReadIndexBoolOp(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value));
                    else property.SetValue(myObject, xmlSection.ReadIntBoolOp(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value));
                }
                else if (property.PropertyType == typeof(TypeBoolOp<double>))
                    property.SetValue(myObject, xmlSection.ReadDoubleBoolOp(property.Name, defaultValue == null ? 0 : (double)defaultValue.Value));
                
                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TypeBoolOp<>) && property.PropertyType.GetGenericArguments()[0].IsEnum)
                {
                    // An enum-based TypeBoolOp is read in index form and then passed to a
                    // constructor of the concrete generic type that takes an ITypeBoolOp. The
                    // property type must provide that constructor.
                    ITypeBoolOp t = xmlSection.ReadIndexBoolOp(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value);
                    object enumBoolOp = (ITypeBoolOp)Activator.CreateInstance(property.PropertyType, new object[] { t });
                    property.SetValue(myObject, enumBoolOp);
                }
                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TypeBool<>) && property.PropertyType.GetGenericArguments()[0].IsEnum)
                {
                    // Same as the TypeBoolOp case above: the index-form TypeBool is wrapped by the
                    // enum-typed generic through its ITypeBool constructor.
                    ITypeBool t = xmlSection.ReadIndexBool(property.Name, defaultValue == null ? 0 : (int)defaultValue.Value);
                    var enumBool = Activator.CreateInstance(property.PropertyType, new object[] { t });
                    property.SetValue(myObject, enumBool);
                }
                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    // The list lives in a child element named after the property. When that
                    // element is absent, the existing list is left untouched. When the property
                    // itself returns null, nothing is loaded, so objects must create their lists
                    // beforehand.
                    var xmlNode = xmlSection.Node == null ? null : xmlSection.Node.SelectSingleNode(property.Name);
                    if (xmlNode != null)
                    {
                        var list = (IList)property.GetValue(myObject);
                        if (list != null)
                        {
                            // Clearing first keeps a second Load from appending duplicates to
                            // items that are already present.
                            list.Clear();
                            var itemType = property.PropertyType.GetGenericArguments()[0];
                            foreach (XmlNode node in xmlNode.ChildNodes)
                            {
                                if (itemType == typeof(string))
                                    list.Add(node.InnerText);
                                else
                                {
                                    string typeString = null;
                                    // An optional Type child names a concrete item class to build.
                                    // It is remapped through DocumentTreeHelper.DocumentTreeLegacy
                                    // when that table has an entry for it. Without it, the
                                    // declared item type's parameterless constructor is used.
                                    var type = node.SelectSingleNode("Type");
                                    if (type != null)
                                    {
                                        typeString = type.InnerText;
                                        string newTypeString;
                                        if (DocumentTreeHelper.DocumentTreeLegacy.TryGetValue(typeString, out newTypeString))
                                            typeString = newTypeString;
                                    }
                                    var item = string.IsNullOrEmpty(typeString) ? Activator.CreateInstance(itemType) : CreateListItem(itemType, typeString);
                                    Load(node, item);
                                    list.Add(item);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A new instance always replaces the current value, even when the XML has no
                    // matching node, so the sub-object then keeps only its constructor defaults.
                    // With a SectionType, the section node itself holds the sub-object's fields.
                    // Otherwise they sit in a child element named after the property.
                    var subObject = Activator.CreateInstance(property.PropertyType);
                    XmlNode xmlSubNode;
                    if (attr.SectionType != null)
                        xmlSubNode = xmlSection.Node;
                    else
                        xmlSubNode = xmlSection.Node == null ? null : xmlSection.Node.SelectSingleNode(property.Name);
                    if (xmlSubNode != null)
                        Load(xmlSubNode, subObject);

                    property.SetValue(myObject, subObject);
                }
            }
        }

        /// <summary>
        /// Resolves the full type name only inside the item type's own assembly and returns null
        /// when nothing matches. It throws InvalidDataException when the named type cannot be
        /// assigned to the list's item type or is abstract. This stops the XML from placing an
        /// unrelated or non-instantiable object in the list.
        /// </summary>
        private static object CreateListItem(Type itemType, string typeString)
        {
            var type = itemType.Assembly.GetType(typeString);
            if (type == null)
                return null;
            if (!itemType.IsAssignableFrom(type) || type.IsAbstract)
                throw new InvalidDataException("Type '" + typeString + "' is not a valid item type for a list of " + itemType.FullName + ".");
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The identity fields are read before the reflection pass. InternalName falls back to
        /// null, so each load resets it. Id and ReportInternalType keep their current values when
        /// their elements are missing. DisplayName is read after the pass.
        /// </summary>
        public virtual void Load(XmlNode xmlConfigNode)
        {
            if (xmlConfigNode != null)
            {
                _InternalName = XmlDataHelper.ReadString(xmlConfigNode, "InternalName", null);
                _Id = XmlDataHelper.ReadString(xmlConfigNode, "Id", _Id);
                _ReportInternalType = XmlDataHelper.ReadString(xmlConfigNode, "ReportInternalType", _ReportInternalType);
            }
            Load(xmlConfigNode, this);

            if (xmlConfigNode != null)
                _DisplayName = XmlDataHelper.ReadString(xmlConfigNode, "DisplayName", _DisplayName);
            // When InternalName is still empty, it takes the element's own name, unless that name
            // is "Configuration". For example, loading <Invoice> with no InternalName child gives
            // InternalName "Invoice".
            if (string.IsNullOrEmpty(_InternalName) && xmlConfigNode != null && xmlConfigNode.Name != "Configuration")
                _InternalName = xmlConfigNode.Name;


        }

        public virtual void Load(XmlDocument xmlConfiguration)
        {
            // XmlDataHelper locates the configuration node inside the document. The node-level
            // overload above then does the actual reading.
            var xmlConfigNode = XmlDataHelper.GetConfigurationNode(xmlConfiguration);
            Load(xmlConfigNode);
        }

        /// <summary>
        /// Reads the file into a new XmlDocument and passes it on through the document overload.
        /// </summary>
        public void Load(string xmlConfigurationPath)
        {
            var xmlConfiguration = new XmlDocument();
            xmlConfiguration.Load(xmlConfigurationPath);
            Load(xmlConfiguration);
        }

        public void Save(out XmlDocument xmlConfigDoc)
        {
            // A new document gets its configuration node from GetCreateConfigurationNode, and the
            // virtual node-level Save fills it.
            xmlConfigDoc = new XmlDocument();
            var xmlConfigNode = XmlDataHelper.GetCreateConfigurationNode(xmlConfigDoc);
            Save(xmlConfigNode);

        }

        public void Save(string xmlConfigurationPath)
        {
            XmlDocument xmlConfigurationDoc;

            Save(out xmlConfigurationDoc);

            xmlConfigurationDoc.Save(xmlConfigurationPath);

        }

        /// <summary>
        /// Parses the XML string into a new document and loads from it, the reverse of SaveXml.
        /// </summary>
        public void LoadXml(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Load(doc);
        }

        /// <summary>
        /// Follows the same route as Save(out XmlDocument) but returns the document's OuterXml
        /// instead of the document.
        /// </summary>
        public void SaveXml(out string xml)
        {
            var doc = new XmlDocument();
            Save(XmlDataHelper.GetCreateConfigurationNode(doc));
            xml = doc.OuterXml;
        }

        #endregion

        #region Saving

        /// <summary>
        /// Mirrors static Load branch for branch, so each type is written in the form Load reads
        /// back. Sections are created here with CreateSection, where Load looks them up with
        /// GetSection.
        /// </summary>
        public static void Save(XmlNode xmlConfigurationNode, object myObject)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(myObject))
            {
                var defaultValue = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];

                var attr = (SerializeProperty)property.Attributes[typeof(SerializeProperty)];
                if (attr == null)
                    continue;

                XmlSection xmlSection;
                if (attr.SectionType != null)
                    xmlSection = XmlDataHelper.CreateSection(xmlConfigurationNode, attr.SectionType.Name);
                else
                    xmlSection = new XmlSection(xmlConfigurationNode);

                // The boxed enum is unboxed as int, which works only for enums whose underlying
                // type is int.
                if (property.PropertyType.IsEnum)
                    xmlSection.WriteInt(property.Name, (int)property.GetValue(myObject));
                else if (property.PropertyType == typeof(int))
                    xmlSection.WriteInt(property.Name, (int)property.GetValue(myObject));
                else if (property.PropertyType == typeof(long))
                    xmlSection.WriteLong(property.Name, (long)property.GetValue(myObject));
                else if (property.PropertyType == typeof(double))
                    xmlSection.WriteDouble(property.Name, (double)property.GetValue(myObject));
                else if (property.PropertyType == typeof(string))
                {
                    var stry = (string)property.GetValue(myObject);
                    // Encrypts with SectionType.Name as the password, matching the decryption in
                    // Load. An empty or null string is written as an empty string.
                    if (attr is SerializeCryptedProperty)
                        stry = EncryptDecryptString(true, stry, attr.SectionType.Name);
                    if (attr is SerializeCryptedProperty2)
                        stry = EncryptDecryptProtectedDataString(true, stry, attr.SectionType.Name);
                    xmlSection.WriteString(property.Name, stry);
                }
                else if (property.PropertyType == typeof(bool))
                    xmlSection.WriteBool(property.Name, (bool)property.GetValue(myObject));
                else if (property.PropertyType == typeof(DateTime))
                    xmlSection.WriteDateTime(property.Name, (DateTime)property.GetValue(myObject));
                else if (property.PropertyType == typeof(TimeSpan))
                    xmlSection.WriteTimeSpan(property.Name, (TimeSpan)property.GetValue(myObject));
                else if (property.PropertyType == typeof(TypeBool<string>) || property.PropertyType == typeof(TypeBoolString) || property.PropertyType == typeof(TypeBoolInternalValue))
                    xmlSection.WriteStringBool(property.Name, (TypeBool<string>)property.GetValue(myObject));
                else if (property.PropertyType == typeof(TypeBool<int>))
                {
                    if (attr is SerializeIndexProperty)
                        xmlSection.WriteIndexBool(property.Name, (TypeBool<int>)property.GetValue(myObject));
                    else xmlSection.WriteIntBool(property.Name, (TypeBool<int>)property.GetValue(myObject));
                }
                else if (property.PropertyType == typeof(TypeBool<double>))
                    xmlSection.WriteDoubleBool(property.Name, (TypeBool<double>)property.GetValue(myObject));
                else if (property.PropertyType == typeof(TypeBoolOp<string>))
                    xmlSection.WriteStringBoolOp(property.Name, (TypeBoolOp<string>)property.GetValue(myObject));
                else if (property.PropertyType == typeof(TypeBoolOp<int>))
                {
                    if (attr is SerializeIndexProperty)
                        xmlSection.WriteIndexBoolOp(property.Name, (TypeBoolOp<int>)property.GetValue(myObject));
                    else xmlSection.WriteIntBoolOp(property.Name, (TypeBoolOp<int>)property.GetValue(myObject));
                }
                else if (property.PropertyType == typeof(TypeBoolOp<double>))
                    xmlSection.WriteDoubleBoolOp(property.Name, (TypeBoolOp<double>)property.GetValue(myObject));

                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TypeBoolOp<>) && property.PropertyType.GetGenericArguments()[0].IsEnum)
                {
                    // An enum-based wrapper is converted to its int form through the
                    // TypeBoolOp<int>(ITypeBoolOp) constructor. It is written only when the held
                    // Value's runtime type is an enum; otherwise no element is written for the
                    // property.
                    var enumBoolOp = (ITypeBoolOp)property.GetValue(myObject);
                    if (enumBoolOp.Value.GetType().IsEnum)
                        xmlSection.WriteIntBoolOp(property.Name, new TypeBoolOp<int>(enumBoolOp));
                }
                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TypeBool<>) && property.PropertyType.GetGenericArguments()[0].IsEnum)
                {
                    // Same conversion for TypeBool: the value goes into a TypeBool<int> and is
                    // written in int form, only when the held value's runtime type is an enum.
                    var enumBool = (ITypeBool)property.GetValue(myObject);
                    if (enumBool.Value.GetType().IsEnum)
                        xmlSection.WriteIntBool(property.Name, new TypeBool<int>(enumBool));
                }
                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    // The container element is always created, so a null list saves as an empty
                    // container. Each item gets a child named after the declared item type's Name.
                    var itemType = property.PropertyType.GetGenericArguments()[0];
                    var node = xmlSection.GetCreateNode(property.Name);
                    var coll = (IList)property.GetValue(myObject);
                    if (coll != null)
                    {
                        foreach (var item in coll)
                        {
                            var itemNode = XmlDataHelper.AddNode(node, itemType.Name);
                            if (itemType == typeof(string))
                                itemNode.InnerText = (string)item;
                            else
                            {
                                // A Type child records a subclass so that CreateListItem can
                                // rebuild it on load. For example, a Derived item in a List<Base>
                                // is written as a Base element whose Type child is Derived's full
                                // name.
                                if (item.GetType() != itemType)
                                    XmlDataHelper.WriteString(itemNode, "Type", item.GetType().FullName);
                                Save(itemNode, item);
                            }
                        }
                    }
                }
                else
                {
                    // Uses the same node choice as Load: the section node itself when SectionType
                    // is set, otherwise a new child element named after the property.
                    XmlNode xmlSubNode;
                    if (attr.SectionType != null)
                        xmlSubNode = xmlSection.Node;
                    else
                        xmlSubNode = XmlDataHelper.AddNode(xmlSection.Node, property.Name);
                    Save(xmlSubNode, property.GetValue(myObject));
                }
            }
        }

        /// <summary>
        /// Writes the runtime type's full name under SelectedDocument, followed by the identity
        /// fields, before the attribute-driven properties.
        /// </summary>
        public virtual void Save(XmlNode xmlConfigurationNode)
        {
            XmlDataHelper.WriteString(xmlConfigurationNode, "SelectedDocument", GetType().FullName);
            XmlDataHelper.WriteString(xmlConfigurationNode, "DisplayName", _DisplayName);
            XmlDataHelper.WriteString(xmlConfigurationNode, "InternalName", _InternalName);
            XmlDataHelper.WriteString(xmlConfigurationNode, "Id", _Id);
            XmlDataHelper.WriteString(xmlConfigurationNode, "ReportInternalType", _ReportInternalType);
            Save(xmlConfigurationNode, this);
        }

        #endregion

        /// <summary>
        /// Works in both directions. Encrypting turns UTF-16 bytes into Rijndael cipher text
        /// encoded as Base64; decrypting reverses this. The key and IV come from Rfc2898DeriveBytes
        /// over the password and a fixed salt. Null or empty input returns an empty string without
        /// any crypto work.
        /// </summary>
        public static string EncryptDecryptString(bool bEncrypt, string inputString, string password)
        {
            var outStr = string.Empty;
            if (string.IsNullOrEmpty(inputString))
            {
                return outStr;
            }
            var arr = bEncrypt ? new UnicodeEncoding().GetBytes(inputString) : Convert.FromBase64String(inputString);

            // The key is kept in ErasableData so that its buffer is zeroed when the using block
            // ends.
            using (var key = new ErasableData(16))
            {
                var keyGenerator = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes("<SALT_PLACEHOLDER>"));
                // Successive GetBytes calls continue the derived byte stream. The first 16 bytes
                // become the key and the next 16 the IV, so the two differ while both still depend
                // only on the password.
                key.Data = keyGenerator.GetBytes(16);

                var rijndael = Rijndael.Create();
                rijndael.Key = key.Data;
                rijndael.IV = keyGenerator.GetBytes(16);
                using (var ms = new MemoryStream())
                {
                    var cryptStream = new CryptoStream(ms, bEncrypt ? rijndael.CreateEncryptor() : rijndael.CreateDecryptor(), CryptoStreamMode.Write);

                    cryptStream.Write(arr, 0, arr.Length);
                    // FlushFinalBlock writes the final padded block. Without it, the output would
                    // be missing its last block.
                    cryptStream.FlushFinalBlock();
                    cryptStream.Close();
                    rijndael.Clear();
                    cryptStream.Clear();


                    // ToArray still returns the contents after closing the CryptoStream has also
                    // closed the MemoryStream.
                    var outArr = ms.ToArray();
                    outStr = bEncrypt ? Convert.ToBase64String(outArr) : Encoding.Unicode.GetString(outArr);
                }
            }


            return outStr;
        }

        /// <summary>
        /// Protects data with Windows DPAPI under the current user's scope and a fixed entropy
        /// value, in the same UTF-16 and Base64 format as EncryptDecryptString. A
        /// CryptographicException is swallowed and yields an empty string. For example, decrypting
        /// under a different user returns "".
        /// </summary>
        public static string EncryptDecryptProtectedDataString(bool bEncrypt, string inputString, string password)
        {
            var outStr = string.Empty;
            if (string.IsNullOrEmpty(inputString))
                return outStr;
            var arr = bEncrypt ? new UnicodeEncoding().GetBytes(inputString) : Convert.FromBase64String(inputString);
            try
            {
                var cryptoArr = bEncrypt ? ProtectedData.Protect(arr, Encoding.UTF8.GetBytes("<ENTROPY_PLACEHOLDER>"), DataProtectionScope.CurrentUser)
                                : ProtectedData.Unprotect(arr, Encoding.UTF8.GetBytes("<ENTROPY_PLACEHOLDER>"), DataProtectionScope.CurrentUser);
                outStr = bEncrypt ? Convert.ToBase64String(cryptoArr) : Encoding.Unicode.GetString(cryptoArr);
            }
            catch (CryptographicException) { }
            return outStr;
        }

        #region Automatic Initialization

        /// <summary>
        /// Only properties with a SerializeProperty or a DefaultValue are initialised. The chained
        /// &amp;&amp; stops at the first initializer that recognises the type. For example, an int
        /// property with DefaultValue(3) fails InitEnumProperty, then InitValueProperty&lt;int&gt;
        /// matches and sets 3. DateTime, List&lt;T&gt; and nested-object properties match none of
        /// these and keep their current values.
        /// </summary>
        public static void InitProperties(object myObject)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(myObject))
            {
                var defaultValue = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];

                var attr = (SerializeProperty)property.Attributes[typeof(SerializeProperty)];
                if (attr == null && defaultValue == null)
                    continue;

                if (!InitEnumProperty(myObject, property, defaultValue)
                    && !InitValueProperty(myObject, property, defaultValue, 0)
                    && !InitValueProperty(myObject, property, defaultValue, 0L)
                    && !InitValueProperty(myObject, property, defaultValue, 0.0)
                    && !InitValueProperty(myObject, property, defaultValue, string.Empty)
                    && !InitValueProperty(myObject, property, defaultValue, false)
                    && !InitValueProperty(myObject, property, defaultValue, new TimeSpan(0))
                    && !InitBoolProperty(myObject, property, defaultValue, 0)
                    && !InitBoolProperty(myObject, property, defaultValue, 0.0)
                    && !InitBoolProperty(myObject, property, defaultValue, string.Empty)
                    && !InitBoolOpProperty(myObject, property, defaultValue, 0)
                    && !InitBoolOpProperty(myObject, property, defaultValue, 0.0)
                    && !InitBoolOpProperty(myObject, property, defaultValue, string.Empty))
                {
                    // Runs only when every typed initializer declined. It handles TypeBoolOp and
                    // TypeBool over an enum by assigning Value through the non-generic interface.
                    if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TypeBoolOp<>) && property.PropertyType.GetGenericArguments()[0].IsEnum)
                    {
                        var enumBoolOp = (ITypeBoolOp)Activator.CreateInstance(property.PropertyType);
                        // Without a DefaultValue, Value receives a boxed int 0 rather than an enum
                        // member.
                        enumBoolOp.Value = defaultValue == null ? 0 : (object)defaultValue.Value;
                        property.SetValue(myObject, enumBoolOp);
                    }
                    else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TypeBool<>) && property.PropertyType.GetGenericArguments()[0].IsEnum)
                    {
                        var enumBool = (ITypeBool)Activator.CreateInstance(property.PropertyType);
                        enumBool.Value = defaultValue == null ? 0 : (object)defaultValue.Value;
                        property.SetValue(myObject, enumBool);
                    }
                }
            }
        }

        /// <summary>
        /// The DefaultValue must unbox as int; without one, the enum property is set to 0.
        /// </summary>
        private static bool InitEnumProperty(object o, PropertyDescriptor p, DefaultValueAttribute d)
        {
            if (!p.PropertyType.IsEnum)
                return false;
            p.SetValue(o, d == null ? 0 : (int)d.Value);
            return true;
        }

        /// <summary>
        /// The typed zero argument does two jobs. It selects T, which must equal the property type
        /// exactly, and it supplies the fallback when no DefaultValue is present.
        /// </summary>
        private static bool InitValueProperty<T>(object o, PropertyDescriptor p, DefaultValueAttribute d, T defaultValue)
        {
            if (p.PropertyType != typeof(T))
                return false;
            p.SetValue(o, d == null ? defaultValue : (T)d.Value);
            return true;
        }

        /// <summary>
        /// Creates a fresh TypeBool&lt;T&gt; holding the default Value. Enabled is left at whatever
        /// the constructor sets.
        /// </summary>
        private static bool InitBoolProperty<T>(object o, PropertyDescriptor p, DefaultValueAttribute d, T defaultValue)
        {
            if (p.PropertyType != typeof(TypeBool<T>))
                return false;
            p.SetValue(o, new TypeBool<T>() { Value = d == null ? defaultValue : (T)d.Value });
            return true;
        }

        /// <summary>
        /// Same as InitBoolProperty but for TypeBoolOp&lt;T&gt;, so Operator and Unit also keep
        /// their constructor values.
        /// </summary>
        private static bool InitBoolOpProperty<T>(object o, PropertyDescriptor p, DefaultValueAttribute d, T defaultValue)
        {
            if (p.PropertyType != typeof(TypeBoolOp<T>))
                return false;
            p.SetValue(o, new TypeBoolOp<T>() { Value = d == null ? defaultValue : (T)d.Value });
            return true;
        }


        /// <summary>
        /// Convenience overload for derived classes, such as constructors that want their
        /// DefaultValue attributes applied to themselves.
        /// </summary>
        protected void InitProperties()
        {
            InitProperties(this);
        } 

        #endregion

        #endregion
    }

    #endregion ConfigurationBase

    /// <summary>
    /// Fixed-size byte buffer for key material. It is zeroed on Dispose, and the setter pins it so
    /// the array stays at one address. Data must be assigned before Dispose, because Dispose frees
    /// the handle the setter allocates.
    /// </summary>
    internal class ErasableData : IDisposable
    {
        public ErasableData(int size)
        {
            _vData = new byte[size];
        }

        private byte[] _vData;
        private GCHandle _vHandle;


        public void Dispose()
        {
            // Zeroing the array before freeing the pin clears the stored key bytes.
            Array.Clear(_vData, 0, _vData.Length);
            _vHandle.Free();
        }

        public byte[] Data
        {
            get { return _vData; }
            set
            {
                // The incoming bytes are copied into the existing array rather than replacing the
                // reference, so Dispose clears the same buffer that was pinned here.
                _vHandle = GCHandle.Alloc(_vData, GCHandleType.Pinned);
                var data = value;
                // A value longer than the buffer makes Array.Copy throw, and a shorter one leaves
                // the tail zero. ErasableData(16) receiving a 16-byte key fills it exactly.
                Array.Copy(data, _vData, data.Length);
            }
        }
    }
}
