using System;
using System.Collections.Generic;
using Cloud.Audit.Client.Interfaces;

namespace Security.Tests.Cloud
{
    /// <summary>Collects what the cloud client logs.</summary>
    internal class TestLogger : ISimpleLogger
    {
        /// <summary>
        /// Every write locks Lines, so a reader must lock it too while the client may still log.
        /// </summary>
        public readonly List<string> Lines = new List<string>();
        public bool IsCloudEnabled => true;
        public void Debug(string message) { lock (Lines) Lines.Add(message); }
        public void Info(string message) { lock (Lines) Lines.Add(message); }
        public void Warning(string message) { lock (Lines) Lines.Add(message); }
        public void Error(string message) { lock (Lines) Lines.Add(message); }
        /// <summary>
        /// The exception is dropped; only the message is kept.
        /// </summary>
        public void Error(string message, Exception ex) { lock (Lines) Lines.Add(message); }
    }
}
