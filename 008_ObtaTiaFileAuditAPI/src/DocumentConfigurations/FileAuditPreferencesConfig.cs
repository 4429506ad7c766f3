/*
 * Holds FileAudit service preferences (use-service flag, remote service value, port and a saved
 * marker), each serialized under FileAuditServiceSection. The bool constructor either loads from
 * Global.UserConfigNode or initializes defaults. If Saved is still false after loading, it enables
 * UseService and saves straight back. Save marks the configuration as saved before writing, and
 * the PropertyFormXml form writes its sections to the same user node when applied.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    [Display("Preferences", "FileAudit", 5)]
    [Icon(31)]
    public class FileAuditPreferencesConfig : DocumentConfiguration
    {
        bool useService;
        TypeBool<string> remoteService;
        int port;

        bool saved;

        public FileAuditPreferencesConfig()
            : base()
        {
            // Gives RemoteService an empty instance so it has a value before any load.
            RemoteService = new TypeBool<string>();
        }

        void LoadFromPath(string sPath)
        {
            // A missing file leaves current values untouched instead of failing.
            if (File.Exists(sPath))
                Load(sPath);
        }

        public FileAuditPreferencesConfig(bool bLoad)
            : this()
        {
            // Cleared first so that a true value can only come from the loaded node.
            Saved = false;

            if (bLoad)
                Load(Global.UserConfigNode);
            else
                InitProperties();

            // First-run path: a loaded node without a saved marker gets service use switched on
            // and is rewritten. Because Save sets Saved, later loads skip this.
            if (saved == false && bLoad == true)
            {
                UseService = true;
                Save(Global.UserConfigNode);
            }
        }

        public override void Save(XmlNode xmlConfigurationNode)
        {
            // Set before base.Save so the serialized Saved value is written as true.
            Saved = true;
            base.Save(xmlConfigurationNode);

        }

        [SerializeProperty(typeof(FileAuditServiceSection))]
        public bool UseService
        {
            get { return useService; }
            set { useService = value; }
        }

        [SerializeProperty(typeof(FileAuditServiceSection))]
        public TypeBool<string> RemoteService
        {
            get { return remoteService; }
            set { remoteService = value; }
        }

        [DefaultValue(2000)]
        [SerializeProperty(typeof(FileAuditServiceSection))]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        
        [DefaultValue(false)]
        [SerializeProperty(typeof(FileAuditServiceSection))]
        public bool Saved
        {
            get { return saved; }
            set { saved = value; }
        }



        protected override void AddPages()
        {

        }
        public override object GetDocument() { return null; }

        public override void GenerateDocuments(ref List<string> files) { }

        public override Type GetDocumentFormType()
        {
            return typeof(PropertyFormXml);
        }

        public override string Description
        {
            get
            {
                return null;
            }
        }

        public override string DescriptionReportFooter
        {
            get
            {
                return null;
            }
        }
    }

    public class PropertyFormXml : PropertyForm
    {

        public override bool NoXml
        {
            get
            {
                return false;
            }
        }

        public override bool ApplyProperties()
        {

            // Writes the form's sections to the node the bool constructor loads from.
            SaveSections(Global.UserConfigNode);
            return true;
        }
    }

    public class FileAuditScanSection
    {
    }

    public class PreferencesSection
    {
    }

    public class FileAuditScanFolderSection
    {
    }
}
