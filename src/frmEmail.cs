/*
 * Lets the user view, replace or remove the email address kept in clsStorage.UserEmail. Load
 * copies the stored address and password into the read-only fields. Submit checks the new address
 * and both passwords, picks an SMTP host, port and SSL flag from the address's domain, then stores
 * a new clsStorage.EmailClass and calls clsStorage.SaveEmail. Remove asks for confirmation, and
 * for the EasyInv password when one is set, before deleting a file under clsStorage.OtherDir and
 * resetting UserEmail to empty values. Tooltips are filled in on each control's first MouseEnter.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace EasyInv
{
    public partial class frmEmail : Form
    {
        public frmEmail()
        {
            InitializeComponent();
            // InitializeComponent does not create the ToolTip field, so it is created here;
            // ToolTipTexts calls it on every MouseEnter and would fail on null without this line.
            ToolTipText = new ToolTip();
        }

        private void ToolTipTexts(object sender, EventArgs e)
        {
            var ToolTipped = (Control)sender;
            // A tooltip of more than one character means this control was already handled, so the
            // lookup below runs once per matched control.
            if ((ToolTipText.GetToolTip(ToolTipped).Length > 1))
                return;

            // A control with no match below gets this empty text, which never passes the length
            // check above, so it is looked up again on every hover.
            string ToolTipString = string.Empty;

            if (object.ReferenceEquals(ToolTipped, lblNewEmail))
            {
                ToolTipString = "The email address associated with EasyInv that will be used for password recovery requests.";
            }
            else if (object.ReferenceEquals(ToolTipped, lblEmailPassword))
            {
                ToolTipString = "The password used to access the email account specified above as the New Email Address.";
            }
            else if (object.ReferenceEquals(ToolTipped, btnSubmit))
            {
                ToolTipString = "Saves the changes you have made to your email address.";
            }
            else if (object.ReferenceEquals(ToolTipped, btnRemove))
            {
                ToolTipString = "Removes the current email address associated with EasyInv.";
            }
            else if (object.ReferenceEquals(ToolTipped, btnCancel))
            {
                ToolTipString = "Closes the Email menu.";
            }

            ToolTipText.SetToolTip(ToolTipped, ToolTipString);
        }

        private void frmEmail_Load(object sender, EventArgs e)
        {
            //Reads value of user's email from storage string and sets up email UI
            if (clsStorage.UserEmail.Email.Length > 0)
            {
                txtCurrentEmail.Text = clsStorage.UserEmail.Email;
                txtCurrentPassword.Text = clsStorage.UserEmail.Password;
            }
            else
                btnRemove.Enabled = false;
            txtNewEmail.Focus();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | tests all three fields. Lengths are taken before trimming,
            // so a field holding only spaces passes here.
            if ((txtNewEmail.Text.Length < 1) | (txtEmailPassword.Text.Length < 1) | (txtConfirmPassword.Text.Length < 1))
            {
                MessageBox.Show("You haven't filled out all of the fields!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // Only the presence of "@" is checked here; the domain switch below rejects anything
            // it does not recognise.
            if (!(txtNewEmail.Text.Contains("@")))
            {
                MessageBox.Show("The new email address you entered is not a valid email address!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            string EmailAddress = txtNewEmail.Text.Trim();
            string EmailPassword = txtEmailPassword.Text.Trim();

            string Domain; //for email address
            string SMTPString = string.Empty; //for client server
            int Port; //server port
            bool SSL;

            //Acquires domain from email string
            try
            {
                Domain = EmailAddress.Substring(EmailAddress.IndexOf("@") + 1).ToLower();
            }
            catch
            {
                //The domain is invalid
                Domain = string.Empty;
            }

            // Each known domain fixes host, port and SSL together. Any other domain returns before
            // anything is stored. babson.edu shares the Gmail settings but is not named in the
            // message shown for unsupported domains.
            switch (Domain)
            {
                case "gmail.com":
                case "babson.edu":
                    SMTPString = "smtp.gmail.com";
                    Port = 587;
                    SSL = true;
                    break;
                case "yahoo.com":
                    SMTPString = "smtp.mail.yahoo.com";
                    Port = 25;
                    SSL = false;
                    break;
                case "aol.com":
                    SMTPString = "smtp.aol.com";
                    Port = 587;
                    SSL = true;
                    break;
                case "hotmail.com":
                case "live.com":
                    SMTPString = "smtp.live.com";
                    Port = 587;
                    SSL = true;
                    break;
                default:
                    MessageBox.Show("The new email address you entered is not a supported email address!\n\nSupported email addresses: @gmail.com, @yahoo.com, @aol.com, @hotmail.com, @live.com", "EasyInv", MessageBoxButtons.OK);
                    return;
            }

            // Both passwords are compared trimmed, as the password is stored.
            if (!(EmailPassword.Equals(txtConfirmPassword.Text.Trim())))
            {
                MessageBox.Show("The two passwords do not match!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // This line is reached only after every check above has passed, so a rejected entry
            // leaves the stored email unchanged.
            clsStorage.UserEmail = new clsStorage.EmailClass(EmailAddress, EmailPassword, SMTPString, Port, SSL);
            clsStorage.SaveEmail();

            txtCurrentEmail.Text = clsStorage.UserEmail.Email;
            // The trimmed password is shown, matching what was just stored.
            txtCurrentPassword.Text = EmailPassword;
            txtNewEmail.Clear();
            txtEmailPassword.Clear();
            txtConfirmPassword.Clear();
            btnRemove.Enabled = true;

            MessageBox.Show("Your email address has been saved!", "EasyInv", MessageBoxButtons.OK);

            var msgBoxReslt = default(DialogResult);
            // The test email is offered only after the new settings have been stored and saved.
            msgBoxReslt = MessageBox.Show("Would you like to send a test email to the newly-established email address?", "EasyInv", MessageBoxButtons.YesNo);

            if (msgBoxReslt == DialogResult.Yes)
                clsStorage.SendEmail("A test email", 0);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DialogResult msgResult = default(DialogResult);
            bool RemoveEmail = false;

            msgResult = MessageBox.Show("Are you sure you would like to remove the email address associated with EasyInv?", "EasyInv", MessageBoxButtons.YesNo);
            if (msgResult == DialogResult.Yes)
            {
                // Re-entering the EasyInv password is required only when one is set; otherwise the
                // Yes answer is enough.
                if (clsStorage.Password.Password.Length > 0)
                {
                    var InputPassword = new frmInputBox("EasyInv", "For security, please enter in the EasyInv password to remove the email address associated with EasyInv.", true);
                    if (InputPassword.ShowDialog() == DialogResult.OK)
                    {
                        string strPass = InputPassword.GetInputText;
                        // string.Equals is an ordinal, case-sensitive comparison, and the typed
                        // text is not trimmed, so extra spaces cause a mismatch.
                        if (strPass.Equals(clsStorage.Password.Password))
                            RemoveEmail = true;
                        else
                            MessageBox.Show("The EasyInv password you have entered does not match the actual EasyInv password!", "EasyInv", MessageBoxButtons.OK);
                    }
                }
                else
                    RemoveEmail = true;
            }

            if (!RemoveEmail)
                return; //Do not remove email address

            // Any exception from the delete is swallowed, so the in-memory reset below still runs
            // when the file is missing or cannot be deleted.
            try { File.Delete(clsStorage.OtherDir + @"\ueadm.np"); }
            catch { } //If file doesn't exist, just remove the email address from storage

            clsStorage.UserEmail = new clsStorage.EmailClass(string.Empty, string.Empty, string.Empty, 0, false);
            txtCurrentEmail.Clear();
            txtCurrentPassword.Clear();
            btnRemove.Enabled = false;

            MessageBox.Show("Your email address has been removed successfully.", "EasyInv", MessageBoxButtons.OK);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only these three boxes are cleared; the next Load refills the current email fields from
        /// storage.
        /// </summary>
        private void frmEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            txtCurrentEmail.Clear();
            txtNewEmail.Clear();
            txtEmailPassword.Clear();
        }
    }
}
