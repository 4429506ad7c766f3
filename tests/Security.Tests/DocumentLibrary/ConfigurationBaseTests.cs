/*
 * Checks that ConfigurationBase subclasses round-trip their marked properties through SaveXml and
 * LoadXml. The cases are a plain string and int, a password marked for encryption, a TypeBoolOp
 * condition with its operator, and a TypeBoolInternalValue, plus Load with a null node. The nested
 * settings classes declare only attributed properties. SerializeProperty takes the owning type in
 * MailSettings and FolderSettings and no argument in Limits and LimitSettings, so the null-node
 * test covers both forms.
 */
using System.Linq;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using Xunit;

namespace Security.Tests.DocumentLibrary
{
    public class ConfigurationBaseTests
    {
        public class MailSettings : ConfigurationBase
        {
            [SerializeProperty(typeof(MailSettings))]
            public string Server { get; set; }

            [SerializeProperty(typeof(MailSettings))]
            public int Port { get; set; }

            /// <summary>
            /// SerializeCryptedProperty: the saved XML must not hold the plain value, while LoadXml
            /// must give it back.
            /// </summary>
            [SerializeCryptedProperty(typeof(MailSettings))]
            public string Password { get; set; }

            [SerializeProperty(typeof(MailSettings))]
            public TypeBoolOp<string> Subject { get; set; }
        }

        public class FolderSettings : ConfigurationBase
        {
            [SerializeProperty(typeof(FolderSettings))]
            public TypeBoolInternalValue Folder { get; set; }
        }

        /// <summary>
        /// Not a ConfigurationBase; it is serialized only as the value of LimitSettings.Limits.
        /// </summary>
        public class Limits
        {
            [SerializeProperty]
            public int Max { get; set; }
        }

        public class LimitSettings : ConfigurationBase
        {
            [SerializeProperty]
            public Limits Limits { get; set; }
        }

        [Fact]
        public void SavedConfigurationReloadsWithItsEncryptedPassword()
        {
            var saved = new MailSettings { Server = "smtp.example.org", Port = 587, Password = "s3cret" };
            // The same instance is written to a string, and a new one is read from it, so nothing
            // is shared between them except the XML.
            saved.SaveXml(out string xml);
            Assert.Contains("smtp.example.org", xml);
            // The server name appears as written, but the password text must not appear anywhere
            // in the XML.
            Assert.DoesNotContain("s3cret", xml);

            var loaded = new MailSettings();
            loaded.LoadXml(xml);
            Assert.Equal("smtp.example.org", loaded.Server);
            Assert.Equal(587, loaded.Port);
            Assert.Equal("s3cret", loaded.Password);
        }
    
        [Fact]
        public void SavedStringConditionReloadsWithItsOperator()
        {
            // Enabled, Value and the numeric Operator all have to survive the round trip; the
            // meaning of operator 2 is not tested.
            var saved = new MailSettings { Subject = new TypeBoolOp<string> { Enabled = true, Value = "Report", Operator = 2 } };
            saved.SaveXml(out string xml);

            var loaded = new MailSettings();
            loaded.LoadXml(xml);
            Assert.Equal("Report", loaded.Subject.Value);
            Assert.True(loaded.Subject.Enabled);
            Assert.Equal(2, loaded.Subject.Operator);
        }

        [Fact]
        public void SavedInternalValueConditionReloads()
        {
            // The value "42:Reports" is expected to give InternalValue "42" after reload, which is
            // the part before the colon.
            var saved = new FolderSettings { Folder = new TypeBoolInternalValue(new TypeBool<string> { Enabled = true, Value = "42:Reports" }) };
            saved.SaveXml(out string xml);

            var loaded = new FolderSettings();
            loaded.LoadXml(xml);
            Assert.Equal("42:Reports", loaded.Folder.Value);
            Assert.True(loaded.Folder.Enabled);
            Assert.Equal("42", loaded.Folder.InternalValue);
        }

        [Fact]
        public void LoadWithoutConfigurationNodeKeepsTheDefaults()
        {
            var loaded = new LimitSettings();
            // With a null node the object keeps its constructed state. Limits must already be
            // non-null, because Limits.Max is read without a null check.
            loaded.Load((System.Xml.XmlNode)null);
            Assert.Equal(0, loaded.Limits.Max);
            // Properties kept in a section
            var mail = new MailSettings();
            // The same holds for a class whose attributes name their owning type.
            mail.Load((System.Xml.XmlNode)null);
            Assert.Equal(0, mail.Port);
        }
    }
}
