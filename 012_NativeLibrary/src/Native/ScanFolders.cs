using System;
using System.Data;
using ObtaTia.Base;
using WindowsHost;

namespace ObtaTia.BaseLibrary.Diagnostics
{
    /// <summary>
    /// Reads the folders, files and access lists of one computer through its agent, as the agent
    /// configuration of the folder scan names them, into the rows of the snapshot tables (servers,
    /// realfolders, realfiles, aces, ScanErrors) that are sent on as data sets through
    /// ProcessDataSet.
    /// </summary>
    public class ScanFolders : DataTransmitter
    {
        private readonly string computerName;
        private readonly FolderScanAgent agent;

        public ScanFolders(string computerName, string agentConfiguration)
        {
            this.computerName = computerName;
            agent = new FolderScanAgent(computerName, agentConfiguration);
        }

        private DataRow NewRow(string table)
        {
            DataRow row = GetNewRow(table);
            row["id_snapshot"] = 0;
            row["server_name"] = computerName;
            return row;
        }

        protected override void SourceRoutine()
        {
            // The servers row is added before the agent runs, so it exists even when no item or
            // error comes back.
            DataRow server = NewRow("servers");
            server["domain_name"] = HostIdentity.DomainName;
            server["scantime"] = DateTime.Now;
            AddRecord("servers", server);

            agent.Run(item =>
            {
                string table = item.IsFolder ? "realfolders" : "realfiles";
                DataRow row = NewRow(table);
                row[item.IsFolder ? "id_realfolder" : "id_realfile"] = item.Id;
                row["pathname"] = item.Path;
                row["account_name"] = item.Owner;
                row["id_acl"] = item.AclId;
                row["realsize"] = item.Size;
                row["compressedsize"] = item.Size;
                row["time_created"] = item.Created;
                row["attribs"] = item.Attributes;
                // Folders get rootsize; files get their modified and accessed times. The other
                // pair of columns is left unset.
                if (item.IsFolder)
                    row["rootsize"] = item.RootSize;
                else
                {
                    row["time_modified"] = item.Modified;
                    row["time_accessed"] = item.Accessed;
                }
                // The item's row is added before its ACE rows.
                AddRecord(table, row);

                foreach (FolderScanAgent.Ace ace in item.Aces)
                {
                    // ACE rows carry no server_name. They link to their folder or file only
                    // through object_id, which is the item's Id whichever table it went to.
                    DataRow aceRow = GetNewRow("aces");
                    aceRow["id_snapshot"] = 0;
                    aceRow["object_id"] = item.Id;
                    aceRow["account_name"] = ace.Account;
                    aceRow["type"] = ace.Type;
                    aceRow["rightmask"] = ace.RightMask;
                    aceRow["aceflags"] = ace.Flags;
                    AddRecord("aces", aceRow);
                }
            }, (path, code, message) =>
            {
                DataRow row = NewRow("ScanErrors");
                // Every scan error is written at EventLevel 1. The description joins the path and
                // the message, for example "C:\Data: " followed by the message.
                row["EventLevel"] = 1;
                row["EventNumber"] = code;
                row["description"] = path + ": " + message;
                AddRecord("ScanErrors", row);
            });
        }
    }
}
