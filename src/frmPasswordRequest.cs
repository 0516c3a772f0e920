/*
 * Asks for the application password before the main window may be used, and offers two other ways
 * forward: choosing a new data folder, or requesting an identification code by email. The
 * HitSubmit flag ties the handlers together. The submit and data-folder handlers set it before
 * closing, and the FormClosing handler ends the whole program whenever the form closes without it.
 * A wrong password ends the program at once. On success the form updates the password buttons on
 * the frmMain it was given.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
#endregion

namespace EasyInv
{
	public class frmPasswordRequest : Form
	{

		#region Code made by Windows Form Designer
		public frmPasswordRequest(frmMain main)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
            
			// Kept so the handlers can switch the main form's password buttons to match whether a
			// password is in force.
			this.main = main;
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
        private System.Windows.Forms.GroupBox grpPasswordRequest;
        internal System.Windows.Forms.Label lblForgotPassword;
		internal System.Windows.Forms.Button btnSubmit;
		internal System.Windows.Forms.TextBox txtPassword;
		internal System.Windows.Forms.Label lblInfo;
		internal System.Windows.Forms.Button btnDataFolder;
	
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.grpPasswordRequest = new System.Windows.Forms.GroupBox();
            this.lblForgotPassword = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnDataFolder = new System.Windows.Forms.Button();
            this.grpPasswordRequest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPasswordRequest
            // 
            this.grpPasswordRequest.Controls.Add(this.btnDataFolder);
            this.grpPasswordRequest.Controls.Add(this.lblForgotPassword);
            this.grpPasswordRequest.Controls.Add(this.btnSubmit);
            this.grpPasswordRequest.Controls.Add(this.txtPassword);
            this.grpPasswordRequest.Controls.Add(this.lblInfo);
            this.grpPasswordRequest.Location = new System.Drawing.Point(5, -1);
            this.grpPasswordRequest.Name = "grpPasswordRequest";
            this.grpPasswordRequest.Size = new System.Drawing.Size(321, 136);
            this.grpPasswordRequest.TabIndex = 0;
            this.grpPasswordRequest.TabStop = false;
            // 
            // lblForgotPassword
            // 
            this.lblForgotPassword.AutoSize = true;
            this.lblForgotPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForgotPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForgotPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblForgotPassword.Location = new System.Drawing.Point(213, 118);
            this.lblForgotPassword.Name = "lblForgotPassword";
            this.lblForgotPassword.Size = new System.Drawing.Size(107, 13);
            this.lblForgotPassword.TabIndex = 4;
            this.lblForgotPassword.Text = "Forgot password?";
            this.lblForgotPassword.Click += new System.EventHandler(this.lblForgotPassword_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSubmit.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSubmit.Location = new System.Drawing.Point(34, 85);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(96, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPassword.Location = new System.Drawing.Point(51, 50);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblInfo.Location = new System.Drawing.Point(10, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(303, 30);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "This application is password-protected. Please enter the password below.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDataFolder
            // 
            this.btnDataFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataFolder.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnDataFolder.ForeColor = System.Drawing.Color.Black;
            this.btnDataFolder.Location = new System.Drawing.Point(157, 85);
            this.btnDataFolder.Name = "btnDataFolder";
            this.btnDataFolder.Size = new System.Drawing.Size(130, 23);
            this.btnDataFolder.TabIndex = 3;
            this.btnDataFolder.Text = "Change Data Folder";
            this.btnDataFolder.UseVisualStyleBackColor = true;
            this.btnDataFolder.Click += new System.EventHandler(this.btnDataFolder_Click);
            // 
            // frmPasswordRequest
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 139);
            this.Controls.Add(this.grpPasswordRequest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPasswordRequest";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Password Request";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPasswordRequest_FormClosing);
            this.Load += new System.EventHandler(this.frmPasswordRequest_Load);
            this.grpPasswordRequest.ResumeLayout(false);
            this.grpPasswordRequest.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

        private frmMain main;
        /// <summary>
        /// HitSubmit stays false until a handler lets the user through, and
        /// frmPasswordRequest_FormClosing reads it to decide whether closing means quitting;
        /// IdentificationCode holds the last generated recovery code.
        /// </summary>
        bool HitSubmit; int IdentificationCode;

        #region Event Procedures

        private void frmPasswordRequest_Load(object sender, EventArgs e)
        {
            // Starts with no code; a code is only generated when the user asks for one through the
            // forgot-password link.
            IdentificationCode = 0;
            // The email must be loaded before lblForgotPassword_Click can check whether a recovery
            // address exists.
            clsStorage.LoadEmail();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            String TypedPassword = txtPassword.Text;

            // Exact, case-sensitive comparison with the stored password.
            if (TypedPassword.Equals(clsStorage.Password.Password))
            {
                // Set before closing so that the FormClosing handler does not end the program.
                HitSubmit = true;
                main.btnPassword.Text = "Change password";
                main.btnRemovePassword.Visible = true;

                this.Dispose();
                this.Close();
            }
            else
            {
                // A single wrong attempt ends the application; there is no retry.
                MessageBox.Show("The inputted password was incorrect. The application will now close.", "EasyInv", MessageBoxButtons.OK);
                clsStorage.EndProgram();
            }
        }

        private void btnDataFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                folderBrowser.Description = "Please select the folder you would like to specify as the data location for your EasyInv information.";
            
                // The browser starts at the current data folder only when that folder still
                // exists.
                if (Directory.Exists(clsStorage.GeneralDir))
                    folderBrowser.SelectedPath = clsStorage.GeneralDir;
            
                String folder;
                bool DairySaved = false;

                // Repeats the dialog until a new folder is saved; picking the current or a missing
                // folder shows a message and reopens it, and cancelling leaves the handler with
                // nothing changed and the form still open.
                do
                {
                    if (folderBrowser.ShowDialog() == DialogResult.OK)
                    {
                        folder = folderBrowser.SelectedPath;

                        if (Directory.Exists(folder))
                        {
                            if (clsStorage.GeneralDir.Equals(folder))
                                MessageBox.Show("The directory you have selected is already your EasyInv data location!", "EasyInv", MessageBoxButtons.OK);
                            else
                                DairySaved = clsStorage.SaveDataLocation(folder);
                        }
                        else
                            MessageBox.Show("The folder you have specified does not exist! Please specify a different data location for your EasyInv information.", "EasyInv", MessageBoxButtons.OK);
                    }
                    else
                        return;

                } while (!DairySaved);
            }


            // Once the new location is saved, the main form re-checks its folders and the email is
            // reloaded from the new place.
            main.CheckDirs();
            clsStorage.LoadEmail();

            // A password file at the new location holding at least six characters means that
            // location is protected, so the form stays open and the user must still submit that
            // password; a shorter stored password, say three characters, counts as none.
            if (File.Exists(clsStorage.OtherDir + @"\upadm.np"))
            {
                clsStorage.LoadPassword();

                if (clsStorage.Password.Password.Length >= 6)
                {
                    MessageBox.Show("Your new EasyInv data location has been saved! Please enter your EasyInv password now.", "EasyInv", MessageBoxButtons.OK);

                    return;
                }
            }

            MessageBox.Show("Your new EasyInv data location has been saved!", "EasyInv", MessageBoxButtons.OK);
            // No usable password at the new location, so the user is let in and the main form
            // shows the unprotected state.
            HitSubmit = true;
            main.btnPassword.Text = "Set a password";
            main.btnRemovePassword.Visible = false;

            this.Dispose();
            this.Close();
        }

        private void lblForgotPassword_Click(object sender, EventArgs e)
        {
            // A null or empty email means no recovery address was set up; answering No to the
            // prompt below does nothing.
            if (clsStorage.UserEmail.Email != null && clsStorage.UserEmail.Email.Length >= 1)
            {
                
                DialogResult diaChoice = MessageBox.Show("An identification code will been sent to: " + clsStorage.UserEmail.Email + ". Are you sure you want to send it to this email address?", "EasyInv", MessageBoxButtons.YesNo);

                switch (diaChoice)
                {
                    case DialogResult.Yes:
                        // The code must exist before SendEmail sends it, and the recovery form
                        // receives the same value; if sending fails, no recovery form opens.
                        GenerateIDCode();
                        
                        if (clsStorage.SendEmail("An email", IdentificationCode))
                        {
                            frmPasswordRecovery frmPasswordRecovery = new frmPasswordRecovery(IdentificationCode);
                            frmPasswordRecovery.ShowDialog(this);
                        }
                        break;
                }
            }
            else
                MessageBox.Show("You do not have an email address set up for password recovery. Please email support@vendor.example for further assistance.", "EasyInv", MessageBoxButtons.OK);
        }

        private void frmPasswordRequest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close not preceded by a successful submit or a password-free data-folder change,
            // including the title-bar close button, quits the program.
            if (!HitSubmit)
            {
                clsStorage.EndProgram();
            }
        }

        #endregion

        #region Subroutines

        /// <summary>
        /// Builds six random decimal digits, one per pass as b runs from 0 to 5, and stores the
        /// resulting string in IdentificationCode through clsStorage.ConvertToInt.
        /// </summary>
        private void GenerateIDCode()
        {
            String mixedID = string.Empty;
            byte b;

            using (RNGCryptoServiceProvider rndgen = new RNGCryptoServiceProvider())
            {
                byte[] randomByte = new byte[1];

                for (b = 0; b <= 5; b++)
                {
                    // Bytes 250 to 255 are drawn again: 0 to 249 holds exactly 25 values for each
                    // last digit, so byte % 10 gives every digit the same chance. For example 137
                    // gives 7, while 253 would favour 0 to 5 and is discarded.
                    do
                        rndgen.GetBytes(randomByte);
                    while (randomByte[0] >= 250);

                    // Digits are appended left to right, so the first draw becomes the leading
                    // digit.
                    mixedID = mixedID + Convert.ToString(randomByte[0] % 10);
                }
            }

            IdentificationCode = clsStorage.ConvertToInt(mixedID);
        }

        #endregion

	} //End Class

} //End Namespace
