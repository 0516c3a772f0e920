/*
 * Shows a caller-supplied title and message, collects one line of text, and exposes it through
 * GetInputText once the form closes. Submit copies the text box into the stored value and Cancel
 * resets it to empty, so the caller reads an empty string for any outcome other than Submit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyInv
{

    public class frmInputBox : Form
    {
        private string InputText;
        #region  Windows Form Designer generated code

        private IContainer components;
        private GroupBox grpPasswordRequest;
        internal Button btnSubmit;
        internal TextBox txtInput;
        internal Label lblInfo;
        internal Button btnCancel;

        public frmInputBox(string Title, string Message, bool IsPassword = false)
        {
            InitializeComponent();
            Text = Title;
            lblInfo.Text = Message;
            // This runs after InitializeComponent, so it overrides the designer's '*' mask; '\0'
            // shows the typed text in plain form.
            txtInput.PasswordChar = IsPassword ? Convert.ToChar("*") : '\0';
            // Starting empty means closing with the title-bar button also leaves GetInputText
            // empty.
            GetInputText = string.Empty;
        }

        public string GetInputText
        {
            get { return InputText; }
            set { InputText = value; }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Captured before Close so the caller can read it after the dialog returns.
            GetInputText = txtInput.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GetInputText = string.Empty;
            Close();
        }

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
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            grpPasswordRequest = new GroupBox();
            btnCancel = new Button();
            btnSubmit = new Button();
            txtInput = new TextBox();
            lblInfo = new Label();
            grpPasswordRequest.SuspendLayout();
            SuspendLayout();
            //
            //grpPasswordRequest
            //
            grpPasswordRequest.Controls.Add(btnCancel);
            grpPasswordRequest.Controls.Add(btnSubmit);
            grpPasswordRequest.Controls.Add(txtInput);
            grpPasswordRequest.Controls.Add(lblInfo);
            grpPasswordRequest.Location = new Point(5, -1);
            grpPasswordRequest.Name = "grpPasswordRequest";
            grpPasswordRequest.Size = new Size(299, 141);
            grpPasswordRequest.TabIndex = 0;
            grpPasswordRequest.TabStop = false;
            //
            //btnCancel
            //
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            btnCancel.ForeColor = Color.Red;
            btnCancel.Location = new Point(170, 105);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(97, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            //btnSubmit
            //
            btnSubmit.Cursor = Cursors.Hand;
            btnSubmit.DialogResult = DialogResult.OK;
            btnSubmit.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            btnSubmit.ForeColor = Color.MediumBlue;
            btnSubmit.Location = new Point(32, 105);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(97, 23);
            btnSubmit.TabIndex = 2;
            btnSubmit.Text = "Submit";
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            //
            //txtInput
            //
            txtInput.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            txtInput.Location = new Point(59, 70);
            txtInput.MaxLength = 50;
            txtInput.Name = "txtInput";
            txtInput.PasswordChar = '*';
            txtInput.Size = new Size(181, 21);
            txtInput.TabIndex = 1;
            //
            //lblInfo
            //
            lblInfo.BackColor = SystemColors.Control;
            lblInfo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblInfo.Location = new Point(23, 10);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(253, 50);
            lblInfo.TabIndex = 0;
            lblInfo.TextAlign = ContentAlignment.TopCenter;
            //
            //frmInputBox
            //
            AcceptButton = btnSubmit;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(310, 144);
            Controls.Add(grpPasswordRequest);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmInputBox";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            grpPasswordRequest.ResumeLayout(false);
            grpPasswordRequest.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
