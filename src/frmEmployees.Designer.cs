namespace EasyInv
{
    partial class frmEmployees
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ProductView = new System.Windows.Forms.ListView();
            this.ProductID = new System.Windows.Forms.ColumnHeader();
            this.TheProductName = new System.Windows.Forms.ColumnHeader();
            this.QuantitySold = new System.Windows.Forms.ColumnHeader();
            this.lblTotalSales = new System.Windows.Forms.Label();
            this.txtTotalSales = new System.Windows.Forms.TextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblProductSales = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.btnSaveEmployee = new System.Windows.Forms.Button();
            this.grpEmployeeList = new System.Windows.Forms.GroupBox();
            this.lblEmployeeIDSearch = new System.Windows.Forms.Label();
            this.txtEmployeeID = new System.Windows.Forms.TextBox();
            this.lstEmployees = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.OrderTime = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtEmployeeNotes = new System.Windows.Forms.TextBox();
            this.lblEmployeeNotes = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblEmailAddress = new System.Windows.Forms.Label();
            this.grpNewEmployee = new System.Windows.Forms.GroupBox();
            this.Calendar = new System.Windows.Forms.MonthCalendar();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.btnDateEmployed = new System.Windows.Forms.Button();
            this.txtDateEmployed = new System.Windows.Forms.TextBox();
            this.lblDateEmployed = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.btnEmployeeStatus = new System.Windows.Forms.Button();
            this.lblEmployeeStatus = new System.Windows.Forms.Label();
            this.lblOrders = new System.Windows.Forms.Label();
            this.OrderView = new System.Windows.Forms.ListView();
            this.OrderID = new System.Windows.Forms.ColumnHeader();
            this.OrderDate = new System.Windows.Forms.ColumnHeader();
            this.lblEmployeeNum = new System.Windows.Forms.Label();
            this.txtEmployeeNum = new System.Windows.Forms.TextBox();
            this.grpEmployeeList.SuspendLayout();
            this.grpNewEmployee.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProductView
            // 
            this.ProductView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProductID,
            this.TheProductName,
            this.QuantitySold});
            this.ProductView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductView.FullRowSelect = true;
            this.ProductView.Location = new System.Drawing.Point(10, 281);
            this.ProductView.MultiSelect = false;
            this.ProductView.Name = "ProductView";
            this.ProductView.Size = new System.Drawing.Size(359, 114);
            this.ProductView.TabIndex = 13;
            this.ProductView.UseCompatibleStateImageBehavior = false;
            this.ProductView.View = System.Windows.Forms.View.Details;
            this.ProductView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ProductView_ColumnClick);
            this.ProductView.DoubleClick += new System.EventHandler(this.ListViewDoubleClick);
            this.ProductView.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // ProductID
            // 
            this.ProductID.Text = "Product ID";
            this.ProductID.Width = 90;
            // 
            // TheProductName
            // 
            this.TheProductName.Text = "Product Name";
            this.TheProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TheProductName.Width = 146;
            // 
            // QuantitySold
            // 
            this.QuantitySold.Text = "Quantity Sold";
            this.QuantitySold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.QuantitySold.Width = 119;
            // 
            // lblTotalSales
            // 
            this.lblTotalSales.AutoSize = true;
            this.lblTotalSales.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSales.Location = new System.Drawing.Point(6, 70);
            this.lblTotalSales.Name = "lblTotalSales";
            this.lblTotalSales.Size = new System.Drawing.Size(74, 13);
            this.lblTotalSales.TabIndex = 0;
            this.lblTotalSales.Text = "Total Sales:";
            this.lblTotalSales.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtTotalSales
            // 
            this.txtTotalSales.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSales.Location = new System.Drawing.Point(120, 66);
            this.txtTotalSales.Name = "txtTotalSales";
            this.txtTotalSales.ReadOnly = true;
            this.txtTotalSales.Size = new System.Drawing.Size(81, 21);
            this.txtTotalSales.TabIndex = 0;
            this.txtTotalSales.TabStop = false;
            this.txtTotalSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotalSales.WordWrap = false;
            // 
            // txtZip
            // 
            this.txtZip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.Location = new System.Drawing.Point(288, 120);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(81, 21);
            this.txtZip.TabIndex = 10;
            this.txtZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtZip.WordWrap = false;
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPresses);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.Location = new System.Drawing.Point(218, 124);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(64, 13);
            this.lblZip.TabIndex = 0;
            this.lblZip.Text = "Zip Code:";
            this.lblZip.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblProductSales
            // 
            this.lblProductSales.AutoSize = true;
            this.lblProductSales.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductSales.Location = new System.Drawing.Point(6, 265);
            this.lblProductSales.Name = "lblProductSales";
            this.lblProductSales.Size = new System.Drawing.Size(90, 13);
            this.lblProductSales.TabIndex = 0;
            this.lblProductSales.Text = "Products Sold:";
            // 
            // txtCity
            // 
            this.txtCity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.Location = new System.Drawing.Point(288, 66);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(81, 21);
            this.txtCity.TabIndex = 8;
            this.txtCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCity.WordWrap = false;
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Location = new System.Drawing.Point(218, 70);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 13);
            this.lblCity.TabIndex = 0;
            this.lblCity.Text = "City:";
            this.lblCity.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtState
            // 
            this.txtState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Location = new System.Drawing.Point(288, 93);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(81, 21);
            this.txtState.TabIndex = 9;
            this.txtState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtState.WordWrap = false;
            this.txtState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(218, 97);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(42, 13);
            this.lblState.TabIndex = 0;
            this.lblState.Text = "State:";
            this.lblState.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtAddress
            // 
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(288, 39);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(81, 21);
            this.txtAddress.TabIndex = 7;
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAddress.WordWrap = false;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(218, 43);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(58, 13);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";
            this.lblAddress.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeName.Location = new System.Drawing.Point(120, 39);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(81, 21);
            this.txtEmployeeName.TabIndex = 1;
            this.txtEmployeeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmployeeName.WordWrap = false;
            this.txtEmployeeName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeName.Location = new System.Drawing.Point(6, 43);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(112, 13);
            this.lblEmployeeName.TabIndex = 0;
            this.lblEmployeeName.Text = "Employee Name:*";
            this.lblEmployeeName.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // btnSaveEmployee
            // 
            this.btnSaveEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveEmployee.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveEmployee.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSaveEmployee.Location = new System.Drawing.Point(53, 546);
            this.btnSaveEmployee.Name = "btnSaveEmployee";
            this.btnSaveEmployee.Size = new System.Drawing.Size(129, 28);
            this.btnSaveEmployee.TabIndex = 15;
            this.btnSaveEmployee.Text = "Save Employee";
            this.btnSaveEmployee.UseVisualStyleBackColor = true;
            this.btnSaveEmployee.Click += new System.EventHandler(this.btnSaveEmployee_Click);
            this.btnSaveEmployee.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // grpEmployeeList
            // 
            this.grpEmployeeList.Controls.Add(this.lblEmployeeIDSearch);
            this.grpEmployeeList.Controls.Add(this.txtEmployeeID);
            this.grpEmployeeList.Controls.Add(this.lstEmployees);
            this.grpEmployeeList.Location = new System.Drawing.Point(387, -3);
            this.grpEmployeeList.Name = "grpEmployeeList";
            this.grpEmployeeList.Size = new System.Drawing.Size(158, 584);
            this.grpEmployeeList.TabIndex = 0;
            this.grpEmployeeList.TabStop = false;
            // 
            // lblEmployeeIDSearch
            // 
            this.lblEmployeeIDSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeIDSearch.Location = new System.Drawing.Point(6, 561);
            this.lblEmployeeIDSearch.Name = "lblEmployeeIDSearch";
            this.lblEmployeeIDSearch.Size = new System.Drawing.Size(70, 13);
            this.lblEmployeeIDSearch.TabIndex = 0;
            this.lblEmployeeIDSearch.Text = "ID Search:";
            this.lblEmployeeIDSearch.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtEmployeeID
            // 
            this.txtEmployeeID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeID.Location = new System.Drawing.Point(81, 557);
            this.txtEmployeeID.MaxLength = 22;
            this.txtEmployeeID.Name = "txtEmployeeID";
            this.txtEmployeeID.Size = new System.Drawing.Size(70, 21);
            this.txtEmployeeID.TabIndex = 17;
            this.txtEmployeeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmployeeID.WordWrap = false;
            this.txtEmployeeID.TextChanged += new System.EventHandler(this.SetSelectedEmployee);
            this.txtEmployeeID.Enter += new System.EventHandler(this.SetSelectedEmployee);
            this.txtEmployeeID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPresses);
            // 
            // lstEmployees
            // 
            this.lstEmployees.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstEmployees.FormattingEnabled = true;
            this.lstEmployees.HorizontalScrollbar = true;
            this.lstEmployees.Location = new System.Drawing.Point(7, 12);
            this.lstEmployees.Name = "lstEmployees";
            this.lstEmployees.Size = new System.Drawing.Size(144, 524);
            this.lstEmployees.TabIndex = 0;
            this.lstEmployees.TabStop = false;
            this.lstEmployees.SelectedIndexChanged += new System.EventHandler(this.lstEmployees_SelectedIndexChanged);
            this.lstEmployees.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(7, 584);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 12);
            this.lblStatus.TabIndex = 0;
            // 
            // OrderTime
            // 
            this.OrderTime.Text = "Order Time";
            this.OrderTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OrderTime.Width = 133;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Location = new System.Drawing.Point(246, 546);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtEmployeeNotes
            // 
            this.txtEmployeeNotes.AcceptsReturn = true;
            this.txtEmployeeNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeNotes.Location = new System.Drawing.Point(9, 202);
            this.txtEmployeeNotes.Multiline = true;
            this.txtEmployeeNotes.Name = "txtEmployeeNotes";
            this.txtEmployeeNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmployeeNotes.Size = new System.Drawing.Size(360, 51);
            this.txtEmployeeNotes.TabIndex = 12;
            this.txtEmployeeNotes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblEmployeeNotes
            // 
            this.lblEmployeeNotes.AutoSize = true;
            this.lblEmployeeNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeNotes.Location = new System.Drawing.Point(6, 186);
            this.lblEmployeeNotes.Name = "lblEmployeeNotes";
            this.lblEmployeeNotes.Size = new System.Drawing.Size(44, 13);
            this.lblEmployeeNotes.TabIndex = 0;
            this.lblEmployeeNotes.Text = "Notes:";
            this.lblEmployeeNotes.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtCountry
            // 
            this.txtCountry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountry.Location = new System.Drawing.Point(288, 147);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(81, 21);
            this.txtCountry.TabIndex = 11;
            this.txtCountry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountry.WordWrap = false;
            this.txtCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Location = new System.Drawing.Point(218, 151);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(58, 13);
            this.lblCountry.TabIndex = 0;
            this.lblCountry.Text = "Country:";
            this.lblCountry.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblEmailAddress
            // 
            this.lblEmailAddress.AutoSize = true;
            this.lblEmailAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailAddress.Location = new System.Drawing.Point(6, 124);
            this.lblEmailAddress.Name = "lblEmailAddress";
            this.lblEmailAddress.Size = new System.Drawing.Size(93, 13);
            this.lblEmailAddress.TabIndex = 0;
            this.lblEmailAddress.Text = "Email Address:";
            this.lblEmailAddress.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // grpNewEmployee
            // 
            this.grpNewEmployee.Controls.Add(this.btnClose);
            this.grpNewEmployee.Controls.Add(this.Calendar);
            this.grpNewEmployee.Controls.Add(this.txtEmployeeNotes);
            this.grpNewEmployee.Controls.Add(this.lblEmployeeNotes);
            this.grpNewEmployee.Controls.Add(this.txtCountry);
            this.grpNewEmployee.Controls.Add(this.lblCountry);
            this.grpNewEmployee.Controls.Add(this.lblEmailAddress);
            this.grpNewEmployee.Controls.Add(this.txtEmailAddress);
            this.grpNewEmployee.Controls.Add(this.btnDateEmployed);
            this.grpNewEmployee.Controls.Add(this.txtDateEmployed);
            this.grpNewEmployee.Controls.Add(this.lblDateEmployed);
            this.grpNewEmployee.Controls.Add(this.txtPhoneNumber);
            this.grpNewEmployee.Controls.Add(this.lblPhoneNumber);
            this.grpNewEmployee.Controls.Add(this.btnEmployeeStatus);
            this.grpNewEmployee.Controls.Add(this.lblEmployeeStatus);
            this.grpNewEmployee.Controls.Add(this.lblOrders);
            this.grpNewEmployee.Controls.Add(this.OrderView);
            this.grpNewEmployee.Controls.Add(this.ProductView);
            this.grpNewEmployee.Controls.Add(this.lblTotalSales);
            this.grpNewEmployee.Controls.Add(this.txtTotalSales);
            this.grpNewEmployee.Controls.Add(this.txtZip);
            this.grpNewEmployee.Controls.Add(this.lblZip);
            this.grpNewEmployee.Controls.Add(this.lblProductSales);
            this.grpNewEmployee.Controls.Add(this.lblEmployeeNum);
            this.grpNewEmployee.Controls.Add(this.txtEmployeeNum);
            this.grpNewEmployee.Controls.Add(this.txtCity);
            this.grpNewEmployee.Controls.Add(this.lblCity);
            this.grpNewEmployee.Controls.Add(this.txtState);
            this.grpNewEmployee.Controls.Add(this.lblState);
            this.grpNewEmployee.Controls.Add(this.txtAddress);
            this.grpNewEmployee.Controls.Add(this.lblAddress);
            this.grpNewEmployee.Controls.Add(this.txtEmployeeName);
            this.grpNewEmployee.Controls.Add(this.lblEmployeeName);
            this.grpNewEmployee.Controls.Add(this.btnSaveEmployee);
            this.grpNewEmployee.Location = new System.Drawing.Point(5, -3);
            this.grpNewEmployee.Name = "grpNewEmployee";
            this.grpNewEmployee.Size = new System.Drawing.Size(376, 584);
            this.grpNewEmployee.TabIndex = 0;
            this.grpNewEmployee.TabStop = false;
            // 
            // Calendar
            // 
            this.Calendar.Location = new System.Drawing.Point(111, 118);
            this.Calendar.MaxSelectionCount = 1;
            this.Calendar.Name = "Calendar";
            this.Calendar.TabIndex = 0;
            this.Calendar.TabStop = false;
            this.Calendar.Visible = false;
            this.Calendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Calendar_DateChanged);
            this.Calendar.Leave += new System.EventHandler(this.Calendar_Leave);
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailAddress.Location = new System.Drawing.Point(120, 120);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(81, 21);
            this.txtEmailAddress.TabIndex = 4;
            this.txtEmailAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmailAddress.WordWrap = false;
            this.txtEmailAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // btnDateEmployed
            // 
            this.btnDateEmployed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDateEmployed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDateEmployed.Location = new System.Drawing.Point(188, 94);
            this.btnDateEmployed.Name = "btnDateEmployed";
            this.btnDateEmployed.Size = new System.Drawing.Size(13, 20);
            this.btnDateEmployed.TabIndex = 3;
            this.btnDateEmployed.UseVisualStyleBackColor = true;
            this.btnDateEmployed.Click += new System.EventHandler(this.btnDateEmployed_Click);
            // 
            // txtDateEmployed
            // 
            this.txtDateEmployed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateEmployed.Location = new System.Drawing.Point(120, 93);
            this.txtDateEmployed.Name = "txtDateEmployed";
            this.txtDateEmployed.ReadOnly = true;
            this.txtDateEmployed.Size = new System.Drawing.Size(62, 21);
            this.txtDateEmployed.TabIndex = 2;
            this.txtDateEmployed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDateEmployed.WordWrap = false;
            this.txtDateEmployed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDateEmployed_KeyDown);
            // 
            // lblDateEmployed
            // 
            this.lblDateEmployed.AutoSize = true;
            this.lblDateEmployed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateEmployed.Location = new System.Drawing.Point(6, 97);
            this.lblDateEmployed.Name = "lblDateEmployed";
            this.lblDateEmployed.Size = new System.Drawing.Size(106, 13);
            this.lblDateEmployed.TabIndex = 0;
            this.lblDateEmployed.Text = "Date Employed:*";
            this.lblDateEmployed.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNumber.Location = new System.Drawing.Point(288, 12);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(81, 21);
            this.txtPhoneNumber.TabIndex = 6;
            this.txtPhoneNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhoneNumber.WordWrap = false;
            this.txtPhoneNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNumber.Location = new System.Drawing.Point(218, 16);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(47, 13);
            this.lblPhoneNumber.TabIndex = 0;
            this.lblPhoneNumber.Text = "Phone:";
            this.lblPhoneNumber.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // btnEmployeeStatus
            // 
            this.btnEmployeeStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployeeStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmployeeStatus.Location = new System.Drawing.Point(60, 150);
            this.btnEmployeeStatus.Name = "btnEmployeeStatus";
            this.btnEmployeeStatus.Size = new System.Drawing.Size(67, 23);
            this.btnEmployeeStatus.TabIndex = 5;
            this.btnEmployeeStatus.Text = "Active";
            this.btnEmployeeStatus.UseVisualStyleBackColor = true;
            this.btnEmployeeStatus.Click += new System.EventHandler(this.btnEmployeeStatus_Click);
            // 
            // lblEmployeeStatus
            // 
            this.lblEmployeeStatus.AutoSize = true;
            this.lblEmployeeStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeStatus.Location = new System.Drawing.Point(6, 155);
            this.lblEmployeeStatus.Name = "lblEmployeeStatus";
            this.lblEmployeeStatus.Size = new System.Drawing.Size(48, 13);
            this.lblEmployeeStatus.TabIndex = 0;
            this.lblEmployeeStatus.Text = "Status:";
            this.lblEmployeeStatus.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblOrders
            // 
            this.lblOrders.AutoSize = true;
            this.lblOrders.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrders.Location = new System.Drawing.Point(6, 407);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(121, 13);
            this.lblOrders.TabIndex = 0;
            this.lblOrders.Text = "Orders Involved In:";
            // 
            // OrderView
            // 
            this.OrderView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OrderID,
            this.OrderDate,
            this.OrderTime});
            this.OrderView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderView.FullRowSelect = true;
            this.OrderView.Location = new System.Drawing.Point(10, 423);
            this.OrderView.MultiSelect = false;
            this.OrderView.Name = "OrderView";
            this.OrderView.Size = new System.Drawing.Size(359, 114);
            this.OrderView.TabIndex = 14;
            this.OrderView.UseCompatibleStateImageBehavior = false;
            this.OrderView.View = System.Windows.Forms.View.Details;
            this.OrderView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OrderView_ColumnClick);
            this.OrderView.DoubleClick += new System.EventHandler(this.ListViewDoubleClick);
            this.OrderView.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // OrderID
            // 
            this.OrderID.Text = "Order ID";
            this.OrderID.Width = 90;
            // 
            // OrderDate
            // 
            this.OrderDate.Text = "Order Date";
            this.OrderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OrderDate.Width = 132;
            // 
            // lblEmployeeNum
            // 
            this.lblEmployeeNum.AutoSize = true;
            this.lblEmployeeNum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeNum.Location = new System.Drawing.Point(6, 16);
            this.lblEmployeeNum.Name = "lblEmployeeNum";
            this.lblEmployeeNum.Size = new System.Drawing.Size(86, 13);
            this.lblEmployeeNum.TabIndex = 0;
            this.lblEmployeeNum.Text = "Employee ID:";
            this.lblEmployeeNum.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtEmployeeNum
            // 
            this.txtEmployeeNum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeNum.Location = new System.Drawing.Point(120, 12);
            this.txtEmployeeNum.Name = "txtEmployeeNum";
            this.txtEmployeeNum.ReadOnly = true;
            this.txtEmployeeNum.Size = new System.Drawing.Size(81, 21);
            this.txtEmployeeNum.TabIndex = 0;
            this.txtEmployeeNum.TabStop = false;
            this.txtEmployeeNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmployeeNum.WordWrap = false;
            // 
            // frmEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(550, 601);
            this.Controls.Add(this.grpNewEmployee);
            this.Controls.Add(this.grpEmployeeList);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEmployees";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employees";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployees_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployees_Load);
            this.Click += new System.EventHandler(this.HideCalendar);
            this.grpEmployeeList.ResumeLayout(false);
            this.grpEmployeeList.PerformLayout();
            this.grpNewEmployee.ResumeLayout(false);
            this.grpNewEmployee.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListView ProductView;
        internal System.Windows.Forms.ColumnHeader ProductID;
        internal System.Windows.Forms.ColumnHeader TheProductName;
        internal System.Windows.Forms.ColumnHeader QuantitySold;
        internal System.Windows.Forms.Label lblTotalSales;
        internal System.Windows.Forms.TextBox txtTotalSales;
        internal System.Windows.Forms.TextBox txtZip;
        internal System.Windows.Forms.Label lblZip;
        internal System.Windows.Forms.Label lblProductSales;
        internal System.Windows.Forms.TextBox txtCity;
        internal System.Windows.Forms.Label lblCity;
        internal System.Windows.Forms.TextBox txtState;
        internal System.Windows.Forms.Label lblState;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label lblAddress;
        internal System.Windows.Forms.TextBox txtEmployeeName;
        internal System.Windows.Forms.Label lblEmployeeName;
        internal System.Windows.Forms.Button btnSaveEmployee;
        internal System.Windows.Forms.GroupBox grpEmployeeList;
        internal System.Windows.Forms.Label lblEmployeeIDSearch;
        internal System.Windows.Forms.TextBox txtEmployeeID;
        internal System.Windows.Forms.ListBox lstEmployees;
        internal System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.ColumnHeader OrderTime;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.TextBox txtEmployeeNotes;
        internal System.Windows.Forms.Label lblEmployeeNotes;
        internal System.Windows.Forms.TextBox txtCountry;
        internal System.Windows.Forms.Label lblCountry;
        internal System.Windows.Forms.Label lblEmailAddress;
        internal System.Windows.Forms.GroupBox grpNewEmployee;
        internal System.Windows.Forms.MonthCalendar Calendar;
        internal System.Windows.Forms.TextBox txtEmailAddress;
        internal System.Windows.Forms.Button btnDateEmployed;
        internal System.Windows.Forms.TextBox txtDateEmployed;
        internal System.Windows.Forms.Label lblDateEmployed;
        internal System.Windows.Forms.TextBox txtPhoneNumber;
        internal System.Windows.Forms.Label lblPhoneNumber;
        internal System.Windows.Forms.Button btnEmployeeStatus;
        internal System.Windows.Forms.Label lblEmployeeStatus;
        internal System.Windows.Forms.Label lblOrders;
        internal System.Windows.Forms.ListView OrderView;
        internal System.Windows.Forms.ColumnHeader OrderID;
        internal System.Windows.Forms.ColumnHeader OrderDate;
        internal System.Windows.Forms.Label lblEmployeeNum;
        internal System.Windows.Forms.TextBox txtEmployeeNum;
    }
}
