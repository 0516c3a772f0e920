namespace EasyInv
{
    public partial class frmEmail : global::System.Windows.Forms.Form
    {
        #region "Windows Form Designer generated code "
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip ToolTipText;
        internal System.Windows.Forms.GroupBox grpEmail;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnSubmit;
        internal System.Windows.Forms.TextBox txtEmailPassword;
        internal System.Windows.Forms.Label lblEmailPassword;
        internal System.Windows.Forms.TextBox txtNewEmail;
        internal System.Windows.Forms.Label lblNewEmail;
        internal System.Windows.Forms.TextBox txtCurrentEmail;
        internal System.Windows.Forms.Label lblCurrentEmail;
        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.Button btnRemove;
        internal System.Windows.Forms.TextBox txtConfirmPassword;
        internal System.Windows.Forms.Label lblConfirmPassword;
        internal System.Windows.Forms.TextBox txtCurrentPassword;
        internal System.Windows.Forms.Label lblCurrentPassword;
        internal System.Windows.Forms.Label lblSupportedEmails;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.grpEmail = new global::System.Windows.Forms.GroupBox();
            this.lblSupportedEmails = new global::System.Windows.Forms.Label();
            this.txtCurrentPassword = new global::System.Windows.Forms.TextBox();
            this.lblCurrentPassword = new global::System.Windows.Forms.Label();
            this.txtConfirmPassword = new global::System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new global::System.Windows.Forms.Label();
            this.btnRemove = new global::System.Windows.Forms.Button();
            this.btnRemove.Click += new global::System.EventHandler(this.btnRemove_Click);
            this.btnRemove.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            this.btnCancel = new global::System.Windows.Forms.Button();
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            this.btnSubmit = new global::System.Windows.Forms.Button();
            this.btnSubmit.Click += new global::System.EventHandler(this.btnSubmit_Click);
            this.btnSubmit.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            this.txtEmailPassword = new global::System.Windows.Forms.TextBox();
            this.lblEmailPassword = new global::System.Windows.Forms.Label();
            this.lblEmailPassword.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            this.txtNewEmail = new global::System.Windows.Forms.TextBox();
            this.lblNewEmail = new global::System.Windows.Forms.Label();
            this.lblNewEmail.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            this.txtCurrentEmail = new global::System.Windows.Forms.TextBox();
            this.lblCurrentEmail = new global::System.Windows.Forms.Label();
            this.lblInfo = new global::System.Windows.Forms.Label();
            this.Load += new global::System.EventHandler(this.frmEmail_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmEmail_FormClosing);
            this.grpEmail.SuspendLayout();
            this.SuspendLayout();
            //
            //grpEmail
            //
            this.grpEmail.Controls.Add(this.lblSupportedEmails);
            this.grpEmail.Controls.Add(this.txtCurrentPassword);
            this.grpEmail.Controls.Add(this.lblCurrentPassword);
            this.grpEmail.Controls.Add(this.txtConfirmPassword);
            this.grpEmail.Controls.Add(this.lblConfirmPassword);
            this.grpEmail.Controls.Add(this.btnRemove);
            this.grpEmail.Controls.Add(this.btnCancel);
            this.grpEmail.Controls.Add(this.btnSubmit);
            this.grpEmail.Controls.Add(this.txtEmailPassword);
            this.grpEmail.Controls.Add(this.lblEmailPassword);
            this.grpEmail.Controls.Add(this.txtNewEmail);
            this.grpEmail.Controls.Add(this.lblNewEmail);
            this.grpEmail.Controls.Add(this.txtCurrentEmail);
            this.grpEmail.Controls.Add(this.lblCurrentEmail);
            this.grpEmail.Controls.Add(this.lblInfo);
            this.grpEmail.Location = new System.Drawing.Point(5, -1);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(321, 281);
            this.grpEmail.TabIndex = 0;
            this.grpEmail.TabStop = false;
            //
            //lblSupportedEmails
            //
            this.lblSupportedEmails.AutoSize = true;
            this.lblSupportedEmails.Font = new System.Drawing.Font("Verdana", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblSupportedEmails.Location = new System.Drawing.Point(7, 100);
            this.lblSupportedEmails.Name = "lblSupportedEmails";
            this.lblSupportedEmails.Size = new System.Drawing.Size(303, 12);
            this.lblSupportedEmails.TabIndex = 0;
            this.lblSupportedEmails.Text = "*Only Gmail, Yahoo, AOL, Hotmail, and Live.com supported";
            this.lblSupportedEmails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //txtCurrentPassword
            //
            this.txtCurrentPassword.Location = new System.Drawing.Point(154, 116);
            this.txtCurrentPassword.Name = "txtCurrentPassword";
            this.txtCurrentPassword.PasswordChar = '*';
            this.txtCurrentPassword.ReadOnly = true;
            this.txtCurrentPassword.Size = new System.Drawing.Size(153, 21);
            this.txtCurrentPassword.TabIndex = 0;
            this.txtCurrentPassword.TabStop = false;
            //
            //lblCurrentPassword
            //
            this.lblCurrentPassword.AutoSize = true;
            this.lblCurrentPassword.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblCurrentPassword.Location = new System.Drawing.Point(7, 119);
            this.lblCurrentPassword.Name = "lblCurrentPassword";
            this.lblCurrentPassword.Size = new System.Drawing.Size(114, 13);
            this.lblCurrentPassword.TabIndex = 0;
            this.lblCurrentPassword.Text = "Current Password:";
            this.lblCurrentPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //txtConfirmPassword
            //
            this.txtConfirmPassword.Location = new System.Drawing.Point(154, 208);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(153, 21);
            this.txtConfirmPassword.TabIndex = 3;
            //
            //lblConfirmPassword
            //
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblConfirmPassword.Location = new System.Drawing.Point(7, 211);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(116, 13);
            this.lblConfirmPassword.TabIndex = 0;
            this.lblConfirmPassword.Text = "Confirm Password:";
            this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btnRemove
            //
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnRemove.ForeColor = System.Drawing.Color.Black;
            this.btnRemove.Location = new System.Drawing.Point(108, 248);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(105, 23);
            this.btnRemove.TabIndex = 5;
            this.btnRemove.Text = "Remove Email";
            this.btnRemove.UseVisualStyleBackColor = true;
            //
            //btnCancel
            //
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnCancel.ForeColor = System.Drawing.Color.Red;
            this.btnCancel.Location = new System.Drawing.Point(233, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            //btnSubmit
            //
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnSubmit.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSubmit.Location = new System.Drawing.Point(13, 248);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            //
            //txtEmailPassword
            //
            this.txtEmailPassword.Location = new System.Drawing.Point(154, 181);
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.PasswordChar = '*';
            this.txtEmailPassword.Size = new System.Drawing.Size(153, 21);
            this.txtEmailPassword.TabIndex = 2;
            //
            //lblEmailPassword
            //
            this.lblEmailPassword.AutoSize = true;
            this.lblEmailPassword.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblEmailPassword.Location = new System.Drawing.Point(7, 184);
            this.lblEmailPassword.Name = "lblEmailPassword";
            this.lblEmailPassword.Size = new System.Drawing.Size(101, 13);
            this.lblEmailPassword.TabIndex = 0;
            this.lblEmailPassword.Text = "Email Password:";
            this.lblEmailPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //txtNewEmail
            //
            this.txtNewEmail.Location = new System.Drawing.Point(154, 154);
            this.txtNewEmail.Name = "txtNewEmail";
            this.txtNewEmail.Size = new System.Drawing.Size(153, 21);
            this.txtNewEmail.TabIndex = 1;
            //
            //lblNewEmail
            //
            this.lblNewEmail.AutoSize = true;
            this.lblNewEmail.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblNewEmail.Location = new System.Drawing.Point(7, 157);
            this.lblNewEmail.Name = "lblNewEmail";
            this.lblNewEmail.Size = new System.Drawing.Size(121, 13);
            this.lblNewEmail.TabIndex = 0;
            this.lblNewEmail.Text = "New Email Address:";
            this.lblNewEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //txtCurrentEmail
            //
            this.txtCurrentEmail.Location = new System.Drawing.Point(154, 78);
            this.txtCurrentEmail.Name = "txtCurrentEmail";
            this.txtCurrentEmail.ReadOnly = true;
            this.txtCurrentEmail.Size = new System.Drawing.Size(153, 21);
            this.txtCurrentEmail.TabIndex = 0;
            this.txtCurrentEmail.TabStop = false;
            //
            //lblCurrentEmail
            //
            this.lblCurrentEmail.AutoSize = true;
            this.lblCurrentEmail.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblCurrentEmail.Location = new System.Drawing.Point(7, 81);
            this.lblCurrentEmail.Name = "lblCurrentEmail";
            this.lblCurrentEmail.Size = new System.Drawing.Size(141, 13);
            this.lblCurrentEmail.TabIndex = 0;
            this.lblCurrentEmail.Text = "Current Email Address:";
            this.lblCurrentEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblInfo
            //
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblInfo.Location = new System.Drawing.Point(7, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(307, 49);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "You can specify an email address that you would like to use to reset your passwo" + "rd in the event that you lose or forget it.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //frmEmail
            //
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(331, 284);
            this.Controls.Add(this.grpEmail);
            this.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEmail";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Email Address";
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
