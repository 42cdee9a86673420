/*
 * Edits a document's name, protection level and passwords in a dialog, seeding every field from
 * the RTSDocument passed to the constructor. Each text, checkbox and combo change re-runs
 * IsFormValid to enable or disable OK, and password edits also refresh a strength bar. Combo index
 * 0, 1 and 2 match the items None, Encrypt Passwords and Encrypt File and are read and written as
 * the document's Level. Authenticate is separate from the dialog's own flow: it prompts through
 * FormPassword for the password that the current Level requires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.Controls;
using System.Drawing;
namespace gallelia.RoyalTS
{
    public partial class FormDocumentProperties : KryptonForm
    {
		public FormDocumentProperties(RTSDocument currentDocument)
		{
            Font = System.Drawing.SystemFonts.MessageBoxFont;
            InitializeComponent();
			CurrentDocument = currentDocument;
            HeaderDocumentProperties.SetupHeader(Properties.Resources.BannerDocumentProperties, "Setup Document Properties", "Encrypt and Write-Protect the Document with a Password");

            // Level becomes the combo index directly, so it must be 0, 1 or 2; the
            // SelectedIndexChanged handler returns early here because InitializationInProgress is
            // still true. Setting TextBoxName.Text below fires TextChanged, which enables the
            // combo if the name is not blank.
            ComboBoxProtection.SelectedIndex = CurrentDocument.Level;
            TextBoxName.Text = CurrentDocument.DocumentName;
            TextBoxPassword.Enabled = ComboBoxProtection.SelectedIndex > 0;
            TextBoxPasswordConfirm.Enabled = ComboBoxProtection.SelectedIndex > 0;
            TextBoxPassword.Text = CurrentDocument.Key;
            TextBoxPasswordConfirm.Text = CurrentDocument.Key;
            GroupBoxDocumentProtection.Enabled = ComboBoxProtection.SelectedIndex == 2;

            try
            {
                // The text from CL2.Decrypt with the document Key is parsed as a bool; any
                // exception, including text that is not "True" or "False", leaves the box
                // unchecked.
                CheckBoxProtectDocumentChanges.Checked = bool.Parse(CurrentDocument.CL2.Decrypt(CurrentDocument.Key));
            }
            catch (Exception)
            {
                CheckBoxProtectDocumentChanges.Checked = false;
            }

            TextBoxPasswordDocumentProtection.Text = CurrentDocument.DocumentPropertyKey;
            TextBoxPasswordConfirmDocumentProtection.Text = CurrentDocument.DocumentPropertyKey;

            // Clearing the flag only after every field is filled lets later combo changes update
            // the enabled states and the OK button.
            InitializationInProgress = false;
            ButtonOK.Enabled = IsFormValid();
            var colors = new List<Color>();
            colors.Add(Color.Red);
            colors.Add(Color.Yellow);
            colors.Add(Color.Green);
            // Both strength bars get the same red, yellow, green list.
            GradientProgressPasswordQuality.ColorList = colors;
            GradientProgressPasswordQualityDocumentProtection.ColorList = colors;
		}

		public string OldPassword = string.Empty;
        public bool IsNewFile;
		/// <summary>
		/// Shared with the caller: Authenticate writes the entered write-protection password back
		/// into DocumentPropertyKey.
		/// </summary>
		public RTSDocument CurrentDocument;

		/// <summary>
		/// Returns false only when the user cancels the prompt. Level 1 checks against Signature.
		/// Level 2 checks against SL2 if the write-protect flag decodes to true, and otherwise
		/// against Signature. Any other Level returns true with no prompt.
		/// </summary>
		public bool Authenticate()
		{
			FormPassword dlg = new FormPassword();
			switch (CurrentDocument.Level)
			{
				case 1:
					{
						dlg.PasswordHash = CurrentDocument.Signature;
						dlg.SetupEncryptionHeader();

                        if (dlg.ShowDialog(this) != DialogResult.OK)
						{
							return (false);
						}
					} break;
                case 2:
					{
                        bool protectDocumentChanges = false;

                        try
                        {
                            protectDocumentChanges = bool.Parse(CurrentDocument.CL2.Decrypt(CurrentDocument.Key));
                        }
                        catch
                        {
                            protectDocumentChanges = false;
                        }

                        if (protectDocumentChanges)
                        {
                            dlg.PasswordHash = CurrentDocument.SL2;
                            dlg.SetupWriteProtectionHeader();

                            if (dlg.ShowDialog(this) != DialogResult.OK)
                            {
                                return (false);
                            }

                            // The accepted password is copied into the document and both
                            // write-protection boxes, so IsFormValid sees a matching pair.
                            CurrentDocument.DocumentPropertyKey = dlg.TextBoxPassword.Text;
                            TextBoxPasswordConfirmDocumentProtection.Text = dlg.TextBoxPassword.Text;
                            TextBoxPasswordDocumentProtection.Text = dlg.TextBoxPassword.Text;
                        }
                        else
                        {
                            dlg.PasswordHash = CurrentDocument.Signature;
                            dlg.SetupEncryptionHeader();

                            if (dlg.ShowDialog(this) != DialogResult.OK)
                            {
                                return (false);
                            }
                        }
					} break;
			}

			return (true);
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void CheckBoxProtectDocumentChanges_CheckedChanged(object sender, EventArgs e)
		{
            TextBoxPasswordDocumentProtection.Enabled = CheckBoxProtectDocumentChanges.Checked;
            TextBoxPasswordConfirmDocumentProtection.Enabled = CheckBoxProtectDocumentChanges.Checked;
            ButtonOK.Enabled = IsFormValid();
		}

		private void ComboBoxProtection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skips the constructor's own index assignment, which runs before the password fields
			// are filled.
			if (InitializationInProgress)
			{
				return;
			}

			TextBoxPassword.Enabled = ComboBoxProtection.SelectedIndex > 0;
			TextBoxPasswordConfirm.Enabled = ComboBoxProtection.SelectedIndex > 0;

            // Only "Encrypt File" allows write protection.
            GroupBoxDocumentProtection.Enabled = ComboBoxProtection.SelectedIndex == 2;

			ButtonOK.Enabled = IsFormValid();
		}

		private void FormDocumentProperties_Shown(object sender, EventArgs e)
		{
			TextBoxName.SelectAll();
			TextBoxName.Focus();
		}

		/// <summary>
		/// Starts true and is cleared at the end of the constructor.
		/// </summary>
		private bool InitializationInProgress = true;

		/// <summary>
		/// Checks run in order and the first failure returns false. A name that is blank after
		/// trimming always fails. Index 0 needs nothing more. Indexes 1 and 2 need a password that
		/// is not blank after trimming and that equals its confirmation exactly, so "abc" and "abc
		/// " fail. Index 2 adds the same check for the write-protection pair, but only while the
		/// checkbox is ticked. Any other index, such as -1, fails.
		/// </summary>
		private bool IsFormValid()
		{
			if (TextBoxName.Text.Trim().Length == 0)
			{
				return (false);
			}
            else if (ComboBoxProtection.SelectedIndex == 0)
            {
                return (true);
            }
            else if (ComboBoxProtection.SelectedIndex == 1)
            {
                if (TextBoxPassword.Text.Trim().Length == 0)
                {
                    return(false);
                }

                if (TextBoxPassword.Text != TextBoxPasswordConfirm.Text)
                {
                    return(false);
                }

                return(true);
            }
            else if (ComboBoxProtection.SelectedIndex == 2)
            {
                if (TextBoxPassword.Text.Trim().Length == 0)
                {
                    return(false);
                }

                if (TextBoxPassword.Text != TextBoxPasswordConfirm.Text)
                {
                    return(false);
                }

                if (CheckBoxProtectDocumentChanges.Checked)
                {
                    if (TextBoxPasswordDocumentProtection.Text.Trim().Length == 0)
                    {
                        return (false);
                    }

                    if (TextBoxPasswordDocumentProtection.Text != TextBoxPasswordConfirmDocumentProtection.Text)
                    {
                        return (false);
                    }
                }

                return(true);
            }
            else
            {
                return (false);
            }
		}

		private void TextBoxName_Enter(object sender, EventArgs e)
		{
			TextBoxName.SelectAll();
		}

		private void TextBoxName_TextChanged(object sender, EventArgs e)
		{
			ButtonOK.Enabled = IsFormValid();
			// The protection choice stays locked until a name that is not blank is entered.
			ComboBoxProtection.Enabled = TextBoxName.Text.Trim().Length > 0;
		}

		private void TextBoxPassword_TextChanged(object sender, EventArgs e)
		{
			ButtonOK.Enabled = IsFormValid();
            // The strength is shown on a bar whose range is 0 to 100.
            GradientProgressPasswordQuality.Value = TextBoxPassword.Text.GetPasswordStrength();
		}

		private void TextBoxPasswordConfirm_TextChanged(object sender, EventArgs e)
		{
			ButtonOK.Enabled = IsFormValid();
		}

        private void TextBoxPasswordConfirmDocumentProtection_TextChanged(object sender, EventArgs e)
        {
            ButtonOK.Enabled = IsFormValid();
        }

        private void TextBoxPasswordDocumentProtection_TextChanged(object sender, EventArgs e)
        {
            ButtonOK.Enabled = IsFormValid();
            GradientProgressPasswordQualityDocumentProtection.Value = TextBoxPasswordDocumentProtection.Text.GetPasswordStrength();
        }
    }
}
