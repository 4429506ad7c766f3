using System;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Xml;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.DatabaseWizard;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Forms
{
    public partial class DBAccessForm : DialogFormBase
    {
        #region Variables
        /// <summary>
        /// Tipo de proveedor seleccionado por el usuario.
        /// </summary>
        private ProviderTypeEnumeration  providerType;
        /// <summary>
        /// Cadena de conexión.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Información de la conexión.
        /// </summary>
        private DBCommonInformation dbCommonInformation;

        #endregion

        #region Constructor
        /// <summary>
        /// Crea un nuevo objeto Access DataBase
        /// </summary>
        public DBAccessForm()
        {
            // The parameterless constructor leaves providerType at the enum's default and skips
            // the localized captions, so the dialog then depends on that default for which
            // information class is built on load.
            InitializeComponent();  
        }
        /// <summary>
        /// Crea un nuevo objeto de la forma del database Access
        /// </summary>
        /// <param name="providerType">Tipo de proveedor de la conexión.</param>
        public DBAccessForm(ProviderTypeEnumeration providerType)
            : this()
        {
            // Stored before Load runs because OnLoadDBAccessForm picks the information class from
            // this value; setting ProviderType after the form is shown has no effect on the
            // already created dbCommonInformation.
            this.providerType = providerType;

            //Asigna al título del Form
            this.Text = Resources.AccessProperties;
            //Cambia el texto al botón cancelar.
            this.simpleButtonCancel.Text = Resources.Cancel;
            // Cambia el texto al botón OK.
            this.simpleButtonOk.Text = Resources.OK;
            // Cambia el texto al botón Test del diálogo.
            this.simpleButtonTest.Text = Resources.Test;
            // Cambia el texto a la caja de texto de Database
            this.labelControlDatabase.Text = Resources.Database;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Proveedor de la conexión
        /// </summary>
        public ProviderTypeEnumeration ProviderType
        {
            // The getter can differ from what was passed to the constructor once the form has
            // loaded, because OleDbWin64 is rewritten there.
            get { return providerType; }
            set { providerType = value; }
        }
        /// <summary>
        /// Cadena de conexión.
        /// </summary>
        public string ConnectionString
        {
            // Stays null until OK is clicked, since only ValidateData fills it; reading it after
            // Cancel returns null or whatever a caller set earlier.
            get { return connectionString; }
            set { connectionString = value; }
        }
        #endregion

        #region Event handler
        /// <summary>
        /// El evento que ocurre cuando se presiona un botón dentro del selector de directorios de la propiedad Database
        /// </summary>
        /// <param name="sender">El objeto que invoca al evento.</param>
        /// <param name="e">Los parámetros del evento.</param>
        private void OnButtonEditPathDatabaseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picked file replaces the text only when the dialog returns OK; a cancelled pick
            // keeps the previous path, and UpdateButtons still runs so the button state follows
            // that text either way.
            OpenFileDialog open = new OpenFileDialog();
            // CheckFileExists applies only to the dialog; a path typed or loaded from settings
            // reaches the connection string without this check.
            open.Filter = Resources.AccessFilterMDB;
            //Verifica que exista la ruta
            open.CheckPathExists = true;
            //Verifica que el archivo exista
            open.CheckFileExists = true;
            //Muestra el open dialog
            if (open.ShowDialog() == DialogResult.OK)
            {
                //Le asigna la ruta válida
                this.buttonEditPathDatabase.Text = open.FileName;
            }
            //Actualiza los botones
            UpdateButtons();

        }
        /// <summary>
        /// El evento que ocurre cuando se edita la información de la propiedad Database
        /// </summary>
        /// <param name="sender">El objeto que invoca al evento.</param>
        /// <param name="e">Los parámetros del evento.</param>
        private void OnButtonEditPathDatabaseEditValueChanged(object sender, EventArgs e)
        {
            //Actualiza los botones
            UpdateButtons();
        }
        /// <summary>
        /// El evento que ocurre cuando se carga la forma
        /// </summary>
        /// <param name="sender">El objeto que invoca al evento.</param>
        /// <param name="e">Los parámetros del evento.</param>
        private void OnLoadDBAccessForm(object sender, EventArgs e)
        {
            //Verifica el tipo de proveedor 
            switch (providerType)
            {
                // Any provider other than Odbc, OleDb or OleDbWin64 leaves dbCommonInformation
                // null, and the Test and OK handlers then dereference it, so a new provider value
                // needs a case here.
                case ProviderTypeEnumeration.Odbc:
                    dbCommonInformation = new ODBCInformation(DbSourceEnumeration.Access);
                    break;
                case ProviderTypeEnumeration.OleDb:
                case ProviderTypeEnumeration.OleDbWin64:
                    dbCommonInformation = new OLEDBInformation(DbSourceEnumeration.Access);
                    // OleDbWin64 is folded into OleDb here, so after load the ProviderType
                    // property never reports OleDbWin64; callers reading it back get OleDb for
                    // both inputs.
                    providerType = ProviderTypeEnumeration.OleDb;
                    break;
            }
            //Actualiza los botones
            UpdateButtons();
        }
        /// <summary>
        /// El evento que ocurre cuando se prueba la cadena de conexión del ambiente de la distribución
        /// </summary>
        /// <param name="sender">El objeto que invoca al evento.</param>
        /// <param name="e">Los parámetros del evento.</param>
        private void OnSimpleButtonTestClick(object sender, EventArgs e)
        {
            //Asigna la ruta (PathAccessFile) a la clase.
            dbCommonInformation.PathAccessFile = this.buttonEditPathDatabase.Text;
            //Crea la cadena de conexión y además la prueba verificando esta válida y no tiene errores.
            dbCommonInformation.TestConnectionString("Admin", string.Empty);
            //Regresa el error en un cuadro de mensaje.
            dbCommonInformation.GetErrorMessageBox(true);
        }
        /// <summary>
        /// El evento que se configura el botón OK cuando es dado clic
        /// </summary>
        /// <param name="sender">El objeto que invoca al evento.</param>
        /// <param name="e">Los parámetros del evento.</param>
        private void OnOkConnectionStringClick(object sender, EventArgs e)
        {
            //Valida la información y genera la cadena de conexión.
            ValidateData();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Valida la información ingresada en la forma.
        /// </summary>
        /// <returns>True si la información es válida de otra manera False</returns>
        protected override bool ValidateData()
        {
            // The result is always true; ValidateData only copies the path into
            // dbCommonInformation and builds the connection string with user "Admin" and an empty
            // password, the same credentials the Test button uses.
            bool valid = true;
            //Asigna la ruta del archivo a la información de la conexión
            dbCommonInformation.PathAccessFile = this.buttonEditPathDatabase.Text;
            //Rellena la cadena de conexión
            connectionString = dbCommonInformation.CreateConnectionString("Admin", string.Empty);
            return valid;
        }
        /// <summary>
        /// Actualiza los botones.
        /// </summary>
        public void UpdateButtons()
        {
            //Verifica que la información sea válida
            if (string.IsNullOrEmpty(this.buttonEditPathDatabase.Text))
            {
                //Deshabilita los botones
                this.simpleButtonOk.Enabled = false;
                // Test and OK are enabled together, and only emptiness is checked; a path of
                // blanks or one that no longer exists still enables both.
                this.simpleButtonTest.Enabled = false;
            }
            else
            {
                //Habilita los botones
                this.simpleButtonOk.Enabled = true;
                this.simpleButtonTest.Enabled = true;
            }
        }
        #endregion
        #region Config Management
        /// <summary>
        /// Carga la configuración de la forma
        /// </summary>
        /// <param name="nodeConfiguration">Nodo XML del que obtener la configurción</param>
        public override void LoadConfig(XmlNode nodeConfiguration)
        {
            //Primero carga la configuración de las clases base
            base.LoadConfig(nodeConfiguration);

            //Se posiciona en el nodo que graba mis valores particulares
            XmlNode nodeConfig = GetMyNode(nodeConfiguration);
            
            //Lee los valores desde XML
            this.buttonEditPathDatabase.Text = XmlDataHelper.ReadString(nodeConfig, "PathDatabase", string.Empty);
        }
        /// <summary>
        /// Graba la configuración de la forma
        /// </summary>
        /// <param name="nodeConfiguration">Nodo XML del que obtener la configurción</param>
        public override void SaveConfig(XmlNode nodeConfiguration)
        {
            //Primero graba la configuración de las clases base
            base.SaveConfig(nodeConfiguration);

            //Graba los nuevos Items del nodo XML/
            XmlNode nodeConfig = GetCreateMyNode(nodeConfiguration);
            
            //Actualiza los datos en XML
            XmlDataHelper.WriteString(nodeConfig, "PathDatabase", this.buttonEditPathDatabase.Text);
        }
        #endregion
    }
}
