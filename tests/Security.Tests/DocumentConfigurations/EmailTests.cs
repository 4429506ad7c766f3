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
                Assert.Equal("\0auditor\0s3cret", received.Auth);
                AssertDelivered(received);
            }
        }

        [Fact]
        public void SmtpSettingsReloadTheEmailSectionDecryptingThePasswordOnlyForCredentials()
        {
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
            email.To = new EmailAddress("Admin [admin@example.org]").ToArray();
            email.Subject = "Alert: report.docx";
            email.Body = "report.docx was deleted";
            email.Send();
        }

        private static void AssertDelivered(LocalSmtpReceiver.Message received)
        {
            Assert.Contains("<audit@example.org>", received.MailFrom);
            Assert.Equal(new[] { "<admin@example.org>" }, received.RcptTo);
            Assert.Contains("Subject: Alert: report.docx", received.Data);
            Assert.Contains("report.docx was deleted", received.Data);
        }

        /// <summary>
        /// A one-message SMTP receiver on a free loopback port, offering AUTH PLAIN.
        /// </summary>
        private sealed class LocalSmtpReceiver : IDisposable
        {
            public class Message
            {
                public string Auth;
                public string MailFrom;
                public List<string> RcptTo = new List<string>();
                public string Data;
            }

            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Task<Message> _session;

            public LocalSmtpReceiver()
            {
                _listener.Start();
                _session = Task.Run(Serve);
            }

            public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

            public Message Wait()
            {
                Assert.True(_session.Wait(TimeSpan.FromSeconds(30)), "no message received");
                return _session.Result;
            }

            private async Task<Message> Serve()
            {
                var message = new Message();
                using (var client = await _listener.AcceptTcpClientAsync())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 localhost ESMTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        if (verb == "EHLO")
                        {
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250 AUTH PLAIN");
                        }
                        else if (verb == "AUTH")
                        {
                            string[] parts = line.Split(' ');
                            string response = parts.Length > 2 ? parts[2] : null;
                            if (response == null)
                            {
                                writer.WriteLine("334 ");
                                response = reader.ReadLine();
                            }
                            message.Auth = Encoding.UTF8.GetString(Convert.FromBase64String(response));
                            writer.WriteLine("235 2.7.0 Authentication successful");
                        }
                        else if (verb == "MAIL")
                        {
                            message.MailFrom = line;
                            writer.WriteLine("250 OK");
                        }
                        else if (verb == "RCPT")
                        {
                            message.RcptTo.Add(line.Substring(line.IndexOf('<')).Trim());
                            writer.WriteLine("250 OK");
                        }
                        else if (verb == "DATA")
                        {
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                data.AppendLine(line);
                            }
                            message.Data = data.ToString();
                            writer.WriteLine("250 OK queued");
                        }
                        else if (verb == "QUIT")
                        {
                            writer.WriteLine("221 Bye");
                            break;
                        }
                        else
                        {
                            writer.WriteLine("250 OK");
                        }
                    }
                }
                return message;
            }

            public void Dispose()
            {
                _listener.Stop();
            }
        }
    }
}
