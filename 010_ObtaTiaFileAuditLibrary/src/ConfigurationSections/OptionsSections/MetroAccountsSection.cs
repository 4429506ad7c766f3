/*
 * Edits the list of impersonation accounts. Each account appears as a button in a flow panel after
 * a leading add button, and is stored in a dictionary keyed by its string form, which is also the
 * button text. Loading reads either the store held by NativeLibrary.Connection or a configuration
 * implementing IAccounts, and saving writes the dictionary values back to the same place. Clicking
 * a button opens a popup filled from that account, or left empty for the add button. The edit
 * handlers keep the password boxes and the Validate button in step. Validate, Delete and
 * drag-reordering update the dictionary and ask the parent SettingsConfigForm to save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
  public partial class MetroAccountsSection : MetroConfigurationSection
  {
    public MetroAccountsSection()
    {
      accounts = new Dictionary<string, NativeLibrary.Connection.Account>();
      InitializeComponent();
      // The match icon stays hidden until a confirmation is typed or an existing account is
      // opened.
      pictureEditValidePwd.Visible = false;
      metroButtonDelete.ButtonText = Resources.Delete;
      metroButtonValidate.Text = Resources.Validate;
      metroButtonCancel.Text = Resources.Cancel;
      textEditDomain.ToolTip = Resources.ToolTip_InfoDomain;
      textEditAccount.ToolTip = Resources.ToolTip_InfoAccount;
      textEditPassword.ToolTip = Resources.ToolTip_InfoPassword;
      textEditPasswordConfirmed.ToolTip = Resources.ToolTip_InfoPasswordConfirmed;
      textEditDomain.StyleController = styleControllerNormal;
      textEditAccount.StyleController = styleControllerNormal;
      textEditPassword.StyleController = styleControllerNormal;
      textEditPasswordConfirmed.StyleController = styleControllerNormal;
      labelImperAccount.Text = Resources.ImpersonationAccounts;
      labelAccountDescription.Text = Resources.ImpersonationAccountsDesc;
      labelAccountInformation.Text = Resources.AccountInfo;
      labelDomain.Text = Resources.Domain1;
      labelAccount.Text = Resources.Account;
      labelPassword.Text = Resources.Exe_Password;
      labelConfirmPassword.Text = Resources.ConfirmPassword;
    }

    public override void LoadConfig(XmlNode xmlConfiguration)
    {
      // The XML node is not read; the passwords are loaded into NativeLibrary.Connection, and its
      // list is shown instead.
      NativeLibrary.Connection.LoadPasswords();
      LoadAccounts(NativeLibrary.Connection.GetPasswords());
    }

    public override void LoadConfig(DocumentConfiguration configuration)
    {
      IAccounts accountsConfiguration = configuration as IAccounts;
      // Configurations that do not implement IAccounts are ignored, so the panel keeps whatever it
      // showed before.
      if (accountsConfiguration == null)
      {
        return;
      }
      LoadAccounts(accountsConfiguration.Accounts);
    }

    public override void SaveConfig(XmlNode xmlConfiguration)
    {
      // The XML node is not written; the accounts go to NativeLibrary.Connection in the
      // dictionary's enumeration order.
      NativeLibrary.Connection.SetPasswords(new List<NativeLibrary.Connection.Account>(accounts.Values.ToList()));
    }

    public override void SaveConfig(DocumentConfiguration configuration)
    {
      IAccounts accountsConfiguration = configuration as IAccounts;
      if (accountsConfiguration == null)
      {
        return;
      }
      List<NativeLibrary.Connection.Account> accountList = new List<NativeLibrary.Connection.Account>(accounts.Values.ToList());
      accountsConfiguration.Accounts = accountList;
    }

    private void LoadAccounts(IList accountList)
    {
      // The dictionary and the buttons are both reset, removing from the end so the indexes stay
      // valid. The add button then goes in first, and ReorderAccounts relies on it sitting at
      // index 0. A null list leaves only the add button.
      accounts.Clear();
      for (int i = flowLayoutPanelAccounts.Controls.Count - 1; i >= 0; i--)
      {
        flowLayoutPanelAccounts.Controls.RemoveAt(i);
      }
      flowLayoutPanelAccounts.Controls.Add(AddMetroButton(Resources.AddAccount, ButtonImageMode.Add, Resources.ToolTip_AddImpersonationAccount));
      if (accountList != null)
      {
        foreach (NativeLibrary.Connection.Account account in accountList)
        {
          AddAccount(account);
        }
      }
    }

    private void AddAccount(NativeLibrary.Connection.Account account)
    {
      // The string form is both the key and the button text, so two accounts with the same string
      // count as duplicates: the second is reported and skipped.
      string key = account.ToString();
      if (accounts.ContainsKey(key))
      {
        MetroMessageBox.Show(string.Format(Resources.AccountAlreadyInList, key), MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
        return;
      }
      accounts.Add(key, account);
      MetroButton button = AddMetroButton(key, ButtonImageMode.Default, true);
      flowLayoutPanelAccounts.Controls.Add(button);
    }

    public override void metroButton_MetroButtonDragOver(object sender, DragEventArgs e)
    {
      // Only drags carrying a Button are handled. The dragged account's button takes the hovered
      // button's index while the drag is still in progress, so each DragOver event reorders,
      // rebuilds and saves.
      if (e.Data.GetData(typeof(Button)) != null)
      {
        Button targetButton = sender as Button;
        MetroButton targetMetroButton = GetCurrentMetroButton(targetButton, flowLayoutPanelAccounts);
        FlowLayoutPanel panel = (FlowLayoutPanel)targetMetroButton.Parent;
        int targetIndex = panel.Controls.GetChildIndex(targetMetroButton);
        Button draggedButton = (Button)e.Data.GetData(typeof(Button));
        MetroButton draggedMetroButton = GetCurrentMetroButton(draggedButton, flowLayoutPanelAccounts);
        panel.Controls.SetChildIndex(draggedMetroButton, targetIndex);
        ReorderAccounts();
      }
    }

    private void ReorderAccounts()
    {
      Dictionary<string, NativeLibrary.Connection.Account> reordered = new Dictionary<string, NativeLibrary.Connection.Account>();
      // Starts at 1 to skip the add button. Each later button's text looks up its account, so the
      // new dictionary is filled in on-screen order.
      for (int i = 1; i < flowLayoutPanelAccounts.Controls.Count; i++)
      {
        MetroButton button = flowLayoutPanelAccounts.Controls[i] as MetroButton;
        reordered.Add(button.ButtonText, accounts[button.ButtonText]);
      }
      accounts = reordered;
      _IsModified = true;
      ((SettingsConfigForm)ParentForm).SaveCurrentSection();
    }

    public override void metroButton_MetroButtonMouseClick(object sender, MouseEventArgs e)
    {
      MetroHelper.DisplayPopupControlContainer(popupControlAccount, true);
      MetroButton button = GetCurrentMetroButton(sender as Button, flowLayoutPanelAccounts);
      // A null selection means the add button was clicked, which FillPopup and the Validate
      // handler both treat as a new account.
      selectedButton = button.Text == Resources.AddAccount ? null : button;
      FillPopup();
      MetroHelper.DisplayPopupControlContainer(popupControlAccount, false);
    }

    private void FillPopup()
    {
      if (selectedButton == null)
      {
        // When these values change, the boxes' change handlers also hide the match icon and
        // disable Validate.
        textEditDomain.Text = "";
        textEditAccount.Text = "";
        textEditPassword.Text = "";
        textEditPasswordConfirmed.Text = "";
        metroButtonDelete.Visible = false;
      }
      else
      {
        // Order matters here: setting the password clears the confirmation through its change
        // handler, so the confirmation is set last. That last change then shows the match icon and
        // recomputes Validate.
        textEditDomain.Text = accounts[selectedButton.Text].Domain;
        textEditAccount.Text = accounts[selectedButton.Text].AccountName;
        textEditPassword.Text = accounts[selectedButton.Text].Password;
        textEditPasswordConfirmed.Text = accounts[selectedButton.Text].Password;
        pictureEditValidePwd.Visible = true;
        metroButtonDelete.Visible = true;
      }
      MetroHelper.DisplayPopupControlContainer(popupControlAccount);
    }

    private void textEditPassword_EditValueChanged(object sender, EventArgs e)
    {
      // Any password edit empties the confirmation. That change runs the confirmation handler,
      // which shows the icon, so the icon must be hidden afterwards.
      textEditPasswordConfirmed.Text = "";
      pictureEditValidePwd.Visible = false;
    }

    private void textEditPasswordConfirmed_EditValueChanged(object sender, EventArgs e)
    {
      pictureEditValidePwd.Visible = true;
      // Two empty boxes compare equal here and in UpdateValidateButton, so an account with no
      // password can still be validated.
      if (textEditPassword.Text == textEditPasswordConfirmed.Text)
      {
        pictureEditValidePwd.Image = Resources.FiledResultOk;
        pictureEditValidePwd.ToolTip = Resources.PasswordOK;
      }
      else
      {
        pictureEditValidePwd.Image = Resources.FiledResultBad;
        pictureEditValidePwd.ToolTip = Resources.InvalidPassword;
      }
      UpdateValidateButton();
    }

    private void textEditAccount_EditValueChanged(object sender, EventArgs e)
    {
      // Shared by the domain and account boxes. With both filled, it reruns the password
      // comparison; otherwise both password boxes are emptied.
      if (!string.IsNullOrEmpty(textEditAccount.Text) && !string.IsNullOrEmpty(textEditDomain.Text))
      {
        textEditPasswordConfirmed_EditValueChanged(sender, e);
        return;
      }
      textEditPassword.Text = "";
      textEditPasswordConfirmed.Text = "";
      pictureEditValidePwd.Visible = false;
      UpdateValidateButton();
    }

    private void UpdateValidateButton()
    {
      // Example: with domain and account filled, password "a" and confirmation "ab" keep Validate
      // disabled until the confirmation becomes "a".
      if (!string.IsNullOrEmpty(textEditAccount.Text) && !string.IsNullOrEmpty(textEditDomain.Text) && textEditPassword.Text == textEditPasswordConfirmed.Text)
      {
        metroButtonValidate.Enabled = true;
        return;
      }
      metroButtonValidate.Enabled = false;
    }

    private void metroButtonCancel_Click(object sender, EventArgs e)
    {
      MetroHelper.DisplayPopupControlContainer(popupControlAccount, true);
    }

    private void metroButtonValidate_Click(object sender, EventArgs e)
    {
      NativeLibrary.Connection.Account account = new NativeLibrary.Connection.Account(textEditPassword.Text, textEditAccount.Text, textEditDomain.Text);
      if (selectedButton == null)
      {
        AddAccount(account);
      }
      else
      {
        // When editing, a changed key that matches another account is refused and the popup stays
        // open. Keeping the same key is allowed.
        if (account.ToString() != selectedButton.Text && accounts.ContainsKey(account.ToString()))
        {
          MetroMessageBox.Show(string.Format(Resources.AccountAlreadyInList, account.ToString()), MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
          return;
        }
        // Rebuilt so the edited account takes the old entry's place instead of moving to the end.
        Dictionary<string, NativeLibrary.Connection.Account> updated = new Dictionary<string, NativeLibrary.Connection.Account>();
        foreach (KeyValuePair<string, NativeLibrary.Connection.Account> pair in accounts)
        {
          if (pair.Key != selectedButton.Text)
          {
            updated.Add(pair.Key, pair.Value);
          }
          else
          {
            updated.Add(account.ToString(), account);
          }
        }
        accounts = updated;
        // The control name drops backslashes and spaces from the key, so a key such as X\Y Z gives
        // metroButtonXYZ.
        selectedButton.Name = "metroButton" + account.ToString().Replace("\\", "").Replace(" ", "");
        selectedButton.ButtonText = account.ToString();
      }
      MetroHelper.DisplayPopupControlContainer(popupControlAccount, true);
      IsModified = true;
      ((SettingsConfigForm)ParentForm).SaveCurrentSection();
    }

    private void metroButtonDelete_MetroButtonClick(object sender, EventArgs e)
    {
      // Cancelling the confirmation removes nothing, but the popup is closed either way.
      if (MetroMessageBox.Show(Resources.RemoveAccount, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Question) == DialogResult.OK)
      {
        accounts.Remove(selectedButton.Text);
        RemoveMetroButton(selectedButton, flowLayoutPanelAccounts);
        IsModified = true;
        ((SettingsConfigForm)ParentForm).SaveCurrentSection();
      }
      MetroHelper.DisplayPopupControlContainer(popupControlAccount, true);
    }
  }
}
