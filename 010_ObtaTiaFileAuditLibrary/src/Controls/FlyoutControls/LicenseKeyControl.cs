/*
 * Lets the user paste a license key, applies it to the shared properties config on a background
 * worker and shows whether it was accepted. A change in the key editor goes through
 * LicenseKey_OnChanged to ReplaceLicenseThreaded, whose worker reads the text on the UI thread,
 * assigns it to the config off the UI thread, then updates the icons, message and OK button back
 * on the UI thread. An exception from that assignment becomes the displayed error text. Cancel
 * writes the previous key back into the config before closing the hosting FlyoutDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cloud.Audit.Client.Logic;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    public partial class LicenseKeyControl : FileAuditConfigurationControl, IAsyncOperation
    {
        #region variables

        /// <summary>
        /// Config that receives each new key; ButtonCancel_Click also writes back into it.
        /// </summary>
        private FileAuditPropertiesConfig _fileAuditPropertiesItem;

        /// <summary>
        /// _valueChanging is true only while Load fills the editor, so a change raised then is
        /// marked IgnoreText; _calculatingLicenseKey is true while a worker runs.
        /// </summary>
        private bool _valueChanging,  _calculatingLicenseKey;
        /// <summary>
        /// Key held by the config just before the latest replacement, captured in Worker_DoWork and
        /// restored by Cancel.
        /// </summary>
        private string _oldLicenseKey;

        #endregion variables

        #region constructor

        public LicenseKeyControl()
        {
            _oldLicenseKey = "";
            InitializeComponent();
        }

        public LicenseKeyControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref FileAuditPropertiesConfig fileAuditPropertiesConfig)
            : base(fileAudit, fileAuditCallBack)
        {
            _oldLicenseKey = "";
            InitializeComponent();


            labelLicenseKey.Text = $"<color={ColorHelper.TextPrimary900}><size=+8>{Resources.LicenseKey}</size></color>";
            labelCopyPasteKey.Text = $"<color={ColorHelper.TextQuarterary500}><size=-1>{Resources.CopyPasteKey}</size></color>";
            labelKeyMessage.Text = $"<color={ColorHelper.WatermelonJuice600}><size=-1>{Resources.KeyIsInvalid}</size></color>";
            buttonPaste.Text = Resources.PASTE;
            LicenseKey.CheckBoxText = "";
            LicenseKey.ValueTip = Resources.ToolTip_License;
            LicenseKey.TextAboveControl = true;
            // Both icons share one spot inside the editor's right end; with the designer's editor
            // at (93,141) and width 532 this is (93+532-10, 141+7) = (615,148), and
            // SetOkErrorStatus decides which one shows.
            pictureEditOK.Location = new Point(LicenseKey.Location.X + LicenseKey.Width - 10, LicenseKey.Location.Y + 7);
            pictureEditError.Location = new Point(pictureEditOK.Location.X, pictureEditOK.Location.Y);
            // Hides both icons and the message, and OK stays disabled until a replacement succeeds
            // that is not marked IgnoreText.
            SetOkErrorStatus("", true);
            buttonOK.Enabled = false;
            _fileAuditPropertiesItem = fileAuditPropertiesConfig;
        }
        #endregion constructor

        #region controls

        private void LicenseKeyControl_Load(object sender, EventArgs e)
        {
            _valueChanging = true;
            LicenseKey.TextValue = _fileAuditPropertiesItem.LicenseKey;
            _valueChanging = false;
        }

        private void LicenseKey_OnChanged(object sender, EventArgs e)
        {
            try
            {
                ReplaceLicenseKey replaceLicense = new ReplaceLicenseKey();
                replaceLicense.ValueChange = true;
                replaceLicense.IgnoreText = _valueChanging;

                ReplaceLicenseThreaded(replaceLicense);
            }
            catch (Exception exp)
            {
                Global.DisplayException(this, exp);
            }
        }
        #endregion controls

        #region buttons

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Only the config is reverted; the editor text is left as it is.
            if (_fileAuditPropertiesItem.LicenseKey != _oldLicenseKey)
            {
                _fileAuditPropertiesItem.LicenseKey = _oldLicenseKey;
            }
            ((FlyoutDialog) Parent).DialogResult = DialogResult.Cancel;
            ((FlyoutDialog) Parent).Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            ((FlyoutDialog) Parent).DialogResult = DialogResult.OK;
            ((FlyoutDialog) Parent).Close();
        }

        private void ButtonPaste_Click(object sender, EventArgs e)
        {
            // Since typing is blocked, pasting here or with Ctrl+V are the usual ways a key gets
            // into the editor.
            LicenseKey.TextValue = Clipboard.GetText();
        }

        #endregion buttons

        #region textbox

        private void LicenseKey_OnTextKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only these exact combinations pass; for example
            // Shift+Tab or a plain letter fails every comparison and is suppressed.
            if (e.KeyData == Keys.Tab || e.KeyData == (Keys.V | Keys.Control) || e.KeyData == (Keys.Z | Keys.Control) ||
                e.KeyData == (Keys.C | Keys.Control) || e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        private void LicenseKey_OnTextMouseUp(object sender, MouseEventArgs e)
        {
            (sender as TextEdit)?.SelectAll();
        }
        #endregion textbox

        #region general

        private void ShowPictureOk(bool picture)
        {
            ShowPicture(picture, picture);
        }

        private void ShowPicture(bool ok, bool error, bool createObjecs = false)
        {
            pictureEditOK.Visible = ok;
            pictureEditError.Visible = error;
            // The message label is shown and hidden together with the error icon.
            labelKeyMessage.Visible = error;
        }


        private void SetOkErrorStatus(string error, bool noReact = false)
        {
            if (noReact)
            {
                // Used for the initial state and for changes raised while loading, where no
                // verdict should be shown.
                pictureEditOK.Visible = labelKeyMessage.Visible = pictureEditError.Visible = false;
                return;
            }

            // An empty or whitespace error counts as valid, so a successful replacement passes "".
            bool keyValid = String.IsNullOrWhiteSpace(error);
            pictureEditOK.Visible = keyValid;
            pictureEditError.Visible = labelKeyMessage.Visible = !keyValid;
            if (!keyValid)
            {
                // Both icons share one location, so the visible one is also brought in front of
                // the other.
                pictureEditError.BringToFront();
                pictureEditOK.SendToBack();
            }
            else
            {
                pictureEditOK.BringToFront();
                pictureEditError.SendToBack();
            }

            // Newlines in the exception text are replaced with spaces before it goes into the
            // HTML-formatted label.
            labelKeyMessage.Text =
                $"<color={(keyValid ? ColorHelper.UtilitySuccess400 : ColorHelper.WatermelonJuice600)}><size=-1>{(keyValid ? Resources.KeyIsValid : error.Replace(Environment.NewLine, " "))}</size></color>";
        }

        private void ReplaceLicenseThreaded(ReplaceLicenseKey replaceLicense)
        {
            // A change arriving while a worker runs is dropped rather than queued, so the config
            // keeps the text read when that worker started.
            if (_calculatingLicenseKey)
            {
                return;
            }
            _calculatingLicenseKey = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync(replaceLicense);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ReplaceLicenseKey replaceLicense = (ReplaceLicenseKey)e.Argument;
            string newLicenseKey = "";
            // Control.Invoke waits for the UI thread, so newLicenseKey is filled before the
            // assignment below uses it.
            Invoke(new Action(() =>
            {
                LicenseKey.BorderColorError = false;
                ShowPicture(false, false);
                buttonPaste.Enabled = false;
                LicenseKey.Grayed = true;

                LicenseKey.Loading = true;
                newLicenseKey = LicenseKey.TextValue;
            }));

            string errorMessage = "";
            bool licenseKeyReplaced = false;

            // Captured before the new key is assigned, so Cancel can put this value back.
            _oldLicenseKey = _fileAuditPropertiesItem.LicenseKey;
            TraceLog.TraceInformation("Replacing license {0} with license key: {1}",
                _oldLicenseKey.Shorten(7), newLicenseKey.Shorten(7));

            try
            {
                // Any exception thrown by this assignment is treated as a rejected key, and its
                // message becomes the shown error.
                _fileAuditPropertiesItem.LicenseKey = newLicenseKey;
                licenseKeyReplaced = true;
            }
            catch (Exception exception)
            {
                licenseKeyReplaced = false;
                errorMessage = exception.Message;
            }
            Invoke(new Action(() =>
            {
                LicenseKey.Loading = false;
                LicenseKey.Grayed = false;
                buttonPaste.Enabled = true;
                LicenseKey.BorderColorError = !licenseKeyReplaced;

                SetOkErrorStatus(errorMessage, replaceLicense.IgnoreText);
                // OK is enabled only for a key that was accepted and did not come from the initial
                // load.
                buttonOK.Enabled = licenseKeyReplaced && !replaceLicense.IgnoreText;
            }));
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared here on completion, so new edits start a worker again even if DoWork failed.
            _calculatingLicenseKey = false;

            if (e.Error != null)
            {
                // e.Error is set only by exceptions escaping DoWork outside its own try, such as a
                // failing Invoke.
                Global.DisplayException(this, e.Error);
            }
        }
        #endregion general

        #region delegates
        public void Invoke(Action action)
        {
            // The cast makes this call Control.Invoke(Delegate) instead of recursing into this
            // overload.
            Invoke((Delegate) action);
        }

        public void Completed(object result, Guid operationId)
        {
        }

        /// <summary>
        /// Carries the per-change flags from LicenseKey_OnChanged to the worker as its argument.
        /// </summary>
        private class ReplaceLicenseKey
        {
            private bool _valueChange;
            private bool _ignoreText;

            public bool ValueChange
            {
                get => _valueChange;
                set => _valueChange = value;
            }

            /// <summary>
            /// True for changes raised during Load; the worker then hides the status and keeps OK
            /// disabled.
            /// </summary>
            public bool IgnoreText
            {
                get => _ignoreText;
                set => _ignoreText = value;
            }

        }
        #endregion delegates
    }
}
