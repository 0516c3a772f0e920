/*
 * Settings window for the main form, covering system-tray minimizing, Product SKU use, and the
 * folder where EasyInv data lives. Checkbox clicks write straight to clsSystemTray or clsStorage,
 * and closing the form calls clsStorage.SaveSettings. The data folder can be changed through the
 * folder browser or by typing a path and leaving the box. Both routes first save the location,
 * then hand off to ChangeDataLocation, which re-checks folders, asks for the password if the new
 * location has one, and reloads all data. Tooltips are attached the first time the mouse enters a
 * control.
 */
#region Using Directives
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace EasyInv
{
	public class frmSettings : Form
	{
        ToolTip ToolTipText = new ToolTip();

        #region Code made by Windows Form Designer
		public frmSettings(frmMain MainMenu)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            main = MainMenu;
            // The tray helper is built from the same main form; it is read on load and written by
            // the tray checkbox.
            tray = new clsSystemTray(MainMenu);
            this.ToolTipText = new ToolTip();

            grpSettings.Click += new EventHandler(grpSettings_Click);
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
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.CheckBox chkTray;
        private System.Windows.Forms.CheckBox chkStartup;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblDataFolder;
        private System.Windows.Forms.TextBox txtDataFolder;
        internal System.Windows.Forms.Button btnDataFolder;
        private System.Windows.Forms.CheckBox chkProductSkus;
	
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkStartup = new System.Windows.Forms.CheckBox();
            this.chkTray = new System.Windows.Forms.CheckBox();
            this.chkProductSkus = new System.Windows.Forms.CheckBox();
            this.lblDataFolder = new System.Windows.Forms.Label();
            this.txtDataFolder = new System.Windows.Forms.TextBox();
            this.btnDataFolder = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.lblTitle);
            this.grpSettings.Controls.Add(this.chkStartup);
            this.grpSettings.Controls.Add(this.chkTray);
            this.grpSettings.Controls.Add(this.chkProductSkus);
            this.grpSettings.Controls.Add(this.lblDataFolder);
            this.grpSettings.Controls.Add(this.txtDataFolder);
            this.grpSettings.Controls.Add(this.btnDataFolder);
            this.grpSettings.Controls.Add(this.btnClose);
            this.grpSettings.Location = new System.Drawing.Point(5, -1);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(249, 210);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(90, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(68, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Settings";
            // 
            // chkStartup
            // 
            this.chkStartup.AutoSize = true;
            this.chkStartup.Enabled = false;
            this.chkStartup.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkStartup.Location = new System.Drawing.Point(7, 42);
            this.chkStartup.Name = "chkStartup";
            this.chkStartup.Size = new System.Drawing.Size(220, 17);
            this.chkStartup.TabIndex = 1;
            this.chkStartup.Text = "Start EasyInv on Windows startup";
            this.chkStartup.UseVisualStyleBackColor = true;
            // 
            // chkTray
            // 
            this.chkTray.AutoSize = true;
            this.chkTray.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkTray.Location = new System.Drawing.Point(7, 67);
            this.chkTray.Name = "chkTray";
            this.chkTray.Size = new System.Drawing.Size(212, 17);
            this.chkTray.TabIndex = 2;
            this.chkTray.Text = "Minimize EasyInv to system tray";
            this.chkTray.UseVisualStyleBackColor = true;
            this.chkTray.Click += new System.EventHandler(this.chkTray_Click);
            this.chkTray.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // chkProductSkus
            // 
            this.chkProductSkus.AutoSize = true;
            this.chkProductSkus.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkProductSkus.Location = new System.Drawing.Point(7, 92);
            this.chkProductSkus.Name = "chkProductSkus";
            this.chkProductSkus.Size = new System.Drawing.Size(128, 17);
            this.chkProductSkus.TabIndex = 3;
            this.chkProductSkus.Text = "Use Product SKUs";
            this.chkProductSkus.UseVisualStyleBackColor = true;
            this.chkProductSkus.Click += new System.EventHandler(this.chkProductSkus_Click);
            this.chkProductSkus.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblDataFolder
            // 
            this.lblDataFolder.AutoSize = true;
            this.lblDataFolder.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDataFolder.Location = new System.Drawing.Point(4, 117);
            this.lblDataFolder.Name = "lblDataFolder";
            this.lblDataFolder.Size = new System.Drawing.Size(174, 13);
            this.lblDataFolder.TabIndex = 0;
            this.lblDataFolder.Text = "Folder to store EasyInv data:";
            this.lblDataFolder.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtDataFolder
            // 
            this.txtDataFolder.Location = new System.Drawing.Point(7, 133);
            this.txtDataFolder.Name = "txtDataFolder";
            this.txtDataFolder.Size = new System.Drawing.Size(203, 22);
            this.txtDataFolder.TabIndex = 4;
            this.txtDataFolder.Leave += new System.EventHandler(this.txtDataFolder_Leave);
            // 
            // btnDataFolder
            // 
            this.btnDataFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataFolder.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnDataFolder.Location = new System.Drawing.Point(215, 132);
            this.btnDataFolder.Name = "btnDataFolder";
            this.btnDataFolder.Size = new System.Drawing.Size(28, 24);
            this.btnDataFolder.TabIndex = 5;
            this.btnDataFolder.Text = "...";
            this.btnDataFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDataFolder.UseVisualStyleBackColor = true;
            this.btnDataFolder.Click += new System.EventHandler(this.btnDataFolder_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Location = new System.Drawing.Point(87, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 214);
            this.Controls.Add(this.grpSettings);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

        #region Event Procedures

        /// <summary>
        /// Shared MouseEnter handler for chkTray, chkProductSkus and lblDataFolder. It sets a
        /// control's tooltip on first entry and afterwards returns early because the tip is already
        /// longer than one character. A control not listed here gets an empty tip, so the check
        /// fails and it is set again on every entry.
        /// </summary>
        private void ToolTipTexts(object sender, System.EventArgs e)
        {
            Control toolCtrl = (Control)sender;

            if (ToolTipText.GetToolTip(toolCtrl).Length > 1)
                return;

            string tipString = string.Empty;

            if (toolCtrl == chkTray)
                tipString = "Minimizes EasyInv to an icon in the system tray when closed. EasyInv is still open when it is in this mode.";

            else if (toolCtrl == chkProductSkus)
                tipString = "When checked, enables access to the Product SKUs list and, when completing orders, enables the ability to specify the Product SKUs sold when completing an order.";

            else if (toolCtrl == lblDataFolder)
                tipString = "The folder where you would like to save and load your EasyInv data.\nIt is also known as the EasyInv data location.";

            ToolTipText.SetToolTip(toolCtrl, tipString);
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // Tray settings are loaded before UsesSystemTray is read so the checkbox shows the
            // stored value.
            tray.LoadTraySettings();

            chkTray.Checked = tray.UsesSystemTray;
            chkProductSkus.Checked = clsStorage.UseProductSKUs;

            // Shows the location in use; txtDataFolder_Leave compares edits against this same
            // value.
            txtDataFolder.Text = clsStorage.GeneralDir;
        }

        private void frmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether through btnClose or the title bar.
            clsStorage.SaveSettings();
        }

        private void grpSettings_Click(object sender, EventArgs e)
        {
            grpSettings.Focus();
        }

        /// <summary>
        /// Called only after SaveDataLocation has accepted NewDir. A password file at the new
        /// location holding at least six characters counts as protection: a wrong or withheld
        /// password ends the program. Otherwise the main form's password buttons are set to match
        /// before clsStorage.LoadActualData runs.
        /// </summary>
        private void ChangeDataLocation(string NewDir)
        {
            txtDataFolder.Text = NewDir;
            MessageBox.Show("Your new EasyInv data location has been saved! Please wait while EasyInv loads all of your data.", "EasyInv", MessageBoxButtons.OK);

            // Blocks further input on this window while folders are checked and data is loaded.
            this.Enabled = false;
            main.CheckDirs();

            if (File.Exists(clsStorage.OtherDir + @"\upadm.np"))
            {
                clsStorage.LoadPassword();

                // Shorter stored passwords, for example three characters, count as no password.
                if (clsStorage.Password.Password.Length >= 6)
                {
                    using (frmInputBox inputBox = new frmInputBox("Password Request", "Please enter your EasyInv password for the newly-specified EasyInv data location.", true))
                    {
                        if (inputBox.ShowDialog() == DialogResult.OK)
                        {
                            string typedPass = inputBox.GetInputText;

                            if (!typedPass.Equals(clsStorage.Password.Password))
                            {
                                MessageBox.Show("The inputted password was incorrect. The application will now close.", "EasyInv", MessageBoxButtons.OK);
                                clsStorage.EndProgram();
                                return;
                            }
                        }
                        else
                        {
                            // Cancelling the prompt is treated like a wrong password.
                            MessageBox.Show("You did not submit a password. The application will now close.", "EasyInv", MessageBoxButtons.OK);
                            clsStorage.EndProgram();
                            return;
                        }
                    }

                    // The correct password was entered, so the main form shows the change and
                    // remove options.
                    SetPasswordButtons(true);
                }
                else
                    SetPasswordButtons(false);
            }
            else
                SetPasswordButtons(false);

            // Data is only loaded after the password check passed or none was needed.
            clsStorage.LoadActualData();
            this.Enabled = true;

            MessageBox.Show("Loading complete!", "EasyInv", MessageBoxButtons.OK);
        }

        /// <summary>
        /// true shows "Change password" and the remove button; false shows "Set a password" and
        /// hides the remove button.
        /// </summary>
        private void SetPasswordButtons(bool RemovePasswordStatus)
        {
            main.btnPassword.Text = (RemovePasswordStatus == false) ? "Set a password" : "Change password";
            main.btnRemovePassword.Visible = RemovePasswordStatus;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkTray_Click(object sender, EventArgs e)
        {
            // Written at once on each click rather than when the window closes.
            tray.SaveTraySettings(chkTray.Checked, false);
        }

        private void chkProductSkus_Click(object sender, EventArgs e)
        {
            // Only the flag in clsStorage changes here; frmSettings_FormClosing later calls
            // SaveSettings.
            clsStorage.UseProductSKUs = chkProductSkus.Checked;
        }

        private void btnDataFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                folderBrowser.Description = "Please select the folder you would like to specify as the data location for your EasyInv information.";

                // The length check skips an empty or one-character box before testing whether the
                // folder exists.
                if (txtDataFolder.Text.Length > 1 && Directory.Exists(txtDataFolder.Text))
                    folderBrowser.SelectedPath = clsStorage.GeneralDir;

                string folder;
                bool DairySaved = false;

                // Loops until a new folder is saved. Cancelling the browser or answering No to the
                // reload warning leaves with nothing changed, while choosing the current folder or
                // a missing one shows a message and reopens the browser.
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
                            {
                                DialogResult diaChoice = MessageBox.Show("EasyInv will need to load the new data if you change the data location for your EasyInv information. Are you sure you want to change the data location for your EasyInv information?", "EasyInv", MessageBoxButtons.YesNo);
                            
                                if (diaChoice == DialogResult.Yes)
                                    DairySaved = clsStorage.SaveDataLocation(folder);
                                else
                                    return;
                            }
                        }
                        else
                            MessageBox.Show("The folder you have specified does not exist! Please specify a different data location for your EasyInv information.", "EasyInv", MessageBoxButtons.OK);
                    }
                    else
                        return;

                } while (!DairySaved);


                // folder holds the last selection, and the loop only ends once SaveDataLocation
                // has accepted it.
                ChangeDataLocation(folder);
            }
        }

        /// <summary>
        /// Runs when focus leaves the path box. An unchanged path does nothing, and a changed path
        /// that exists, is confirmed and is saved goes through ChangeDataLocation. Any other
        /// outcome (missing folder, No, or a failed save) falls through to restoring the current
        /// location.
        /// </summary>
        private void txtDataFolder_Leave(object sender, EventArgs e)
        {
            if (!txtDataFolder.Text.Equals(clsStorage.GeneralDir))
            {
                if (Directory.Exists(txtDataFolder.Text))
                {
                    DialogResult diaChoice = MessageBox.Show("EasyInv will need to load the new data if you change the data location for your EasyInv information. Are you sure you want to change the data location for your EasyInv information?", "EasyInv", MessageBoxButtons.YesNo);
                    
                    if (diaChoice == DialogResult.Yes)
                    {
                        if (clsStorage.SaveDataLocation(txtDataFolder.Text))
                        {
                            ChangeDataLocation(txtDataFolder.Text);
                            return;
                        }
                    }
                }
                else
                    MessageBox.Show("The folder you have specified does not exist! Please specify a different data location for your EasyInv information.", "EasyInv", MessageBoxButtons.OK);

                // The rejected folder gives way to the data location still in use
                txtDataFolder.Text = clsStorage.GeneralDir;
            }
        }

        #endregion

        private frmMain main;
        private clsSystemTray tray;
	} //End Class

} //End Namespace
