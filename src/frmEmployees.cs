/*
 * Edits the employee records kept in clsStorage's static lists. Load fills the list box with one
 * line per stored employee plus, below the maximum, a blank slot; any selection, direct or through
 * the ID search box, runs lstEmployees_SelectedIndexChanged, which fills the fields and the
 * product and order views, or sets defaults for the blank slot. Edit handlers set AnyChanges,
 * which saving and navigation clear and FormClosing checks before discarding, while
 * PrevEmployeeNum stops the selection handler from reloading the employee already shown. If
 * clsStorage.EmployeesReadOnly is set before opening, the form shows EmployeeReadOnlyNum with
 * saving disabled and clears that flag on close.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EasyInv
{
    public partial class frmEmployees : Form
    {
        /// <summary>
        /// True once any input, status toggle or date change happens after the last load or save;
        /// only FormClosing reads it, to decide whether to ask before discarding edits.
        /// </summary>
        bool AnyChanges;
        /// <summary>
        /// Zero-based list index of the employee currently shown, or -1 when none has been loaded;
        /// the selection handler compares against it to skip reloading, and closing resets it.
        /// </summary>
        int PrevEmployeeNum = -1;
        /// <summary>
        /// One comparer per list view, each passed by reference to clsStorage.GetListViewComparer
        /// on every sort, so the product and order views keep separate sort state.
        /// </summary>
        ListViewItemComparer TheComparer;
        ListViewItemComparer TheOrderComparer;
        ToolTip ToolTipText;

        public frmEmployees()
        {
            InitializeComponent();

            // Both comparers start on column 0 with false, the same arguments Load passes when it
            // first sorts the views.
            TheComparer = new ListViewItemComparer(0, false);
            TheOrderComparer = new ListViewItemComparer(0, false);
            ToolTipText = new ToolTip();
        }

        private void ToolTipTexts(object sender, EventArgs e)
        {
            Control TipControl = ((Control)sender);
            // Runs on every MouseEnter, so once a control has received its text (longer than one
            // character) the lookup below is skipped on later hovers.
            if (ToolTipText.GetToolTip(TipControl).Length > 1) return;

            string TheMessage = String.Empty;  

            if (TipControl == lblEmployeeNum)
                TheMessage = "A number assigned to the employee to uniquely identify him/her.";
            else if (TipControl == lblEmployeeName)
                TheMessage = "The name of the employee.";
            else if (TipControl == lblTotalSales)
                TheMessage = "The total number of sales the employee has made for all products.";
            else if (TipControl == lblDateEmployed)
                TheMessage = "The date the employee was employed.";
            else if (TipControl == lblEmployeeStatus)
                TheMessage = "Indicates whether the employee is an active employee or not.";
            else if (TipControl == lblPhoneNumber)
                TheMessage = "The phone number of the employee.";
            else if (TipControl == lblEmailAddress)
                TheMessage = "The email address of the employee.";
            else if (TipControl == lblAddress)
                TheMessage = "The address of the employee's residence.";
            else if (TipControl == lblCity)
                TheMessage = "The city in which the employee resides.";
            else if (TipControl == lblState)
                TheMessage = "The state in which the employee resides.";
            else if (TipControl == lblZip)
                TheMessage = "The zip code of the city in which the employee resides.";
            else if (TipControl == lblCountry)
                TheMessage = "The country in which the employee resides.";
            else if (TipControl == lblEmployeeNotes)
                TheMessage = "Any useful notes about this employee.\nEx: Awards, behavior, etc.";
            else if (TipControl == ProductView)
                TheMessage = "Lists out all of the products and how many of each product the employee has sold.\nDouble-click on a product to view its entry in the products menu.";
            else if (TipControl == OrderView)
                TheMessage = "Lists out all of the orders the employee has processed.\nDouble-click on an order to view its entry in the orders menu.";
            else if (TipControl == btnSaveEmployee)
                TheMessage = "Saves the employee.";
            else if (TipControl == btnClose)
                TheMessage = "Closes the employees menu.";
            else if (TipControl == lstEmployees)
                TheMessage = "A list of all the employees sorted by ID number.\nAn employee with an asterik (*) next to his/her name is an inactive employee.";
            else if (TipControl == lblEmployeeIDSearch)
                TheMessage = "Loads the employee whose ID matches your input.";

            // The text is assigned to the sender only, so each control wired to this handler gets
            // its own tip from the single shared ToolTip.
            ToolTipText.SetToolTip(TipControl, TheMessage);
        }
        //  FORM LOAD

        private void frmEmployees_Load(object sender, EventArgs e)
        {
            // Items are rebuilt from clsStorage on each load; FormClosing clears them as well.
            lstEmployees.Items.Clear();

            // Item text is the one-based position plus the name, with a trailing "*" for an
            // inactive employee unless its EmployeeID is 0; e.g. three stored employees and a
            // maximum of ten give "1: A", "2: B*", "3: C" and the blank "4:".
            if (clsStorage.TotalEmployees > 0) //  Check for any employees...
            {
                //  Add 'em to the list.
                for (int i = 0; i < clsStorage.TotalEmployees; i++)
                    if (clsStorage.Employees[i].IsActive || clsStorage.Employees[i].EmployeeID == 0)
                        lstEmployees.Items.Add((i + 1) + ": " + clsStorage.Employees[i].Name);
                    else
                        lstEmployees.Items.Add((i + 1) + ": " + clsStorage.Employees[i].Name + "*");
                //  Add a placeholder employee for when the user wants to enter a new employee, if employees don't exceed the max
                if (clsStorage.TotalEmployees < clsStorage.MaxTotalEmployees)
                    lstEmployees.Items.Add((clsStorage.TotalEmployees + 1) + ":");
            }
            else //  No employees inputted yet, so:
                lstEmployees.Items.Add("1:"); //  Add a new  employee to the list.
            //  Select the last employee or a read-only employee
            if (!clsStorage.EmployeesReadOnly)
                lstEmployees.SelectedIndex = lstEmployees.Items.Count - 1;
            else
            {
                // EmployeeReadOnlyNum is used directly as the zero-based list index; setting it
                // loads that employee through the selection handler, and the notice written next
                // stays because that handler only writes lblStatus outside read-only mode.
                lstEmployees.SelectedIndex = clsStorage.EmployeeReadOnlyNum;
                btnSaveEmployee.Enabled = false;
                lblStatus.Text = "The employees menu is currently open in read-only mode.";
                grpNewEmployee.Focus();
            }

            // The sorters are attached after the selection above has filled the views, so Sort
            // reorders those first rows by column 0.
            ProductView.ListViewItemSorter = clsStorage.GetListViewComparer(0, ref TheComparer, false);
            OrderView.ListViewItemSorter = clsStorage.GetListViewComparer(0, ref TheOrderComparer, false);
            ProductView.Sort();
            OrderView.Sort();

            // Together with the form's own Click handler from the designer, clicks on empty space
            // in either group box hide the date calendar.
            grpNewEmployee.Click += new EventHandler(HideCalendar);
            grpEmployeeList.Click += new EventHandler(HideCalendar);
        }

        //  CLEAR.

        private void ClearEmployeeInfo()
        {
            // Resets every field and both views but not btnEmployeeStatus, whose text and colour
            // each branch of the selection handler sets itself.
            ProductView.Items.Clear();
            OrderView.Items.Clear();

            txtEmployeeNum.Clear();
            txtEmployeeName.Clear();
            txtTotalSales.Clear();
            txtDateEmployed.Clear();
            txtEmailAddress.Clear();
            txtPhoneNumber.Clear();
            txtAddress.Clear();
            txtCity.Clear();
            txtState.Clear();
            txtZip.Clear();
            txtCountry.Clear();
            txtEmployeeNotes.Clear();

            // Hiding the calendar keeps it from staying open over the fields of the next employee
            // loaded.
            HideCalendar();
        }

        //  LOAD SELECTED EMPLOYEE
        //  USED WHEN A USER WANTS TO USE THE ID SEARCH TO LOAD A CERTAIN EMPLOYEE.
        //  INSTEAD OF DIRECTLY LOADING, I JUST SET ITS INDEX TO SELECT AND THE LIST'S
        //  EVENT HANDLER, WHICH LOADS THE EMPLOYEE FROM THAT INDEX, TAKES CARE OF THE REST.

        private void SetSelectedEmployee(object sender, EventArgs e)
        {
            // txtEmployeeID holds the one-based ID typed by the user, so 1 is subtracted to get
            // the list index; this handler runs on both TextChanged and Enter.
            int ListIndex = clsStorage.ConvertToInt(txtEmployeeID.Text) - 1;
            // An ID past the end is clamped to the last item: with four items, typing 9 gives
            // index 8, which becomes 3.
            if (ListIndex >= lstEmployees.Items.Count) ListIndex = lstEmployees.Items.Count - 1;
            // Moving to another employee through the search is navigation, not an edit, so the
            // unsaved-changes prompt should not fire; staying on the shown one keeps its edits.
            if (ListIndex > -1 && ListIndex != PrevEmployeeNum) AnyChanges = false;
            // When the index equals PrevEmployeeNum the selection handler returns early, so
            // entering the box or retyping the current ID leaves the shown fields and their edits
            // alone; an index of -1 clears the list selection, which that handler ignores.
            lstEmployees.SelectedIndex = ListIndex;
        }

        //  VALIDATE DATA.

        private void OtherKeyPresses(object sender, KeyPressEventArgs e)
        {
            // Used by the free-text fields: every character key marks the form as changed, and
            // input is not filtered.
            AnyChanges = true;
        }

        private void KeyPresses(object sender, KeyPressEventArgs e)
        {
            string KeyInput = e.KeyChar.ToString();

            // Used by the zip code and ID search boxes: only characters clsStorage.IsNumeric
            // accepts, plus Backspace, reach the box; setting Handled for any other key stops the
            // character from being inserted.
            if (clsStorage.IsNumeric(KeyInput) || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
                // In the ID search box KeyPress runs before TextChanged, so this flag is set first
                // and then cleared by SetSelectedEmployee when the typed ID moves to another
                // employee.
                AnyChanges = true;
            }
            else e.Handled = true;
        }

        //  DISPLAY THE SELECTED EMPLOYEE.

        private void lstEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedEmployee = lstEmployees.SelectedIndex;
            
            if (SelectedEmployee > -1) //  Item selected?
            {
                // Returning here keeps re-selections of the shown employee, such as those made by
                // SetSelectedEmployee or after saving, from clearing unsaved edits.
                if (PrevEmployeeNum == SelectedEmployee) return; //  If the same employee, exit the event early
                AnyChanges = false;
                PrevEmployeeNum = SelectedEmployee;

                ClearEmployeeInfo();

                // Index of the last list item; while the maximum has not been reached this is the
                // blank slot for a new employee.
                int ListIndex = lstEmployees.Items.Count - 1;

                //  Display the item's name in a textbox for modifying.
                txtEmployeeNum.Text = Convert.ToString(SelectedEmployee + 1);

                //  If new employee
                if (SelectedEmployee >= ListIndex && clsStorage.TotalEmployees < clsStorage.MaxTotalEmployees)
                {  //  Set the text to default values for a new employee.
                    // New-entry defaults: active status and today's date, which also fills one of
                    // the two required fields.
                    btnEmployeeStatus.Text = "Active";
                    btnEmployeeStatus.ForeColor = System.Drawing.Color.Blue;
                    txtDateEmployed.Text = DateTime.Today.ToShortDateString();
                    if (!clsStorage.EmployeesReadOnly)
                        lblStatus.Text = "Adding new employee.";
                    return;
                }
                else //  Otherwise, we're just loading a previously entered employee
                {
                    // Status text is only written outside read-only mode so the read-only notice
                    // set in Load stays visible.
                    if (!clsStorage.EmployeesReadOnly && SelectedEmployee <= ListIndex) lblStatus.Text = "Viewing employee: " + clsStorage.Employees[SelectedEmployee].Name;
                    //  Display it's information.
                    txtEmployeeName.Text = clsStorage.Employees[SelectedEmployee].Name;
                    txtTotalSales.Text = Convert.ToString(clsStorage.Employees[SelectedEmployee].TotalSales);
                    txtDateEmployed.Text = clsStorage.Employees[SelectedEmployee].DateEmployed.ToShortDateString();
                    txtPhoneNumber.Text = clsStorage.Employees[SelectedEmployee].PhoneNumber;
                    txtEmailAddress.Text = clsStorage.Employees[SelectedEmployee].EmailAddress;
                    txtAddress.Text = clsStorage.Employees[SelectedEmployee].Address;
                    txtCity.Text = clsStorage.Employees[SelectedEmployee].City;
                    txtState.Text = clsStorage.Employees[SelectedEmployee].State;
                    txtZip.Text = clsStorage.Employees[SelectedEmployee].ZipCode;
                    txtCountry.Text = clsStorage.Employees[SelectedEmployee].Country;

                    // The button text itself carries the status; btnSaveEmployee_Click reads it
                    // back by comparing with "Active", so these literals must match there.
                    if (!clsStorage.Employees[SelectedEmployee].IsActive)
                    {
                        btnEmployeeStatus.Text = "Inactive";
                        btnEmployeeStatus.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        btnEmployeeStatus.Text = "Active";
                        btnEmployeeStatus.ForeColor = System.Drawing.Color.Blue;
                    }

                    txtEmployeeNotes.Text = clsStorage.Employees[SelectedEmployee].EmployeeNotes;

                    //  Display total products sold by this employee
                    ProductView.BeginUpdate();

                    // Each sale entry stores a zero-based ProductNum into clsStorage.Products; the
                    // view shows it one-based, so ProductNum 4 appears as ID 5, followed by the
                    // product's name and this employee's sales count for it.
                    for (int i = 0; i < clsStorage.Employees[SelectedEmployee].Product.Count; i++)
                    {
                        int ListNum = clsStorage.Employees[SelectedEmployee].Product[i].ProductNum;

                        // Entries whose index is not below TotalProducts are skipped rather than
                        // read from clsStorage.Products.
                        if (ListNum < clsStorage.TotalProducts)
                        {
                            ListViewItem DisplayList = new ListViewItem();
                            DisplayList.Text = Convert.ToString(ListNum + 1);
                            DisplayList.SubItems.Add(clsStorage.Products[ListNum].Name);
                            DisplayList.SubItems.Add(Convert.ToString(clsStorage.Employees[SelectedEmployee].Product[i].Sales));
                            ProductView.Items.Add(DisplayList);
                        }
                    }

                    ProductView.EndUpdate();
                    ProductView.Refresh();

                    //  Display total orders this employee is involved in
                    OrderView.BeginUpdate();

                    for (int i = 0; i < clsStorage.Employees[SelectedEmployee].Order.Count; i++)
                    {
                        // Same pattern for orders: OrderNum indexes clsStorage.Orders and is shown
                        // one-based, with the order's date and time in separate columns; entries
                        // not below TotalOrders are skipped.
                        int ListNum = clsStorage.Employees[SelectedEmployee].Order[i].OrderNum;

                        if (ListNum < clsStorage.TotalOrders)
                        {
                            ListViewItem DisplayList = new ListViewItem();
                            DisplayList.Text = Convert.ToString(ListNum + 1);
                            DisplayList.SubItems.Add(clsStorage.Orders[ListNum].OrderDateTime.ToShortDateString());
                            DisplayList.SubItems.Add(clsStorage.Orders[ListNum].OrderDateTime.ToLongTimeString());
                            OrderView.Items.Add(DisplayList);
                        }
                    }

                    OrderView.EndUpdate();
                    OrderView.Refresh();
                }
            }
        }
        //  VALIDATE INPUTS.

        private bool RequiredFieldsComplete()
        {
            // Mirrors the labels marked "*": name and date must each be non-empty, and the date
            // can become empty because txtDateEmployed_KeyDown clears it on Backspace or Delete;
            // whitespace-only text counts as filled.
            if (txtEmployeeName.Text.Length >= 1 && //  Employee Name
                txtDateEmployed.Text.Length >= 1) //  Date Employed
                return true;

            return false;
        }

        //  CLOSE.

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the unsaved-changes prompt and the state reset
            // happen.
            Close();
        }

        //  FORM CLOSE.

        private void frmEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only outside read-only mode and only after an edit since the last
            // load or save; otherwise the else branch closes straight away.
            if (!clsStorage.EmployeesReadOnly && AnyChanges)
            {
                DialogResult Result;
                Result = MessageBox.Show("Are you sure you want to exit? Any unsaved changes will be discarded.", "EasyInv", MessageBoxButtons.YesNo);

                // Answering No cancels the close and keeps the form and its edits as they are.
                if (Result == DialogResult.No) //  Go back to form.
                    e.Cancel = true;
                else //  Discard & quit.
                {
                    lstEmployees.Items.Clear();
                    lblStatus.Text = String.Empty;

                    if (clsStorage.EmployeesReadOnly) //  Reset our read objects
                    {
                        btnSaveEmployee.Enabled = true;
                        clsStorage.EmployeesReadOnly = false;
                    }

                    PrevEmployeeNum = -1;
                    clsStorage.UpdateTodaysActivity();
                }
            }
            else //  Exit if read-only or unchanged
            {
                lstEmployees.Items.Clear();
                lblStatus.Text = String.Empty;

                // EmployeesReadOnly lives in clsStorage, so it is cleared here along with
                // re-enabling save; otherwise the next opening of the form would again be
                // read-only.
                if (clsStorage.EmployeesReadOnly) //  Reset our read objects
                {
                    btnSaveEmployee.Enabled = true;
                    clsStorage.EmployeesReadOnly = false;
                }

                // Resetting the shown index means that, if this instance is shown again, Load's
                // first selection is not taken for the employee already displayed and skipped.
                PrevEmployeeNum = -1;
                clsStorage.UpdateTodaysActivity();
            }
        }

        //  SAVING & RECALLING EMPLOYEE.

        private void btnSaveEmployee_Click(object sender, EventArgs e)
        {
            if (RequiredFieldsComplete()) //  Validate inputs before saving data.
            {
                // The employee number box holds the one-based position, so the list and storage
                // index is one less.
                int ListIndex = clsStorage.ConvertToInt(txtEmployeeNum.Text) - 1;
                // An index past the last stored employee means the blank slot is being saved and a
                // record is appended: with three stored, saving number 4 gives index 3, above 2,
                // so it is added with ID 4; a new blank slot follows only while the index is below
                // the maximum minus one, so with a maximum of ten, saving number 10 adds none.
                if (ListIndex > clsStorage.Employees.Count - 1 && ListIndex < clsStorage.MaxTotalEmployees)
                {
                    //  Save new employee to storage.
                    clsStorage.Employees.Add(new clsStorage.EmployeeClass(ListIndex + 1, txtEmployeeName.Text, Convert.ToDateTime(txtDateEmployed.Text), txtPhoneNumber.Text,
                        txtEmailAddress.Text, txtAddress.Text, txtCity.Text, txtState.Text, txtZip.Text, txtCountry.Text, 0, btnEmployeeStatus.Text == "Active" ? true : false, txtEmployeeNotes.Text));

                    //  Add another placeholder.
                    if (ListIndex < clsStorage.MaxTotalEmployees - 1) lstEmployees.Items.Add((lstEmployees.Items.Count + 1) + ": ");
                }
                else //  Update storage information for this employee.
                {
                    // An existing record is edited in place, and its EmployeeID is rewritten to
                    // match its one-based position.
                    clsStorage.Employees[ListIndex].EmployeeID = ListIndex + 1;
                    clsStorage.Employees[ListIndex].Name = txtEmployeeName.Text;
                    clsStorage.Employees[ListIndex].DateEmployed = Convert.ToDateTime(txtDateEmployed.Text);
                    clsStorage.Employees[ListIndex].PhoneNumber = txtPhoneNumber.Text;
                    clsStorage.Employees[ListIndex].EmailAddress = txtEmailAddress.Text;
                    clsStorage.Employees[ListIndex].Address = txtAddress.Text;
                    clsStorage.Employees[ListIndex].City = txtCity.Text;
                    clsStorage.Employees[ListIndex].State = txtState.Text;
                    clsStorage.Employees[ListIndex].ZipCode = txtZip.Text;
                    clsStorage.Employees[ListIndex].Country = txtCountry.Text;
                    clsStorage.Employees[ListIndex].IsActive = btnEmployeeStatus.Text == "Active" ? true : false;
                    clsStorage.Employees[ListIndex].EmployeeNotes = txtEmployeeNotes.Text;
                }

                //  Save this employee.
                clsStorage.SaveEmployee(ListIndex);

                //  Update the list item text
                lstEmployees.Items.RemoveAt(ListIndex);
                // The item is removed and reinserted to refresh its text, with the same "*" for
                // inactive employees as Load except that EmployeeID is not consulted here.
                if (clsStorage.Employees[ListIndex].IsActive)
                    lstEmployees.Items.Insert(ListIndex, (ListIndex + 1) + ": " + clsStorage.Employees[ListIndex].Name);
                else
                    lstEmployees.Items.Insert(ListIndex, (ListIndex + 1) + ": " + clsStorage.Employees[ListIndex].Name + "*");
                // Reselecting restores the selection lost by the removal; since PrevEmployeeNum
                // already equals ListIndex, the selection handler returns early and the fields
                // keep what was just saved instead of reloading.
                lstEmployees.SelectedIndex = ListIndex;

                if (!clsStorage.EmployeesReadOnly)
                    lblStatus.Text = "Saved employee: " + clsStorage.Employees[ListIndex].Name;

                AnyChanges = false;
            }
            else //  Show error message since user didn't fill out all fields.
                MessageBox.Show("You haven't filled out all of the required fields (denoted with a *)!", "EasyInv", MessageBoxButtons.OK);
        }

        //  STATUS.

        private void btnEmployeeStatus_Click(object sender, EventArgs e)
        {
            // Only the button changes here; the status reaches storage when the employee is saved.
            if (btnEmployeeStatus.Text == "Active")
            {
                btnEmployeeStatus.Text = "Inactive";
                btnEmployeeStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                btnEmployeeStatus.Text = "Active";
                btnEmployeeStatus.ForeColor = System.Drawing.Color.Blue;
            }

            AnyChanges = true;
        }

        //  SORT LIST VIEW COLUMNS
        private void ProductView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column clicks pass true where Load passed false; the same TheComparer is handed over
            // each time by reference so GetListViewComparer can keep or replace it.
            ProductView.ListViewItemSorter = clsStorage.GetListViewComparer(e.Column, ref TheComparer, true);
            ProductView.Sort();
        }

        private void OrderView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            OrderView.ListViewItemSorter = clsStorage.GetListViewComparer(e.Column, ref TheOrderComparer, true);
            OrderView.Sort();
        }

        //  LIST VIEW DOUBLE-CLICK
        //  IF A PRODUCT-SALE ITEM IS DOUBLE-CLICKED, THAT PRODUCT WILL POPUP IN READ-ONLY FORMAT TO SHOW MORE INFO ABOUT IT
        //  OR IF AN ORDER-INVOLVED ITEM IS DOUBLE-CLICKED, THAT ORDER WILL POPUP FOR SAME REASON AS ABOVE
        private void ListViewDoubleClick(object sender, EventArgs e)
        {
            ListView TheListView = ((ListView)sender);

            // Handles both views, and any sender that is not ProductView is treated as OrderView;
            // the read-only flag and index go by reference so clsStorage.ShowForm can set them for
            // the form it opens, the counterparts of the EmployeesReadOnly and EmployeeReadOnlyNum
            // values Load reads here.
            if (TheListView == ProductView) clsStorage.ShowForm("frmProducts", ref clsStorage.ProductsReadOnly, ref clsStorage.ProductReadOnlyNum, ProductView, new frmProducts(), this);
            else clsStorage.ShowForm("frmOrders", ref clsStorage.OrdersReadOnly, ref clsStorage.OrderReadOnlyNum, OrderView, new frmOrders(), this);
        }
        //  SHOW THE CALENDAR WHEN DATE EMPLOYED INTERFACE BUTTON IS CLICKED

        private void btnDateEmployed_Click(object sender, EventArgs e)
        {
            // Setting MaxDate on every opening keeps the limit at the current day even if the form
            // stays open past midnight.
            Calendar.MaxDate = DateTime.Today; //  No future dates can be selected
            // An emptied date falls back to today; otherwise the text, written by
            // ToShortDateString, is parsed back with Convert.ToDateTime in the same culture.
            if (txtDateEmployed.Text == String.Empty)
                Calendar.SelectionStart = DateTime.Today;
            else
                Calendar.SelectionStart = Convert.ToDateTime(txtDateEmployed.Text);
            // The calendar overlays the fields below the date button; Calendar_Leave hides it once
            // focus moves to another control.
            Calendar.Show();
            Calendar.Focus(); //  Give focus to calendar so it stays active
        }
        //  SET THE NEW EMPLOYEE DATE EMPLOYED VALUE TO THE DATE RANGE SELECTED FROM THE CALENDAR

        private void Calendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // MaxSelectionCount is 1, so the range start is the single picked date, in the short
            // format that btnDateEmployed_Click and btnSaveEmployee_Click parse back.
            txtDateEmployed.Text = Calendar.SelectionRange.Start.ToShortDateString();
            AnyChanges = true;
        }
        //  ALLOW THE USER TO DELETE THE VALUE IN THE DATE EMPLOYED INTRFACE TEXTBOX USING THE KEYBOARD

        private void txtDateEmployed_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is read-only, so keys cannot edit it, but KeyDown still fires; Backspace or
            // Delete clear the date in code, leaving the required field empty until a date is
            // picked again.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                txtDateEmployed.Clear();
                AnyChanges = true;
            }
        }
        //  HIDE THE FULL CALENDAR FROM VIEW

        private void HideCalendar()
        {
            // Called by ClearEmployeeInfo and Calendar_Leave; the overload below has the event
            // signature needed by the Click handlers.
            Calendar.Hide();
        }
        //  NOTE: AN OVERLOADED VERSION OF ^ ABOVE, THIS ONE USES AN EVENT HANDLER SO EVENTS CAN BE ATTACHED TO IT.

        private void HideCalendar(object sender, EventArgs e)
        {
            Calendar.Hide();
        }
        //  HIDE IF UNFOCUSED

        private void Calendar_Leave(object sender, EventArgs e)
        {
            HideCalendar();
        }
    }
}
