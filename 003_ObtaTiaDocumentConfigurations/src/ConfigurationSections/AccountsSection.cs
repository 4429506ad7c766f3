/*
 * Lets a user keep a list of domain, account and password entries in a DevExpress tree list.
 * Entries come from Connection's stored passwords or from a document configuration that implements
 * IAccounts, and they are saved back the same way by rebuilding an Account list from the rows. The
 * grid rows are the only working state. Add, edit, delete, clear and reorder act on the rows
 * directly, using AccountForm dialogs where needed, and set IsModified. Button availability is
 * recomputed from the selection whenever focus changes or a mouse button is released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using NativeLibrary;
using static NativeLibrary.Connection;
using DevExpress.XtraTreeList;
using ObtaTia.DocumentConfigurations.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [ToolboxItem(false)]
    public class AccountsSection : ConfigurationSection
    {
        public AccountsSection()
        {
            // Calling UpdateButtons right after building the controls disables the buttons that
            // need rows or a selection, because the list starts out empty.
            InitializeComponent();
            UpdateButtons();
            _IsReady = false;
        }

        private void LoadAccounts(List<Account> accounts)
        {
            // Clearing first means that loading again replaces the rows instead of adding to them.
            AccountsList.Nodes.Clear();
            foreach (Account account in accounts)
            {
                // Values are given in column order (Domain, Account, Password), and -1 adds each
                // row at the top level.
                AccountsList.AppendNode(new object[] { account.Domain, account.AccountName, account.Password }, -1);
            }
        }

        public override void LoadConfig(XmlNode xmlConfiguration)
        {
            // The entries come from the password store held by Connection, which is reloaded
            // before being read.
            Connection.LoadPasswords();
            LoadAccounts(Connection.GetPasswords());
        }

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            var config = configuration as IAccounts;
            // A configuration without IAccounts is left untouched, so the rows stay as they were.
            if (config == null) return;
            LoadAccounts(config.Accounts);
        }

        private void SaveAccounts(List<Account> accounts)
        {
            // The caller's list is emptied and refilled, so it ends up mirroring the grid rows
            // exactly, in their displayed order.
            accounts.Clear();
            foreach (TreeListNode item in AccountsList.Nodes)
            {
                // Cells are read by field name, and the Account constructor takes them as
                // password, account, domain, which is not the column order.
                accounts.Add(new Account(item.GetDisplayText("Password"), item.GetDisplayText("Account"), item.GetDisplayText("Domain")));
            }
        }

        public override void SaveConfig(XmlNode xmlConfiguration)
        {
            var accounts = new List<Account>();
            SaveAccounts(accounts);
            // The rows become the new contents of Connection's password store.
            Connection.SetPasswords(accounts);
        }


        public override void SaveConfig(DocumentConfiguration configuration)
        {
            var config = configuration as IAccounts;
            if (config == null) return;
            var accounts = new List<Account>();
            SaveAccounts(accounts);
            // The list is replaced with a new one instead of being filled in place.
            config.Accounts = accounts;
        }

        protected void AddAccount()
        {
            // The form title is set to mark the dialog as a new entry, and the row is added only
            // if the dialog returns OK.
            var accountForm = new AccountForm();
            accountForm.Text = Resources.NewAccountInfo;
            if (accountForm.ShowDialog() == DialogResult.OK)
            {
                AccountsList.AppendNode(new object[] { accountForm.Domain, accountForm.AccountName, accountForm.Password }, -1);
                IsModified = true;
            }
        }

        /// <summary>
        /// Static because it touches only the node it is given. The return value tells the caller
        /// whether to set IsModified, since a cancelled dialog changes nothing.
        /// </summary>
        protected static bool EditAccount(TreeListNode accountNode)
        {
            // AccountForm's constructor takes its values in the order account, domain, password.
            var accountForm = new AccountForm(accountNode.GetDisplayText("Account"), accountNode.GetDisplayText("Domain"), accountNode.GetDisplayText("Password"));
            if (accountForm.ShowDialog() == DialogResult.OK)
            {
                accountNode.SetValue("Account", accountForm.AccountName);
                accountNode.SetValue("Domain", accountForm.Domain);
                accountNode.SetValue("Password", accountForm.Password);
                return true;
            }
            return false;
        }

        private void AccountsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a row edits that row. A double-click that hits no row, except in
            // the area reported as BehindColumn, opens the add dialog.
            TreeListHitInfo hitInfo = AccountsList.CalcHitInfo(e.Location);
            if (hitInfo.Node != null)
            {
                if (EditAccount(hitInfo.Node))
                {
                    IsModified = true;
                }
            }
            else if (hitInfo.HitInfoType != HitInfoType.BehindColumn)
            {
                AddAccount();
            }
        }

        private void AccountsList_MouseClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hitInfo = AccountsList.CalcHitInfo(e.Location);
            if (hitInfo.Node == null)
            {
                // Clicking outside any row clears the selection, so Delete, Edit and the move
                // buttons get disabled on the next UpdateButtons.
                AccountsList.Selection.Clear();
            }
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            AddAccount();
        }

        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            // This uses the focused node, not the selection. UpdateButtons enables Edit only when
            // exactly one row is selected.
            if (EditAccount(AccountsList.FocusedNode))
            {
                IsModified = true;
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            DeleteAccount();
        }

        protected void DeleteAccount()
        {
            // The selection is copied into an array before any row is removed, so the loop that
            // removes rows does not walk the Selection collection it is changing.
            var selection = new TreeListNode[AccountsList.Selection.Count];
            for (int i = 0; i < AccountsList.Selection.Count; i++)
            {
                selection[i] = AccountsList.Selection[i];
            }
            foreach (var item in selection)
            {
                AccountsList.Nodes.Remove(item);
            }
            // IsModified is set even when the selection was empty.
            IsModified = true;
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ClearAccount();
        }

        protected void ClearAccount()
        {
            AccountsList.Nodes.Clear();
            IsModified = true;
        }

        /// <summary>
        /// Edit, Up and Down need exactly one selected row, Delete needs at least one, and Clear
        /// needs at least one row in the list.
        /// </summary>
        public virtual void UpdateButtons()
        {
            ButtonDelete.Enabled = AccountsList.Selection.Count > 0;
            ButtonClear.Enabled = AccountsList.Nodes.Count > 0;
            ButtonEdit.Enabled = AccountsList.Selection.Count == 1;
            simpleButtonUp.Enabled = AccountsList.Selection.Count == 1;
            simpleButtonDown.Enabled = AccountsList.Selection.Count == 1;
        }

        private void AccountsList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            UpdateButtons();
        }

        private void AccountsList_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateButtons();
        }

        private void simpleButtonUp_Click(object sender, EventArgs e)
        {
            UpAccount();
        }

        private void simpleButtonDown_Click(object sender, EventArgs e)
        {
            DownAccount();
        }

        protected void UpAccount()
        {
            // Selection[0] depends on the Up button being enabled only when exactly one row is
            // selected.
            TreeListNode node = AccountsList.Selection[0];
            if (node.PrevNode == null)
            {
                return;
            }
            int idx = AccountsList.GetNodeIndex(node.PrevNode);
            // Moving the row to its previous sibling's index swaps the two rows. For example, a
            // row at index 2 goes to 1, and the row that was at 1 shifts to 2. The first row
            // returns early and stays where it is.
            AccountsList.SetNodeIndex(node, idx);
            IsModified = true;
        }

        protected void DownAccount()
        {
            TreeListNode selection = AccountsList.Selection[0];
            if (selection.NextNode == null)
            {
                return;
            }
            // Same swap as UpAccount in the other direction. A row at index 1 takes the next row's
            // index 2, and the last row stays where it is.
            int idx = AccountsList.GetNodeIndex(selection.NextNode);
            AccountsList.SetNodeIndex(selection, idx);
            IsModified = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The column FieldName values "Domain", "Account" and "Password" are the keys that
        /// GetDisplayText and SetValue use. Editing in the grid is turned off, so values change
        /// only through the dialog. MultiSelect allows several rows to be deleted at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsSection));
            this.AccountsList = new DevExpress.XtraTreeList.TreeList();
            this.DomainColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AccountColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PasswordColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ButtonClear = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            this.panelContainerList = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsList)).BeginInit();
            this.panelContainerList.SuspendLayout();
            this.SuspendLayout();
            // 
            // AccountsList
            // 
            this.AccountsList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.DomainColumn,
            this.AccountColumn,
            this.PasswordColumn});
            resources.ApplyResources(this.AccountsList, "AccountsList");
            this.AccountsList.Name = "AccountsList";
            this.AccountsList.OptionsBehavior.Editable = false;
            this.AccountsList.OptionsPrint.UsePrintStyles = true;
            this.AccountsList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AccountsList.OptionsSelection.MultiSelect = true;
            this.AccountsList.OptionsView.ShowIndicator = false;
            this.AccountsList.OptionsView.ShowRoot = false;
            this.AccountsList.SelectImageList = this.imageList1;
            this.AccountsList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.AccountsList_FocusedNodeChanged);
            this.AccountsList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AccountsList_MouseClick);
            this.AccountsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AccountsList_MouseDoubleClick);
            this.AccountsList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AccountsList_MouseUp);
            // 
            // DomainColumn
            // 
            resources.ApplyResources(this.DomainColumn, "DomainColumn");
            this.DomainColumn.FieldName = "Domain";
            this.DomainColumn.Name = "DomainColumn";
            // 
            // AccountColumn
            // 
            resources.ApplyResources(this.AccountColumn, "AccountColumn");
            this.AccountColumn.FieldName = "Account";
            this.AccountColumn.Name = "AccountColumn";
            // 
            // PasswordColumn
            // 
            resources.ApplyResources(this.PasswordColumn, "PasswordColumn");
            this.PasswordColumn.FieldName = "Password";
            this.PasswordColumn.Name = "PasswordColumn";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "user.ico");
            // 
            // ButtonClear
            // 
            resources.ApplyResources(this.ButtonClear, "ButtonClear");
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // ButtonDelete
            // 
            resources.ApplyResources(this.ButtonDelete, "ButtonDelete");
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // ButtonEdit
            // 
            resources.ApplyResources(this.ButtonEdit, "ButtonEdit");
            this.ButtonEdit.Name = "ButtonEdit";
            this.ButtonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
            // 
            // ButtonAdd
            // 
            resources.ApplyResources(this.ButtonAdd, "ButtonAdd");
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // simpleButtonUp
            // 
            resources.ApplyResources(this.simpleButtonUp, "simpleButtonUp");
            this.simpleButtonUp.Name = "simpleButtonUp";
            this.simpleButtonUp.Click += new System.EventHandler(this.simpleButtonUp_Click);
            // 
            // simpleButtonDown
            // 
            resources.ApplyResources(this.simpleButtonDown, "simpleButtonDown");
            this.simpleButtonDown.Name = "simpleButtonDown";
            this.simpleButtonDown.Click += new System.EventHandler(this.simpleButtonDown_Click);
            // 
            // panelContainerList
            // 
            resources.ApplyResources(this.panelContainerList, "panelContainerList");
            this.panelContainerList.Controls.Add(this.AccountsList);
            this.panelContainerList.Name = "panelContainerList";
            // 
            // AccountsSection
            // 
            resources.ApplyResources(this, "$this");
            this.ContextMenuStrip = null;
            this.Controls.Add(this.panelContainerList);
            this.Controls.Add(this.simpleButtonDown);
            this.Controls.Add(this.simpleButtonUp);
            this.Controls.Add(this.ButtonClear);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonEdit);
            this.Controls.Add(this.ButtonAdd);
            this.Name = "AccountsSection";
            ((System.ComponentModel.ISupportInitialize)(this.AccountsList)).EndInit();
            this.panelContainerList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        protected SimpleButton ButtonClear;
        protected SimpleButton ButtonDelete;
        protected SimpleButton ButtonEdit;
        protected SimpleButton ButtonAdd;
        protected SimpleButton simpleButtonUp;
        protected SimpleButton simpleButtonDown;
        protected ImageList imageList1;
        protected TreeListColumn DomainColumn;
        protected TreeListColumn AccountColumn;
        protected TreeListColumn PasswordColumn;
        /// <summary>
        /// The rows of this list are the only in-memory copy of the accounts between loading and
        /// saving.
        /// </summary>
        protected TreeList AccountsList;
        protected Panel panelContainerList;
    }
}
