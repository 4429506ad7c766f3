/*
 * Dialog that edits an account name, a domain and a password, with the password typed twice into
 * masked boxes. The public properties read and write the edit controls directly. Values set before
 * the dialog is shown appear in the fields, and values read afterwards are whatever the user left
 * there. ValidateData compares the two password boxes and answers a mismatch with a message box.
 */
namespace ObtaTia.DocumentLibrary.Forms
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class AccountForm : DialogFormBase
    {
        #region Data

        private IContainer components = null;
        private TextEdit textEditPassword2;
        private LabelControl labelControlPassword2;
        private TextEdit textEditPassword1;
        private LabelControl labelControlPassword1;
        private TextEdit textEditAccount;
        private LabelControl labelControlAccount;
        private TextEdit textEditDomain;
        private LabelControl labelControlDomain;

        #endregion Data

        public AccountForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Fills the fields after the chained this() call has run InitializeComponent; the property
        /// setters write into controls that exist only from that point on.
        /// </summary>
        public AccountForm(string accountName, string domainName, string password) : this()
        {
            AccountName = accountName;
            Domain = domainName;
            Password = password;
        }
        #region Properies

        public string AccountName
        {
            get { return this.textEditAccount.Text; }
            set { this.textEditAccount.Text = value; }
        }
        public string Domain
        {
            get { return this.textEditDomain.Text; }
            set { this.textEditDomain.Text = value; }
        }

        /// <summary>
        /// The getter reads only the first box, and the two boxes are known to match only once
        /// ValidateData has passed. The setter writes both boxes, so a preset password passes the
        /// comparison unchanged.
        /// </summary>
        public string Password
        {
            get { return this.textEditPassword1.Text; }
            set { this.textEditPassword2.Text = this.textEditPassword1.Text = value; }
        }

        #endregion Properies

        #region Overrides
        /// <inheritdoc />
        protected override bool ValidateData()
        {
            // C# string inequality is ordinal and case-sensitive; two empty boxes count as equal
            // and pass.
            if (this.textEditPassword1.Text != this.textEditPassword2.Text)
            {
                XtraMessageBox.Show(this, Properties.Resources.PasswordProblemNotIdentically,
                    Properties.Resources.PasswordProblem,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountForm));
            this.textEditPassword2 = new TextEdit();
            this.labelControlPassword2 = new LabelControl();
            this.textEditPassword1 = new TextEdit();
            this.labelControlPassword1 = new LabelControl();
            this.textEditAccount = new TextEdit();
            this.labelControlAccount = new LabelControl();
            this.textEditDomain = new TextEdit();
            this.labelControlDomain = new LabelControl();
            ((ISupportInitialize)(this.textEditPassword2.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditPassword1.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditDomain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            // 
            // textEditPassword2
            // 
            resources.ApplyResources(this.textEditPassword2, "textEditPassword2");
            this.textEditPassword2.Name = "textEditPassword2";
            this.textEditPassword2.Properties.PasswordChar = '*';
            // 
            // labelControlPassword2
            // 
            resources.ApplyResources(this.labelControlPassword2, "labelControlPassword2");
            this.labelControlPassword2.Name = "labelControlPassword2";
            // 
            // textEditPassword1
            // 
            resources.ApplyResources(this.textEditPassword1, "textEditPassword1");
            this.textEditPassword1.Name = "textEditPassword1";
            this.textEditPassword1.Properties.PasswordChar = '*';
            // 
            // labelControlPassword1
            // 
            resources.ApplyResources(this.labelControlPassword1, "labelControlPassword1");
            this.labelControlPassword1.Name = "labelControlPassword1";
            // 
            // textEditAccount
            // 
            resources.ApplyResources(this.textEditAccount, "textEditAccount");
            this.textEditAccount.Name = "textEditAccount";
            // 
            // labelControlAccount
            // 
            resources.ApplyResources(this.labelControlAccount, "labelControlAccount");
            this.labelControlAccount.Name = "labelControlAccount";
            // 
            // textEditDomain
            // 
            resources.ApplyResources(this.textEditDomain, "textEditDomain");
            this.textEditDomain.Name = "textEditDomain";
            // 
            // labelControlDomain
            // 
            resources.ApplyResources(this.labelControlDomain, "labelControlDomain");
            this.labelControlDomain.Name = "labelControlDomain";
            // 
            // AccountForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.textEditPassword2);
            this.Controls.Add(this.labelControlPassword2);
            this.Controls.Add(this.textEditPassword1);
            this.Controls.Add(this.labelControlPassword1);
            this.Controls.Add(this.textEditAccount);
            this.Controls.Add(this.labelControlAccount);
            this.Controls.Add(this.textEditDomain);
            this.Controls.Add(this.labelControlDomain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "AccountForm";
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.labelControlDomain, 0);
            this.Controls.SetChildIndex(this.textEditDomain, 0);
            this.Controls.SetChildIndex(this.labelControlAccount, 0);
            this.Controls.SetChildIndex(this.textEditAccount, 0);
            this.Controls.SetChildIndex(this.labelControlPassword1, 0);
            this.Controls.SetChildIndex(this.textEditPassword1, 0);
            this.Controls.SetChildIndex(this.labelControlPassword2, 0);
            this.Controls.SetChildIndex(this.textEditPassword2, 0);
            ((ISupportInitialize)(this.textEditPassword2.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditPassword1.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditDomain.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
