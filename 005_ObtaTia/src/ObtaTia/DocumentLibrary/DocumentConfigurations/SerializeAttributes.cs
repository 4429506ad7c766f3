/*
 * Attributes for marking properties, each with an optional section Type. The three subclasses
 * require a section type and add no members of their own, so code that reads them can tell index
 * and crypted properties apart only by the attribute class.
 */
namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    public class SerializeProperty : System.Attribute
    {
        #region Constructors

        /// <summary>
        /// Leaves SectionType null.
        /// </summary>
        public SerializeProperty()
            : this(null)
        {
        }

        public SerializeProperty(System.Type sectionType)
        {
            SectionType = sectionType;
        }

        #endregion Constructors

        #region Properties

        private System.Type m_SectionType = null;

        public System.Type SectionType
        {
            get
            {
                return m_SectionType;
            }
            set
            {
                m_SectionType = value;
            }
        }

        #endregion Properties
    }

    public class SerializeIndexProperty : SerializeProperty
    {
        public SerializeIndexProperty(System.Type sectionType) : base(sectionType)
        {
        }
    }

    public class SerializeCryptedProperty : SerializeProperty
    {
        public SerializeCryptedProperty(System.Type sectionType) : base(sectionType)
        {
        }
    }

    public class SerializeCryptedProperty2 : SerializeProperty
    {
        public SerializeCryptedProperty2(System.Type sectionType) : base(sectionType)
        {
        }
    }
}
