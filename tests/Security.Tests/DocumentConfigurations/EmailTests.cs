using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using Xunit;

namespace Security.Tests.DocumentConfigurations
{
    public class EmailTests
    {
        [Fact]
        public void CreateEmailPicksNetEmailBelowProvideCredentialsAndMailKitFromThere()
        {
            // The class follows Authentication: None and Windows give NetEmail, ProvideCredentials
            // gives MailKitEmail.
            Assert.IsType<NetEmail>(Email.CreateEmail(new EmailSmtpSettings { Authentication = SmtpAuthentication.None }));
            Assert.IsType<NetEmail>(Email.CreateEmail(new EmailSmtpSettings { Authentication = SmtpAuthentication.Windows }));
            Assert.IsType<MailKitEmail>(Email.CreateEmail(new EmailSmtpSettings { Authentication = SmtpAuthentication.ProvideCredentials }));
        }

        [Fact]
        public void NetEmailDeliversToTheConfiguredServer()
        {
            using (var server = new LocalSmtpReceiver())
            {
                Send(new EmailSmtpSettings { SmtpServer = "127.0.0.1", SmtpPort = server.Port, Authentication = SmtpAuthentication.None });

                var received = server.Wait();
                // With no authentication no AUTH command is sent, so Auth stays null.
                Assert.Null(received.Auth);
                AssertDelivered(received);
            }
        }

        [Fact]
        public void MailKitEmailSignsInWithTheCredentialsAndDelivers()
        {
            using (var server = new LocalSmtpReceiver())
            {
                Send(new EmailSmtpSettings { SmtpServer = "127.0.0.1", SmtpPort = server.Port, Authentication = SmtpAuthentication.ProvideCredentials, UserName = "auditor", Password = "s3cret" });

                var received = server.Wait();
                // AUTH PLAIN decodes to an empty authorization identity, then the user name and
                // password, each after a NUL.
                Assert.Equal("\0auditor\0s3cret", received.Auth);
                AssertDelivered(received);
            }
        }

        [Fact]
        public void SmtpSettingsReloadTheEmailSectionDecryptingThePasswordOnlyForCredentials()
        {
            // The password is stored encrypted with the section name, the form Load decrypts.
            string stored = ConfigurationBase.EncryptDecryptString(true, "s3cret", "EmailSettingsSection");
            var xml = new XmlDocument();
            xml.LoadXml("<Configuration><EmailSettingsSection><SmtpServer>mail.example.org</SmtpServer><SmtpPort>587</SmtpPort>"
                + "<Authentication>2</Authentication><UserName>auditor</UserName><Password>" + stored + "</Password></EmailSettingsSection></Configuration>");

            var settings = new EmailSmtpSettings();
            settings.Load(xml);
            Assert.Equal("mail.example.org", settings.SmtpServer);
            Assert.Equal(587, settings.SmtpPort);
            Assert.Equal(SmtpAuthentication.ProvideCredentials, settings.Authentication);
            Assert.Equal("auditor", settings.UserName);
            Assert.Equal("s3cret", settings.Password);

            // With Authentication 0 the stored user name and password are not loaded, so both stay
            // null.
            xml.SelectSingleNode("Configuration/EmailSettingsSection/Authentication").InnerText = "0";
            var anonymous = new EmailSmtpSettings();
            anonymous.Load(xml);
            Assert.Null(anonymous.UserName);
            Assert.Null(anonymous.Password);
        }

        private static void Send(EmailSmtpSettings settings)
        {
            settings.From = "audit@example.org";
            var email = Email.CreateEmail(settings);
            email.From = settings.GetSender();
            // Display name plus address in square brackets; only the address reaches RCPT TO.
            email.To = new EmailAddress("Admin [admin@example.org]").ToArray();
            email.Subject = "Alert: report.docx";
            email.Body = "report.docx was deleted";
            email.Send();
        }

        private static void AssertDelivered(LocalSmtpReceiver.Message received)
        {
            // MailFrom holds the whole command line, so only the bracketed address is checked.
            Assert.Contains("<audit@example.org>", received.MailFrom);
            Assert.Equal(new[] { "<admin@example.org>" }, received.RcptTo);
            Assert.Contains("Subject: Alert: report.docx", received.Data);
            Assert.Contains("report.docx was deleted", received.Data);
        }
    }
}
