/*
 * Edits the main settings of a remote desktop connection. SetControls copies an RTSConnection into
 * the controls, the user edits them, and ModifyConnection writes them back. Name and host are
 * mandatory: their TextChanged handlers tint an empty box pink and raise MandatoryFieldsChanged so
 * the host can re-check IsPropertyPageValid. Credential controls unlock in a chain: name and host
 * enable user name and domain, user name enables password and its toggle, and password enables
 * auto logon. The constructor runs the name and host handlers once so the page opens pink and
 * locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
  public partial class PropertyPageMain : UserControl
  {
    private event EventHandler mandatoryFieldsChanged;
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Starts true; the first change from empty to non-empty password ticks auto logon once, and
    /// SetControls resets it from the loaded password.
    /// </summary>
    private bool PasswordWasEmpty = true;

    public PropertyPageMain()
    {
      Font = System.Drawing.SystemFonts.MessageBoxFont;
      InitializeComponent();
      // Index 0 is the "Use global setting" entry.
      ComboBoxAutoSessionInfo.SelectedIndex = 0;
      // The handlers ignore sender and args, so null is passed just to apply the initial colours
      // and disabled states.
      TextBoxName_TextChanged(null, null);
      TextBoxHost_TextChanged(null, null);
    }

    public event EventHandler MandatoryFieldsChanged
    {
      add { mandatoryFieldsChanged += value; }
      remove { mandatoryFieldsChanged -= value; }
    }

    /// <summary>
    /// Name and host are trimmed, the other text is copied as typed; a disabled password box saves
    /// an empty password and a disabled auto logon box saves false.
    /// </summary>
    public void ModifyConnection(ref RTSConnection currentConnection)
    {
      currentConnection.ConnectionName = TextBoxName.Text.Trim();
      currentConnection.Host = TextBoxHost.Text.Trim();
      currentConnection.PhysicalAddress = TextBoxPhysicalAddress.Text;
      currentConnection.Description = TextBoxDescription.Text;
      currentConnection.AutoSessionInfo = ComboBoxAutoSessionInfo.SelectedIndex;
      currentConnection.User = TextBoxUserName.Text;
      currentConnection.Domain = TextBoxDomain.Text;
      currentConnection.SecurePassword = TextBoxPassword.Enabled ? TextBoxPassword.Text : string.Empty;
      currentConnection.SavePassword = CheckBoxEnableAutoLogon.Enabled ? CheckBoxEnableAutoLogon.Checked : false;
    }

    public void SetControls(RTSConnection currentConnection)
    {
      // A connection without an ID gets a new GUID here, which changes the caller's object.
      if (currentConnection.ConnectionID == null ||
          currentConnection.ConnectionID == string.Empty)
      {
        currentConnection.ConnectionID = System.Guid.NewGuid().ToString();
      }
      TextBoxName.Text = currentConnection.ConnectionName;
      TextBoxHost.Text = currentConnection.Host;
      TextBoxPhysicalAddress.Text = currentConnection.PhysicalAddress;
      TextBoxDescription.Text = currentConnection.Description;
      ComboBoxAutoSessionInfo.SelectedIndex = currentConnection.AutoSessionInfo;
      TextBoxUserName.Text = currentConnection.User;
      TextBoxDomain.Text = currentConnection.Domain;
      // Setting the password fires its TextChanged handler, which may tick auto logon; the next
      // line then overrides that with the stored SavePassword value.
      TextBoxPassword.Text = currentConnection.SecurePassword;
      CheckBoxEnableAutoLogon.Checked = currentConnection.SavePassword;
      // A later edit ticks auto logon by itself only if the loaded password was empty.
      PasswordWasEmpty = TextBoxPassword.Text.Length == 0;
    }

    private void ButtonTogglePasswordChar_Click(
      object sender,
      EventArgs e)
    {
      // '\0' as PasswordChar shows the text in plain form.
      if (TextBoxPassword.PasswordChar == '•')
      {
        TextBoxPassword.PasswordChar = char.Parse("\0");
      }
      else
      {
        TextBoxPassword.PasswordChar = char.Parse("•");
      }
    }

    private void TextBoxHost_TextChanged(
      object sender,
      EventArgs e)
    {
      TextBoxHost.BackColor = 
        (TextBoxHost.Text.Trim().Length > 0 ? 
          Color.FromArgb(255, 255, 255) : 
          Color.FromArgb(255, 225, 225));
      // Credential enabling depends on both name and host, so the name handler reruns here;
      // MandatoryFieldsChanged is raised by both handlers, twice per host edit.
      TextBoxName_TextChanged(null, null);
      if (mandatoryFieldsChanged != null)
      {
        mandatoryFieldsChanged(this, new EventArgs());
      }
    }

    private void TextBoxName_Leave(
      object sender,
      EventArgs e)
    {
      // Copies the name into an empty host, which fires the host handler; an empty name leaves
      // host unchanged.
      if (TextBoxHost.Text.Length == 0)
      {
        TextBoxHost.Text = TextBoxName.Text;
      }
    }

    private void TextBoxName_TextChanged(
      object sender,
      EventArgs e)
    {
      TextBoxName.BackColor =
        (TextBoxName.Text.Trim().Length > 0 ?
          Color.FromArgb(255, 255, 255) :
          Color.FromArgb(255, 225, 225));
      // Example: name "srv" with host " " trims to empty, so the else branch locks every
      // credential control.
      if (TextBoxName.Text.Trim().Length > 0 &&
          TextBoxHost.Text.Trim().Length > 0)
      {
        TextBoxUserName.Enabled = true;
        TextBoxDomain.Enabled = true;
        // Re-derives password and toggle state from the user name instead of enabling them
        // outright.
        TextBoxUserName_TextChanged(null, null);
        CheckBoxEnableAutoLogon.Enabled = !(TextBoxPassword.Text.Length == 0);
      }
      else
      {
        TextBoxUserName.Enabled = false;
        TextBoxDomain.Enabled = false;
        TextBoxPassword.Enabled = false;
        ButtonTogglePasswordChar.Enabled = false;
        CheckBoxEnableAutoLogon.Enabled = false;
      }
      if (mandatoryFieldsChanged != null)
      {
        mandatoryFieldsChanged(this, new EventArgs());
      }
    }

    private void TextBoxPassword_TextChanged(
      object sender,
      EventArgs e)
    {
      // Auto logon can only be chosen while a password is present.
      CheckBoxEnableAutoLogon.Enabled = !(TextBoxPassword.Text.Length == 0);
      if (TextBoxPassword.Text.Length > 0 && 
          PasswordWasEmpty == true)
      {
        PasswordWasEmpty = false;
        CheckBoxEnableAutoLogon.Checked = true;
      }
    }

    private void TextBoxUserName_TextChanged(
      object sender,
      EventArgs e)
    {
      // Uses untrimmed length, so a user name of a single space still unlocks the password.
      TextBoxPassword.Enabled = TextBoxUserName.Text.Length > 0 ?
        true : false;
      ButtonTogglePasswordChar.Enabled = TextBoxUserName.Text.Length > 0 ?
        true : false;
    }

    public bool IsPropertyPageValid()
    {
      // Both name and host must be non-empty after trimming, the same test that drives their pink
      // tint.
      if (TextBoxName.Text.Trim().Length > 0)
      {
        return TextBoxHost.Text.Trim().Length > 0;
      }
      else
      {
        return false;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // The components container is released only on explicit disposal, and only when it is
      // non-null.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
