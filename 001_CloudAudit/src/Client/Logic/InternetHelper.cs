/*
 * Turns a failed HTTP call, given as an HttpStatusException and its URI, into an InternetException
 * with a message for the user; the method never returns normally. For socket, timeout or
 * zero-status failures it pings a public host, opens TCP port 443 to it and then requests the URI
 * itself, throwing at the first step that fails. For a Forbidden status whose description mentions
 * SecureChannelFailure, it inspects the TLS 1.2 SCHANNEL registry keys under HKEY_LOCAL_MACHINE.
 * When no check finds a cause, a generic message is built from the inner or outer exception text.
 */
using Cloud.Audit.Client.Exceptions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Logic
{
    public static class InternetHelper
    {
        public static async Task CheckHttpStatusExceptionAsync(HttpStatusException hex, Uri uri, string logMsgPrefix = "")
        {
            // uri must be non-null; its original string is used for the probe request and in the
            // messages.
            var uriStr = uri.OriginalString;
            if (!string.IsNullOrEmpty(logMsgPrefix))
            {
                logMsgPrefix += " - ";
            }

            Trace.TraceError($"{logMsgPrefix}InternetHelper HttpStatusException: {hex}");

            // Walks to the deepest inner exception, so a SocketException wrapped in several layers
            // still triggers the connectivity probes; innerest stays null when there is no inner
            // exception.
            Exception innerest = hex.InnerException;
            while (innerest?.InnerException != null)
            {
                innerest = innerest.InnerException;
            }

            if (innerest is SocketException || innerest is TimeoutException || hex.StatusCode == 0)
            {
                // CHECK TO SEE IF FACINT IS ACTUALLY CONNECTED TO INTERNET
                Ping p = new Ping();
                PingOptions po = new PingOptions();
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] b = Encoding.ASCII.GetBytes(data);
                // The ping waits up to 2500 ms and sends the 32 ASCII bytes of data as its
                // payload.
                int timeout = 2500;

                // Verifying main launchers DNS works
                try
                {
                    PingReply pr = p.Send("www.google.com", timeout, b, po);
                    if (pr.Status != IPStatus.Success)
                    {
                        Trace.TraceError(logMsgPrefix + "Problem in user's Internet connection");
                        throw new InternetException("Could not access the Internet. Please verify your connection.");
                    }
                }
                catch
                {
                    // This catch also receives the InternetException thrown just above for a
                    // non-success reply, so that case logs both messages and throws a new
                    // exception with the same text.
                    Trace.TraceError(logMsgPrefix + "User's Internet adapter may be disabled");
                    throw new InternetException("Could not access the Internet. Please verify your connection.");
                }

                // Verifying main launcher ports work.
                // Requires port 443.
                // Initialize the TCP Client
                using (TcpClient tcpClient = new TcpClient())
                {
                    try
                    {
                        // Connect is synchronous and blocks the calling thread until it connects
                        // or fails.
                        tcpClient.Connect("www.google.com", 443);
                    }
                    catch
                    {
                        Trace.TraceError(logMsgPrefix + "Problem with port 443. May be closed or blocked by firewall.");
                        throw new InternetException(
                            "Could not access the Internet through port 443. Please verify your port 443 is open and not blocked by your firewall.");
                    }
                }

                // CHECK TO SEE IF FACINT CAN RESOLVE URL
                try
                {
                    // ResponseHeadersRead lets the request finish once headers arrive; a
                    // non-success status lands in the same catch as a DNS or network failure and
                    // is reported as a host name problem.
                    using (var hc = new HttpClient())
                    using (var resp = await hc.GetAsync(uriStr, HttpCompletionOption.ResponseHeadersRead))
                        resp.EnsureSuccessStatusCode();
                }
                catch
                {
                    Trace.TraceError(logMsgPrefix + "User's Internet connection is effective, but cannot resolve host name " + uriStr);
                    throw new InternetException("Your Internet connection is working properly, but cannot resolve host name " + uriStr + ".");
                }
            }

            // Outputs specific error message about TLS 1.2 not being enabled because that is the most common occurrence.
            // CHECK TO SEE IF TLS 1.2 ENABLED
            if (hex.StatusCode == HttpStatusCode.Forbidden)
            {
                // A null description counts as no match, so only a Forbidden status described as
                // SecureChannelFailure leads to the registry checks.
                if (hex.Description?.Contains("SecureChannelFailure") ?? false)
                {
                    string keyPath = @"SYSTEM\CurrentControlSet\Control\SecurityProviders\SCHANNEL\Protocols\TLS 1.2";

                    using (RegistryKey mainKey = Registry.LocalMachine.OpenSubKey(keyPath))
                    {
                        // OpenSubKey returns null when the key does not exist, which ends the
                        // checks with the first TLS message.
                        if (mainKey == null)
                        {
                            Trace.TraceError(logMsgPrefix + "TLS 1.2 not found. Maybe TLS is in older version or another transfer protocol is used for communication.");
                            throw new InternetException("TLS 1.2 not found. Please configure TLS 1.2 support.");
                        }

                        // Check if required subkeys exist
                        var existingSubKeys = mainKey.GetSubKeyNames();
                        // The list starts with both required subkeys and drops each one found, so
                        // the message names only the missing ones, e.g. "Client, Server" when
                        // neither exists.
                        var missingSubKeys = new List<string> { "Client", "Server" };
                        if (existingSubKeys.Contains("Client"))
                        {
                            missingSubKeys.Remove("Client");
                        }
                        if (existingSubKeys.Contains("Server"))
                        {
                            missingSubKeys.Remove("Server");
                        }

                        if (missingSubKeys.Count > 0)
                        {
                            Trace.TraceError(logMsgPrefix + $"Missing subkeys in TLS 1.2 config: {string.Join(", ", missingSubKeys)}");
                            throw new InternetException("TLS 1.2 is not properly configured. Please reconfigure and reboot.");
                        }

                        // Collect issues
                        var keysDisabled = new List<string>();
                        var keysWithInvalidType = new List<string>();

                        // Both subkeys are examined before anything is thrown, so each message can
                        // list every affected side.
                        foreach (var subKey in new[] { "Client", "Server" })
                        {
                            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath + "\\" + subKey))
                            {
                                var enabled = key?.GetValue("Enabled");
                                // An integer Enabled value other than 1 marks that side as
                                // disabled.
                                if (enabled is int val && val != 1)
                                {
                                    keysDisabled.Add(subKey);
                                }

                                // A missing Enabled value, a non-integer value or a subkey that
                                // cannot be opened all count as an invalid type.
                                if (!(enabled is int))
                                {
                                    keysWithInvalidType.Add(subKey);
                                }
                            }
                        }

                        // Throw only after all collections
                        if (keysWithInvalidType.Count > 0)
                        {
                            // Invalid types are reported first, so if one side has a string
                            // Enabled value and the other is set to 0, only the invalid-type
                            // message is thrown.
                            Trace.TraceError(logMsgPrefix + $"Invalid type for TLS 1.2 keys: {string.Join(", ", keysWithInvalidType)}");
                            throw new InternetException("TLS 1.2 configuration has invalid value types. Please fix and reboot.");
                        }

                        if (keysDisabled.Count > 0)
                        {
                            Trace.TraceError(logMsgPrefix + $"Disabled TLS 1.2 keys: {string.Join(", ", keysDisabled)}");
                            throw new InternetException("TLS 1.2 is not enabled. Please enable and reboot.");
                        }
                    }
                }
            }

            // Reached when no probe failed or no specific case applied; the thrown text prefers
            // the inner exception's message, e.g. a wrapped socket error's text over the outer
            // exception's.
            Trace.TraceInformation("InternetException - HttpStatusException not recognized. Throwing generic.");
            Trace.TraceError(logMsgPrefix + hex.Message);
            if (hex.InnerException != null)
            {
                Trace.TraceError("Inner: " + hex.InnerException.Message);
            }

            var errorMsg = hex.InnerException != null ? hex.InnerException.Message : hex.Message;
            throw new InternetException("A communication error occurred: " + errorMsg);
        }
    }
}
