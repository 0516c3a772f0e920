namespace EasyInv
{
    partial class frmOrders : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.cmbOrderStatus = new global::System.Windows.Forms.ComboBox();
            this.lblOrderStatus = new global::System.Windows.Forms.Label();
            this.lblShipping = new global::System.Windows.Forms.Label();
            this.txtShipping = new global::System.Windows.Forms.TextBox();
            this.btnPrintOrder = new global::System.Windows.Forms.Button();
            this.btnSelectCustomer = new global::System.Windows.Forms.Button();
            this.lblCustomer = new global::System.Windows.Forms.Label();
            this.txtEmployee = new global::System.Windows.Forms.TextBox();
            this.lblOrderIDSearch = new global::System.Windows.Forms.Label();
            this.txtOrderID = new global::System.Windows.Forms.TextBox();
            this.lstOrders = new global::System.Windows.Forms.ListBox();
            this.txtCustomer = new global::System.Windows.Forms.TextBox();
            this.lblEmployee = new global::System.Windows.Forms.Label();
            this.lblStatus = new global::System.Windows.Forms.Label();
            this.txtID = new global::System.Windows.Forms.TextBox();
            this.lblIDSearch = new global::System.Windows.Forms.Label();
            this.lblTaxValue = new global::System.Windows.Forms.Label();
            this.btnSelectProducts = new global::System.Windows.Forms.Button();
            this.btnTime = new global::System.Windows.Forms.Button();
            this.TimePicker = new global::System.Windows.Forms.DateTimePicker();
            this.btnDate = new global::System.Windows.Forms.Button();
            this.txtTotal = new global::System.Windows.Forms.TextBox();
            this.lblTotal = new global::System.Windows.Forms.Label();
            this.lblTaxFormat = new global::System.Windows.Forms.Label();
            this.lblTax = new global::System.Windows.Forms.Label();
            this.lblSubtotal = new global::System.Windows.Forms.Label();
            this.lblProductsSold = new global::System.Windows.Forms.Label();
            this.txtOrderTime = new global::System.Windows.Forms.TextBox();
            this.lblOrderTime = new global::System.Windows.Forms.Label();
            this.txtOrderDate = new global::System.Windows.Forms.TextBox();
            this.lblOrderDate = new global::System.Windows.Forms.Label();
            this.txtOrderNum = new global::System.Windows.Forms.TextBox();
            this.lblOrderNum = new global::System.Windows.Forms.Label();
            this.grpOrderList = new global::System.Windows.Forms.GroupBox();
            this.btnSaveOrder = new global::System.Windows.Forms.Button();
            this.btnSelectEmployee = new global::System.Windows.Forms.Button();
            this.grpProductsEmployees = new global::System.Windows.Forms.GroupBox();
            this.lstProducts = new global::System.Windows.Forms.CheckedListBox();
            this.lstEmployees = new global::System.Windows.Forms.ListBox();
            this.lstCustomers = new global::System.Windows.Forms.ListBox();
            this.grpNewOrder = new global::System.Windows.Forms.GroupBox();
            this.ProductView = new global::System.Windows.Forms.ListView();
            this.ProductID = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.TheProductName = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.Price = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.Quantity = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.Total = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.txtSubtotal = new global::System.Windows.Forms.TextBox();
            this.lblDiscount = new global::System.Windows.Forms.Label();
            this.txtDiscount = new global::System.Windows.Forms.TextBox();
            this.txtTax = new global::System.Windows.Forms.TextBox();
            this.lblDiscountValue = new global::System.Windows.Forms.Label();
            this.txtDiscountValue = new global::System.Windows.Forms.TextBox();
            this.txtTaxValue = new global::System.Windows.Forms.TextBox();
            this.cmbDiscountType = new global::System.Windows.Forms.ComboBox();
            this.txtOrderNotes = new global::System.Windows.Forms.TextBox();
            this.lblOrderNotes = new global::System.Windows.Forms.Label();
            this.btnClose = new global::System.Windows.Forms.Button();
            this.Calendar = new global::System.Windows.Forms.MonthCalendar();
            this.grpOrderList.SuspendLayout();
            this.grpProductsEmployees.SuspendLayout();
            this.grpNewOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbOrderStatus
            // 
            this.cmbOrderStatus.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderStatus.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.cmbOrderStatus.FormattingEnabled = true;
            this.cmbOrderStatus.Items.AddRange(new object[] {
            "Complete",
            "Pending",
            "Shipped",
            "Canceled"});
            this.cmbOrderStatus.Location = new global::System.Drawing.Point(293, 66);
            this.cmbOrderStatus.MaxDropDownItems = 4;
            this.cmbOrderStatus.Name = "cmbOrderStatus";
            this.cmbOrderStatus.Size = new global::System.Drawing.Size(81, 21);
            this.cmbOrderStatus.TabIndex = 6;
            // 
            // lblOrderStatus
            // 
            this.lblOrderStatus.AutoSize = true;
            this.lblOrderStatus.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblOrderStatus.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblOrderStatus.Location = new global::System.Drawing.Point(202, 71);
            this.lblOrderStatus.Name = "lblOrderStatus";
            this.lblOrderStatus.Size = new global::System.Drawing.Size(85, 13);
            this.lblOrderStatus.TabIndex = 0;
            this.lblOrderStatus.Text = "Order Status:";
            this.lblOrderStatus.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // lblShipping
            // 
            this.lblShipping.AutoSize = true;
            this.lblShipping.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblShipping.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblShipping.Location = new global::System.Drawing.Point(322, 251);
            this.lblShipping.Name = "lblShipping";
            this.lblShipping.Size = new global::System.Drawing.Size(61, 13);
            this.lblShipping.TabIndex = 0;
            this.lblShipping.Text = "Shipping:";
            this.lblShipping.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtShipping
            // 
            this.txtShipping.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtShipping.Location = new global::System.Drawing.Point(424, 248);
            this.txtShipping.MaxLength = 12;
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.Size = new global::System.Drawing.Size(81, 21);
            this.txtShipping.TabIndex = 12;
            this.txtShipping.Text = "0";
            this.txtShipping.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShipping.WordWrap = false;
            this.txtShipping.Enter += new global::System.EventHandler(this.txtShipping_Enter);
            this.txtShipping.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DoubleKeyPress);
            this.txtShipping.Leave += new global::System.EventHandler(this.txtShipping_Leave);
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnPrintOrder.Font = new global::System.Drawing.Font("Verdana", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintOrder.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnPrintOrder.Location = new global::System.Drawing.Point(121, 404);
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.Size = new global::System.Drawing.Size(100, 28);
            this.btnPrintOrder.TabIndex = 17;
            this.btnPrintOrder.Text = "Print Order";
            this.btnPrintOrder.UseVisualStyleBackColor = true;
            this.btnPrintOrder.Click += new global::System.EventHandler(this.btnPrintOrder_Click);
            this.btnPrintOrder.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnSelectCustomer.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.btnSelectCustomer.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectCustomer.Location = new global::System.Drawing.Point(167, 67);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new global::System.Drawing.Size(28, 20);
            this.btnSelectCustomer.TabIndex = 2;
            this.btnSelectCustomer.Text = "...";
            this.btnSelectCustomer.UseVisualStyleBackColor = true;
            this.btnSelectCustomer.Click += new global::System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblCustomer.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblCustomer.Location = new global::System.Drawing.Point(4, 71);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new global::System.Drawing.Size(68, 13);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "Customer:";
            this.lblCustomer.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtEmployee
            // 
            this.txtEmployee.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtEmployee.Location = new global::System.Drawing.Point(78, 39);
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.ReadOnly = true;
            this.txtEmployee.Size = new global::System.Drawing.Size(83, 21);
            this.txtEmployee.TabIndex = 0;
            this.txtEmployee.TabStop = false;
            this.txtEmployee.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmployee.WordWrap = false;
            // 
            // lblOrderIDSearch
            // 
            this.lblOrderIDSearch.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblOrderIDSearch.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblOrderIDSearch.Location = new global::System.Drawing.Point(6, 419);
            this.lblOrderIDSearch.Name = "lblOrderIDSearch";
            this.lblOrderIDSearch.Size = new global::System.Drawing.Size(70, 13);
            this.lblOrderIDSearch.TabIndex = 0;
            this.lblOrderIDSearch.Text = "ID Search:";
            this.lblOrderIDSearch.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtOrderID
            // 
            this.txtOrderID.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtOrderID.Location = new global::System.Drawing.Point(81, 415);
            this.txtOrderID.MaxLength = 22;
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new global::System.Drawing.Size(70, 21);
            this.txtOrderID.TabIndex = 19;
            this.txtOrderID.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderID.WordWrap = false;
            this.txtOrderID.TextChanged += new global::System.EventHandler(this.SetSelectedOrder);
            this.txtOrderID.Enter += new global::System.EventHandler(this.SetSelectedOrder);
            this.txtOrderID.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.KeyPresses);
            // 
            // lstOrders
            // 
            this.lstOrders.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lstOrders.FormattingEnabled = true;
            this.lstOrders.HorizontalScrollbar = true;
            this.lstOrders.Location = new global::System.Drawing.Point(7, 12);
            this.lstOrders.Name = "lstOrders";
            this.lstOrders.Size = new global::System.Drawing.Size(144, 394);
            this.lstOrders.TabIndex = 0;
            this.lstOrders.TabStop = false;
            this.lstOrders.SelectedIndexChanged += new global::System.EventHandler(this.lstOrders_SelectedIndexChanged);
            this.lstOrders.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtCustomer.Location = new global::System.Drawing.Point(78, 66);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new global::System.Drawing.Size(83, 21);
            this.txtCustomer.TabIndex = 0;
            this.txtCustomer.TabStop = false;
            this.txtCustomer.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCustomer.WordWrap = false;
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblEmployee.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblEmployee.Location = new global::System.Drawing.Point(4, 44);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new global::System.Drawing.Size(68, 13);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "Employee:";
            this.lblEmployee.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new global::System.Drawing.Font("Verdana", 6.75F);
            this.lblStatus.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new global::System.Drawing.Point(7, 442);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new global::System.Drawing.Size(0, 12);
            this.lblStatus.TabIndex = 0;
            // 
            // txtID
            // 
            this.txtID.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtID.Location = new global::System.Drawing.Point(424, 415);
            this.txtID.MaxLength = 12;
            this.txtID.Name = "txtID";
            this.txtID.Size = new global::System.Drawing.Size(81, 21);
            this.txtID.TabIndex = 14;
            this.txtID.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtID.Visible = false;
            this.txtID.WordWrap = false;
            this.txtID.TextChanged += new global::System.EventHandler(this.SetSelectedItem);
            this.txtID.Enter += new global::System.EventHandler(this.SetSelectedItem);
            this.txtID.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.KeyPresses);
            // 
            // lblIDSearch
            // 
            this.lblIDSearch.AutoSize = true;
            this.lblIDSearch.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblIDSearch.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblIDSearch.Location = new global::System.Drawing.Point(351, 419);
            this.lblIDSearch.Name = "lblIDSearch";
            this.lblIDSearch.Size = new global::System.Drawing.Size(70, 13);
            this.lblIDSearch.TabIndex = 0;
            this.lblIDSearch.Text = "ID Search:";
            this.lblIDSearch.Visible = false;
            this.lblIDSearch.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // lblTaxValue
            // 
            this.lblTaxValue.AutoSize = true;
            this.lblTaxValue.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblTaxValue.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblTaxValue.Location = new global::System.Drawing.Point(322, 170);
            this.lblTaxValue.Name = "lblTaxValue";
            this.lblTaxValue.Size = new global::System.Drawing.Size(67, 13);
            this.lblTaxValue.TabIndex = 0;
            this.lblTaxValue.Text = "Tax Value:";
            this.lblTaxValue.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // btnSelectProducts
            // 
            this.btnSelectProducts.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnSelectProducts.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.btnSelectProducts.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectProducts.Location = new global::System.Drawing.Point(102, 93);
            this.btnSelectProducts.Name = "btnSelectProducts";
            this.btnSelectProducts.Size = new global::System.Drawing.Size(28, 20);
            this.btnSelectProducts.TabIndex = 7;
            this.btnSelectProducts.Text = "...";
            this.btnSelectProducts.UseVisualStyleBackColor = true;
            this.btnSelectProducts.Click += new global::System.EventHandler(this.btnSelectProducts_Click);
            // 
            // btnTime
            // 
            this.btnTime.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnTime.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.btnTime.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnTime.Location = new global::System.Drawing.Point(376, 40);
            this.btnTime.Name = "btnTime";
            this.btnTime.Size = new global::System.Drawing.Size(28, 20);
            this.btnTime.TabIndex = 4;
            this.btnTime.Text = "...";
            this.btnTime.UseVisualStyleBackColor = true;
            this.btnTime.Click += new global::System.EventHandler(this.btnTime_Click);
            // 
            // TimePicker
            // 
            this.TimePicker.Format = global::System.Windows.Forms.DateTimePickerFormat.Time;
            this.TimePicker.Location = new global::System.Drawing.Point(415, 37);
            this.TimePicker.Name = "TimePicker";
            this.TimePicker.ShowUpDown = true;
            this.TimePicker.Size = new global::System.Drawing.Size(87, 20);
            this.TimePicker.TabIndex = 5;
            this.TimePicker.Visible = false;
            this.TimePicker.ValueChanged += new global::System.EventHandler(this.TimePicker_ValueChanged);
            this.TimePicker.Leave += new global::System.EventHandler(this.TimePicker_Leave);
            // 
            // btnDate
            // 
            this.btnDate.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnDate.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.btnDate.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnDate.Location = new global::System.Drawing.Point(376, 13);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new global::System.Drawing.Size(28, 20);
            this.btnDate.TabIndex = 3;
            this.btnDate.Text = "...";
            this.btnDate.UseVisualStyleBackColor = true;
            this.btnDate.Click += new global::System.EventHandler(this.btnDate_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtTotal.Location = new global::System.Drawing.Point(424, 275);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new global::System.Drawing.Size(81, 21);
            this.txtTotal.TabIndex = 0;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "$0";
            this.txtTotal.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotal.WordWrap = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblTotal.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblTotal.Location = new global::System.Drawing.Point(322, 278);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new global::System.Drawing.Size(76, 13);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "Order Total:";
            this.lblTotal.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // lblTaxFormat
            // 
            this.lblTaxFormat.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblTaxFormat.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblTaxFormat.Location = new global::System.Drawing.Point(506, 143);
            this.lblTaxFormat.Name = "lblTaxFormat";
            this.lblTaxFormat.Size = new global::System.Drawing.Size(16, 13);
            this.lblTaxFormat.TabIndex = 0;
            this.lblTaxFormat.Text = "%";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblTax.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblTax.Location = new global::System.Drawing.Point(322, 143);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new global::System.Drawing.Size(32, 13);
            this.lblTax.TabIndex = 0;
            this.lblTax.Text = "Tax:";
            this.lblTax.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblSubtotal.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblSubtotal.Location = new global::System.Drawing.Point(322, 116);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new global::System.Drawing.Size(96, 13);
            this.lblSubtotal.TabIndex = 0;
            this.lblSubtotal.Text = "Order Subtotal:";
            this.lblSubtotal.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // lblProductsSold
            // 
            this.lblProductsSold.AutoSize = true;
            this.lblProductsSold.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblProductsSold.ForeColor = global::System.Drawing.Color.Red;
            this.lblProductsSold.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblProductsSold.Location = new global::System.Drawing.Point(4, 97);
            this.lblProductsSold.Name = "lblProductsSold";
            this.lblProductsSold.Size = new global::System.Drawing.Size(97, 13);
            this.lblProductsSold.TabIndex = 0;
            this.lblProductsSold.Text = "Products Sold:*";
            // 
            // txtOrderTime
            // 
            this.txtOrderTime.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtOrderTime.Location = new global::System.Drawing.Point(293, 39);
            this.txtOrderTime.Name = "txtOrderTime";
            this.txtOrderTime.ReadOnly = true;
            this.txtOrderTime.Size = new global::System.Drawing.Size(81, 21);
            this.txtOrderTime.TabIndex = 0;
            this.txtOrderTime.TabStop = false;
            this.txtOrderTime.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderTime.WordWrap = false;
            // 
            // lblOrderTime
            // 
            this.lblOrderTime.AutoSize = true;
            this.lblOrderTime.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblOrderTime.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblOrderTime.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblOrderTime.Location = new global::System.Drawing.Point(202, 44);
            this.lblOrderTime.Name = "lblOrderTime";
            this.lblOrderTime.Size = new global::System.Drawing.Size(84, 13);
            this.lblOrderTime.TabIndex = 0;
            this.lblOrderTime.Text = "Order Time:*";
            this.lblOrderTime.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtOrderDate.Location = new global::System.Drawing.Point(293, 12);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.ReadOnly = true;
            this.txtOrderDate.Size = new global::System.Drawing.Size(81, 21);
            this.txtOrderDate.TabIndex = 0;
            this.txtOrderDate.TabStop = false;
            this.txtOrderDate.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderDate.WordWrap = false;
            // 
            // lblOrderDate
            // 
            this.lblOrderDate.AutoSize = true;
            this.lblOrderDate.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblOrderDate.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblOrderDate.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblOrderDate.Location = new global::System.Drawing.Point(202, 15);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Size = new global::System.Drawing.Size(83, 13);
            this.lblOrderDate.TabIndex = 0;
            this.lblOrderDate.Text = "Order Date:*";
            this.lblOrderDate.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtOrderNum
            // 
            this.txtOrderNum.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtOrderNum.Location = new global::System.Drawing.Point(104, 12);
            this.txtOrderNum.Name = "txtOrderNum";
            this.txtOrderNum.ReadOnly = true;
            this.txtOrderNum.Size = new global::System.Drawing.Size(81, 21);
            this.txtOrderNum.TabIndex = 0;
            this.txtOrderNum.TabStop = false;
            this.txtOrderNum.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderNum.WordWrap = false;
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.AutoSize = true;
            this.lblOrderNum.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblOrderNum.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblOrderNum.Location = new global::System.Drawing.Point(4, 15);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new global::System.Drawing.Size(94, 13);
            this.lblOrderNum.TabIndex = 0;
            this.lblOrderNum.Text = "Order Number:";
            this.lblOrderNum.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // grpOrderList
            // 
            this.grpOrderList.Controls.Add(this.lblOrderIDSearch);
            this.grpOrderList.Controls.Add(this.txtOrderID);
            this.grpOrderList.Controls.Add(this.lstOrders);
            this.grpOrderList.Location = new global::System.Drawing.Point(536, -3);
            this.grpOrderList.Name = "grpOrderList";
            this.grpOrderList.Size = new global::System.Drawing.Size(158, 442);
            this.grpOrderList.TabIndex = 0;
            this.grpOrderList.TabStop = false;
            // 
            // btnSaveOrder
            // 
            this.btnSaveOrder.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnSaveOrder.Font = new global::System.Drawing.Font("Verdana", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveOrder.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.btnSaveOrder.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveOrder.Location = new global::System.Drawing.Point(6, 404);
            this.btnSaveOrder.Name = "btnSaveOrder";
            this.btnSaveOrder.Size = new global::System.Drawing.Size(99, 28);
            this.btnSaveOrder.TabIndex = 16;
            this.btnSaveOrder.Text = "Save Order";
            this.btnSaveOrder.UseVisualStyleBackColor = true;
            this.btnSaveOrder.Click += new global::System.EventHandler(this.btnSaveOrder_Click);
            this.btnSaveOrder.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // btnSelectEmployee
            // 
            this.btnSelectEmployee.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnSelectEmployee.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.btnSelectEmployee.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectEmployee.Location = new global::System.Drawing.Point(167, 40);
            this.btnSelectEmployee.Name = "btnSelectEmployee";
            this.btnSelectEmployee.Size = new global::System.Drawing.Size(28, 20);
            this.btnSelectEmployee.TabIndex = 1;
            this.btnSelectEmployee.Text = "...";
            this.btnSelectEmployee.UseVisualStyleBackColor = true;
            this.btnSelectEmployee.Click += new global::System.EventHandler(this.btnSelectEmployee_Click);
            // 
            // grpProductsEmployees
            // 
            this.grpProductsEmployees.Controls.Add(this.lstProducts);
            this.grpProductsEmployees.Controls.Add(this.lstEmployees);
            this.grpProductsEmployees.Controls.Add(this.lstCustomers);
            this.grpProductsEmployees.Location = new global::System.Drawing.Point(367, 303);
            this.grpProductsEmployees.Name = "grpProductsEmployees";
            this.grpProductsEmployees.Size = new global::System.Drawing.Size(146, 104);
            this.grpProductsEmployees.TabIndex = 0;
            this.grpProductsEmployees.TabStop = false;
            // 
            // lstProducts
            // 
            this.lstProducts.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstProducts.FormattingEnabled = true;
            this.lstProducts.HorizontalScrollbar = true;
            this.lstProducts.Location = new global::System.Drawing.Point(3, 9);
            this.lstProducts.Name = "lstProducts";
            this.lstProducts.Size = new global::System.Drawing.Size(140, 92);
            this.lstProducts.TabIndex = 13;
            this.lstProducts.UseCompatibleTextRendering = true;
            this.lstProducts.Visible = false;
            this.lstProducts.ItemCheck += new global::System.Windows.Forms.ItemCheckEventHandler(this.lstProducts_ItemCheck);
            this.lstProducts.SelectedIndexChanged += new global::System.EventHandler(this.lstProducts_SelectedIndexChanged);
            // 
            // lstEmployees
            // 
            this.lstEmployees.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstEmployees.FormattingEnabled = true;
            this.lstEmployees.HorizontalScrollbar = true;
            this.lstEmployees.Location = new global::System.Drawing.Point(3, 9);
            this.lstEmployees.Name = "lstEmployees";
            this.lstEmployees.Size = new global::System.Drawing.Size(140, 93);
            this.lstEmployees.TabIndex = 13;
            this.lstEmployees.Visible = false;
            this.lstEmployees.SelectedIndexChanged += new global::System.EventHandler(this.lstEmployees_SelectedIndexChanged);
            // 
            // lstCustomers
            // 
            this.lstCustomers.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstCustomers.FormattingEnabled = true;
            this.lstCustomers.HorizontalScrollbar = true;
            this.lstCustomers.Location = new global::System.Drawing.Point(3, 9);
            this.lstCustomers.Name = "lstCustomers";
            this.lstCustomers.Size = new global::System.Drawing.Size(140, 93);
            this.lstCustomers.TabIndex = 13;
            this.lstCustomers.Visible = false;
            this.lstCustomers.SelectedIndexChanged += new global::System.EventHandler(this.lstCustomers_SelectedIndexChanged);
            // 
            // grpNewOrder
            // 
            this.grpNewOrder.Controls.Add(this.lblOrderNum);
            this.grpNewOrder.Controls.Add(this.txtOrderNum);
            this.grpNewOrder.Controls.Add(this.lblOrderDate);
            this.grpNewOrder.Controls.Add(this.txtOrderDate);
            this.grpNewOrder.Controls.Add(this.btnDate);
            this.grpNewOrder.Controls.Add(this.lblOrderTime);
            this.grpNewOrder.Controls.Add(this.txtOrderTime);
            this.grpNewOrder.Controls.Add(this.btnTime);
            this.grpNewOrder.Controls.Add(this.lblProductsSold);
            this.grpNewOrder.Controls.Add(this.btnSelectProducts);
            this.grpNewOrder.Controls.Add(this.ProductView);
            this.grpNewOrder.Controls.Add(this.lblSubtotal);
            this.grpNewOrder.Controls.Add(this.txtSubtotal);
            this.grpNewOrder.Controls.Add(this.lblDiscount);
            this.grpNewOrder.Controls.Add(this.txtDiscount);
            this.grpNewOrder.Controls.Add(this.lblTax);
            this.grpNewOrder.Controls.Add(this.txtTax);
            this.grpNewOrder.Controls.Add(this.lblTaxFormat);
            this.grpNewOrder.Controls.Add(this.lblDiscountValue);
            this.grpNewOrder.Controls.Add(this.txtDiscountValue);
            this.grpNewOrder.Controls.Add(this.lblTaxValue);
            this.grpNewOrder.Controls.Add(this.txtTaxValue);
            this.grpNewOrder.Controls.Add(this.cmbDiscountType);
            this.grpNewOrder.Controls.Add(this.txtOrderNotes);
            this.grpNewOrder.Controls.Add(this.lblOrderNotes);
            this.grpNewOrder.Controls.Add(this.btnClose);
            this.grpNewOrder.Controls.Add(this.cmbOrderStatus);
            this.grpNewOrder.Controls.Add(this.lblOrderStatus);
            this.grpNewOrder.Controls.Add(this.lblShipping);
            this.grpNewOrder.Controls.Add(this.lblTotal);
            this.grpNewOrder.Controls.Add(this.txtTotal);
            this.grpNewOrder.Controls.Add(this.txtShipping);
            this.grpNewOrder.Controls.Add(this.btnPrintOrder);
            this.grpNewOrder.Controls.Add(this.btnSelectCustomer);
            this.grpNewOrder.Controls.Add(this.btnSaveOrder);
            this.grpNewOrder.Controls.Add(this.txtCustomer);
            this.grpNewOrder.Controls.Add(this.lblCustomer);
            this.grpNewOrder.Controls.Add(this.lblEmployee);
            this.grpNewOrder.Controls.Add(this.txtEmployee);
            this.grpNewOrder.Controls.Add(this.btnSelectEmployee);
            this.grpNewOrder.Controls.Add(this.lblIDSearch);
            this.grpNewOrder.Controls.Add(this.txtID);
            this.grpNewOrder.Location = new global::System.Drawing.Point(5, -3);
            this.grpNewOrder.Name = "grpNewOrder";
            this.grpNewOrder.Size = new global::System.Drawing.Size(525, 442);
            this.grpNewOrder.TabIndex = 0;
            this.grpNewOrder.TabStop = false;
            // 
            // ProductView
            // 
            this.ProductView.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ProductID,
            this.TheProductName,
            this.Price,
            this.Quantity,
            this.Total});
            this.ProductView.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.ProductView.FullRowSelect = true;
            this.ProductView.Location = new global::System.Drawing.Point(7, 113);
            this.ProductView.MultiSelect = false;
            this.ProductView.Name = "ProductView";
            this.ProductView.Size = new global::System.Drawing.Size(309, 183);
            this.ProductView.TabIndex = 8;
            this.ProductView.UseCompatibleStateImageBehavior = false;
            this.ProductView.View = global::System.Windows.Forms.View.Details;
            this.ProductView.ColumnClick += new global::System.Windows.Forms.ColumnClickEventHandler(this.ProductView_ColumnClick);
            this.ProductView.DoubleClick += new global::System.EventHandler(this.ProductView_DoubleClick);
            this.ProductView.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ProductView_MouseClick);
            this.ProductView.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // ProductID
            // 
            this.ProductID.Text = "ID";
            this.ProductID.Width = 40;
            // 
            // TheProductName
            // 
            this.TheProductName.Text = "Name";
            this.TheProductName.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.TheProductName.Width = 70;
            // 
            // Price
            // 
            this.Price.Text = "Price";
            this.Price.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.Price.Width = 65;
            // 
            // Quantity
            // 
            this.Quantity.Text = "Quantity";
            this.Quantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.Quantity.Width = 65;
            // 
            // Total
            // 
            this.Total.Text = "Total";
            this.Total.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.Total.Width = 65;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtSubtotal.Location = new global::System.Drawing.Point(424, 113);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new global::System.Drawing.Size(81, 21);
            this.txtSubtotal.TabIndex = 0;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.Text = "$0";
            this.txtSubtotal.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSubtotal.WordWrap = false;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblDiscount.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblDiscount.Location = new global::System.Drawing.Point(322, 197);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new global::System.Drawing.Size(61, 13);
            this.lblDiscount.TabIndex = 0;
            this.lblDiscount.Text = "Discount:";
            this.lblDiscount.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtDiscount.Location = new global::System.Drawing.Point(424, 194);
            this.txtDiscount.MaxLength = 12;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new global::System.Drawing.Size(81, 21);
            this.txtDiscount.TabIndex = 11;
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscount.WordWrap = false;
            this.txtDiscount.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DoubleKeyPress);
            this.txtDiscount.Leave += new global::System.EventHandler(this.txtDiscount_Leave);
            // 
            // txtTax
            // 
            this.txtTax.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtTax.Location = new global::System.Drawing.Point(424, 140);
            this.txtTax.MaxLength = 12;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new global::System.Drawing.Size(81, 21);
            this.txtTax.TabIndex = 9;
            this.txtTax.Text = "0";
            this.txtTax.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTax.WordWrap = false;
            this.txtTax.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DoubleKeyPress);
            this.txtTax.Leave += new global::System.EventHandler(this.txtTax_Leave);
            // 
            // lblDiscountValue
            // 
            this.lblDiscountValue.AutoSize = true;
            this.lblDiscountValue.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.lblDiscountValue.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblDiscountValue.Location = new global::System.Drawing.Point(322, 224);
            this.lblDiscountValue.Name = "lblDiscountValue";
            this.lblDiscountValue.Size = new global::System.Drawing.Size(96, 13);
            this.lblDiscountValue.TabIndex = 0;
            this.lblDiscountValue.Text = "Discount Value:";
            this.lblDiscountValue.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // txtDiscountValue
            // 
            this.txtDiscountValue.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtDiscountValue.Location = new global::System.Drawing.Point(424, 221);
            this.txtDiscountValue.Name = "txtDiscountValue";
            this.txtDiscountValue.ReadOnly = true;
            this.txtDiscountValue.Size = new global::System.Drawing.Size(81, 21);
            this.txtDiscountValue.TabIndex = 0;
            this.txtDiscountValue.TabStop = false;
            this.txtDiscountValue.Text = "$0";
            this.txtDiscountValue.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscountValue.WordWrap = false;
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.txtTaxValue.Location = new global::System.Drawing.Point(424, 167);
            this.txtTaxValue.Name = "txtTaxValue";
            this.txtTaxValue.ReadOnly = true;
            this.txtTaxValue.Size = new global::System.Drawing.Size(81, 21);
            this.txtTaxValue.TabIndex = 0;
            this.txtTaxValue.TabStop = false;
            this.txtTaxValue.Text = "$0";
            this.txtTaxValue.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxValue.WordWrap = false;
            // 
            // cmbDiscountType
            // 
            this.cmbDiscountType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiscountType.Font = new global::System.Drawing.Font("Verdana", 8.25F);
            this.cmbDiscountType.FormattingEnabled = true;
            this.cmbDiscountType.Items.AddRange(new object[] {
            "$",
            "%"});
            this.cmbDiscountType.Location = new global::System.Drawing.Point(385, 194);
            this.cmbDiscountType.MaxDropDownItems = 2;
            this.cmbDiscountType.Name = "cmbDiscountType";
            this.cmbDiscountType.Size = new global::System.Drawing.Size(36, 21);
            this.cmbDiscountType.TabIndex = 10;
            this.cmbDiscountType.SelectedIndexChanged += new global::System.EventHandler(this.cmbDiscountType_SelectedIndexChanged);
            // 
            // txtOrderNotes
            // 
            this.txtOrderNotes.AcceptsReturn = true;
            this.txtOrderNotes.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNotes.Location = new global::System.Drawing.Point(7, 326);
            this.txtOrderNotes.Multiline = true;
            this.txtOrderNotes.Name = "txtOrderNotes";
            this.txtOrderNotes.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.txtOrderNotes.Size = new global::System.Drawing.Size(309, 69);
            this.txtOrderNotes.TabIndex = 15;
            // 
            // lblOrderNotes
            // 
            this.lblOrderNotes.AutoSize = true;
            this.lblOrderNotes.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNotes.Location = new global::System.Drawing.Point(4, 310);
            this.lblOrderNotes.Name = "lblOrderNotes";
            this.lblOrderNotes.Size = new global::System.Drawing.Size(44, 13);
            this.lblOrderNotes.TabIndex = 0;
            this.lblOrderNotes.Text = "Notes:";
            this.lblOrderNotes.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new global::System.Drawing.Font("Verdana", 9F);
            this.btnClose.ForeColor = global::System.Drawing.Color.Red;
            this.btnClose.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new global::System.Drawing.Point(237, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new global::System.EventHandler(this.ToolTipTexts);
            // 
            // Calendar
            // 
            this.Calendar.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.Calendar.Location = new global::System.Drawing.Point(210, 35);
            this.Calendar.MaxSelectionCount = 1;
            this.Calendar.Name = "Calendar";
            this.Calendar.TabIndex = 0;
            this.Calendar.TabStop = false;
            this.Calendar.Visible = false;
            this.Calendar.DateChanged += new global::System.Windows.Forms.DateRangeEventHandler(this.Calendar_DateChanged);
            this.Calendar.Leave += new global::System.EventHandler(this.Calendar_Leave);
            // 
            // frmOrders
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new global::System.Drawing.Size(700, 459);
            this.Controls.Add(this.Calendar);
            this.Controls.Add(this.TimePicker);
            this.Controls.Add(this.grpProductsEmployees);
            this.Controls.Add(this.grpNewOrder);
            this.Controls.Add(this.grpOrderList);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmOrders";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Orders";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmOrders_FormClosing);
            this.Load += new global::System.EventHandler(this.frmOrders_Load);
            this.Click += new global::System.EventHandler(this.HideControlsOnClick);
            this.grpOrderList.ResumeLayout(false);
            this.grpOrderList.PerformLayout();
            this.grpProductsEmployees.ResumeLayout(false);
            this.grpNewOrder.ResumeLayout(false);
            this.grpNewOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal global::System.Windows.Forms.ComboBox cmbOrderStatus;
        internal global::System.Windows.Forms.Label lblOrderStatus;
        internal global::System.Windows.Forms.Label lblShipping;
        internal global::System.Windows.Forms.TextBox txtShipping;
        internal global::System.Windows.Forms.Button btnPrintOrder;
        internal global::System.Windows.Forms.Button btnSelectCustomer;
        internal global::System.Windows.Forms.Label lblCustomer;
        internal global::System.Windows.Forms.TextBox txtEmployee;
        internal global::System.Windows.Forms.Label lblOrderIDSearch;
        internal global::System.Windows.Forms.TextBox txtOrderID;
        internal global::System.Windows.Forms.ListBox lstOrders;
        internal global::System.Windows.Forms.TextBox txtCustomer;
        internal global::System.Windows.Forms.Label lblEmployee;
        internal global::System.Windows.Forms.Label lblStatus;
        internal global::System.Windows.Forms.TextBox txtID;
        internal global::System.Windows.Forms.Label lblIDSearch;
        internal global::System.Windows.Forms.Label lblTaxValue;
        internal global::System.Windows.Forms.Button btnSelectProducts;
        internal global::System.Windows.Forms.Button btnTime;
        internal global::System.Windows.Forms.DateTimePicker TimePicker;
        internal global::System.Windows.Forms.Button btnDate;
        internal global::System.Windows.Forms.TextBox txtTotal;
        internal global::System.Windows.Forms.Label lblTotal;
        internal global::System.Windows.Forms.Label lblTaxFormat;
        internal global::System.Windows.Forms.Label lblTax;
        internal global::System.Windows.Forms.Label lblSubtotal;
        internal global::System.Windows.Forms.Label lblProductsSold;
        internal global::System.Windows.Forms.TextBox txtOrderTime;
        internal global::System.Windows.Forms.Label lblOrderTime;
        internal global::System.Windows.Forms.TextBox txtOrderDate;
        internal global::System.Windows.Forms.Label lblOrderDate;
        internal global::System.Windows.Forms.TextBox txtOrderNum;
        internal global::System.Windows.Forms.Label lblOrderNum;
        internal global::System.Windows.Forms.GroupBox grpOrderList;
        internal global::System.Windows.Forms.Button btnSaveOrder;
        internal global::System.Windows.Forms.Button btnSelectEmployee;
        internal global::System.Windows.Forms.GroupBox grpProductsEmployees;
        internal global::System.Windows.Forms.GroupBox grpNewOrder;
        internal global::System.Windows.Forms.Button btnClose;
        internal global::System.Windows.Forms.MonthCalendar Calendar;
        internal global::System.Windows.Forms.CheckedListBox lstProducts;
        internal global::System.Windows.Forms.ListBox lstEmployees;
        internal global::System.Windows.Forms.ListBox lstCustomers;
        internal global::System.Windows.Forms.Label lblDiscount;
        internal global::System.Windows.Forms.TextBox txtOrderNotes;
        internal global::System.Windows.Forms.Label lblOrderNotes;
        internal global::System.Windows.Forms.ComboBox cmbDiscountType;
        internal global::System.Windows.Forms.Label lblDiscountValue;
        internal global::System.Windows.Forms.TextBox txtDiscountValue;
        internal global::System.Windows.Forms.TextBox txtTaxValue;
        internal global::System.Windows.Forms.TextBox txtTax;
        internal global::System.Windows.Forms.TextBox txtDiscount;
        internal global::System.Windows.Forms.TextBox txtSubtotal;
        internal global::System.Windows.Forms.ListView ProductView;
        internal global::System.Windows.Forms.ColumnHeader ProductID;
        internal global::System.Windows.Forms.ColumnHeader TheProductName;
        internal global::System.Windows.Forms.ColumnHeader Price;
        internal global::System.Windows.Forms.ColumnHeader Quantity;
        internal global::System.Windows.Forms.ColumnHeader Total;
    }
}
