/*
 * Sets, changes or removes the application password, with the mode picked from the first letter of
 * lblInfo's text when the form loads. PasswordStatus (0 set, 1 change, 2 remove) then decides
 * which fields are shown and required, whether the current password is checked against
 * clsStorage.Password, and whether Submit saves or clears it. Every outcome writes through
 * clsStorage.SavePassword and updates the owning frmMain's password buttons. In set mode, closing
 * without saving stores an empty password, and AssignedPassword keeps FormClosing from doing that
 * a second time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyInv
{

    public class frmPassword : Form
    {

        #region  Windows Form Designer generated code

        private IContainer components;
        internal Label lblConfirmPassword;
        internal TextBox txtConfirmPassword;
        internal Label lblNewPassword;
        internal TextBox txtNewPassword;
        internal Label lblCurrentPassword;
        internal TextBox txtCurrentPassword;
        internal Label lblInfo;
        internal GroupBox grpPassword;
        internal Button btnCancel;
        internal Button btnSubmit;
        internal Label lblNoPassword;
        internal Button btnNoPassword;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblConfirmPassword = new Label();
            txtConfirmPassword = new TextBox();
            lblNewPassword = new Label();
            txtNewPassword = new TextBox();
            lblCurrentPassword = new Label();
            txtCurrentPassword = new TextBox();
            lblInfo = new Label();
            grpPassword = new GroupBox();
            btnCancel = new Button();
            btnSubmit = new Button();
            lblNoPassword = new Label();
            btnNoPassword = new Button();
            grpPassword.SuspendLayout();
            SuspendLayout();
            //
            //lblConfirmPassword
            //
            lblConfirmPassword.AutoSize = true;
            lblConfirmPassword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblConfirmPassword.Location = new Point(27, 117);
            lblConfirmPassword.Name = "lblConfirmPassword";
            lblConfirmPassword.Size = new Size(116, 13);
            lblConfirmPassword.TabIndex = 0;
            lblConfirmPassword.Text = "Confirm Password:";
            //
            //txtConfirmPassword
            //
            txtConfirmPassword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            txtConfirmPassword.Location = new Point(164, 114);
            txtConfirmPassword.MaxLength = 50;
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.PasswordChar = '*';
            txtConfirmPassword.Size = new Size(100, 21);
            txtConfirmPassword.TabIndex = 3;
            //
            //lblNewPassword
            //
            lblNewPassword.AutoSize = true;
            lblNewPassword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblNewPassword.Location = new Point(27, 91);
            lblNewPassword.Name = "lblNewPassword";
            lblNewPassword.Size = new Size(94, 13);
            lblNewPassword.TabIndex = 0;
            lblNewPassword.Text = "New Password:";
            lblNewPassword.MouseEnter += new EventHandler(ToolTipTexts);
            //
            //txtNewPassword
            //
            txtNewPassword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            txtNewPassword.Location = new Point(164, 88);
            txtNewPassword.MaxLength = 50;
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.PasswordChar = '*';
            txtNewPassword.Size = new Size(100, 21);
            txtNewPassword.TabIndex = 2;
            //
            //lblCurrentPassword
            //
            lblCurrentPassword.AutoSize = true;
            lblCurrentPassword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblCurrentPassword.Location = new Point(27, 65);
            lblCurrentPassword.Name = "lblCurrentPassword";
            lblCurrentPassword.Size = new Size(114, 13);
            lblCurrentPassword.TabIndex = 0;
            lblCurrentPassword.Text = "Current Password:";
            lblCurrentPassword.Visible = false;
            //
            //txtCurrentPassword
            //
            txtCurrentPassword.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            txtCurrentPassword.Location = new Point(164, 62);
            txtCurrentPassword.MaxLength = 50;
            txtCurrentPassword.Name = "txtCurrentPassword";
            txtCurrentPassword.PasswordChar = '*';
            txtCurrentPassword.Size = new Size(100, 21);
            txtCurrentPassword.TabIndex = 1;
            txtCurrentPassword.Visible = false;
            //
            //lblInfo
            //
            lblInfo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblInfo.Location = new Point(7, 10);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(307, 49);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "You can set up a password to protect your valuable information from being modified or accessed by any unauthorized users.";
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            //
            //grpPassword
            //
            grpPassword.Controls.Add(lblConfirmPassword);
            grpPassword.Controls.Add(btnCancel);
            grpPassword.Controls.Add(txtConfirmPassword);
            grpPassword.Controls.Add(lblNewPassword);
            grpPassword.Controls.Add(btnSubmit);
            grpPassword.Controls.Add(txtNewPassword);
            grpPassword.Controls.Add(lblNoPassword);
            grpPassword.Controls.Add(lblCurrentPassword);
            grpPassword.Controls.Add(btnNoPassword);
            grpPassword.Controls.Add(txtCurrentPassword);
            grpPassword.Controls.Add(lblInfo);
            grpPassword.Location = new Point(5, -1);
            grpPassword.Name = "grpPassword";
            grpPassword.Size = new Size(320, 216);
            grpPassword.TabIndex = 0;
            grpPassword.TabStop = false;
            //
            //btnCancel
            //
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            btnCancel.ForeColor = Color.Red;
            btnCancel.Location = new Point(189, 155);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.MouseEnter += new EventHandler(ToolTipTexts);
            //
            //btnSubmit
            //
            btnSubmit.Cursor = Cursors.Hand;
            btnSubmit.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            btnSubmit.ForeColor = Color.MediumBlue;
            btnSubmit.Location = new Point(60, 155);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(75, 23);
            btnSubmit.TabIndex = 4;
            btnSubmit.Text = "Submit";
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            btnSubmit.MouseEnter += new EventHandler(ToolTipTexts);
            //
            //lblNoPassword
            //
            lblNoPassword.AutoSize = true;
            lblNoPassword.Font = new Font("Verdana", 7f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblNoPassword.Location = new Point(36, 195);
            lblNoPassword.Name = "lblNoPassword";
            lblNoPassword.Size = new Size(231, 12);
            lblNoPassword.TabIndex = 0;
            lblNoPassword.Text = "I don't want to set a password right now.";
            lblNoPassword.TextAlign = ContentAlignment.TopCenter;
            //
            //btnNoPassword
            //
            btnNoPassword.Cursor = Cursors.Hand;
            btnNoPassword.Location = new Point(7, 193);
            btnNoPassword.Name = "btnNoPassword";
            btnNoPassword.Size = new Size(23, 17);
            btnNoPassword.TabIndex = 6;
            btnNoPassword.UseVisualStyleBackColor = true;
            btnNoPassword.Click += new EventHandler(btnNoPassword_Click);
            btnNoPassword.MouseEnter += new EventHandler(ToolTipTexts);
            //
            //frmPassword
            //
            AcceptButton = btnSubmit;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(331, 219);
            Controls.Add(grpPassword);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmPassword";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Password";
            FormClosing += new FormClosingEventHandler(frmPassword_FormClosing);
            Load += new EventHandler(frmPassword_Load);
            grpPassword.ResumeLayout(false);
            grpPassword.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        // ***************** Variables **************
        private bool AssignedPassword = false;
        /// <summary>
        /// Only 0, 1 or 2, assigned in frmPassword_Load. The designer text of lblInfo starts with
        /// "Y", so the form opens in set mode (0) unless the caller changes lblInfo.Text before it
        /// loads.
        /// </summary>
        private byte PasswordStatus;
        /// <summary>
        /// Created in the constructor. Tips are attached lazily, the first time the mouse enters
        /// each wired control.
        /// </summary>
        private ToolTip ToolTipText;
        /// <summary>
        /// The owning form whose btnPassword caption and btnRemovePassword visibility follow the
        /// saved password state.
        /// </summary>
        private frmMain main;
        // ************************* Main
        public frmPassword(frmMain main)
        {
            InitializeComponent();
            this.main = main;
            ToolTipText = new ToolTip();
        }

        private void ToolTipTexts(object sender, EventArgs e)
        {
            var ctrl = (Control)sender;
            // A control that already has a non-empty tip is skipped, so each message is set only
            // once.
            if (ToolTipText.GetToolTip(ctrl).Length > 1)
                return;
            string ToolTipMessage = string.Empty;
            if (ReferenceEquals(ctrl, lblNewPassword))
            {
                ToolTipMessage = "The password you want to create or change your current password to.";
            }
            else if (ReferenceEquals(ctrl, btnSubmit))
            {
                ToolTipMessage = "Saves the changes you have made to your password.";
            }
            else if (ReferenceEquals(ctrl, btnCancel))
            {
                ToolTipMessage = "Closes the Password menu.";
            }
            else if (ReferenceEquals(ctrl, btnNoPassword))
            {
                ToolTipMessage = "Closes the Password menu without assigning a password to EasyInv.";
            }
            ToolTipText.SetToolTip(ctrl, ToolTipMessage);
        }

        private void frmPassword_Load(object sender, EventArgs e)
        {
            // lblInfo.Text must be non-empty here. A first letter other than Y, C or R leaves
            // PasswordStatus at its default of 0.
            switch (lblInfo.Text.Substring(0, 1))
            {
                case "Y":
                    {
                        PasswordStatus = 0;
                        // In set mode the in-memory password starts empty. Nothing is saved until
                        // Submit succeeds or the form closes.
                        clsStorage.Password = new clsStorage.PasswordClass(string.Empty);
                        break;
                    }

                case "C":
                    {
                        // Change mode asks for the current, new and confirm fields and hides the
                        // option to skip setting a password.
                        PasswordStatus = 1;
                        lblInfo.AutoSize = true;
                        lblInfo.Location = new Point(90, 15);
                        btnSubmit.Top = 155;
                        btnCancel.Top = 155;
                        grpPassword.Height = 188;
                        Height = 230;
                        lblCurrentPassword.Show();
                        txtCurrentPassword.Show();
                        lblNewPassword.Show();
                        txtNewPassword.Show();
                        lblConfirmPassword.Show();
                        txtConfirmPassword.Show();
                        lblNoPassword.Hide();
                        btnNoPassword.Hide();
                        break;
                    }

                case "R":
                    {
                        // Remove mode needs only the current password, so the buttons move up and
                        // the form shrinks to 178 pixels high.
                        PasswordStatus = 2;
                        lblInfo.AutoSize = true;
                        lblInfo.Location = new Point(90, 15);
                        btnSubmit.Top = 103;
                        btnCancel.Top = 103;
                        grpPassword.Height = 136;
                        Height = 178;
                        lblNewPassword.Hide();
                        txtNewPassword.Hide();
                        lblConfirmPassword.Hide();
                        txtConfirmPassword.Hide();
                        lblNoPassword.Hide();
                        btnNoPassword.Hide();
                        lblCurrentPassword.Show();
                        txtCurrentPassword.Show();
                        break;
                    }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only closes in change or remove mode. In set mode it counts as choosing no
            // password and saves an empty one.
            if (PasswordStatus == 1 | PasswordStatus == 2)
            {
                Close();
            }
            else
            {
                AssignNoPassword();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Checks run in order: fields filled, then the 6-character minimum, then the current
            // password, then new against confirm. The first failure shows a message and keeps the
            // form open.
            if (!RequiredFieldsComplete())
            {
                MessageBox.Show("You haven't filled out all of the fields!", "EasyInv", MessageBoxButtons.OK);
                return;
            }
            if (!IsMinLength())
            {
                MessageBox.Show("One of the fields does not meet the 6 character minimum!", "EasyInv", MessageBoxButtons.OK);
                return;
            }
            // An exact, case-sensitive comparison with the stored password, used only in change
            // and remove modes.
            if ((PasswordStatus == 1 | PasswordStatus == 2) && !txtCurrentPassword.Text.Equals(clsStorage.Password.Password))
            {
                MessageBox.Show("The password you entered does not match the current password!", "EasyInv", MessageBoxButtons.OK);
                return;
            }
            // Set and change modes both end by replacing and saving the password.
            if (PasswordStatus != 2)
            {
                if (!txtNewPassword.Text.Equals(txtConfirmPassword.Text))
                {
                    MessageBox.Show("Your confirm password does not match your new password!", "EasyInv", MessageBoxButtons.OK);
                    return;
                }
                clsStorage.Password = new clsStorage.PasswordClass(txtNewPassword.Text);
                clsStorage.SavePassword();
                MessageBox.Show("Your password has been saved!", "EasyInv", MessageBoxButtons.OK);
                // Only set mode retitles the main button. Setting the flag stops FormClosing from
                // overwriting the new password with an empty one.
                if (PasswordStatus == 0)
                {
                    main.btnPassword.Text = "Change password";
                    AssignedPassword = true;
                }
                main.btnRemovePassword.Show();
                Dispose();
                Close();
            }
            else
            {
                // Remove mode stores an empty password through AssignNoPassword, which also resets
                // the main button caption.
                MessageBox.Show("Your password has been removed!", "EasyInv", MessageBoxButtons.OK);
                main.btnRemovePassword.Hide();
                AssignNoPassword();
            }
        }

        /// <summary>
        /// Returns whether the boxes the current mode uses are non-empty. It runs before
        /// IsMinLength so an empty field gets its own message.
        /// </summary>
        private bool RequiredFieldsComplete()
        {
            switch (PasswordStatus)
            {
                case 0:
                    {
                        return (txtNewPassword.Text.Length >= 1 & txtConfirmPassword.Text.Length >= 1);
                    }

                case 1:
                    {
                        return (txtCurrentPassword.Text.Length >= 1 & txtNewPassword.Text.Length >= 1 & txtConfirmPassword.Text.Length >= 1);
                    }

                case 2:
                    {
                        return (txtCurrentPassword.Text.Length >= 1);
                    }

                default:
                    {
                        return true;
                    }
            }
        }

        /// <summary>
        /// Each box the mode uses needs at least 6 characters. For example, "abc12" (length 5) in
        /// the new password box fails in set mode, while "abc123" passes.
        /// </summary>
        private bool IsMinLength()
        {
            switch (PasswordStatus)
            {
                case 0:
                    {
                        return (txtNewPassword.Text.Length >= 6 & txtConfirmPassword.Text.Length >= 6);
                    }

                case 1:
                    {
                        return (txtCurrentPassword.Text.Length >= 6 & txtNewPassword.Text.Length >= 6 & txtConfirmPassword.Text.Length >= 6);
                    }

                case 2:
                    {
                        return (txtCurrentPassword.Text.Length >= 6);
                    }

                default:
                    {
                        return true;
                    }
            }
        }

        private void btnNoPassword_Click(object sender, EventArgs e)
        {
            AssignNoPassword();
        }

        /// <summary>
        /// The flag is set first so the FormClosing raised by Close does not call this method
        /// again.
        /// </summary>
        private void AssignNoPassword()
        {
            AssignedPassword = true;
            clsStorage.Password = new clsStorage.PasswordClass(string.Empty);
            clsStorage.SavePassword();
            main.btnPassword.Text = "Set a password";
            Dispose();
            Close();
        }

        /// <summary>
        /// The password boxes are cleared on every close, whatever the outcome.
        /// </summary>
        private void frmPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PasswordStatus == 0 && !AssignedPassword)
                AssignNoPassword();
            txtCurrentPassword.Clear();
            txtNewPassword.Clear();
            txtConfirmPassword.Clear();
        }
    }
}
