/*
 * Lets the user browse, create and edit orders, keeps the order's money fields up to date as
 * inputs change, saves an order into clsStorage while adjusting the linked employee, customer and
 * product statistics, and prints a saved order across one or more pages. Selecting an entry in
 * lstOrders drives loading: lstOrders_SelectedIndexChanged resets the temporary stock of the order
 * being left, clears the form and fills it from clsStorage.Orders, with the trailing list entry
 * standing for a new, unsaved order. Checking products in lstProducts adds rows to ProductView,
 * lowers clsStorage.TempProducts stock and feeds UpdateSubtotal and UpdateTotal, which rewrite the
 * tax, discount and total boxes. Saving reads those boxes back after their leading "$", so that
 * "$"-prefixed text format is shared state every writer must keep. Printing runs PrintPage,
 * PrintOutProducts and PrintOutTotals in turn, with PrintStatus, PrintProductNum and PrintTotalNum
 * carrying the position from one page to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace EasyInv
{
    public partial class frmOrders : Form
    {
        /// <summary>
        /// Selected index in lstCustomers, where index 0 is the blank entry, so the customer array
        /// index is CustomerNumber - 1; 0 means no customer and is stored in the order as -1.
        /// </summary>
        int CustomerNumber;
        /// <summary>
        /// Selected index in lstEmployees with the same blank-entry offset as CustomerNumber: index
        /// 3 means clsStorage.Employees[2], and 0 is stored as -1 for no employee.
        /// </summary>
        int EmployeeNumber;
        /// <summary>
        /// Position in OrderProductList where the next printed page resumes the product rows;
        /// btnPrintOrder_Click sets it to 0 before each print job.
        /// </summary>
        int PrintProductNum;
        /// <summary>
        /// Which of the five totals rows (0 to 4) the next printed page resumes at; reset to 0
        /// before each print job.
        /// </summary>
        int PrintTotalNum;
        /// <summary>
        /// lstOrders index of the order currently shown, or -1 before any is loaded. It lets
        /// lstOrders_SelectedIndexChanged skip reloading the same order and reset stock for the one
        /// being left, and it is passed to frmInputProductSkus as the order number.
        /// </summary>
        int PrevOrderNum = -1;
        /// <summary>
        /// Print phase read by PrintPage on each page: 0 draws the header first, 1 continues the
        /// product table, 2 continues the totals block.
        /// </summary>
        byte PrintStatus;
        /// <summary>
        /// X position of each of the five column headings, measured on the first printed page and
        /// reused on every later page to place product and totals text.
        /// </summary>
        float[] WordStarts;
        /// <summary>
        /// X position of the four inner vertical table lines, set on the first printed page and
        /// reused when later pages draw the column borders.
        /// </summary>
        float[] LineStarts;
        /// <summary>
        /// True while code, not the user, changes check marks in lstProducts, so
        /// lstProducts_ItemCheck skips its quantity prompts and stock changes.
        /// </summary>
        bool IsLoading;
        /// <summary>
        /// Set by edits and key presses; when true and the menu is not read-only, closing asks
        /// before discarding. Cleared after a save and when a different order is loaded.
        /// </summary>
        bool AnyChanges;
        /// <summary>
        /// Zero-based product indexes, stored as strings, for the products of the shown order;
        /// filled on load and on save, and sorted and walked by PrintOutProducts to order the
        /// printed rows.
        /// </summary>
        List<string> OrderProductList;
        /// <summary>
        /// One list per product that has SKU choices: the chosen SKU indexes followed by the
        /// product index as the last element, which is how every lookup in this form matches a list
        /// to its product.
        /// </summary>
        List<List<int>> ProductSKUList;
        /// <summary>
        /// Sort state for ProductView, updated by reference in clsStorage.GetListViewComparer; its
        /// ShouldReverse flag also sets the direction of the printed product rows.
        /// </summary>
        ListViewItemComparer TheComparer;
        ContextMenu OrderMenu;
        ToolTip ToolTipText;

        /// <summary>
        /// Builds the controls, the per-order collections and the ProductView right-click menu; the
        /// SKU menu item is enabled only if clsStorage.UseProductSKUs is set when the form is
        /// constructed.
        /// </summary>
        public frmOrders()
        {
            InitializeComponent();

            // Five heading positions and four inner separators match the five columns of
            // ProductView and of the printed table.
            this.WordStarts = new float[5];
            this.LineStarts = new float[4];
            this.OrderProductList = new List<string>();
            this.ProductSKUList = new List<List<int>>();
            this.TheComparer = new ListViewItemComparer(0, false);

            // The menu is built in a local and then stored in the field, which
            // ProductView_MouseClick shows on right-click.
            ContextMenu OrderMenu = new ContextMenu();
            OrderMenu.MenuItems.Add(new MenuItem("View Product", new EventHandler(this.ProductMenuItem_Click)));
            
            MenuItem SKUMenuItem = new MenuItem("View Product SKUs sold", new EventHandler(this.ProductSKUMenuItem_Click));
            SKUMenuItem.Enabled = clsStorage.UseProductSKUs;

            OrderMenu.MenuItems.Add(SKUMenuItem);

            this.OrderMenu = OrderMenu;
            this.ToolTipText = new ToolTip();
        }

        /// <summary>
        /// Shared MouseEnter handler for the labels, buttons and lists: finds the hovered control
        /// in the chain below and attaches its explanatory text to the one ToolTip instance.
        /// </summary>
        private void ToolTipTexts(Object sender, EventArgs e)
        {
            Control TheObject;
            string ToolTipString;

            TheObject = (Control)sender;
            ToolTipString = string.Empty;

            // A tooltip already attached on an earlier hover is kept, so the lookup runs once per
            // control that has text; controls with no match get an empty string and are looked up
            // again on each hover.
            if (ToolTipText.GetToolTip(TheObject).Length > 1)
            {
                return;
            }

            if (TheObject == lblOrderNum)
            {
                ToolTipString = "A number assigned to the order to uniquely identify it.";
            }
            else if(TheObject == lblEmployee)
            {
                ToolTipString = "The employee that processed the order.";
            }
            else if(TheObject == lblCustomer)
            {
                ToolTipString = "The customer that purchased the order.";
            }
            else if(TheObject == ProductView)
            {
                ToolTipString = "A list of all the products sold in the order.\nRight-click to view the selected product in the Products menu and/or edit the SKUs sold in the order.";
            }
            else if(TheObject == lblOrderDate)
            {
                ToolTipString = "The date the order was placed.";
            }
            else if(TheObject == lblOrderTime)
            {
                ToolTipString = "The time the order was placed.";
            }
            else if(TheObject == lblOrderStatus)
            {
                ToolTipString = "The status of the order.";
            }
            else if(TheObject == lblSubtotal)
            {
                ToolTipString = "The total of the order before shipping and taxes.";
            }
            else if(TheObject == lblDiscount)
            {
                ToolTipString = "The value of the discounts that will be applied to the customer's order, expressed as either a percentage or a fixed amount.\nDiscounts are applied after tax but before shipping.";
            }
            else if(TheObject == lblDiscountValue)
            {
                ToolTipString = "The amount of money the customer will get in discounts for this order.";
            }
            else if(TheObject == lblTax)
            {
                ToolTipString = "The sales tax percentage in your business' area.";
            }
            else if(TheObject == lblTaxValue)
            {
                ToolTipString = "The amount of money the customer will have to pay in taxes for this order.";
            }
            else if(TheObject == lblShipping)
            {
                ToolTipString = "The amount of money the customer will have to pay in shipping for this order.";
            }
            else if(TheObject == lblTotal)
            {
                ToolTipString = "The total price of the order.";
            }
            else if(TheObject == lblOrderNotes)
            {
                ToolTipString = "Any useful notes about this order.\nEx: Reasons for the discount, special requests, etc.";
            }
            else if(TheObject == btnSaveOrder)
            {
                ToolTipString = "Saves the order.";
            }
            else if(TheObject == btnPrintOrder)
            {
                ToolTipString = "Prints out the selected order in its most recently saved form.\nPrinting from a PDF file to a printer yields slightly better results than printing directly to a printer.";
            }
            else if(TheObject == lblIDSearch)
            {
                ToolTipString = "Selects the employee, product, or customer whose ID matches your input.";
            }
            else if(TheObject == lblOrderIDSearch)
            {
                ToolTipString = "Loads the order whose Order Number matches your input.";
            }
            else if(TheObject == lstOrders)
            {
                ToolTipString = "A list of all the orders sorted by Order Number.";
            }
            else if(TheObject == btnClose)
            {
                ToolTipString = "Closes the orders menu.";
            }

            ToolTipText.SetToolTip(TheObject, ToolTipString);
        }

        /// <summary>
        /// Fills the three picker lists and the order list from clsStorage, then selects an order,
        /// which raises lstOrders_SelectedIndexChanged to load it into the form.
        /// </summary>
        private void frmOrders_Load(object sender, EventArgs e)
        {
            lstOrders.Items.Clear();
            lstEmployees.Items.Clear();
            lstProducts.Items.Clear();
            lstCustomers.Items.Clear();

            // The leading blank entry shifts every employee down one place, so list index N maps
            // to clsStorage.Employees[N - 1] and index 0 means no employee.
            lstEmployees.Items.Add("");
            for (int EmployeeLooper = 0; EmployeeLooper < clsStorage.TotalEmployees; EmployeeLooper++)
            {
                lstEmployees.Items.Add(clsStorage.Employees[EmployeeLooper].Name);
            }

            // Products get no blank entry, so a lstProducts index equals the product array index;
            // lstProducts_ItemCheck and SetSelectedItem depend on this.
            for (int ProductLooper = 0; ProductLooper < clsStorage.TotalProducts; ProductLooper++)
            {
                lstProducts.Items.Add(clsStorage.Products[ProductLooper].Name);
            }

            // Same blank-entry offset as the employee list: list index N maps to
            // clsStorage.Customers[N - 1].
            lstCustomers.Items.Add("");
            for (int CustomerLooper = 0; CustomerLooper < clsStorage.TotalCustomers; CustomerLooper++)
            {
                lstCustomers.Items.Add(clsStorage.Customers[CustomerLooper].Name);
            }

            // Lists every saved order and then one extra entry for a new order while below
            // MaxTotalOrders; with 3 saved orders and room left the list reads "Order #1" to
            // "Order #4". With none saved only "Order #1" appears.
            if (clsStorage.TotalOrders > 0)
            {
                for (int OrderLooper = 0; OrderLooper < clsStorage.TotalOrders; OrderLooper++)
                {
                    lstOrders.Items.Add("Order #" + (OrderLooper + 1));
                }

                if (clsStorage.TotalOrders < clsStorage.MaxTotalOrders)
                {
                    lstOrders.Items.Add("Order #" + (clsStorage.TotalOrders + 1));
                }
            }
            else
            {
                lstOrders.Items.Add("Order #1");
            }

            // Resetting to -1 guarantees the selection below loads, since
            // lstOrders_SelectedIndexChanged returns early when the index equals PrevOrderNum.
            this.PrevOrderNum = -1;
            // Normal mode opens the trailing new-order entry; read-only mode opens the order named
            // by clsStorage.OrderReadOnlyNum and disables saving.
            if (clsStorage.OrdersReadOnly == false)
            {
                lstOrders.SelectedIndex = lstOrders.Items.Count - 1;
            }
            else
            {
                lstOrders.SelectedIndex = clsStorage.OrderReadOnlyNum;
                btnSaveOrder.Enabled = false;
                lblStatus.Text = "The orders menu is currently open in read-only mode.";
                grpNewOrder.Focus();
            }

            // Applies the starting sort to ProductView through the shared comparer.
            ProductView.ListViewItemSorter = clsStorage.GetListViewComparer(0, ref this.TheComparer, false);
            ProductView.Sort();

            // Clicks on empty parts of the two group boxes also hide the pop-up pickers and
            // recalculate totals, the same as clicks on the form itself.
            grpNewOrder.Click += this.HideControlsOnClick;
            grpOrderList.Click += this.HideControlsOnClick;
        }

        /// <summary>
        /// Asks before discarding edits; answering No cancels the close and skips every reset
        /// below.
        /// </summary>
        private void frmOrders_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult Prompt;

            if (clsStorage.OrdersReadOnly == false && this.AnyChanges == true)
            {
                Prompt = MessageBox.Show("Are you sure you want to exit? Any unsaved changes will be discarded.", "EasyInv", MessageBoxButtons.YesNo);
                if (Prompt == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Empties the lists and status text so they hold no stale entries; frmOrders_Load
            // refills them on the next opening.
            lstOrders.Items.Clear();
            lstEmployees.Items.Clear();
            lstProducts.Items.Clear();
            lstCustomers.Items.Clear();

            lblStatus.Text = string.Empty;

            // Read-only mode lasts for one opening: the flag is cleared and saving re-enabled so
            // the next opening of the menu is editable.
            if (clsStorage.OrdersReadOnly == true)
            {
                btnSaveOrder.Enabled = true;
                clsStorage.OrdersReadOnly = false;
            }

            // Runs on every completed close, read-only or not.
            clsStorage.UpdateTodaysActivity();
        }

        /// <summary>
        /// Besides hiding the pop-ups, recomputes the totals from the shown subtotal, so a click
        /// elsewhere applies any tax, discount or shipping text typed so far.
        /// </summary>
        private void HideControlsOnClick(Object sender, EventArgs e)
        {
            this.HideControls();
            this.EditedTax();
        }

        /// <summary>
        /// Hides every pop-up picker plus the ID search label and box; frmOrders_Load wires this to
        /// form and group box clicks through HideControlsOnClick.
        /// </summary>
        private void HideControls()
        {
            Calendar.Hide();
            TimePicker.Hide();
            lstEmployees.Hide();
            lstProducts.Hide();
            lstCustomers.Hide();
            lblIDSearch.Hide();
            txtID.Hide();
        }

        private void Calendar_Leave(object sender, EventArgs e)
        {
            Calendar.Hide();
        }

        private void TimePicker_Leave(object sender, EventArgs e)
        {
            TimePicker.Hide();
        }

        /// <summary>
        /// Hides the two picker lists the caller is not about to show, plus the ID search pair the
        /// caller then shows again.
        /// </summary>
        private void HideListBoxes(ListBox lstbox1, ListBox lstbox2)
        {
            lstbox1.Hide();
            lstbox2.Hide();
            lblIDSearch.Hide();
            txtID.Hide();
        }

        /// <summary>
        /// Opens the calendar on the current order date, or on today when no date is set; MaxDate
        /// keeps future dates from being picked. The date text is parsed with Convert.ToDateTime,
        /// matching the ToShortDateString format written into the box.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            Calendar.MaxDate = DateTime.Today;
            if (txtOrderDate.Text == string.Empty)
            {
                Calendar.SelectionStart = DateTime.Today;
            }
            else
            {
                Calendar.SelectionStart = Convert.ToDateTime(txtOrderDate.Text);
            }
            Calendar.Show();
            Calendar.Focus();
        }

        /// <summary>
        /// Copies the picked day back as a short date string and marks the order changed.
        /// </summary>
        private void Calendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            txtOrderDate.Text = txtOrderDate.Text = Calendar.SelectionRange.Start.ToShortDateString();
            this.AnyChanges = true;
        }

        /// <summary>
        /// Opens the time picker on the order's time, or on the current time when the box is empty.
        /// </summary>
        private void btnTime_Click(object sender, EventArgs e)
        {
            if (txtOrderTime.Text == string.Empty)
            {
                TimePicker.Value = DateTime.Now;
            }
            else
            {
                TimePicker.Value = Convert.ToDateTime(txtOrderTime.Text);
            }
            TimePicker.Show();
            TimePicker.Focus();
        }

        /// <summary>
        /// Long time format keeps seconds; saving joins this text with the date text and parses the
        /// pair back into the stored DateTime.
        /// </summary>
        private void TimePicker_ValueChanged(object sender, EventArgs e)
        {
            txtOrderTime.Text = TimePicker.Value.ToLongTimeString();
            this.AnyChanges = true;
        }

        /// <summary>
        /// Shows only the employee list and the ID search box; SetSelectedItem routes typed IDs to
        /// whichever list is visible.
        /// </summary>
        private void btnSelectEmployee_Click(object sender, EventArgs e)
        {
            HideListBoxes(lstProducts, lstCustomers);
            lstEmployees.Show();
            lstEmployees.Focus();
            lblIDSearch.Show();
            txtID.Show();
        }

        /// <summary>
        /// Shows only the product check list and the ID search box, so typed IDs select products.
        /// </summary>
        private void btnSelectProducts_Click(object sender, EventArgs e)
        {
            HideListBoxes(lstEmployees, lstCustomers);
            lstProducts.Show();
            lstProducts.Focus();
            lblIDSearch.Show();
            txtID.Show();
        }

        /// <summary>
        /// Shows only the customer list and the ID search box, so typed IDs select customers.
        /// </summary>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            HideListBoxes(lstEmployees, lstProducts);
            lstCustomers.Show();
            lstCustomers.Focus();
            lblIDSearch.Show();
            txtID.Show();
        }

        /// <summary>
        /// Turns the list index into EmployeeNumber; both -1 (no selection, as after
        /// ClearOrderInfo) and 0 (the blank entry) become 0 and clear the name box, while index 3
        /// shows clsStorage.Employees[2].Name.
        /// </summary>
        private void lstEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            EmployeeNumber = lstEmployees.SelectedIndex;

            if (EmployeeNumber < 1)
            {
                this.EmployeeNumber = 0;
                txtEmployee.Text = string.Empty;
            }
            else
            {
                txtEmployee.Text = clsStorage.Employees[EmployeeNumber - 1].Name;
            }
        }

        /// <summary>
        /// Same mapping as the employee list: -1 and 0 become no customer, and index N shows
        /// clsStorage.Customers[N - 1].Name.
        /// </summary>
        private void lstCustomers_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomerNumber = lstCustomers.SelectedIndex;

            if (CustomerNumber < 1)
            {
                this.CustomerNumber = 0;
                txtCustomer.Text = string.Empty;
            }
            else
            {
                txtCustomer.Text = clsStorage.Customers[CustomerNumber - 1].Name;
            }
        }

        /// <summary>
        /// e.CurrentValue is the state before the click, so Checked means the user is removing the
        /// product and Unchecked means adding it. In the adding path, setting e.NewValue back to
        /// Unchecked rejects the check.
        /// </summary>
        private void lstProducts_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Check changes made by code while loading or clearing an order are ignored, so they
            // neither prompt nor move stock.
            if (this.IsLoading == false)
            {
                if (e.CurrentValue == CheckState.Checked)
                {
                    if (clsStorage.UseProductSKUs == true)
                    {
                        // Drops this product's SKU list, found by its last element being the
                        // product index, before the row itself is removed.
                        for(int i = 0; i < this.ProductSKUList.Count; i++)
                        {
                            List<int> tempList = this.ProductSKUList[i];
                            if (tempList.Count > 0 && tempList[tempList.Count - 1] == e.Index)
                            {
                                this.ProductSKUList.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    // RemoveProduct gives the row's quantity back to temporary stock and takes its
                    // value off the subtotal.
                    RemoveProduct(e.Index);
                }
                else if (e.CurrentValue == CheckState.Unchecked)
                {
                    string InputString;
                    // Asks how many were sold; the product name comes from the same index as the
                    // checked item, since lstProducts has no blank entry.
                    frmInputBox InputBox = new frmInputBox("EasyInv", "How many " + clsStorage.Products[e.Index].Name + "s were sold in this order?", false);
                    InputBox.ShowDialog();
                    InputString = InputBox.GetInputText;

                    // An empty answer, as from cancelling the input box, rejects the check without
                    // changing anything.
                    if (InputString.Length < 1)
                    {
                        e.NewValue = CheckState.Unchecked;
                        return;
                    }

                    int InputNum;
                    bool IsInt = Int32.TryParse(InputString, out InputNum);

                    if (IsInt == false)
                    {
                        MessageBox.Show("You've entered an invalid value! Please enter the number of " + clsStorage.Products[e.Index].Name + "s that were sold in this order!", "EasyInv", MessageBoxButtons.OK);
                        e.NewValue = CheckState.Unchecked;
                        return;
                    }

                    // Zero and negative quantities are rejected, so every row in ProductView holds
                    // at least 1.
                    if (InputNum < 1)
                    {
                        MessageBox.Show("You must sell more than 0 of a product!", "EasyInv", MessageBoxButtons.OK);
                        e.NewValue = CheckState.Unchecked;
                        return;
                    }

                    // Projected stock comes from TempProducts, which already includes other
                    // unsaved changes in this order; going below zero is allowed after
                    // confirmation, e.g. stock 2 and a sale of 5 asks about ending with -3.
                    int NewStockAmount = clsStorage.TempProducts[e.Index].CurrentStock - InputNum;
                    if (NewStockAmount < 0)
                    {
                        DialogResult Confirmation = MessageBox.Show("If you sell " + InputNum + " " + clsStorage.Products[e.Index].Name + ", you will have " + NewStockAmount + " " + clsStorage.Products[e.Index].Name + " in stock. Are you sure you want to do this?", "EasyInv", MessageBoxButtons.YesNo);
                        if (Confirmation == DialogResult.No)
                        {
                            e.NewValue = CheckState.Unchecked;
                            return;
                        }
                    }

                    // With SKUs in use, the product is added only after the SKU dialog returns OK;
                    // cancelling it rejects the check.
                    if (clsStorage.UseProductSKUs == true)
                    {
                        List<int> tempList = new List<int>();

                        // Looks for an existing SKU list for this product to pre-fill the dialog;
                        // isNewEntry ends true when one is found, and otherwise the dialog starts
                        // from an empty list.
                        bool isNewEntry = false;
                        for (int i = 0; i < this.ProductSKUList.Count; i++)
                        {
                            tempList = this.ProductSKUList[i];
                            if (tempList.Count > 0 && tempList[tempList.Count - 1] == e.Index)
                            {
                                isNewEntry = true;
                                break;
                            }
                        }

                        if (isNewEntry == false)
                        {
                            tempList = new List<int>();
                        }
                        
                        // PrevOrderNum tells the dialog which order is shown, along with the
                        // product index and the quantity just entered.
                        frmInputProductSkus tempForm = new frmInputProductSkus(this.PrevOrderNum, e.Index, InputNum, tempList);
                        if (tempForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // The dialog's list is appended to ProductSKUList; saving later
                            // assigns its SKUs by matching its last element to the product.
                            this.ProductSKUList.Add(tempForm.ProductSkuNums);
                            this.AddProduct(e.Index, InputNum, true);
                        }
                        else
                        {
                            e.NewValue = CheckState.Unchecked;
                        }

                        // The dialog is closed only after its result and list have been read.
                        tempForm.Close();
                    }
                    else
                    {
                        this.AddProduct(e.Index, InputNum, true);
                    }
                }
                // Reached by removals and by additions that passed the checks above, including one
                // whose SKU dialog was cancelled.
                this.AnyChanges = true;
            }
        }

        /// <summary>
        /// Shows the highlighted product's name and its unsaved stock level from TempProducts as
        /// the list's tooltip.
        /// </summary>
        private void lstProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lstProducts.SelectedIndex;
            if (index > -1)
            {
                ToolTipText.SetToolTip(lstProducts, clsStorage.Products[index].Name + " - Current Stock: " + clsStorage.TempProducts[index].CurrentStock);
            }
        }

        /// <summary>
        /// Adds one ProductView row with the columns ID, Name, Price, Quantity and Total. The row's
        /// Text is the one-based product ID shown to the user, while its Name is the zero-based
        /// index as a string, the key RemoveProduct uses to find it.
        /// </summary>
        private void AddProduct(int Index, int Quantity, bool Update = true)
        {
            ListViewItem NewSubItem = new ListViewItem();

            NewSubItem.Text = Convert.ToString(Index + 1);
            NewSubItem.Name = Convert.ToString(Index);
            NewSubItem.SubItems.Add(clsStorage.Products[Index].Name);
            NewSubItem.SubItems.Add("$" + clsStorage.Products[Index].Price);
            NewSubItem.SubItems.Add(Convert.ToString(Quantity));
            // Row total is unit price times quantity, e.g. price 2.5 and quantity 4 give "$10".
            NewSubItem.SubItems.Add("$" + Convert.ToDouble(clsStorage.Products[Index].Price * Quantity));

            ProductView.Items.Add(NewSubItem);
            
            // Only additions made by the user consume temporary stock and raise the subtotal;
            // loading a saved order passes false because its totals come from the stored order.
            if (Update == true)
            {
                clsStorage.TempProducts[Index].CurrentStock -= Quantity;
                this.UpdateSubtotal(Index, Quantity);
            }
        }

        /// <summary>
        /// Finds the product's row by its Name key, reads the quantity from the fourth column,
        /// removes the row, returns that quantity to TempProducts stock and subtracts its value
        /// from the subtotal. The key lookup relies on each product appearing in ProductView at
        /// most once, which the check list ensures.
        /// </summary>
        private void RemoveProduct(int Index)
        {
            int OldQuantity;
            string ProductIndex = Convert.ToString(Index);

            OldQuantity = clsStorage.ConvertToInt(ProductView.Items[ProductIndex].SubItems[3].Text);
            ProductView.Items[ProductIndex].Remove();
            clsStorage.TempProducts[Index].CurrentStock += OldQuantity;

            this.UpdateSubtotal(Index, OldQuantity, true);
        }

        /// <summary>
        /// Re-sorts the rows by the clicked column; clsStorage.GetListViewComparer updates
        /// TheComparer through the ref argument, and that state later sets the print order.
        /// </summary>
        private void ProductView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ProductView.ListViewItemSorter = clsStorage.GetListViewComparer(e.Column, ref this.TheComparer, true);
            ProductView.Sort();
        }

        /// <summary>
        /// Reads the current subtotal after its leading "$", adds or subtracts price times quantity
        /// rounded to cents, writes it back and recomputes the totals; e.g. "$10" plus 3 items at
        /// 1.999 (5.997, rounded to 6) gives "$16".
        /// </summary>
        private void UpdateSubtotal(int ProductIndex, int ProductQuantity, bool ShouldSubtract = false)
        {
            // Substring(1) needs txtSubtotal to start with "$", which ClearOrderInfo, this method
            // and order loading all keep.
            double PreviousSubtotal = clsStorage.ConvertToDouble(txtSubtotal.Text.Substring(1));

            if (ShouldSubtract == true)
            {
                PreviousSubtotal -= Math.Round(clsStorage.Products[ProductIndex].Price * ProductQuantity, 2);
            }
            else
            {
                PreviousSubtotal += Math.Round(clsStorage.Products[ProductIndex].Price * ProductQuantity, 2);
            }

            txtSubtotal.Text = "$" + PreviousSubtotal;

            this.UpdateTotal(PreviousSubtotal);
        }

        /// <summary>
        /// Computes total = subtotal + tax - discount + shipping, each amount rounded to cents,
        /// with the discount taken after tax. Example: subtotal 100 and tax 8 give 8 tax and a
        /// taxed subtotal of 108; a 10 percent discount is 10.8; with 5 shipping the total is
        /// 102.2.
        /// </summary>
        private void UpdateTotal(double Subtotal)
        {
            double Tax, ShippingValue = 0, TaxAdded, Total, DiscountValue;
            // When the tax text does not parse, TryParse leaves Tax at 0, so no tax is added; a
            // parsed value is a percentage turned into a fraction.
            bool Success = double.TryParse(txtTax.Text, out Tax);
            if (Success == true)
            {
                Tax = Tax / 100;
            }

            TaxAdded = Math.Round(Subtotal * Tax, 2);
            txtTaxValue.Text = "$" + TaxAdded;

            if (txtShipping.Text.Length > 0)
            {
                string ShippingStr;
                
                // Shipping may read "$5" after leaving the box or "5" while being edited, since
                // txtShipping_Enter strips the "$"; both forms are accepted, and text that does
                // not parse counts as 0.
                ShippingStr = ((txtShipping.Text.Substring(0, 1)).Equals("$")) == true ? txtShipping.Text.Substring(1) : txtShipping.Text;

                Success = Double.TryParse(ShippingStr, out ShippingValue);
            }
            else
            {
                Success = false;
            }

            if (Success == true)
            {
                ShippingValue = Math.Round(ShippingValue, 2);
            }

            DiscountValue = clsStorage.ConvertToDouble(txtDiscount.Text);
            double TaxedSubtotal = TaxAdded + Subtotal;

            // Discount type index 0 is the "$" entry, a fixed amount; index 1 is "%", a share of
            // the taxed subtotal, e.g. 10 on 108 gives 10.8.
            double DiscountWorth = Math.Round(cmbDiscountType.SelectedIndex == 0 ? DiscountValue : TaxedSubtotal * (DiscountValue / 100), 2);

            // The discount box is rewritten with its parsed value so the shown text matches what
            // was used.
            txtDiscount.Text = Convert.ToString(DiscountValue);
            txtDiscountValue.Text = "$" + DiscountWorth;

            // TaxAdded is reused here to hold the final order total.
            TaxAdded = Math.Round((TaxedSubtotal - DiscountWorth) + ShippingValue, 2);
            txtTotal.Text = "$" + TaxAdded;
        }

        /// <summary>
        /// Key filter for the tax, discount and shipping boxes: digits and backspace always pass,
        /// and the culture's decimal separator passes only while the text has none yet, so at most
        /// one can be typed. Every key press marks the order changed, even rejected ones.
        /// </summary>
        private void DoubleKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextControl = (TextBox)sender;
            string KeyString = (e.KeyChar).ToString();
            
            const char Backspace = (char)8;

            if (TextControl.Text.Contains(clsStorage.DecimalSeparator) == true)
            {
                e.Handled = (clsStorage.IsNumeric(KeyString) == false && (e.KeyChar != Backspace)) == true;

                this.AnyChanges = true;
            }
            else
            {
                e.Handled = ((clsStorage.IsNumeric(KeyString) == false && (e.KeyChar != Backspace)) && KeyString.Equals(clsStorage.DecimalSeparator) == false) == true;

                this.AnyChanges = true;
            }
        }

        /// <summary>
        /// Text that is not a number is reset to "0" before the totals are recomputed.
        /// </summary>
        private void txtTax_Leave(object sender, EventArgs e)
        {
            if (clsStorage.IsDouble(txtTax.Text) == false)
            {
                txtTax.Text = "0";
            }
            this.EditedTax();
        }

        /// <summary>
        /// Recomputes the totals from the shown subtotal, rounded to cents when positive; called
        /// after tax edits and on clicks outside the fields.
        /// </summary>
        private void EditedTax()
        {
            double Subtotal = clsStorage.ConvertToDouble(txtSubtotal.Text.Substring(1));

            if (Subtotal > 0)
            {
                Subtotal = Math.Round(Subtotal, 2);
            }

            this.UpdateTotal(Subtotal);
        }

        /// <summary>
        /// Removes the "$" when the box gains focus so the user edits only the number, which
        /// DoubleKeyPress would not let them type around.
        /// </summary>
        private void txtShipping_Enter(object sender, EventArgs e)
        {
            if (txtShipping.Text.Length > 0)
            {
                if ((txtShipping.Text.Substring(0, 1)).Equals("$") == true)
                {
                    txtShipping.Text = txtShipping.Text.Remove(0, 1);
                }
            }
        }

        /// <summary>
        /// Reformats shipping as "$" plus the value rounded to cents and recomputes the totals;
        /// saving reads txtShipping.Text.Substring(1), so the "$" added back here matters.
        /// </summary>
        private void txtShipping_Leave(object sender, EventArgs e)
        {
            double Subtotal = clsStorage.ConvertToDouble(txtSubtotal.Text.Substring(1));

            if (Subtotal > 0)
            {
                Subtotal = Math.Round(Subtotal, 2);
            }
            
            double ShippingWorth = clsStorage.ConvertToDouble(txtShipping.Text);

            if (ShippingWorth > 0)
            {
                ShippingWorth = Math.Round(ShippingWorth, 2);
            }
            txtShipping.Text = "$" + ShippingWorth;

            this.UpdateTotal(Subtotal);
        }

        /// <summary>
        /// Same as tax: a non-numeric discount is reset to "0", then the totals are recomputed from
        /// the shown subtotal.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            if (clsStorage.IsDouble(txtDiscount.Text) == false)
            {
                txtDiscount.Text = "0";
            }

            double Subtotal = clsStorage.ConvertToDouble(txtSubtotal.Text.Substring(1));

            if (Subtotal > 0)
            {
                Subtotal = Math.Round(Subtotal, 2);
            }

            this.UpdateTotal(Subtotal);
        }

        /// <summary>
        /// Switching between "$" and "%" keeps the typed number and recomputes, so 10 becomes
        /// either a 10 dollar discount or a 10 percent one.
        /// </summary>
        private void cmbDiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            double Subtotal = clsStorage.ConvertToDouble(txtSubtotal.Text.Substring(1));

            if (Subtotal > 0)
            {
                Subtotal = Math.Round(Subtotal, 2);
            }

            this.UpdateTotal(Subtotal);
        }

        /// <summary>
        /// ID search for the visible picker list. Employee and customer lists start with a blank
        /// entry, so typed ID N selects list index N directly; the product list has none, so the ID
        /// is reduced by one. IDs past the end select the last entry, e.g. ID 2 selects the second
        /// employee (list index 2) or the second product (list index 1).
        /// </summary>
        private void SetSelectedItem(object sender, EventArgs e)
        {
            int SelectedIndex = clsStorage.ConvertToInt(txtID.Text);

            if (lstEmployees.Visible == true)
            {
                if (SelectedIndex >= lstEmployees.Items.Count)
                {
                    SelectedIndex = lstEmployees.Items.Count - 1;
                }
                lstEmployees.SelectedIndex = SelectedIndex;
            }
            else if (lstProducts.Visible == true)
            {
                SelectedIndex--;
                if (SelectedIndex >= lstProducts.Items.Count)
                {
                    SelectedIndex = lstProducts.Items.Count - 1;
                }
                lstProducts.SelectedIndex = SelectedIndex;
            }
            else if (lstCustomers.Visible == true)
            {
                if (SelectedIndex >= lstCustomers.Items.Count)
                {
                    SelectedIndex = lstCustomers.Items.Count - 1;
                }
                lstCustomers.SelectedIndex = SelectedIndex;
            }

            // Any search text change marks the order changed, since selecting in a picker can
            // change the order.
            this.AnyChanges = true;
        }

        /// <summary>
        /// Typed order number N selects list entry N - 1, limited to the last entry, which is the
        /// new-order entry when one exists; selecting raises lstOrders_SelectedIndexChanged to load
        /// it. An input of 0 gives -1 and clears the selection.
        /// </summary>
        private void SetSelectedOrder(object sender, EventArgs e)
        {
            int SelectedIndex = clsStorage.ConvertToInt(txtOrderID.Text) - 1;

            if (SelectedIndex >= lstOrders.Items.Count)
            {
                SelectedIndex = lstOrders.Items.Count - 1;
            }
            // Only loading another order leaves the shown order's edits behind
            if (SelectedIndex > -1 && SelectedIndex != PrevOrderNum)
            {
                this.AnyChanges = false;
            }
            lstOrders.SelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Saves the shown order in two phases. For a stored order it first rewrites the order's
        /// fields and undoes everything the old version added: employee and customer per-product
        /// counts and order links, product sales, stock and order links, and SKU assignments. Then
        /// for new and stored orders alike it adds the current ProductView rows back, so changing
        /// products, quantities, employee or customer leaves the statistics consistent.
        /// </summary>
        private void btnSaveOrder_Click(object sender, EventArgs e)
        {
            // Date, time and at least one product are required; nothing is written when one is
            // missing.
            if (this.RequiredFieldsComplete() == false)
            {
                MessageBox.Show("You haven't filled out all of the required fields (denoted with a *)!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // OrderIndex is zero-based from the shown order number, and the money values are read
            // back from the text boxes after their "$", as those boxes hold the computed amounts.
            int OldEmployeeLocation = -1, OldCustomerLocation = -1, OrderIndex = clsStorage.ConvertToInt(txtOrderNum.Text) - 1;
            double OrderTax = clsStorage.ConvertToDouble(txtTax.Text), TaxValue = clsStorage.ConvertToDouble(txtTaxValue.Text.Substring(1)), OrderShipping = clsStorage.ConvertToDouble(txtShipping.Text.Substring(1)), TotalOrderPrice = clsStorage.ConvertToDouble(txtTotal.Text.Substring(1));
            double OrderDiscount = clsStorage.ConvertToDouble(txtDiscount.Text), DiscountValue = clsStorage.ConvertToDouble(txtDiscountValue.Text.Substring(1));

            // An index beyond the stored orders is the new-order entry, so a new OrderClass is
            // appended; EmployeeNumber and CustomerNumber minus one give -1 when none is chosen.
            if (OrderIndex > clsStorage.Orders.Count - 1 && OrderIndex < clsStorage.MaxTotalOrders)
            {
                clsStorage.Orders.Add(new clsStorage.OrderClass(OrderIndex + 1, Convert.ToDateTime(txtOrderDate.Text + " " + txtOrderTime.Text), TotalOrderPrice, TaxValue, OrderTax, OrderShipping, OrderDiscount, DiscountValue, (EmployeeNumber - 1), (CustomerNumber - 1), ((byte)(cmbOrderStatus.SelectedIndex)), ((byte)(cmbDiscountType.SelectedIndex)), txtOrderNotes.Text));
                
                // Adds a fresh new-order entry to the list unless the limit is reached; with a
                // limit of 100, saving index 98 adds "Order #100" and saving index 99 adds none.
                if (OrderIndex < clsStorage.MaxTotalOrders - 1)
                {
                    lstOrders.Items.Add("Order #" + (lstOrders.Items.Count + 1));
                }
            }
            else
            {
                clsStorage.Orders[OrderIndex].OrderID = OrderIndex + 1;
                clsStorage.Orders[OrderIndex].OrderDateTime = Convert.ToDateTime(txtOrderDate.Text + " " + txtOrderTime.Text);
                clsStorage.Orders[OrderIndex].OrderNotes = txtOrderNotes.Text;
                clsStorage.Orders[OrderIndex].TotalPrice = TotalOrderPrice;
                clsStorage.Orders[OrderIndex].TaxAdded = TaxValue;
                clsStorage.Orders[OrderIndex].TaxPercentage = OrderTax;
                clsStorage.Orders[OrderIndex].Shipping = OrderShipping;
                clsStorage.Orders[OrderIndex].Discount = OrderDiscount;
                clsStorage.Orders[OrderIndex].DiscountValue = DiscountValue;

                // The old employee is remembered only when in range; -1 skips the employee undo
                // below. The same holds for the old customer.
                OldEmployeeLocation = clsStorage.Orders[OrderIndex].EmployeeNum < clsStorage.TotalEmployees ? clsStorage.Orders[OrderIndex].EmployeeNum : -1;

                clsStorage.Orders[OrderIndex].EmployeeNum = EmployeeNumber - 1;

                OldCustomerLocation = clsStorage.Orders[OrderIndex].CustomerNum < clsStorage.TotalCustomers ? clsStorage.Orders[OrderIndex].CustomerNum : -1;

                clsStorage.Orders[OrderIndex].CustomerNum = CustomerNumber - 1;

                clsStorage.Orders[OrderIndex].OrderStatus = ((byte)(cmbOrderStatus.SelectedIndex));
                clsStorage.Orders[OrderIndex].DiscountType = ((byte)(cmbDiscountType.SelectedIndex));

                // Each product of the old version is undone in turn; product IDs are one-based, so
                // the array index is ID minus one, and indexes beyond TotalProducts are skipped.
                for (int DeletionLooper = 0; DeletionLooper < clsStorage.Orders[OrderIndex].Product.Count; DeletionLooper++)
                {
                    int TempProductIndex = clsStorage.Orders[OrderIndex].Product[DeletionLooper].ID - 1;

                    if (TempProductIndex < clsStorage.TotalProducts)
                    {
                        if (OldEmployeeLocation > -1)
                        {
                            for (int EmployeeProductLooper = 0; EmployeeProductLooper < clsStorage.Employees[OldEmployeeLocation].Product.Count; EmployeeProductLooper++)
                            {
                                // The old employee's entry for this product loses the sold
                                // quantity, as does the employee's total, and the entry is dropped
                                // once it reaches zero or less.
                                if (clsStorage.Employees[OldEmployeeLocation].Product[EmployeeProductLooper].ProductNum == TempProductIndex)
                                {
                                    clsStorage.Employees[OldEmployeeLocation].Product[EmployeeProductLooper].Sales -= clsStorage.Orders[OrderIndex].Product[DeletionLooper].QuantitySold;
                                    clsStorage.Employees[OldEmployeeLocation].TotalSales -= clsStorage.Orders[OrderIndex].Product[DeletionLooper].QuantitySold;

                                    if (clsStorage.Employees[OldEmployeeLocation].Product[EmployeeProductLooper].Sales <= 0)
                                    {
                                        clsStorage.Employees[OldEmployeeLocation].Product.RemoveAt(EmployeeProductLooper);
                                    }
                                    break;
                                }
                            }

                            // Removes the old employee's link to this order; employee links store
                            // the zero-based order index.
                            for (int EmployeeOrderLooper = 0; EmployeeOrderLooper < clsStorage.Employees[OldEmployeeLocation].Order.Count; EmployeeOrderLooper++)
                            {
                                if (clsStorage.Employees[OldEmployeeLocation].Order[EmployeeOrderLooper].OrderNum == OrderIndex)
                                {
                                    clsStorage.Employees[OldEmployeeLocation].Order.RemoveAt(EmployeeOrderLooper);
                                    break;
                                }
                            }

                            clsStorage.SaveEmployee(OldEmployeeLocation);
                        }

                        // Mirrors the employee undo for the old customer: purchase counts lowered,
                        // empty entries dropped, and the order link removed.
                        if (OldCustomerLocation > -1)
                        {
                            for (int CustomerProductLooper = 0; CustomerProductLooper < clsStorage.Customers[OldCustomerLocation].Product.Count; CustomerProductLooper++)
                            {
                                if (clsStorage.Customers[OldCustomerLocation].Product[CustomerProductLooper].ProductNum == TempProductIndex)
                                {
                                    clsStorage.Customers[OldCustomerLocation].Product[CustomerProductLooper].AmountPurchased -= clsStorage.Orders[OrderIndex].Product[DeletionLooper].QuantitySold;
                                    clsStorage.Customers[OldCustomerLocation].TotalPurchases -= clsStorage.Orders[OrderIndex].Product[DeletionLooper].QuantitySold;

                                    if (clsStorage.Customers[OldCustomerLocation].Product[CustomerProductLooper].AmountPurchased <= 0)
                                    {
                                        clsStorage.Customers[OldCustomerLocation].Product.RemoveAt(CustomerProductLooper);
                                        CustomerProductLooper--;
                                    }
                                    break;
                                }
                            }

                            for (int CustomerOrderLooper = 0; CustomerOrderLooper < clsStorage.Customers[OldCustomerLocation].Order.Count; CustomerOrderLooper++)
                            {
                                if (clsStorage.Customers[OldCustomerLocation].Order[CustomerOrderLooper].OrderNum == OrderIndex)
                                {
                                    clsStorage.Customers[OldCustomerLocation].Order.RemoveAt(CustomerOrderLooper);
                                    break;
                                }
                            }

                            clsStorage.SaveCustomer(OldCustomerLocation);
                        }

                        // Stock is recomputed from starting stock minus total sold rather than
                        // adjusted by the difference, e.g. start 50 with 12 sold gives 38.
                        clsStorage.Products[TempProductIndex].AmountSold -= clsStorage.Orders[OrderIndex].Product[DeletionLooper].QuantitySold;
                        clsStorage.Products[TempProductIndex].CurrentStock = clsStorage.Products[TempProductIndex].StartingStock - clsStorage.Products[TempProductIndex].AmountSold;

                        // Product order links store the one-based order ID, unlike employee and
                        // customer links, which store the zero-based index.
                        for (int ProductOrderLooper = 0; ProductOrderLooper < clsStorage.Products[TempProductIndex].Order.Count; ProductOrderLooper++)
                        {
                            if (clsStorage.Products[TempProductIndex].Order[ProductOrderLooper].ID == OrderIndex + 1)
                            {
                                clsStorage.Products[TempProductIndex].Order.RemoveAt(ProductOrderLooper);
                                break;
                            }
                        }

                        // Releases every SKU of this product assigned to this order by setting
                        // OrderNum to -1; the loop below assigns the current choices again.
                        for (int ProductSkuLooper = 0; ProductSkuLooper < clsStorage.Products[TempProductIndex].ProductSKU.Count; ProductSkuLooper++)
                        {
                            if (clsStorage.Products[TempProductIndex].ProductSKU[ProductSkuLooper].OrderNum == OrderIndex)
                            {
                                clsStorage.Products[TempProductIndex].ProductSKU[ProductSkuLooper].OrderNum = -1;
                            }
                        }

                        clsStorage.SaveProduct(TempProductIndex);
                    }
                }
            }
            // Both the new and the stored path clear the order's product entries and rebuild them
            // from ProductView.
            clsStorage.Orders[OrderIndex].Product.Clear();
            OrderProductList.Clear();

            int ArrayLocation, Quantity = 0;
            bool UpdateComplete, NewEntry;
            // Range checks use the employee and customer just stored on the order, so an order
            // with no valid employee or customer adds no statistics to either.
            bool EmployeeIsLegit = (clsStorage.Orders[OrderIndex].EmployeeNum >= 0 && clsStorage.Orders[OrderIndex].EmployeeNum < clsStorage.TotalEmployees) == true;
            bool CustomerIsLegit = (clsStorage.Orders[OrderIndex].CustomerNum >= 0 && clsStorage.Orders[OrderIndex].CustomerNum < clsStorage.TotalCustomers) == true;

            if (EmployeeIsLegit == true)
            {
                clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].Order.Add(new clsStorage.EmployeeOrderClass(OrderIndex));
            }

            if (CustomerIsLegit == true)
            {
                clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].Order.Add(new clsStorage.CustomerOrderClass(OrderIndex));
            }

            // Each row's displayed ID minus one gives the product index; the order stores the
            // one-based ID and OrderProductList the zero-based index used for printing.
            for (int ListLooper = 0; ListLooper < ProductView.Items.Count; ListLooper++)
            {
                ArrayLocation = clsStorage.ConvertToInt(ProductView.Items[ListLooper].Text) - 1;

                if (ArrayLocation < clsStorage.TotalProducts)
                {
                    Quantity = clsStorage.ConvertToInt(ProductView.Items[ListLooper].SubItems[3].Text);
                    clsStorage.Orders[OrderIndex].Product.Add(new clsStorage.OrderProductClass(ArrayLocation + 1, Quantity));
                    OrderProductList.Add(Convert.ToString(ArrayLocation));

                    clsStorage.Products[ArrayLocation].Order.Add(new clsStorage.ProductOrderClass((OrderIndex + 1), Quantity));
                    clsStorage.Products[ArrayLocation].AmountSold += Quantity;
                    // Stock is again derived as starting stock minus total sold, now including
                    // this order's quantity.
                    clsStorage.Products[ArrayLocation].CurrentStock = clsStorage.Products[ArrayLocation].StartingStock - clsStorage.Products[ArrayLocation].AmountSold;

                    // Every SKU list whose last element is this product assigns its other
                    // elements, SKU indexes, to this order; j stops before that last element, so
                    // [4, 7, 2] for product 2 assigns SKUs 4 and 7.
                    for(int i = 0; i < this.ProductSKUList.Count; i++)
                    {
                        List<int> ProductSkus = this.ProductSKUList[i];
                        if (ProductSkus.Count > 0)
                        {
                            int SkuSize = ProductSkus.Count - 1;
                            if (ProductSkus[SkuSize] == ArrayLocation)
                            {
                                for (int j = 0; j < SkuSize; j++)
                                {
                                    clsStorage.Products[ArrayLocation].ProductSKU[ProductSkus[j]].OrderNum = OrderIndex;
                                }
                            }
                        }
                    }

                    clsStorage.SaveProduct(ArrayLocation);

                    // Adds the quantity to the employee's existing entry for this product or
                    // creates one; TotalSales rises in both cases and the employee is saved.
                    if (EmployeeIsLegit == true)
                    {
                        UpdateComplete = false;
                        for (int StatLooper = 0; StatLooper < clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].Product.Count; StatLooper++)
                        {
                            if (clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].Product[StatLooper].ProductNum == ArrayLocation)
                            {
                                clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].Product[StatLooper].Sales += Quantity;
                                clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].TotalSales += Quantity;
                                clsStorage.SaveEmployee(clsStorage.Orders[OrderIndex].EmployeeNum);

                                UpdateComplete = true;
                                break;
                            }
                        }

                        if (UpdateComplete == false)
                        {
                            clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].Product.Add(new clsStorage.EmployeeProductClass(ArrayLocation, Quantity));
                            clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].TotalSales += Quantity;

                            clsStorage.SaveEmployee(clsStorage.Orders[OrderIndex].EmployeeNum);
                        }
                    }

                    // Same for the customer; NewEntry ends true when an existing entry for the
                    // product was found and updated.
                    if (CustomerIsLegit == true)
                    {
                        NewEntry = false;
                        for (int StatLooper = 0; StatLooper < clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].Product.Count; StatLooper++)
                        {
                            if (clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].Product[StatLooper].ProductNum == ArrayLocation)
                            {
                                clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].Product[StatLooper].AmountPurchased += Quantity;
                                clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].TotalPurchases += Quantity;
                                clsStorage.SaveCustomer(clsStorage.Orders[OrderIndex].CustomerNum);

                                NewEntry = true;
                                break;
                            }
                        }

                        if (NewEntry == false)
                        {
                            clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].Product.Add(new clsStorage.CustomerProductClass(ArrayLocation, Quantity));
                            clsStorage.Customers[clsStorage.Orders[OrderIndex].CustomerNum].TotalPurchases += Quantity;

                            clsStorage.SaveCustomer(clsStorage.Orders[OrderIndex].CustomerNum);
                        }
                    }
                }
            }

            // The order record is written after all linked products, employees and customers.
            clsStorage.SaveOrder(OrderIndex);
            if (clsStorage.OrdersReadOnly == false)
            {
                lblStatus.Text = "Saved order: " + "Order #" + clsStorage.Orders[OrderIndex].OrderID;
            }
            this.AnyChanges = false;
        }

        /// <summary>
        /// True only when the order has a date, a time and at least one product row.
        /// </summary>
        private bool RequiredFieldsComplete()
        {
            return (txtOrderDate.Text.Length < 1 || txtOrderTime.Text.Length < 1 || ProductView.Items.Count < 1) == false;
        }

        /// <summary>
        /// Loads the selected order into the form; -1 and reselecting the order already shown do
        /// nothing.
        /// </summary>
        private void lstOrders_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = lstOrders.SelectedIndex;
            if (SelectedIndex > -1)
            {
                if (PrevOrderNum == SelectedIndex)
                {
                    return;
                }
                AnyChanges = false;

                int ProductIndex;
                // Before leaving a loaded order, the temporary stock of each product in its rows
                // is reset to the saved stock, dropping unsaved adjustments.
                if (PrevOrderNum > -1)
                {
                    for (int TempLooper = 0; TempLooper < ProductView.Items.Count; TempLooper++)
                    {
                        ProductIndex = clsStorage.ConvertToInt(ProductView.Items[TempLooper].Text) - 1;

                        if (ProductIndex < clsStorage.TotalProducts)
                        {
                            clsStorage.TempProducts[ProductIndex].CurrentStock = clsStorage.Products[ProductIndex].CurrentStock;
                        }
                    }

                    // The stored products of the order being left are reset too, which covers
                    // products the user unchecked and removed from the rows.
                    if (PrevOrderNum < clsStorage.TotalOrders)
                    {
                        for (int OrderLooper = 0; OrderLooper < clsStorage.Orders[PrevOrderNum].Product.Count; OrderLooper++)
                        {
                            ProductIndex = clsStorage.Orders[PrevOrderNum].Product[OrderLooper].ID - 1;

                            if (ProductIndex < clsStorage.TotalProducts)
                            {
                                clsStorage.TempProducts[ProductIndex].CurrentStock = clsStorage.Products[ProductIndex].CurrentStock;
                            }
                        }
                    }
                }
                
                // PrevOrderNum is updated before clearing, so later handlers see the new order as
                // the shown one.
                PrevOrderNum = SelectedIndex;

                this.ClearOrderInfo();

                // ListCount is the index of the last list entry.
                int ListCount = lstOrders.Items.Count - 1;
                txtOrderNum.Text = Convert.ToString(SelectedIndex + 1);

                // While below the limit, the last entry is the new-order entry: the form stays
                // cleared with status index 1 ("Pending") and discount type "$", and no stored
                // order is read.
                if ((SelectedIndex >= ListCount) && clsStorage.TotalOrders < clsStorage.MaxTotalOrders)
                {
                    if (clsStorage.OrdersReadOnly == false)
                    {
                        lblStatus.Text = "Adding new order.";
                    }
                    cmbOrderStatus.SelectedIndex = 1;
                    cmbDiscountType.SelectedIndex = 0;
                    return;
                }
                else if (clsStorage.OrdersReadOnly == false && SelectedIndex <= ListCount)
                {
                    lblStatus.Text = "Viewing order: " + "Order #" + clsStorage.Orders[SelectedIndex].OrderID;
                }

                txtOrderDate.Text = DateTime.Today.ToShortDateString();
                txtOrderTime.Text = DateTime.Now.ToLongTimeString();
                txtOrderDate.Text = clsStorage.Orders[SelectedIndex].OrderDateTime.ToShortDateString();
                txtOrderTime.Text = clsStorage.Orders[SelectedIndex].OrderDateTime.ToLongTimeString();
                txtOrderNotes.Text = clsStorage.Orders[SelectedIndex].OrderNotes;

                // Selecting the employee at stored index plus one skips the blank entry and raises
                // lstEmployees_SelectedIndexChanged, which sets EmployeeNumber; an out-of-range
                // employee selects the blank entry.
                if (clsStorage.Orders[SelectedIndex].EmployeeNum >= 0 && clsStorage.Orders[SelectedIndex].EmployeeNum < clsStorage.TotalEmployees)
                {
                    lstEmployees.SelectedIndex = clsStorage.Orders[SelectedIndex].EmployeeNum + 1;
                    txtEmployee.Text = clsStorage.Employees[clsStorage.Orders[SelectedIndex].EmployeeNum].Name;
                }
                else
                {
                    lstEmployees.SelectedIndex = 0;
                }

                // Same for the customer: stored index plus one, or the blank entry when out of
                // range.
                if (clsStorage.Orders[SelectedIndex].CustomerNum >= 0 && clsStorage.Orders[SelectedIndex].CustomerNum < clsStorage.TotalCustomers)
                {
                    lstCustomers.SelectedIndex = clsStorage.Orders[SelectedIndex].CustomerNum + 1;
                    txtCustomer.Text = clsStorage.Customers[clsStorage.Orders[SelectedIndex].CustomerNum].Name;
                }
                else
                {
                    lstCustomers.SelectedIndex = 0;
                }

                // IsLoading keeps the check marks set below from prompting, and AddProduct with
                // false leaves stock and subtotal unchanged because the money fields come from the
                // stored order.
                IsLoading = true;
                ProductView.BeginUpdate();
                
                int ArrayLocation;

                for (int OrderLooper = 0; OrderLooper < clsStorage.Orders[SelectedIndex].Product.Count; OrderLooper++)
                {
                    ArrayLocation = clsStorage.Orders[SelectedIndex].Product[OrderLooper].ID - 1;

                    if (ArrayLocation < clsStorage.TotalProducts)
                    {
                        AddProduct(ArrayLocation, clsStorage.Orders[SelectedIndex].Product[OrderLooper].QuantitySold, false);
                        lstProducts.SetItemCheckState(ArrayLocation, CheckState.Checked);
                        OrderProductList.Add(Convert.ToString(ArrayLocation));

                        // Rebuilds this product's SKU list as the indexes of its SKUs assigned to
                        // this order followed by the product index, the same shape the SKU dialog
                        // returns; a product with no assigned SKUs still gets a list holding only
                        // its index.
                        List<int> tempList = new List<int>();
                        for(int i = 0; i < clsStorage.Products[ArrayLocation].ProductSKU.Count; i++)
                        {
                            if(clsStorage.Products[ArrayLocation].ProductSKU[i].OrderNum == SelectedIndex)
                            {
                                tempList.Add(i);
                            }
                        }
                        
                        tempList.Add(ArrayLocation);
                        ProductSKUList.Add(tempList);
                    }
                }
                
                ProductView.EndUpdate();
                ProductView.Refresh();
                IsLoading = false;
                 
                // Money fields are shown from the stored values rather than recomputed.
                cmbOrderStatus.SelectedIndex = clsStorage.Orders[SelectedIndex].OrderStatus;
                txtTax.Text = Convert.ToString(clsStorage.Orders[SelectedIndex].TaxPercentage);
                txtTaxValue.Text = "$" + clsStorage.Orders[SelectedIndex].TaxAdded;
                txtShipping.Text = "$" + clsStorage.Orders[SelectedIndex].Shipping;

                // The subtotal is derived back from stored figures: total - shipping - tax +
                // discount, e.g. 102.2 - 5 - 8 + 10.8 gives 100.
                double OrderSubtotal = clsStorage.Orders[SelectedIndex].TotalPrice - clsStorage.Orders[SelectedIndex].Shipping - clsStorage.Orders[SelectedIndex].TaxAdded + clsStorage.Orders[SelectedIndex].DiscountValue;
                txtSubtotal.Text = "$" + OrderSubtotal;
                // If this changes the index, its handler recomputes the totals from the fields set
                // so far; the three lines after it then restore the stored discount and total.
                cmbDiscountType.SelectedIndex = clsStorage.Orders[SelectedIndex].DiscountType;
                txtDiscount.Text = Convert.ToString(clsStorage.Orders[SelectedIndex].Discount);
                txtDiscountValue.Text = "$" + clsStorage.Orders[SelectedIndex].DiscountValue;
                txtTotal.Text = "$" + clsStorage.Orders[SelectedIndex].TotalPrice;
            }
        }

        /// <summary>
        /// Passes the products form, ProductView and the products read-only flag and number by
        /// reference to clsStorage.ShowForm.
        /// </summary>
        private void ProductView_DoubleClick(object sender, EventArgs e)
        {
            clsStorage.ShowForm("frmProducts", ref clsStorage.ProductsReadOnly, ref clsStorage.ProductReadOnlyNum, ProductView, new frmProducts(), this);
        }

        /// <summary>
        /// Right-click opens the product menu at the cursor inside ProductView.
        /// </summary>
        private void ProductView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.OrderMenu.Show(ProductView, e.Location);
            }
        }

        /// <summary>
        /// Opens frmProducts modally in read-only mode on the selected row's product (displayed ID
        /// minus one), unless it is already open or no row is selected, then disposes it.
        /// </summary>
        private void ProductMenuItem_Click(Object sender, EventArgs e)
        {
            if (clsStorage.IsFormOpen("frmProducts") == true)
            {
                return;
            }
            if (ProductView.SelectedItems.Count < 1)
            {
                return;
            }
            clsStorage.ProductsReadOnly = true;
            clsStorage.ProductReadOnlyNum = clsStorage.ConvertToInt(ProductView.SelectedItems[0].Text) - 1;

            frmProducts ProductForm = new frmProducts();

            ProductForm.ShowDialog(this);
            ProductForm.Dispose();
        }

        /// <summary>
        /// Lets the user pick the SKUs again for the selected product with its current quantity; on
        /// OK the matched list is replaced by the dialog's list.
        /// </summary>
        private void ProductSKUMenuItem_Click(Object sender, EventArgs e)
        {
            if (clsStorage.IsFormOpen("frmInputProductSkus") == true)
            {
                return;
            }
            if (ProductView.SelectedItems.Count < 1)
            {
                return;
            }

            int ArrayLocation = clsStorage.ConvertToInt(ProductView.SelectedItems[0].Text) - 1;

            List<int> tempList = new List<int>();

            // i is declared outside the loop so it still holds the matched list's position after
            // the break.
            int i = 0;
            for (; i < this.ProductSKUList.Count; i++)
            {
                tempList = this.ProductSKUList[i];
                if (tempList.Count > 0 && tempList[tempList.Count - 1] == ArrayLocation)
                {
                    break;
                }
            }

            frmInputProductSkus tempForm = new frmInputProductSkus(this.PrevOrderNum, ArrayLocation, clsStorage.ConvertToInt(ProductView.SelectedItems[0].SubItems[3].Text), tempList);
            if (tempForm.ShowDialog(this) == DialogResult.OK)
            {
                this.ProductSKUList.RemoveAt(i);
                this.ProductSKUList.Add(tempForm.ProductSkuNums);
            }

            tempForm.Dispose();
        }

        /// <summary>
        /// Key filter for the two ID search boxes: only digits and backspace pass, and each key
        /// press marks the order changed.
        /// </summary>
        private void KeyPresses(object sender, KeyPressEventArgs e)
        {
            string Key = (e.KeyChar).ToString();
            const char Backspace = (char)8;

            e.Handled = (clsStorage.IsNumeric(Key) == false) && e.KeyChar != Backspace == true;
            this.AnyChanges = true;
        }

        /// <summary>
        /// Returns the form to a blank new-order state; the money boxes get "$0", keeping the "$"
        /// prefix that UpdateSubtotal and saving strip with Substring(1).
        /// </summary>
        private void ClearOrderInfo()
        {
            ProductView.Items.Clear();
            this.OrderProductList.Clear();
            this.ProductSKUList.Clear();

            txtOrderNum.Clear();
            txtEmployee.Clear();
            txtCustomer.Clear();
            txtOrderDate.Clear();
            txtOrderTime.Clear();
            txtOrderNotes.Clear();
            txtID.Clear();
            txtTax.Text = "0";
            txtShipping.Text = "$0";
            txtSubtotal.Text = "$0";
            txtDiscount.Text = "0";
            txtTotal.Text = "$0";
            txtTaxValue.Text = "$0";
            txtDiscountValue.Text = "$0";
            cmbOrderStatus.SelectedIndex = 1;
            cmbDiscountType.SelectedIndex = 0;

            // IsLoading stops the unchecking below from returning stock or prompting.
            IsLoading = true;
            for (int ProductLooper = 0; ProductLooper < lstProducts.Items.Count; ProductLooper++)
            {
                lstProducts.SetItemCheckState(ProductLooper, CheckState.Unchecked);
            }
            IsLoading = false;

            // Setting -1 makes the picker handlers reset EmployeeNumber and CustomerNumber to 0.
            lstEmployees.SelectedIndex = -1;
            lstCustomers.SelectedIndex = -1;

            this.HideControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prints the selected order from clsStorage.Orders, so it shows the last saved version.
        /// The entry at index TotalOrders is the unsaved new order, which has nothing stored to
        /// print.
        /// </summary>
        private void btnPrintOrder_Click(object sender, EventArgs e)
        {
            if (lstOrders.SelectedIndex == clsStorage.TotalOrders)
            {
                MessageBox.Show("The order must be included in the list of orders before you can print it out!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            PrintDocument ThePrinter = new PrintDocument();
            PrintDialog ThePrintDialog = new PrintDialog();

            ThePrintDialog.AllowPrintToFile = false;

            if (ThePrintDialog.ShowDialog() == DialogResult.OK)
            {
                ThePrinter.PrinterSettings = ThePrintDialog.PrinterSettings;
                // Print state is reset before printing; PrintPage is then raised once per page
                // until it sets HasMorePages to false.
                ThePrinter.PrintPage += new PrintPageEventHandler(PrintPage);
                this.PrintStatus = 0;
                this.PrintProductNum = 0;
                this.PrintTotalNum = 0;

                // Any exception while printing produces a single message and ends the job.
                try
                {
                    ThePrinter.Print();
                }
                catch
                {
                    MessageBox.Show("The document could not be printed. Please make sure your computer is connected to the printer and that the printer is powered on.", "EasyInv", MessageBoxButtons.OK);
                    return;
                }
            }
        }

        /// <summary>
        /// The first page draws the logo, company details, customer address, order details and the
        /// table header, then hands off to PrintOutProducts. Later pages skip straight to the phase
        /// in PrintStatus, starting at the top margin.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            clsStorage.SetPrintUnits(e.Graphics);

            Font NormalFont, BoldedFont, ActiveFont;
            PointF CurrentLocation;

            SizeF WordSize;
            Image TheImage;
            int LogoWidth, LogoHeight;
            string[] CompanyInfoStrings;
            string[] CustomerInfo;
            string[] OrderInfo, PriceInfo;
            Font CompInfoFont;
            int i, j, TiControl, k;

            float OutformationHeight;

            if (this.PrintStatus == 1)
            {
                PrintOutProducts(new PointF(e.MarginBounds.Left, e.MarginBounds.Top), e);
                return;
            }
            else if (this.PrintStatus == 2)
            {
                // Passes the same row spacing that PrintOutProducts uses as HeightDiff.
                PrintOutTotals(new PointF(e.MarginBounds.Left, e.MarginBounds.Top), 34.23394F, e);
                return;
            }

            NormalFont = new Font("Times New Roman", 14, FontStyle.Regular, GraphicsUnit.Point);
            BoldedFont = new Font("Times New Roman", 14, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point);
            CurrentLocation = new PointF(e.MarginBounds.Left, e.MarginBounds.Top);
            WordSize = new SizeF();

            int TableRight;
            // Landscape pins the table's right edge at 750; portrait uses the right margin.
            // PrintOutProducts and PrintOutTotals use the same rule.
            if (e.PageSettings.Landscape == true)
            {
                TableRight = 750;
            }
            else
            {
                TableRight = e.MarginBounds.Right;
            }

            if (File.Exists(clsStorage.CompanyInfo.LogoPath) == true)
            {
                TheImage = Image.FromFile(clsStorage.CompanyInfo.LogoPath);

                // The logo is drawn at most 500 wide and 200 high, each side limited separately,
                // centered across the page, and the text starts below it.
                LogoWidth = TheImage.Width > 500 ? 500 : TheImage.Width;
                LogoHeight = TheImage.Height > 200 ? 200 : TheImage.Height;

                e.Graphics.DrawImage(TheImage, new Rectangle((e.PageBounds.Right - LogoWidth) / 2, e.MarginBounds.Top, LogoWidth, LogoHeight));
                TheImage.Dispose();

                CurrentLocation.Y += LogoHeight;
            }

            CompanyInfoStrings = new string[5];

            CompanyInfoStrings[0] = clsStorage.CompanyInfo.Name;
            CompanyInfoStrings[1] = clsStorage.CompanyInfo.PhoneNumber;
            CompanyInfoStrings[2] = clsStorage.CompanyInfo.Address;
            CompanyInfoStrings[3] = string.Empty;

            // City, state and zip parts longer than one character are joined as "City, State Zip";
            // with only state and zip the line is "State Zip".
            if (clsStorage.CompanyInfo.City.Length > 1)
            {
                CompanyInfoStrings[3] = clsStorage.CompanyInfo.City;
            }
            if (clsStorage.CompanyInfo.State.Length > 1)
            {
                CompanyInfoStrings[3] = CompanyInfoStrings[3].Length > 1 ? CompanyInfoStrings[3] + ", " + clsStorage.CompanyInfo.State : clsStorage.CompanyInfo.State;
            }
            if (clsStorage.CompanyInfo.Zip.Length > 1)
            {
                CompanyInfoStrings[3] = CompanyInfoStrings[3].Length > 1 ? CompanyInfoStrings[3] + " " + clsStorage.CompanyInfo.Zip : clsStorage.CompanyInfo.Zip;
            }

            CompanyInfoStrings[4] = clsStorage.CompanyInfo.Country;
            CompInfoFont = new Font("Times New Roman", 12, FontStyle.Regular, GraphicsUnit.Point);

            for (i = 0; i <= 4; i++)
            {
                // Empty company lines are skipped and each printed line is centered.
                if (CompanyInfoStrings[i].Length > 0)
                {
                    WordSize = e.Graphics.MeasureString(CompanyInfoStrings[i], CompInfoFont);

                    e.Graphics.DrawString(CompanyInfoStrings[i], CompInfoFont, Brushes.Black, new PointF((e.PageBounds.Right - WordSize.Width) / 2, CurrentLocation.Y));

                    CurrentLocation.Y += WordSize.Height;
                }
            }

            CurrentLocation.Y += 30;
            int OrderIndex = lstOrders.SelectedIndex;

            // The customer block appears only for a valid customer: four left-aligned lines
            // followed by a blank line's height.
            if (clsStorage.Orders[OrderIndex].CustomerNum > -1)
            {
                TiControl = clsStorage.Orders[OrderIndex].CustomerNum;
                if (TiControl < clsStorage.TotalCustomers)
                {
                    CustomerInfo = new string[4];
                    CustomerInfo[0] = clsStorage.Customers[TiControl].Name;
                    CustomerInfo[1] = clsStorage.Customers[TiControl].Address;
                    CustomerInfo[2] = string.Empty;
                    CustomerInfo[3] = clsStorage.Customers[TiControl].Country;

                    if (clsStorage.Customers[TiControl].City.Length > 1)
                    {
                        CustomerInfo[2] = clsStorage.Customers[TiControl].City;
                    }
                    if (clsStorage.Customers[TiControl].State.Length > 1)
                    {
                        CustomerInfo[2] = CustomerInfo[2].Length > 1 ? CustomerInfo[2] + ", " + clsStorage.Customers[TiControl].State : clsStorage.Customers[TiControl].State;
                    }
                    if (clsStorage.Customers[TiControl].ZipCode.Length > 1)
                    {
                        CustomerInfo[2] = CustomerInfo[2].Length > 1 ? CustomerInfo[2] + " " + clsStorage.Customers[TiControl].ZipCode : clsStorage.Customers[TiControl].ZipCode;
                    }

                    for (j = 0; j <= 3; j++)
                    {
                        WordSize = e.Graphics.MeasureString(CustomerInfo[j], NormalFont);

                        e.Graphics.DrawString(CustomerInfo[j], NormalFont, Brushes.Black, CurrentLocation);

                        CurrentLocation.Y += WordSize.Height;
                    }

                    CurrentLocation.Y += WordSize.Height;
                }
            }
            
            // Even entries are bold labels and odd entries their values: a label starts at the
            // left margin and moves X past itself, and its value is drawn there before moving down
            // a line.
            OrderInfo = new string[8];
            OrderInfo[0] = "Order Number: ";
            OrderInfo[1] = Convert.ToString(clsStorage.Orders[OrderIndex].OrderID);
            OrderInfo[2] = "Order Date: ";
            OrderInfo[3] = clsStorage.Orders[OrderIndex].OrderDateTime.ToShortDateString();
            OrderInfo[4] = "Order Time: ";
            OrderInfo[5] = clsStorage.Orders[OrderIndex].OrderDateTime.ToLongTimeString();
            OrderInfo[6] = "Order processed by: ";
            // "N/A" is printed when the order has no valid employee.
            OrderInfo[7] = clsStorage.Orders[OrderIndex].EmployeeNum > -1 && clsStorage.Orders[OrderIndex].EmployeeNum < clsStorage.TotalEmployees ? clsStorage.Employees[clsStorage.Orders[OrderIndex].EmployeeNum].Name : "N/A";

            for (k = 0; k <= 7; k++)
            {
                TiControl = k % 2;

                if (TiControl == 0)
                {
                    ActiveFont = BoldedFont;
                    CurrentLocation.X = e.MarginBounds.Left;
                }
                else
                {
                    ActiveFont = NormalFont;
                }
                WordSize = e.Graphics.MeasureString(OrderInfo[k], ActiveFont);
                e.Graphics.DrawString(OrderInfo[k], ActiveFont, Brushes.Black, CurrentLocation);

                if (TiControl == 0)
                {
                    CurrentLocation.X += WordSize.Width;
                }
                else
                {
                    CurrentLocation.Y += WordSize.Height;
                }
            }

            CurrentLocation.X = e.MarginBounds.Left;
            CurrentLocation.Y += WordSize.Height;

            WordSize = e.Graphics.MeasureString("Items purchased", BoldedFont);
            e.Graphics.DrawString("Items purchased", BoldedFont, Brushes.Black, CurrentLocation);
            CurrentLocation.Y += WordSize.Height * 2;

            OutformationHeight = CurrentLocation.Y;

            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, CurrentLocation.Y, TableRight, CurrentLocation.Y);
            CurrentLocation.Y += 10;
            CurrentLocation.X += 40;

            // Each heading's X is kept in WordStarts, then X moves past the heading by its width
            // plus 81 plus a per-column adjustment.
            PriceInfo = new string[]{"ID", "Name", "Price", "Quantity", "Total"};
            float[] HeightDifferences = new float[]{25, 15, -15, -35, -25};

            for (int AreaLooper = 0; AreaLooper <= 4; AreaLooper++)
            {
                e.Graphics.DrawString(PriceInfo[AreaLooper], NormalFont, Brushes.Black, CurrentLocation);
                WordSize = e.Graphics.MeasureString(PriceInfo[AreaLooper], NormalFont);
                WordStarts[AreaLooper] = CurrentLocation.X;
                CurrentLocation.X += WordSize.Width + 81 + HeightDifferences[AreaLooper];
            }

            CurrentLocation.Y += WordSize.Height + 10;

            // Closes the header box with a bottom line and left and right borders down from the
            // top line.
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, CurrentLocation.Y, TableRight, CurrentLocation.Y);
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, OutformationHeight, e.MarginBounds.Left, CurrentLocation.Y);
            e.Graphics.DrawLine(Pens.Black, TableRight, OutformationHeight, TableRight, CurrentLocation.Y);

            // The four inner separators sit at fixed offsets from the left margin (115, then 170,
            // 130 and 125 further) and are kept in LineStarts for later pages.
            CurrentLocation.X = e.MarginBounds.Left + 115;
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, OutformationHeight, CurrentLocation.X, CurrentLocation.Y);
            this.LineStarts[0] = CurrentLocation.X;
            CurrentLocation.X += 170;
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, OutformationHeight, CurrentLocation.X, CurrentLocation.Y);
            this.LineStarts[1] = CurrentLocation.X;
            CurrentLocation.X += 130;
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, OutformationHeight, CurrentLocation.X, CurrentLocation.Y);
            this.LineStarts[2] = CurrentLocation.X;
            CurrentLocation.X += 125;
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, OutformationHeight, CurrentLocation.X, CurrentLocation.Y);
            this.LineStarts[3] = CurrentLocation.X;

            // Y moves back 25 before the product rows, each of which first advances by HeightDiff.
            CurrentLocation.Y -= 25;

            // Phase 1 is set before the first rows are drawn, so if they overflow, the next page
            // continues the product table.
            this.PrintStatus = 1;
            this.PrintOutProducts(CurrentLocation, e);
        }

        /// <summary>
        /// Draws product rows from PrintProductNum on; each row moves down HeightDiff, draws five
        /// cells offset from WordStarts, and gets an underline. When a row passes the bottom margin
        /// and more remain, the page's borders are closed, the next row is recorded and another
        /// page is requested.
        /// </summary>
        private void PrintOutProducts(PointF CurrentLocation, PrintPageEventArgs e)
        {
            int TableRight, TotalProducts, OrderIndex, ProductIndex, i, BottomValue;
            float OutformationHeight;
            float StartRectHeight = 0, HeightDiff;

            string[] ProductOrders;

            Font NormalFont = new Font("Times New Roman", 8, FontStyle.Regular, GraphicsUnit.Point);

            OrderIndex = lstOrders.SelectedIndex;
            HeightDiff = 34.23394F;

            if (e.PageSettings.Landscape == true)
            {
                TableRight = 750;
            }
            else
            {
                TableRight = e.MarginBounds.Right;
            }

            // A Y at the top margin means a continuation page: a new top line is drawn and the
            // vertical borders start from it.
            if (CurrentLocation.Y == e.MarginBounds.Top)
            {
                OutformationHeight = CurrentLocation.Y + HeightDiff - 25;
                CurrentLocation.Y -= 15;
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, OutformationHeight, TableRight, OutformationHeight);
            }
            else
            {
                OutformationHeight = CurrentLocation.Y;
            }

            TotalProducts = clsStorage.Orders[OrderIndex].Product.Count;
            float[] HeightDifferences = new float[]{-30, -50, -30, -10, -10};

            // Maps each product index to its quantity in the stored order; a product listed twice
            // keeps only its last quantity.
            int[] tempSubTotals = new int[clsStorage.TotalProducts];
            for (i = 0; i < TotalProducts; i++)
            {
                ProductIndex = clsStorage.Orders[OrderIndex].Product[i].ID - 1;
                if (ProductIndex < clsStorage.TotalProducts)
                {
                    tempSubTotals[ProductIndex] = clsStorage.Orders[OrderIndex].Product[i].QuantitySold;
                }
            }

            // Sorts the product indexes in natural number order, reversed when ProductView's last
            // sort was reversed.
            using (NaturalComparer TheComparer = new NaturalComparer(this.TheComparer.ShouldReverse))
            {
                this.OrderProductList.Sort(TheComparer);
            }
            

            int ListSize = this.OrderProductList.Count - 1;

            // The loop runs over the stored product count but reads OrderProductList; positions
            // past its end and product indexes past TotalProducts print nothing.
            for(int i2 = this.PrintProductNum; i2 < TotalProducts; i2++)
            {
                if ((i2 <= ListSize))
                {
                    ProductIndex = clsStorage.ConvertToInt(this.OrderProductList[i2]);
                    if (ProductIndex < clsStorage.TotalProducts)
                    {
                        // The row total is the current product price times the stored quantity,
                        // not a figure saved with the order.
                        ProductOrders = new string[]{Convert.ToString(ProductIndex + 1), clsStorage.Products[ProductIndex].Name, "$" + clsStorage.Products[ProductIndex].Price, Convert.ToString(tempSubTotals[ProductIndex]), "$" + (clsStorage.Products[ProductIndex].Price * tempSubTotals[ProductIndex])};

                        CurrentLocation.Y += HeightDiff;

                        for (int OrderLoop = 0; OrderLoop <= 4; OrderLoop++)
                        {
                            CurrentLocation.X = WordStarts[OrderLoop] + HeightDifferences[OrderLoop];

                            e.Graphics.DrawString(ProductOrders[OrderLoop], NormalFont, Brushes.Black, CurrentLocation);
                        }

                        StartRectHeight = CurrentLocation.Y + 25;
                        e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, StartRectHeight, TableRight, StartRectHeight);

                        BottomValue = e.MarginBounds.Bottom;

                        // A page break happens only when rows remain; if the last row overflows,
                        // the check after the loop starts the totals on a new page.
                        if (CurrentLocation.Y >= BottomValue && i2 < TotalProducts - 1)
                        {
                            e.HasMorePages = true;
                            this.PrintProductNum = i2 + 1;

                            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, OutformationHeight, e.MarginBounds.Left, StartRectHeight);
                            e.Graphics.DrawLine(Pens.Black, TableRight, OutformationHeight, TableRight, StartRectHeight);

                            for (int LineLooper = 0; LineLooper <= 3; LineLooper++)
                            {
                                e.Graphics.DrawLine(Pens.Black, this.LineStarts[LineLooper], OutformationHeight, this.LineStarts[LineLooper], StartRectHeight);
                            }

                            return;
                        }
                    }
                }
            }
            // Closes the table's outer and inner vertical borders down to the last row's
            // underline.
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, OutformationHeight, e.MarginBounds.Left, StartRectHeight);
            e.Graphics.DrawLine(Pens.Black, TableRight, OutformationHeight, TableRight, StartRectHeight);
            for (int LineLooper = 0; LineLooper <= 3; LineLooper++)
            {
                e.Graphics.DrawLine(Pens.Black, this.LineStarts[LineLooper], OutformationHeight, this.LineStarts[LineLooper], StartRectHeight);
            }

            // Phase 2 is set before checking room, so a new page started here opens with the
            // totals.
            this.PrintStatus = 2;

            BottomValue = e.MarginBounds.Bottom;

            if (CurrentLocation.Y >= BottomValue)
            {
                e.HasMorePages = true;
                CurrentLocation.Y = e.MarginBounds.Top;

                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, OutformationHeight, e.MarginBounds.Left, StartRectHeight);
                e.Graphics.DrawLine(Pens.Black, TableRight, OutformationHeight, TableRight, StartRectHeight);
                for (int LineLooper = 0; LineLooper <= 3; LineLooper++)
                {
                    e.Graphics.DrawLine(Pens.Black, this.LineStarts[LineLooper], OutformationHeight, this.LineStarts[LineLooper], StartRectHeight);
                }
                return;
            }
            // With room left, the totals continue on the same page below the products.
            PrintOutTotals(CurrentLocation, HeightDiff, e);
        }

        /// <summary>
        /// Draws the five totals rows under the Quantity and Total columns, boxed between
        /// LineStarts[2] and the table's right edge, using the stored order's figures; rows resume
        /// at PrintTotalNum after a page break.
        /// </summary>
        private void PrintOutTotals(PointF CurrentLocation, float HeightDiff, PrintPageEventArgs e)
        {
            int TableRight, OrderIndex, BottomValue;
            float TotalsHeightDiff;
            float StartRectHeight = 0;

            clsStorage.OrderClass tempOrder;
            string DiscountDisplay;
            string[] TotalsString;
            string[] Totals;

            OrderIndex = lstOrders.SelectedIndex;
            Font NormalFont = new Font("Times New Roman", 9, FontStyle.Regular, GraphicsUnit.Point);

            if (e.PageSettings.Landscape == true)
            {
                TableRight = 750;
            }
            else
            {
                TableRight = e.MarginBounds.Right;
            }

            // As with products, a Y at the top margin means a continuation page, so a new top line
            // is drawn for the totals box.
            if (CurrentLocation.Y == e.MarginBounds.Top)
            {
                TotalsHeightDiff = CurrentLocation.Y + HeightDiff - 25;
                CurrentLocation.Y -= 15;
                e.Graphics.DrawLine(Pens.Black, LineStarts[2], TotalsHeightDiff, TableRight, TotalsHeightDiff);
            }
            else
            {
                TotalsHeightDiff = CurrentLocation.Y;
            }

            tempOrder = clsStorage.Orders[OrderIndex];
            // The discount label shows the amount or the percentage by discount type, e.g.
            // "Discounts ($5)" or "Discounts (10%)".
            DiscountDisplay = tempOrder.DiscountType == 0 ? "Discounts ($" + tempOrder.Discount + ")" : "Discounts (" + tempOrder.Discount + "%)";

            TotalsString = new string[]{"Subtotal", "Tax (" + tempOrder.TaxPercentage + "%)", DiscountDisplay, "Shipping", "Total Due"};
            // The printed subtotal is derived the same way as when loading: total - tax + discount
            // - shipping.
            Totals = new string[]{"$" + (tempOrder.TotalPrice - tempOrder.TaxAdded + tempOrder.DiscountValue - tempOrder.Shipping), "$" + tempOrder.TaxAdded, "$" + tempOrder.DiscountValue, "$" + tempOrder.Shipping, "$" + tempOrder.TotalPrice};

            for(int i2 = this.PrintTotalNum; i2 <= 4; i2++)
            {
                CurrentLocation.Y += HeightDiff;
                CurrentLocation.X = WordStarts[3] - 10;

                e.Graphics.DrawString(TotalsString[i2], NormalFont, Brushes.Black, CurrentLocation);

                CurrentLocation.X = this.WordStarts[4] - 10;

                e.Graphics.DrawString(Totals[i2], NormalFont, Brushes.Black, CurrentLocation);

                StartRectHeight = CurrentLocation.Y + 25;

                BottomValue = e.MarginBounds.Bottom;
                e.Graphics.DrawLine(Pens.Black, LineStarts[2], StartRectHeight, TableRight, StartRectHeight);

                // Breaks to a new page only when totals rows remain, recording where to resume.
                if (CurrentLocation.Y >= BottomValue && i2 < 4)
                {
                    e.HasMorePages = true;
                    this.PrintTotalNum = i2 + 1;

                    e.Graphics.DrawLine(Pens.Black, LineStarts[2], TotalsHeightDiff, LineStarts[2], StartRectHeight);
                    e.Graphics.DrawLine(Pens.Black, TableRight, TotalsHeightDiff, TableRight, StartRectHeight);
                    e.Graphics.DrawLine(Pens.Black, LineStarts[3], TotalsHeightDiff, LineStarts[3], StartRectHeight);

                    return;
                }
            }

            e.Graphics.DrawLine(Pens.Black, LineStarts[2], TotalsHeightDiff, LineStarts[2], StartRectHeight);
            e.Graphics.DrawLine(Pens.Black, TableRight, TotalsHeightDiff, TableRight, StartRectHeight);
            e.Graphics.DrawLine(Pens.Black, LineStarts[3], TotalsHeightDiff, LineStarts[3], StartRectHeight);

            // Ends the print job after the last totals row.
            e.HasMorePages = false;
        }
    }
}
