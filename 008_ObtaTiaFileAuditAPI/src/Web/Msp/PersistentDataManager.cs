/*
 * Keeps license-check state and a list of client records in memory and persists them as one JSON
 * string through Connection.LoadLsaString and SaveLsaString under the key "DATA$FA-MSP". The
 * constructor loads any stored string and replaces the default data with it. Each property setter
 * and each client-list change updates the data under a lock and then rewrites the whole serialized
 * object. Load and save errors are logged and swallowed, so the object falls back to defaults or
 * keeps unsaved changes.
 */
using System;
using System.Collections.Generic;

using ObtaTia.Base;

using NativeLibrary;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ObtaTia.FileAuditAPI.Web.Msp
{
    public class PersistentDataManager
    {
        /// <summary>
        /// Its property names become the JSON keys, so renaming one stops previously saved values
        /// from mapping back, and Json.NET leaves such properties at their defaults.
        /// </summary>
        public class PersistentDataManagerInnerData
        {
            public string LicenseKey { get; set; }
            public MspLicenseKeyStatus LastKnownKeyStatus { get; set; }
            public DateTime LastSuccessfulCheck { get; set; }
            public DateTime LastTimeActiveLicense { get; set; }
            public DateTime BillingPeriodStart { get; set; }
            public DateTime LastCheck { get; set; }
            /// <summary>
            /// The initializer gives a fresh instance an empty list, so HasData and AddClientData
            /// work before anything has been loaded.
            /// </summary>
            public List<ClientData> ClientData { get; set; } = new List<ClientData>();
        }

        private PersistentDataManagerInnerData _Data;

        /// <summary>
        /// The lock is static, so all instances share it even though each instance holds its own
        /// _Data.
        /// </summary>
        private static readonly object _LockObject = new object();

        public PersistentDataManager()
        {
            _Data = new  PersistentDataManagerInnerData();
            InitializeProtected();
        }

        public string LicenseKey
        {
            get { lock (_LockObject) { return _Data.LicenseKey; } }
            // WriteProtected runs after the lock is released and takes it again only to serialize,
            // so two concurrent setters may save in either order; each save still holds the full
            // state at that moment.
            set { lock (_LockObject) { _Data.LicenseKey = value; } WriteProtected(); }
        }

        public MspLicenseKeyStatus LastKnownKeyStatus
        {
            get { lock (_LockObject) { return _Data.LastKnownKeyStatus; } }
            set { lock (_LockObject) { _Data.LastKnownKeyStatus = value; } WriteProtected(); }
        }

        public DateTime LastSuccessfulCheck
        {
            get { lock (_LockObject) { return _Data.LastSuccessfulCheck; } }
            set { lock (_LockObject) { _Data.LastSuccessfulCheck = value; } WriteProtected(); }
        }

        public DateTime LastTimeActiveLicense
        {
            get { lock (_LockObject) { return _Data.LastTimeActiveLicense; } }
            set { lock (_LockObject) { _Data.LastTimeActiveLicense = value; } WriteProtected(); }
        }

        public DateTime BillingPeriodStart
        {
            get { lock (_LockObject) { return _Data.BillingPeriodStart; } }
            set { lock (_LockObject) { _Data.BillingPeriodStart = value; } WriteProtected(); }
        }

        public DateTime LastCheck
        {
            get { lock (_LockObject) { return _Data.LastCheck; } }
            set { lock (_LockObject) { _Data.LastCheck = value; } WriteProtected(); }
        }

        public bool HasData
        {
            // Only client records count here; license fields alone do not make this true.
            get { lock (_LockObject) { return _Data.ClientData.Count > 0; } }
        }


        public void AddClientData(ClientData data)
        {
            lock (_LockObject)
                _Data.ClientData.Add(data);

            WriteProtected();
        }

        public List<ClientData> GetAllClientData()
        {
            lock (_LockObject)
                return _Data.ClientData;
        }

        public void ClearClientData()
        {
            lock (_LockObject)
                _Data.ClientData.Clear();

            WriteProtected();
        }


        void InitializeProtected()
        {
            try
            {
                string result = string.Empty;

                Connection.LoadLsaString("DATA$FA-MSP", ref result);

                // A null or empty result leaves the default data from the constructor in place.
                if (!string.IsNullOrEmpty(result))
                {
                    ReadProtected(result);
                }
            }
            catch (Exception ex)
            {
                // Malformed stored JSON lands here through ReadProtected, and the instance keeps
                // its default data.
                TraceLog.TraceError($"ClientDataManager InitializeProtected {ex.GetType().Name} - {ex.Message}");
            }
        }

        private void WriteProtected()
        {
            try
            {
                var raw = MarshallProtected();
                Connection.SaveLsaString("DATA$FA-MSP", raw);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError($"ClientDataManager WriteProtected {ex.GetType().Name} - {ex.Message}");
            }
        }

        private string MarshallProtected()
        {
            lock (_LockObject)
                return JsonConvert.SerializeObject(_Data);
        }

        private void ReadProtected(string data)
        {
            lock (_LockObject)
                _Data = JObject.Parse(data).ToObject<PersistentDataManagerInnerData>();
        }
    }
}
