/*
 * Runs the program's start-up and shutdown around a menu of modal screens. On load it registers
 * itself in clsStorage, settles the data location, creates the data folders and loads the email
 * settings. It then gates entry on the stored password, or offers to create one when no password
 * file exists, and only after that loads the records. Each menu button opens its screen through
 * ShowScreen, which shows it modally, disposes it, and then either re-enables the menu or ends the
 * program. When the user closes the window, it either hides to the system tray or saves employees,
 * orders, products and customers before clsStorage ends the program.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
#endregion

namespace EasyInv
{
	/// <summary>
	/// The main menu: opens every screen, shows today's activity and handles the start-up
	/// password and the closing of the program.
	/// </summary>
	public class frmMain : Form
	{

		#region Code made by Windows Form Designer
		public frmMain()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// The tray helper lives as long as the menu does and is consulted on every user close.
			tray = new clsSystemTray(this);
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
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Button btnEmployees;
        internal System.Windows.Forms.Button btnCustomers;
        internal System.Windows.Forms.Button btnProducts;
        internal System.Windows.Forms.Button btnOrders;
        internal System.Windows.Forms.Button btnProfitability;
        internal System.Windows.Forms.Button btnSettings;
        internal System.Windows.Forms.Button btnEmail;
        internal System.Windows.Forms.Button btnPassword;
        internal System.Windows.Forms.Button btnRemovePassword;
        private System.Windows.Forms.GroupBox grpActivity;
        private System.Windows.Forms.Label lblActivity;
        internal System.Windows.Forms.TextBox txtActivity;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnEmployees = new System.Windows.Forms.Button();
            this.btnCustomers = new System.Windows.Forms.Button();
            this.btnProducts = new System.Windows.Forms.Button();
            this.btnOrders = new System.Windows.Forms.Button();
            this.btnProfitability = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnPassword = new System.Windows.Forms.Button();
            this.btnRemovePassword = new System.Windows.Forms.Button();
            this.grpActivity = new System.Windows.Forms.GroupBox();
            this.lblActivity = new System.Windows.Forms.Label();
            this.txtActivity = new System.Windows.Forms.TextBox();
            this.grpMenu.SuspendLayout();
            this.grpActivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.lblTitle);
            this.grpMenu.Controls.Add(this.btnEmployees);
            this.grpMenu.Controls.Add(this.btnCustomers);
            this.grpMenu.Controls.Add(this.btnProducts);
            this.grpMenu.Controls.Add(this.btnOrders);
            this.grpMenu.Controls.Add(this.btnProfitability);
            this.grpMenu.Controls.Add(this.btnSettings);
            this.grpMenu.Controls.Add(this.btnEmail);
            this.grpMenu.Controls.Add(this.btnPassword);
            this.grpMenu.Controls.Add(this.btnRemovePassword);
            this.grpMenu.Location = new System.Drawing.Point(5, -1);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(200, 330);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(55, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Main Menu";
            // 
            // btnEmployees
            // 
            this.btnEmployees.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployees.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnEmployees.Location = new System.Drawing.Point(25, 40);
            this.btnEmployees.Name = "btnEmployees";
            this.btnEmployees.Size = new System.Drawing.Size(150, 23);
            this.btnEmployees.TabIndex = 1;
            this.btnEmployees.Text = "Employees";
            this.btnEmployees.UseVisualStyleBackColor = true;
            this.btnEmployees.Click += new System.EventHandler(this.btnEmployees_Click);
            // 
            // btnCustomers
            // 
            this.btnCustomers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomers.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCustomers.Location = new System.Drawing.Point(25, 70);
            this.btnCustomers.Name = "btnCustomers";
            this.btnCustomers.Size = new System.Drawing.Size(150, 23);
            this.btnCustomers.TabIndex = 2;
            this.btnCustomers.Text = "Customers";
            this.btnCustomers.UseVisualStyleBackColor = true;
            this.btnCustomers.Click += new System.EventHandler(this.btnCustomers_Click);
            // 
            // btnProducts
            // 
            this.btnProducts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProducts.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnProducts.Location = new System.Drawing.Point(25, 100);
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.Size = new System.Drawing.Size(150, 23);
            this.btnProducts.TabIndex = 3;
            this.btnProducts.Text = "Products";
            this.btnProducts.UseVisualStyleBackColor = true;
            this.btnProducts.Click += new System.EventHandler(this.btnProducts_Click);
            // 
            // btnOrders
            // 
            this.btnOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrders.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnOrders.Location = new System.Drawing.Point(25, 130);
            this.btnOrders.Name = "btnOrders";
            this.btnOrders.Size = new System.Drawing.Size(150, 23);
            this.btnOrders.TabIndex = 4;
            this.btnOrders.Text = "Orders";
            this.btnOrders.UseVisualStyleBackColor = true;
            this.btnOrders.Click += new System.EventHandler(this.btnOrders_Click);
            // 
            // btnProfitability
            // 
            this.btnProfitability.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProfitability.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnProfitability.Location = new System.Drawing.Point(25, 160);
            this.btnProfitability.Name = "btnProfitability";
            this.btnProfitability.Size = new System.Drawing.Size(150, 23);
            this.btnProfitability.TabIndex = 5;
            this.btnProfitability.Text = "Profitability";
            this.btnProfitability.UseVisualStyleBackColor = true;
            this.btnProfitability.Click += new System.EventHandler(this.btnProfitability_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSettings.Location = new System.Drawing.Point(25, 190);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(150, 23);
            this.btnSettings.TabIndex = 6;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnEmail.Location = new System.Drawing.Point(25, 220);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(150, 23);
            this.btnEmail.TabIndex = 7;
            this.btnEmail.Text = "Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPassword
            // 
            this.btnPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPassword.Location = new System.Drawing.Point(25, 260);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(150, 23);
            this.btnPassword.TabIndex = 8;
            this.btnPassword.Text = "Set a password";
            this.btnPassword.UseVisualStyleBackColor = true;
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnRemovePassword
            // 
            this.btnRemovePassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemovePassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRemovePassword.ForeColor = System.Drawing.Color.Red;
            this.btnRemovePassword.Location = new System.Drawing.Point(25, 290);
            this.btnRemovePassword.Name = "btnRemovePassword";
            this.btnRemovePassword.Size = new System.Drawing.Size(150, 23);
            this.btnRemovePassword.TabIndex = 9;
            this.btnRemovePassword.Text = "Remove password";
            this.btnRemovePassword.UseVisualStyleBackColor = true;
            this.btnRemovePassword.Visible = false;
            this.btnRemovePassword.Click += new System.EventHandler(this.btnRemovePassword_Click);
            // 
            // grpActivity
            // 
            this.grpActivity.Controls.Add(this.lblActivity);
            this.grpActivity.Controls.Add(this.txtActivity);
            this.grpActivity.Location = new System.Drawing.Point(210, -1);
            this.grpActivity.Name = "grpActivity";
            this.grpActivity.Size = new System.Drawing.Size(360, 330);
            this.grpActivity.TabIndex = 10;
            this.grpActivity.TabStop = false;
            // 
            // lblActivity
            // 
            this.lblActivity.AutoSize = true;
            this.lblActivity.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivity.Location = new System.Drawing.Point(110, 10);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(140, 18);
            this.lblActivity.TabIndex = 0;
            this.lblActivity.Text = "Today's Activity";
            // 
            // txtActivity
            // 
            this.txtActivity.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtActivity.Location = new System.Drawing.Point(10, 40);
            this.txtActivity.Multiline = true;
            this.txtActivity.Name = "txtActivity";
            this.txtActivity.ReadOnly = true;
            this.txtActivity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtActivity.Size = new System.Drawing.Size(340, 273);
            this.txtActivity.TabIndex = 11;
            this.txtActivity.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 334);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.grpActivity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EasyInv";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.grpActivity.ResumeLayout(false);
            this.grpActivity.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

        private clsSystemTray tray;

        #region Event Procedures

        private void frmMain_Load(object sender, EventArgs e)
        {
            clsStorage.MainMenu = this;
            // Stores the current culture's decimal separator in clsStorage, for example "," under
            // many European cultures.
            clsStorage.DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // The first run has no data location yet, so it starts under DataDir
            if (!clsStorage.LoadDataLocation())
                clsStorage.SaveDataLocation(clsStorage.DataDir);

            // Runs after the data location has been loaded or saved, and before any file under
            // OtherDir is read.
            CheckDirs();
            clsStorage.LoadEmail();

            if (File.Exists(clsStorage.OtherDir + @"\upadm.np"))
            {
                clsStorage.LoadPassword();

                // A stored password shorter than six characters, the minimum that the recovery
                // form enforces, lets the menu open without a prompt.
                if (clsStorage.Password.Password.Length >= 6)
                {
                    new frmPasswordRequest(this).ShowDialog(this);

                    // A wrong password has already ended the program
                    if (this.IsDisposed)
                        return;
                }
            }
            else
                new frmPassword(this).ShowDialog(this);

            // Under Mono these dialogs dispose themselves as they close, which can leave the menu disabled
            this.Enabled = true;
            // Records are loaded only after the password step, so a failed prompt returns above
            // before any data is read.
            clsStorage.LoadActualData();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's own close is turned into a minimize or a save
            if (e.CloseReason != CloseReason.UserClosing)
                return;

            // Tray settings are reread on every close, so the currently saved choice decides
            // whether the window hides or the program exits.
            tray.LoadTraySettings();

            if (tray.UsesSystemTray)
            {
                // Cancelling the close keeps the form and its data alive, and nothing is saved on
                // this path.
                e.Cancel = true;
                tray.MinimizeToTray();
                return;
            }

            // Each collection is saved with its own total before EndProgram runs.
            clsStorage.SaveEmployees(clsStorage.TotalEmployees);
            clsStorage.SaveOrders(clsStorage.TotalOrders);
            clsStorage.SaveProducts(clsStorage.TotalProducts);
            clsStorage.SaveCustomers(clsStorage.TotalCustomers);

            clsStorage.EndProgram();
        }

        private void btnEmployees_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmEmployees());
        }

        private void btnCustomers_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmCustomers());
        }

        private void btnProducts_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmProducts());
        }

        private void btnOrders_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmOrders());
        }

        private void btnProfitability_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmProfitability());
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmSettings(this));
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmEmail());
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            frmPassword PasswordForm = new frmPassword(this);

            // frmPassword picks its mode from the first letter of lblInfo
            if (btnRemovePassword.Visible)
                PasswordForm.lblInfo.Text = "Change your password";

            ShowScreen(PasswordForm);
        }

        private void btnRemovePassword_Click(object sender, EventArgs e)
        {
            frmPassword PasswordForm = new frmPassword(this);
            PasswordForm.lblInfo.Text = "Remove your password";
            ShowScreen(PasswordForm);
        }

        #endregion

        #region Subroutines

        private void ShowScreen(Form Screen)
        {
            Screen.ShowDialog(this);
            // A screen is released once it has closed
            Screen.Dispose();

            // Under Mono a dialog that disposes itself as it closes can leave the menu disabled;
            // a screen that ended the program has disposed the menu, whose loop Mono's quit can
            // then no longer reach, so the process ends here
            if (this.IsDisposed)
                Environment.Exit(0);
            else
                this.Enabled = true;
        }

        /// <summary>
        /// Creates any missing folder among the five clsStorage paths and leaves existing folders
        /// as they are. Directory.CreateDirectory also creates any missing parent folders.
        /// </summary>
        public void CheckDirs()
        {
            foreach (string Dir in new string[] { clsStorage.EmployeeDir, clsStorage.OrderDir, clsStorage.ProductDir,
                                                    clsStorage.CustomerDir, clsStorage.OtherDir })
            {
                if (!Directory.Exists(Dir))
                    Directory.CreateDirectory(Dir);
            }
        }

        #endregion

	} //End Class

} //End Namespace
