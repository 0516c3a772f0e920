/*
 * Resets the password once the user proves they received the emailed code. The constructor stores
 * the expected code. Submit checks, in order, that every field is filled, that the code matches,
 * that both passwords reach six characters and that they agree, and it stops at the first failure
 * with a message. Only when all checks pass is clsStorage.Password replaced and saved, after which
 * the form closes. Cancel closes without changes.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace EasyInv
{
	/// <summary>
	/// Takes the identification code that was emailed to the user along with a new password.
	/// </summary>
	public class frmPasswordRecovery : Form
	{

		#region Code made by Windows Form Designer
		public frmPasswordRecovery(int IdentificationCode)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// The expected code is kept only in this form, so the caller must pass the same value
			// that was emailed.
			this.IdentificationCode = IdentificationCode;
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpPasswordRecovery;
        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.Label lblIdentificationCode;
        internal System.Windows.Forms.TextBox txtIdentificationCode;
        internal System.Windows.Forms.Label lblNewPassword;
        internal System.Windows.Forms.TextBox txtNewPassword;
        internal System.Windows.Forms.Label lblConfirmPassword;
        internal System.Windows.Forms.TextBox txtConfirmPassword;
        internal System.Windows.Forms.Button btnSubmit;
        internal System.Windows.Forms.Button btnCancel;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.grpPasswordRecovery = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblIdentificationCode = new System.Windows.Forms.Label();
            this.txtIdentificationCode = new System.Windows.Forms.TextBox();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPasswordRecovery.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPasswordRecovery
            // 
            this.grpPasswordRecovery.Controls.Add(this.lblInfo);
            this.grpPasswordRecovery.Controls.Add(this.lblIdentificationCode);
            this.grpPasswordRecovery.Controls.Add(this.txtIdentificationCode);
            this.grpPasswordRecovery.Controls.Add(this.lblNewPassword);
            this.grpPasswordRecovery.Controls.Add(this.txtNewPassword);
            this.grpPasswordRecovery.Controls.Add(this.lblConfirmPassword);
            this.grpPasswordRecovery.Controls.Add(this.txtConfirmPassword);
            this.grpPasswordRecovery.Controls.Add(this.btnSubmit);
            this.grpPasswordRecovery.Controls.Add(this.btnCancel);
            this.grpPasswordRecovery.Location = new System.Drawing.Point(5, -1);
            this.grpPasswordRecovery.Name = "grpPasswordRecovery";
            this.grpPasswordRecovery.Size = new System.Drawing.Size(320, 188);
            this.grpPasswordRecovery.TabIndex = 0;
            this.grpPasswordRecovery.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblInfo.Location = new System.Drawing.Point(7, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(307, 45);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Please enter the Identification Code that was emailed to you, along with a new password.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIdentificationCode
            // 
            this.lblIdentificationCode.AutoSize = true;
            this.lblIdentificationCode.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblIdentificationCode.Location = new System.Drawing.Point(27, 65);
            this.lblIdentificationCode.Name = "lblIdentificationCode";
            this.lblIdentificationCode.Size = new System.Drawing.Size(124, 13);
            this.lblIdentificationCode.TabIndex = 0;
            this.lblIdentificationCode.Text = "Identification Code:";
            // 
            // txtIdentificationCode
            // 
            this.txtIdentificationCode.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtIdentificationCode.Location = new System.Drawing.Point(164, 62);
            this.txtIdentificationCode.MaxLength = 6;
            this.txtIdentificationCode.Name = "txtIdentificationCode";
            this.txtIdentificationCode.Size = new System.Drawing.Size(100, 21);
            this.txtIdentificationCode.TabIndex = 1;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblNewPassword.Location = new System.Drawing.Point(27, 91);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(94, 13);
            this.lblNewPassword.TabIndex = 0;
            this.lblNewPassword.Text = "New Password:";
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNewPassword.Location = new System.Drawing.Point(164, 88);
            this.txtNewPassword.MaxLength = 50;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(100, 21);
            this.txtNewPassword.TabIndex = 2;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblConfirmPassword.Location = new System.Drawing.Point(27, 117);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(116, 13);
            this.lblConfirmPassword.TabIndex = 0;
            this.lblConfirmPassword.Text = "Confirm Password:";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtConfirmPassword.Location = new System.Drawing.Point(164, 114);
            this.txtConfirmPassword.MaxLength = 50;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(100, 21);
            this.txtConfirmPassword.TabIndex = 3;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSubmit.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSubmit.Location = new System.Drawing.Point(60, 155);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCancel.ForeColor = System.Drawing.Color.Red;
            this.btnCancel.Location = new System.Drawing.Point(189, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPasswordRecovery
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(331, 191);
            this.Controls.Add(this.grpPasswordRecovery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPasswordRecovery";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Password Recovery";
            this.grpPasswordRecovery.ResumeLayout(false);
            this.grpPasswordRecovery.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

        private int IdentificationCode;

        #region Event Procedures

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Empty fields are reported before the code is compared, so a blank code never reaches
            // the number conversion.
            if (txtIdentificationCode.Text.Length < 1 | txtNewPassword.Text.Length < 1 | txtConfirmPassword.Text.Length < 1)
            {
                MessageBox.Show("You haven't filled out all of the fields!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // The typed code is converted and compared as a number, not as text.
            if (clsStorage.ConvertToInt(txtIdentificationCode.Text) != IdentificationCode)
            {
                MessageBox.Show("The Identification Code you entered does not match the one that was emailed to you!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // Checking both lengths means a short confirm field is reported as too short rather
            // than as a mismatch.
            if (txtNewPassword.Text.Length < 6 | txtConfirmPassword.Text.Length < 6)
            {
                MessageBox.Show("One of the fields does not meet the 6 character minimum!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            if (!txtNewPassword.Text.Equals(txtConfirmPassword.Text))
            {
                MessageBox.Show("Your confirm password does not match your new password!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // The old password object is replaced rather than edited, and SavePassword is called
            // straight away.
            clsStorage.Password = new clsStorage.PasswordClass(txtNewPassword.Text);
            clsStorage.SavePassword();

            MessageBox.Show("Your password has been saved! Please enter your new password to open EasyInv.", "EasyInv", MessageBoxButtons.OK);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

	} //End Class

} //End Namespace
