using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Security.Tests.DocumentConfigurations
{
    /// <summary>
    /// A one-message SMTP receiver on a free loopback port, offering AUTH PLAIN.
    /// </summary>
    internal sealed class LocalSmtpReceiver : IDisposable
    {
        public class Message
        {
            public string Auth;
            public string MailFrom;
            public List<string> RcptTo = new List<string>();
            public string Data;
        }

        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads the chosen one once the listener has
        /// started.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Task<Message> _session;

        public LocalSmtpReceiver()
        {
            _listener.Start();
            // Serving starts before any client connects; only one connection is ever accepted.
            _session = Task.Run(Serve);
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public Message Wait()
        {
            // On timeout the assert fails instead of hanging; Result rethrows a fault from Serve
            // wrapped in an AggregateException.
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
                // SMTP lines end in CRLF; AutoFlush sends each reply at once, because the client
                // waits for it before its next command.
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 localhost ESMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "EHLO")
                    {
                        writer.WriteLine("250-localhost");
                        // The hyphen marks a continued reply; the last line, without it, offers
                        // AUTH PLAIN.
                        writer.WriteLine("250 AUTH PLAIN");
                    }
                    else if (verb == "AUTH")
                    {
                        string[] parts = line.Split(' ');
                        // The initial response can ride on the AUTH line; otherwise an empty 334
                        // challenge asks for it on the next line.
                        string response = parts.Length > 2 ? parts[2] : null;
                        if (response == null)
                        {
                            writer.WriteLine("334 ");
                            response = reader.ReadLine();
                        }
                        // Any credentials are accepted; only the decoded text is kept for the
                        // test.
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
                        // Keeps everything from the first '<'; a RCPT line without one would throw
                        // here.
                        message.RcptTo.Add(line.Substring(line.IndexOf('<')).Trim());
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        // Body lines run up to the lone dot and are kept as sent.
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
                        // Leaving the loop closes the connection and completes the session task.
                        break;
                    }
                    else
                    {
                        // Any other command is accepted, so the client keeps going.
                        writer.WriteLine("250 OK");
                    }
                }
            }
            return message;
        }

        public void Dispose()
        {
            // Stopping also ends a pending accept if no client ever connected.
            _listener.Stop();
        }
    }
}
