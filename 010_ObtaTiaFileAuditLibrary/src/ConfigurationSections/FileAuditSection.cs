/*
 * Builds filter conditions and lookup queries over the FA_Events table from the base section's
 * filter controls. The designer step loads the query text for four controls from resources.
 * UpdateQueries then adds global conditions, a local condition for each control's column, and a
 * query for each combo.
 */
using System.ComponentModel;
using ObtaTia.FileAccessLibrary.ConfigurationSections;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public class FileAuditSection : FileAccessSectionBase
    {
        IContainer components;
        public FileAuditSection()
            : base()
        {
            InitializeComponent();
            
            // The access result combo is tied to the translator's Accepted id and starts at index
            // 0.
            Accepted.DisplayMember = "Accepted";
            Accepted.IdValue = FileAccessFieldTranslator.AcceptedId;
            Accepted.SelectedIndex = 0;
        }

        protected override void UpdateQueries()
        {
            base.AddGlobalConditions();
            base.AddLocalCondition(UserName, "UserAccount");
            base.AddLocalCondition(DomainName, "DomainName");
            base.AddLocalCondition(ServerName, "Computer");
            base.AddLocalCondition(Accepted, "Accepted");
            // The access-type checklist is mapped through FileAccessFieldTranslator.AccessIds,
            // with an extra true flag that only this call passes.
            base.AddLocalCondition(AccessTypeList, "AccessId", FileAccessFieldTranslator.AccessIds, true);
            base.AddLocalCondition(FileName, "FileName");
            // The format string makes process a substring match; for example, cmd becomes Process
            // LIKE '%cmd%'.
            base.AddLocalCondition(Process, "Process", " Process LIKE '%{0}%' ");

            // The access-type checklist gets a condition above but no query here.
            base.GenerateQuery(UserName, "UserAccount", "FA_Events");
            base.GenerateQuery(DomainName, "DomainName", "FA_Events");
            base.GenerateQuery(ServerName,"Computer","FA_Events");
            base.GenerateQuery(Accepted, "Accepted", "FA_Events");
            base.GenerateQuery(FileName, "FileName", "FA_Events");
            base.GenerateQuery(Process, "Process", "FA_Events");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileAuditSection));
            ((ISupportInitialize)(this.UserName)).BeginInit();
            ((ISupportInitialize)(this.ServerName)).BeginInit();
            ((ISupportInitialize)(this.DomainName)).BeginInit();
            ((ISupportInitialize)(this.FileName)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.Accepted)).BeginInit();
            ((ISupportInitialize)(this.AccessTypeList)).BeginInit();
            this.SuspendLayout();
            // 
            // UserName
            // 
            this.UserName.Query = resources.GetString("UserName.Query");
            // 
            // ServerName
            // 
            this.ServerName.Query = resources.GetString("ServerName.Query");
            // 
            // DomainName
            // 
            this.DomainName.Query = resources.GetString("DomainName.Query");
            // 
            // FileName
            // 
            this.FileName.Query = resources.GetString("FileName.Query");
            // 
            // FileAuditSection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "FileAuditSection";
            this.SendNotifications = true;
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((ISupportInitialize)(this.UserName)).EndInit();
            ((ISupportInitialize)(this.ServerName)).EndInit();
            ((ISupportInitialize)(this.DomainName)).EndInit();
            ((ISupportInitialize)(this.FileName)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.Accepted)).EndInit();
            ((ISupportInitialize)(this.AccessTypeList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
