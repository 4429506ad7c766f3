using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;

// ReSharper disable SpecifyACultureInStringConversionExplicitly

namespace ObtaTia.DocumentLibrary.Forms
{
    public partial class DBSQLiteForm : DialogFormBase
    {
        #region Data members

        /// <summary>
        /// This form's connection string
        /// </summary>
        private string m_strConnectionString;

        /// <summary>
        /// Database helper used to test and build the connection string
        /// </summary>
        private DBCommonInformation m_objDatabaseInformation;

        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DBSQLiteForm()
        {
            // Required for Designer support
            InitializeComponent();

            // Set caption
            Text = Properties.Resources.SqliteProperties;
            simpleButtonCancel.Text = Properties.Resources.Cancel;
            simpleButtonOk.Text =  Properties.Resources.OK;
            simpleButtonTest.Text = Properties.Resources.Test;
            labelControlDatabase.Text = Properties.Resources.Database;
        }

        #endregion

        #region Properties

        public string ConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value; }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Button Edit handler for Type button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void type_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();

            // The starting folder is taken from the current path only when that file exists, so a
            // typed or missing path falls back to the dialog's default folder.
            if (!String.IsNullOrEmpty(buttonEditPath.Text) && File.Exists(buttonEditPath.Text))
            {
                openFileDialog.InitialDirectory = Path.GetDirectoryName(buttonEditPath.Text);
            }
            openFileDialog.Filter = Properties.Resources.SQLiteDatabaseFilesFilter;
            openFileDialog.CheckPathExists = true;
            // CheckFileExists is off so a path to a file that does not exist yet can be chosen;
            // only its folder has to exist.
            openFileDialog.CheckFileExists = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                buttonEditPath.Text = openFileDialog.FileName;
            }
            // Runs even when the dialog is cancelled, so the buttons always match the edit box
            // after browsing.
            UpdateButtons();
        }

        /// <summary>
        /// Path Button Edit handler for Edit Text changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void path_EditValueChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Form load handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SqlServerForm_Load(object sender, EventArgs e)
        {
            // The helper is created on Load rather than in the constructor, so the test and OK
            // handlers rely on the form having been shown first.
            m_objDatabaseInformation = new SQLiteInformation();
            UpdateButtons();
        }

        /// <summary>
        /// Test button click handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void test_Click(object sender, EventArgs e)
        {
            // The helper keeps the path from the last test or OK, so it is reassigned from the
            // edit box every time rather than trusted from before.
            m_objDatabaseInformation.PathAccessFile = buttonEditPath.Text;
            m_objDatabaseInformation.TestConnectionString(string.Empty, string.Empty);
            m_objDatabaseInformation.GetErrorMessageBox(true);
        }

        /// <summary>
        /// Ok button click handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The result of ValidateData is ignored here; ConnectionString is only filled by this
            // call, so a caller reading it before OK is clicked gets null.
            ValidateData();
        }
        #endregion

        #region Utility methods
        /// <summary>
        /// Validate the value(s) entered and if good
        /// set the connection string. The calling Form of this
        /// user control requests a connection string via getting the
        /// ConnectionString property
        /// </summary>
        /// <returns>true is data is valid</returns>
        protected override bool ValidateData()
        {
            // PathAccessFile must be set before CreateConnectionString, because the helper builds
            // the string from it; both credential arguments are empty since a SQLite file needs no
            // user or password.
            m_objDatabaseInformation.PathAccessFile = buttonEditPath.Text;
            ConnectionString = m_objDatabaseInformation.CreateConnectionString(string.Empty, string.Empty);
            return true;
        }

        /// <summary>
        /// Update buttons based on edit boxes
        /// </summary>
        public void UpdateButtons()
        {
            // An empty path disables both Test and OK, so neither handler runs without a path;
            // whitespace alone still enables them.
            if (String.IsNullOrEmpty(buttonEditPath.Text))
            {
                simpleButtonOk.Enabled = false;
                simpleButtonTest.Enabled = false;
            }
            else
            {
                simpleButtonOk.Enabled = true;
                simpleButtonTest.Enabled = true;
            }
        }

        /// <summary>
        /// This method receives a reference to an (empty) connection string element
        /// and populates it with values
        /// </summary>
        /// <param name="nodeConfiguration">The Destination node to load</param>
        public override void LoadConfig(XmlNode nodeConfiguration)
        {

            base.LoadConfig(nodeConfiguration);

            var nodeMy = GetMyNode(nodeConfiguration);

            // A missing PathSQLiteDatabase value loads as an empty path, which leaves Test and OK
            // disabled once the buttons are updated.
            buttonEditPath.Text = XmlDataHelper.ReadString(nodeMy, "PathSQLiteDatabase", string.Empty);

        }

        /// <summary>
        /// Save the dialog values to Xml fragment for storage
        /// </summary>
        /// <param name="nodeConfiguration">The Destination XmlElement</param>
        public override void SaveConfig(XmlNode nodeConfiguration)
        {
            base.SaveConfig(nodeConfiguration);

            var nodeMy = GetCreateMyNode(nodeConfiguration);

            // The path is saved as typed, whether or not it was ever tested or confirmed.
            XmlDataHelper.WriteString(nodeMy, "PathSQLiteDatabase", buttonEditPath.Text);

        }
        #endregion

    }
}
