using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyInv
{
	/// <summary>
	/// Customer editing form; each row of lstCustomers maps to the customer at the same index in
	/// clsStorage.Customers.
	/// </summary>
	public class frmCustomers : System.Windows.Forms.Form
	{
		#region Fields

		/// <summary>
		/// Set by typing in edited boxes and cleared on load of a customer, on a search and after
		/// saving; only consulted when the form closes.
		/// </summary>
		private bool AnyChanges;
		internal System.Windows.Forms.ColumnHeader QuantityPurchased;
		internal System.Windows.Forms.TextBox txtCustomerNotes;
		internal System.Windows.Forms.Label lblCustomerNotes;
		internal System.Windows.Forms.TextBox txtCountry;
		internal System.Windows.Forms.Label lblCountry;
		internal System.Windows.Forms.TextBox txtEmailAddress;
		internal System.Windows.Forms.Label lblEmailAddress;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.GroupBox grpCustomerList;
		internal System.Windows.Forms.Label lblCustomerIDSearch;
		internal System.Windows.Forms.TextBox txtCustomerID;
		internal System.Windows.Forms.ListBox lstCustomers;
		internal System.Windows.Forms.TextBox txtPhoneNumber;
		internal System.Windows.Forms.Label lblPhoneNumber;
		internal System.Windows.Forms.Label lblOrderSales;
		internal System.Windows.Forms.ListView OrderView;
		internal System.Windows.Forms.ColumnHeader OrderID;
		internal System.Windows.Forms.ColumnHeader OrderDate;
		internal System.Windows.Forms.ColumnHeader OrderTime;
		internal System.Windows.Forms.ListView ProductView;
		internal System.Windows.Forms.ColumnHeader ProductID;
		internal System.Windows.Forms.ColumnHeader TheProductName;
		internal System.Windows.Forms.Label lblStatus;
		internal System.Windows.Forms.Label lblTotalPurchases;
		internal System.Windows.Forms.GroupBox grpNewCustomer;
		internal System.Windows.Forms.TextBox txtTotalPurchases;
		internal System.Windows.Forms.TextBox txtZip;
		internal System.Windows.Forms.Label lblZip;
		internal System.Windows.Forms.Label lblProductSales;
		internal System.Windows.Forms.Label lblCustomerNum;
		internal System.Windows.Forms.TextBox txtCustomerNum;
		internal System.Windows.Forms.TextBox txtCity;
		internal System.Windows.Forms.Label lblCity;
		internal System.Windows.Forms.TextBox txtState;
		internal System.Windows.Forms.Label lblState;
		internal System.Windows.Forms.TextBox txtAddress;
		internal System.Windows.Forms.Label lblAddress;
		internal System.Windows.Forms.TextBox txtCustomerName;
		internal System.Windows.Forms.Label lblCustomerName;
		internal System.Windows.Forms.Button btnSaveCustomer;
		/// <summary>
		/// Starts at -1 so the first selection is never taken for a repeat; it is reset to -1 on
		/// close so reopening the form reloads the selected customer.
		/// </summary>
		private int PrevCustomerNum = -1;
		private ListViewItemComparer TheComparer;
		private ListViewItemComparer TheOrderComparer;
		private System.Windows.Forms.ToolTip ToolTipText;
		private System.ComponentModel.IContainer components;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Both comparers start on the first column in the default direction; the ToolTip is
		/// created here because InitializeComponent does not create it, and it must exist before
		/// any MouseEnter fires.
		/// </summary>
		public frmCustomers()
		{
			InitializeComponent();
			//Initalize the comparer with the default starting column and sorting direction.
			TheComparer = new ListViewItemComparer(0, false);
			TheOrderComparer = new ListViewItemComparer(0, false);
			//Declare the ToolTipText.
			ToolTipText = new ToolTip();
		}
		#endregion

		#region Private Methods

		/*
		 * Name: ToolTipTexts
		 * Desc: Like the name states, it sets the ToolTipText message for all the GUI components (WinForms).
		 */
		private void ToolTipTexts(object sender, System.EventArgs e)
		{
			//Get the sender (that is, the label that you put your mouse over).
			Control TheControl = (Control)sender;
			//If there is already a ToolTipText set for the control, exit the routine (otherwise it will flicker, which is ugly).
			if (ToolTipText.GetToolTip(TheControl).Length > 1) { return;}
			//Declare the variable holder for the ToolTipText.
			string ToolTipIt = string.Empty;
			//Check what the control is and set the message accordingly.
			if (TheControl == lblCustomerNum) { ToolTipIt = "A number assigned to the customer to uniquely identify him/her."; }
			else if (TheControl == lblCustomerName) { ToolTipIt = "The name of the customer."; }
			else if (TheControl == lblTotalPurchases) { ToolTipIt = "The total number of purchases the customer has made for all products."; }
			else if (TheControl == lblPhoneNumber) { ToolTipIt = "The phone number of the customer."; }
			else if (TheControl == lblEmailAddress) { ToolTipIt = "The email address of the customer."; }
			else if (TheControl == lblAddress) { ToolTipIt = "The address of the customer's residence."; }
			else if (TheControl == lblCity) { ToolTipIt = "The city in which the customer resides."; }
			else if (TheControl == lblState) { ToolTipIt = "The state in which the customer resides."; }
			else if (TheControl == lblZip) { ToolTipIt = "The zip code of the city in which the customer resides."; }
			else if (TheControl == lblCountry) { ToolTipIt = "The country in which the customer resides."; }
			else if (TheControl == lblCustomerNotes) { ToolTipIt = "Any useful notes about this customer.\nEx: Preferences, special requests, etc."; }
			else if (TheControl == ProductView) { ToolTipIt = "Lists out all of the products and how many of each product the customer has purchased."+
				"\nDouble-click on a product to view its entry in the products menu."; }
			else if (TheControl == OrderView) { ToolTipIt = "Lists out all of the orders the customer has purchased.\nDouble-click on an order to view its entry in the orders menu."; }
			else if (TheControl == btnSaveCustomer) { ToolTipIt = "Saves the customer."; }
			else if (TheControl == btnClose) { ToolTipIt = "Closes the customers menu."; }
			else if (TheControl == lstCustomers) { ToolTipIt = "A list of all the customers sorted by ID number."; }
			else if (TheControl == lblCustomerIDSearch) { ToolTipIt = "Loads the customer whose ID matches your input."; }
			//Lastly, set the actual ToolTipText.
			ToolTipText.SetToolTip(TheControl, ToolTipIt);
		}

		/*
		 * Name: frmCustomers_Load
		 * Desc: This subroutine sets the form's defaults, loads up the list of customers into the list box, and sorts the lists.
		 */
		private void frmCustomers_Load(System.Object sender, System.EventArgs e)
		{
			//Clear out the items in the customer list and redo it (in case it was already populated).
			lstCustomers.Items.Clear();
			//See if the main form already populated the array.
			if (clsStorage.TotalCustomers > 0)
			{
				//Loop through all the customers.
				for (int Ctrl = 0; Ctrl < clsStorage.TotalCustomers; Ctrl++)
				{
					//List out each in terms of the customerID (enumerated like an array) and the name of the customer (note that EasyInv uses the same variable when
					//referring to IDs, so by setting CustomerID equal to the current value of the loop, it'll have the same effect).
					lstCustomers.Items.Add(Ctrl + 1 + ": " + clsStorage.Customers[Ctrl].Name);
				}
				//Check to see if the user has saved less customers than are allowed.
				if (clsStorage.TotalCustomers < clsStorage.MaxTotalCustomers) { lstCustomers.Items.Add(clsStorage.TotalCustomers + 1 + ":"); }
			}
			else { lstCustomers.Items.Add("1:"); }
			//Set the selected item in the list to the last customer entry (or customer 1, if there aren't any).
			if (!clsStorage.CustomersReadOnly) { lstCustomers.SelectedIndex = lstCustomers.Items.Count - 1; }
			else { lstCustomers.SelectedIndex = clsStorage.CustomerReadOnlyNum; btnSaveCustomer.Enabled = false; lblStatus.Text = "The customers menu is currently open in read-only mode."; grpNewCustomer.Focus(); }
			//Set the default method of sorting.
			ProductView.ListViewItemSorter = clsStorage.GetListViewComparer(0, ref TheComparer, false);
			// Both lists start sorted on column 0 without toggling the direction; a column click
			// passes true so repeated clicks on the same header can flip the order.
			OrderView.ListViewItemSorter = clsStorage.GetListViewComparer(0, ref TheOrderComparer, false);
			//Sort the list views.
			ProductView.Sort(); OrderView.Sort();
		}

		/*
		 * Name: ClearCustomerInfo
		 * Desc: This subprogram serves as a cookie-cutter in clearing out the customer info.
		 */
		private void ClearCustomerInfo()
		{
			ProductView.Items.Clear();
			OrderView.Items.Clear();
			txtCustomerNum.Clear();
			txtCustomerName.Clear();
			txtTotalPurchases.Clear();
			txtPhoneNumber.Clear();
			txtEmailAddress.Clear();
			txtAddress.Clear();
			txtCity.Clear();
			txtState.Clear();
			txtZip.Clear();
			txtCountry.Clear();
			txtCustomerNotes.Clear();
		}

		/*
		 * Name: SetSelectedCustomer
		 * Desc: This function just sets the current selected item in the customer list to the entry in the customer number
		 * text box.
		 */
		private void SetSelectedCustomer(System.Object sender, System.EventArgs e)
		{
			//Determine what row has the corresponding data.
			int CurrRow = clsStorage.ConvertToInt(txtCustomerID.Text) - 1;
			//Check if the value is greater than the actual number of rows, and set it to the last index if it is.
			if (CurrRow >= lstCustomers.Items.Count) { CurrRow = lstCustomers.Items.Count - 1; }
			//Make sure that it doesn't ask the user if they want to save changes when another customer is loaded (the shown one keeps its edits).
			if (CurrRow > -1 && CurrRow != PrevCustomerNum) { AnyChanges = false; }
			//Lastly, set the selected index item based on what the user input.
			lstCustomers.SelectedIndex = CurrRow;
		}

		/*
		 * Name: OtherKeyPresses
		 * Desc: This function is called whenever the user enters something in a txtbox that is not validated with KeyPresses.
		 */
		private void OtherKeyPresses(System.Object sender, System.EventArgs e)
		{
			//Indicate that a change has been made.
			AnyChanges = true;
		}

		/*
		 * Name: KeyPresses
		 * Desc: This function validates all the textboxes so that the user can only type in what's allowed.
		 */
		private void KeyPresses(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//Get what the user typed in.
			string TempKeyBuffer = Convert.ToString(e.KeyChar);
			//Check to see if it's valid.
			if (clsStorage.IsNumeric(TempKeyBuffer) || e.KeyChar == 8)
			{
				//Allow it to append the text.
				e.Handled = false;
				//Indicate that a change has been made.
				AnyChanges = true;
			}
			else { e.Handled = true; }
		}

		/*
		 * Name: lstCustomers_SelectedIndexChanged
		 * Desc: This function is executed whenever the user changes the selected item in the customers list.
		 */
		private void lstCustomers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//Check to see if anything is currently selected in the listbox.
			int ItemNum = lstCustomers.SelectedIndex;
			// The list always ends with a blank "N:" row while fewer than MaxTotalCustomers exist,
			// so list index N-1 stands for customer ID N; selecting that last row means a new
			// customer and nothing is loaded from clsStorage.Customers.
			if (ItemNum > -1)
			{
				//Make sure that the user didn't select the same item again (or something went wrong that caused a duplicate event being thrown).
				if (PrevCustomerNum == ItemNum) { return; }
				//At any rate, nothing has changed yet.
				AnyChanges = false;
				//The user has modified the selected item in the list, set it as the customer to modify.
				PrevCustomerNum = ItemNum;
				//Clear out the data in the customers form.
				ClearCustomerInfo();
				//Determine the last line of the list.
				int Lastline = lstCustomers.Items.Count - 1;
				//Set the default customer ID to whatever index the user selected.
				txtCustomerNum.Text = Convert.ToString(ItemNum + 1);
				//See if the user wants to add a new customer.
				if (ItemNum >= Lastline && clsStorage.TotalCustomers < clsStorage.MaxTotalCustomers)
				{
					//Indicate that the user can create a new customer (note that clsStorage.ReadOnly is kind of poorly named; it's actually if the user wants to modify an existing item).
					if (!clsStorage.CustomersReadOnly) { lblStatus.Text = "Adding new customer."; }
					//Exit the subroutine since there's nothing else to do.
					return;
				}
				//Make sure that the user didn't select the blank line.
				if (!clsStorage.CustomersReadOnly && ItemNum <= Lastline) { lblStatus.Text = "Viewing customer: " + clsStorage.Customers[ItemNum].Name; }
				//The user wants to modify an existing item, so load in the customer's information.
				txtCustomerName.Text = clsStorage.Customers[ItemNum].Name;
				//Display the total number of purchases the customer has made for all the products.
				txtTotalPurchases.Text = Convert.ToString(clsStorage.Customers[ItemNum].TotalPurchases);
				//Load other personal information.
				txtPhoneNumber.Text = clsStorage.Customers[ItemNum].PhoneNumber;
				// These fields are copied as stored; an empty field simply leaves its box empty.
				txtEmailAddress.Text = clsStorage.Customers[ItemNum].EmailAddress;
				txtAddress.Text = clsStorage.Customers[ItemNum].Address;
				txtCity.Text = clsStorage.Customers[ItemNum].City;
				txtState.Text = clsStorage.Customers[ItemNum].State;
				txtZip.Text = clsStorage.Customers[ItemNum].ZipCode;
				txtCountry.Text = clsStorage.Customers[ItemNum].Country;
				//Display the customer's notes.
				txtCustomerNotes.Text = clsStorage.Customers[ItemNum].CustomerNotes;
				//Initialize the list of the products the customer has made purchases with.
				ProductView.BeginUpdate();
				// Product and order numbers are stored zero-based and shown one higher, so product
				// 0 appears with ID 1.
				int CurrProduct;
				ListViewItem TheItem;
				//Loop through all the products in the customers list.
				for (int Contr = 0; Contr < clsStorage.Customers[ItemNum].Product.Count; Contr++)
				{
					//Check it's actually a correct value, as the arrays could be populated incorrectly.
					CurrProduct = clsStorage.Customers[ItemNum].Product[Contr].ProductNum;
					//Check to see if the customer has any products to display.
					if (CurrProduct < clsStorage.TotalProducts)
					{
						//Initialize a new list view sub item.
						TheItem = new ListViewItem();
						//Set the ID and information in the list.
						TheItem.Text = Convert.ToString(CurrProduct + 1);
						// Only rows whose product number is below TotalProducts get here, so this
						// index into Products stays in range.
						TheItem.SubItems.Add(clsStorage.Products[CurrProduct].Name);
						TheItem.SubItems.Add(Convert.ToString(clsStorage.Customers[ItemNum].Product[Contr].AmountPurchased));
						//Finally, add it to the list.
						ProductView.Items.Add(TheItem);
					}
				}
				//Initialize the list of the orders the customer has made purchases with.
				ProductView.EndUpdate(); ProductView.Refresh();
				// Entries whose order number is at or past TotalOrders are skipped rather than
				// read out of range.
				OrderView.BeginUpdate();
				int CurrOrder;
				//Next, loop through all the orders in the customers list.
				for (int Cntr = 0; Cntr < clsStorage.Customers[ItemNum].Order.Count; Cntr++)
				{
					//Check it's actually a correct value, as the arrays could be populated incorrectly.
					CurrOrder = clsStorage.Customers[ItemNum].Order[Cntr].OrderNum;
					//Check to see if the customer has any orders to display.
					if (CurrOrder < clsStorage.TotalOrders)
					{
						//Initialize a new list view sub item.
						TheItem = new ListViewItem();
						//Set the ID and information in the list.
						TheItem.Text = Convert.ToString(CurrOrder + 1);
						// The date and time go in separate columns, each formatted with the
						// current culture's short date and long time patterns.
						TheItem.SubItems.Add(clsStorage.Orders[CurrOrder].OrderDateTime.ToShortDateString());
						TheItem.SubItems.Add(clsStorage.Orders[CurrOrder].OrderDateTime.ToLongTimeString());
						//Finally, add it to the list.
						OrderView.Items.Add(TheItem);
					}
				}
				//Redraw the orders list.
				OrderView.EndUpdate(); OrderView.Refresh();
			}
		}

		/*
		 * Name: RequiredFieldsComplete
		 * Desc: Determines whether the user has entered the required information in.
		 */
		private bool RequiredFieldsComplete()
		{
			// Only the name is required, matching the single asterisk on the name label; every
			// other field may be left empty.
			bool Finished = txtCustomerName.Text.Length < 1 ? false : true;
			return Finished;
		}

		/*
		 * Name: btnClose_Click
		 * Desc: Closes the current form.
		 */
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			//Close the customers form.
			this.Close();
		}

		/*
		 * Name: frmCustomers_FormClosing
		 * Desc: Clears out the fields, but checks to see if the user wants to save changes first by determining whether any changes were made.
		 */
		private void frmCustomers_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//Check if the form is read only first.
			if (!clsStorage.CustomersReadOnly && AnyChanges)
			{
				//Ask the user if they wish to discard the unsaved changes.
				DialogResult Answer;
				// The prompt appears only when the form is editable and something was typed since
				// the last load or save.
				Answer = MessageBox.Show("Are you sure you want to exit? Any unsaved changes will be discarded.", "EasyInv", MessageBoxButtons.YesNo);
				// Cancelling here leaves the list, status text and read-only state untouched, so
				// the form stays open exactly as it was.
				if (Answer == DialogResult.No) { e.Cancel = true; return; }
			}
			//Clear the items in the customer list.
			lstCustomers.Items.Clear();
			//Clear out the status bar.
			lblStatus.Text = string.Empty;
			//Reset the read-only state back to the original value.
			if (clsStorage.CustomersReadOnly) { btnSaveCustomer.Enabled = true; clsStorage.CustomersReadOnly = false; }
			//Clear the previous customer number.
			PrevCustomerNum = -1;
		}

		/*
		 * Name: btnSaveCustomer_Click
		 * Desc: Validates the input from user, sets the new values for the customer, and clears out the fields for a new customer to be made.
		 */
		private void btnSaveCustomer_Click(object sender, System.EventArgs e)
		{
			//Check to see if the user has entered all the required fields.
			if (RequiredFieldsComplete() == false)
			{
				//Tell the user that they haven't completed all the required fields.
				MessageBox.Show("You haven't filled out all of the required fields (denoted with a *)!", "EasyInv", MessageBoxButtons.OK);
				// Nothing has been written to storage at this point, so the user can fill in the
				// name and save again.
				return;
			}
			//Determine which customer in the array is equal to the ID set in the customer number text box.
			int CustomerID = clsStorage.ConvertToInt(txtCustomerNum.Text) - 1;
			//Check to see if the user wants to overwrite or create a new customer.
			if (CustomerID > clsStorage.Customers.Count - 1 && CustomerID < clsStorage.MaxTotalCustomers)
			{
				//Create a new customer.
				clsStorage.CustomerClass CurrCustomer = new clsStorage.CustomerClass(CustomerID + 1, txtCustomerName.Text, txtPhoneNumber.Text, txtEmailAddress.Text, txtAddress.Text, txtCity.Text, txtState.Text, txtZip.Text, txtCountry.Text, 0, txtCustomerNotes.Text);
				// The new customer starts with a total purchase count of 0, since this form never
				// edits that value.
				clsStorage.Customers.Add(CurrCustomer);
				//Add the customer to the list.
				if (CustomerID < clsStorage.MaxTotalCustomers - 1) { lstCustomers.Items.Add(lstCustomers.Items.Count + 1 + ": "); }
			}
			else
			{
				//Overwrite all the values that may have been changed.
				clsStorage.Customers[CustomerID].CustomerID = CustomerID + 1;
				clsStorage.Customers[CustomerID].Name = txtCustomerName.Text;
				clsStorage.Customers[CustomerID].PhoneNumber = txtPhoneNumber.Text;
				clsStorage.Customers[CustomerID].EmailAddress = txtEmailAddress.Text;
				clsStorage.Customers[CustomerID].Address = txtAddress.Text;
				clsStorage.Customers[CustomerID].City = txtCity.Text;
				clsStorage.Customers[CustomerID].State = txtState.Text;
				clsStorage.Customers[CustomerID].ZipCode = txtZip.Text;
				clsStorage.Customers[CustomerID].Country = txtCountry.Text;
				clsStorage.Customers[CustomerID].CustomerNotes = txtCustomerNotes.Text;
			}
			//Save the customer's information.
			clsStorage.SaveCustomer(CustomerID);
			//Set the new customer description in the list.
			lstCustomers.Items.RemoveAt(CustomerID);
			// Replacing the row keeps list index and customer index equal; the blank row added
			// above for the next customer stays after it, so with 4 customers saved the list reads
			// "1:" to "4: name" then "5: ".
			lstCustomers.Items.Insert(CustomerID, CustomerID + 1 + ": " + clsStorage.Customers[CustomerID].Name);
			//Reselect the customer that was last selected.
			lstCustomers.SelectedIndex = CustomerID;
			if (!clsStorage.CustomersReadOnly) { lblStatus.Text = "Saved customer: " + clsStorage.Customers[CustomerID].Name; }
			//Nothing has changed after saving the most recent changes (yes, I know it's declared again in the sub that handles changes to the index in the listbox).
			AnyChanges = false;
		}

		/*
		 * Name: ProductView_ColumnClick
		 * Desc: Sort the list view in descending or ascending order.
		 */
		private void ProductView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			//Set the comparer equal to what the function returns.
			ProductView.ListViewItemSorter = clsStorage.GetListViewComparer(e.Column, ref TheComparer, true);
			//Sort the list view.
			ProductView.Sort();
		}

		/*
		 * Name: OrderView_ColumnClick
		 * Desc: Sort the list view in descending or ascending order.
		 */
		private void OrderView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			//Set the comparer equal to what the function returns.
			OrderView.ListViewItemSorter = clsStorage.GetListViewComparer(e.Column, ref TheOrderComparer, true);
			//Sort the list view.
			OrderView.Sort();
		}

		/*
		 * Name: ListViewDoubleClick
		 * Desc: This function is executed when the user double-clicks on an item in a list view.
		 */
		private void ListViewDoubleClick(System.Object sender, System.EventArgs e)
		{
			//Get the sender and determine what list view is being double-clicked.
			ListView TheView = (ListView)sender;
			// Each view opens its own form in read-only mode; the matching read-only flag and
			// number are passed by ref so ShowForm can set them from the selected item.
			if (TheView == ProductView) { clsStorage.ShowForm("frmProducts", ref clsStorage.ProductsReadOnly, ref clsStorage.ProductReadOnlyNum, ProductView, new frmProducts(), this); }
			else { clsStorage.ShowForm("frmOrders", ref clsStorage.OrdersReadOnly, ref clsStorage.OrderReadOnlyNum, OrderView, new frmOrders(), this); }
		}
		    #endregion

		#region WinForms Coding
		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is only disposed when disposing is true, that is, when
			// called from Dispose rather than from a finalizer.
			if (disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.QuantityPurchased = new System.Windows.Forms.ColumnHeader();
			this.txtCustomerNotes = new System.Windows.Forms.TextBox();
			this.lblCustomerNotes = new System.Windows.Forms.Label();
			this.txtCountry = new System.Windows.Forms.TextBox();
			this.lblCountry = new System.Windows.Forms.Label();
			this.txtEmailAddress = new System.Windows.Forms.TextBox();
			this.lblEmailAddress = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpCustomerList = new System.Windows.Forms.GroupBox();
			this.lblCustomerIDSearch = new System.Windows.Forms.Label();
			this.txtCustomerID = new System.Windows.Forms.TextBox();
			this.lstCustomers = new System.Windows.Forms.ListBox();
			this.txtPhoneNumber = new System.Windows.Forms.TextBox();
			this.lblPhoneNumber = new System.Windows.Forms.Label();
			this.lblOrderSales = new System.Windows.Forms.Label();
			this.OrderView = new System.Windows.Forms.ListView();
			this.OrderID = new System.Windows.Forms.ColumnHeader();
			this.OrderDate = new System.Windows.Forms.ColumnHeader();
			this.OrderTime = new System.Windows.Forms.ColumnHeader();
			this.ProductView = new System.Windows.Forms.ListView();
			this.ProductID = new System.Windows.Forms.ColumnHeader();
			this.TheProductName = new System.Windows.Forms.ColumnHeader();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblTotalPurchases = new System.Windows.Forms.Label();
			this.grpNewCustomer = new System.Windows.Forms.GroupBox();
			this.txtTotalPurchases = new System.Windows.Forms.TextBox();
			this.txtZip = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblProductSales = new System.Windows.Forms.Label();
			this.lblCustomerNum = new System.Windows.Forms.Label();
			this.txtCustomerNum = new System.Windows.Forms.TextBox();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.txtState = new System.Windows.Forms.TextBox();
			this.lblState = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtCustomerName = new System.Windows.Forms.TextBox();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this.btnSaveCustomer = new System.Windows.Forms.Button();
			this.grpCustomerList.SuspendLayout();
			this.grpNewCustomer.SuspendLayout();
			this.SuspendLayout();
			// 
			// QuantityPurchased
			// 
			this.QuantityPurchased.Text = "Quantity Purchased";
			this.QuantityPurchased.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.QuantityPurchased.Width = 125;
			// 
			// txtCustomerNotes
			// 
			this.txtCustomerNotes.AcceptsReturn = true;
			this.txtCustomerNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerNotes.Location = new System.Drawing.Point(10, 171);
			this.txtCustomerNotes.Multiline = true;
			this.txtCustomerNotes.Name = "txtCustomerNotes";
			this.txtCustomerNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCustomerNotes.Size = new System.Drawing.Size(360, 51);
			this.txtCustomerNotes.TabIndex = 9;
			this.txtCustomerNotes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblCustomerNotes
			// 
			this.lblCustomerNotes.AutoSize = true;
			this.lblCustomerNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerNotes.Location = new System.Drawing.Point(6, 155);
			this.lblCustomerNotes.Name = "lblCustomerNotes";
			this.lblCustomerNotes.Size = new System.Drawing.Size(44, 13);
			this.lblCustomerNotes.TabIndex = 0;
			this.lblCustomerNotes.Text = "Notes:";
			this.lblCustomerNotes.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtCountry
			// 
			this.txtCountry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCountry.Location = new System.Drawing.Point(288, 120);
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(81, 21);
			this.txtCountry.TabIndex = 8;
			this.txtCountry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCountry.WordWrap = false;
			this.txtCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCountry.Location = new System.Drawing.Point(218, 124);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(58, 13);
			this.lblCountry.TabIndex = 0;
			this.lblCountry.Text = "Country:";
			this.lblCountry.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtEmailAddress
			// 
			this.txtEmailAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailAddress.Location = new System.Drawing.Point(120, 120);
			this.txtEmailAddress.Name = "txtEmailAddress";
			this.txtEmailAddress.Size = new System.Drawing.Size(81, 21);
			this.txtEmailAddress.TabIndex = 3;
			this.txtEmailAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEmailAddress.WordWrap = false;
			this.txtEmailAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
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
			// btnClose
			// 
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.ForeColor = System.Drawing.Color.Red;
			this.btnClose.Location = new System.Drawing.Point(246, 515);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnClose.MouseEnter += new EventHandler(ToolTipTexts);
			// 
			// grpCustomerList
			// 
			this.grpCustomerList.Controls.Add(this.lblCustomerIDSearch);
			this.grpCustomerList.Controls.Add(this.txtCustomerID);
			this.grpCustomerList.Controls.Add(this.lstCustomers);
			this.grpCustomerList.Location = new System.Drawing.Point(387, -3);
			this.grpCustomerList.Name = "grpCustomerList";
			this.grpCustomerList.Size = new System.Drawing.Size(158, 553);
			this.grpCustomerList.TabIndex = 0;
			this.grpCustomerList.TabStop = false;
			// 
			// lblCustomerIDSearch
			// 
			this.lblCustomerIDSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerIDSearch.Location = new System.Drawing.Point(6, 530);
			this.lblCustomerIDSearch.Name = "lblCustomerIDSearch";
			this.lblCustomerIDSearch.Size = new System.Drawing.Size(70, 13);
			this.lblCustomerIDSearch.TabIndex = 0;
			this.lblCustomerIDSearch.Text = "ID Search:";
			this.lblCustomerIDSearch.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtCustomerID
			// 
			this.txtCustomerID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerID.Location = new System.Drawing.Point(81, 526);
			this.txtCustomerID.MaxLength = 22;
			this.txtCustomerID.Name = "txtCustomerID";
			this.txtCustomerID.Size = new System.Drawing.Size(70, 21);
			this.txtCustomerID.TabIndex = 14;
			this.txtCustomerID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCustomerID.WordWrap = false;
			this.txtCustomerID.TextChanged += new System.EventHandler(this.SetSelectedCustomer);
			this.txtCustomerID.Enter += new System.EventHandler(this.SetSelectedCustomer);
			this.txtCustomerID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPresses);
			// 
			// lstCustomers
			// 
			this.lstCustomers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstCustomers.FormattingEnabled = true;
			this.lstCustomers.HorizontalScrollbar = true;
			this.lstCustomers.Location = new System.Drawing.Point(7, 12);
			this.lstCustomers.Name = "lstCustomers";
			this.lstCustomers.Size = new System.Drawing.Size(144, 498);
			this.lstCustomers.TabIndex = 0;
			this.lstCustomers.TabStop = false;
			this.lstCustomers.SelectedIndexChanged += new System.EventHandler(this.lstCustomers_SelectedIndexChanged);
			this.lstCustomers.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtPhoneNumber
			// 
			this.txtPhoneNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPhoneNumber.Location = new System.Drawing.Point(120, 93);
			this.txtPhoneNumber.Name = "txtPhoneNumber";
			this.txtPhoneNumber.Size = new System.Drawing.Size(81, 21);
			this.txtPhoneNumber.TabIndex = 2;
			this.txtPhoneNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPhoneNumber.WordWrap = false;
			this.txtPhoneNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblPhoneNumber
			// 
			this.lblPhoneNumber.AutoSize = true;
			this.lblPhoneNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPhoneNumber.Location = new System.Drawing.Point(6, 97);
			this.lblPhoneNumber.Name = "lblPhoneNumber";
			this.lblPhoneNumber.Size = new System.Drawing.Size(47, 13);
			this.lblPhoneNumber.TabIndex = 0;
			this.lblPhoneNumber.Text = "Phone:";
			this.lblPhoneNumber.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// lblOrderSales
			// 
			this.lblOrderSales.AutoSize = true;
			this.lblOrderSales.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOrderSales.Location = new System.Drawing.Point(6, 376);
			this.lblOrderSales.Name = "lblOrderSales";
			this.lblOrderSales.Size = new System.Drawing.Size(114, 13);
			this.lblOrderSales.TabIndex = 0;
			this.lblOrderSales.Text = "Orders Purchased:";
			// 
			// OrderView
			// 
			this.OrderView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OrderID,
            this.OrderDate,
            this.OrderTime});
			this.OrderView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OrderView.FullRowSelect = true;
			this.OrderView.Location = new System.Drawing.Point(10, 392);
			this.OrderView.MultiSelect = false;
			this.OrderView.Name = "OrderView";
			this.OrderView.Size = new System.Drawing.Size(359, 114);
			this.OrderView.TabIndex = 11;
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
			// OrderTime
			// 
			this.OrderTime.Text = "Order Time";
			this.OrderTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.OrderTime.Width = 133;
			// 
			// ProductView
			// 
			this.ProductView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProductID,
            this.TheProductName,
            this.QuantityPurchased});
			this.ProductView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProductView.FullRowSelect = true;
			this.ProductView.Location = new System.Drawing.Point(10, 250);
			this.ProductView.MultiSelect = false;
			this.ProductView.Name = "ProductView";
			this.ProductView.Size = new System.Drawing.Size(359, 114);
			this.ProductView.TabIndex = 10;
			this.ProductView.UseCompatibleStateImageBehavior = false;
			this.ProductView.View = System.Windows.Forms.View.Details;
			this.ProductView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ProductView_ColumnClick);
			this.ProductView.DoubleClick += new System.EventHandler(this.ListViewDoubleClick);
			this.ProductView.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// ProductID
			// 
			this.ProductID.Text = "Product ID";
			this.ProductID.Width = 87;
			// 
			// TheProductName
			// 
			this.TheProductName.Text = "Product Name";
			this.TheProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TheProductName.Width = 143;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lblStatus.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(7, 553);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(0, 12);
			this.lblStatus.TabIndex = 0;
			// 
			// lblTotalPurchases
			// 
			this.lblTotalPurchases.AutoSize = true;
			this.lblTotalPurchases.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalPurchases.Location = new System.Drawing.Point(6, 70);
			this.lblTotalPurchases.Name = "lblTotalPurchases";
			this.lblTotalPurchases.Size = new System.Drawing.Size(101, 13);
			this.lblTotalPurchases.TabIndex = 0;
			this.lblTotalPurchases.Text = "Total Purchases:";
			this.lblTotalPurchases.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// grpNewCustomer
			// 
			this.grpNewCustomer.Controls.Add(this.txtCustomerNotes);
			this.grpNewCustomer.Controls.Add(this.lblCustomerNotes);
			this.grpNewCustomer.Controls.Add(this.txtCountry);
			this.grpNewCustomer.Controls.Add(this.lblCountry);
			this.grpNewCustomer.Controls.Add(this.txtEmailAddress);
			this.grpNewCustomer.Controls.Add(this.lblEmailAddress);
			this.grpNewCustomer.Controls.Add(this.btnClose);
			this.grpNewCustomer.Controls.Add(this.txtPhoneNumber);
			this.grpNewCustomer.Controls.Add(this.lblPhoneNumber);
			this.grpNewCustomer.Controls.Add(this.lblOrderSales);
			this.grpNewCustomer.Controls.Add(this.OrderView);
			this.grpNewCustomer.Controls.Add(this.ProductView);
			this.grpNewCustomer.Controls.Add(this.lblTotalPurchases);
			this.grpNewCustomer.Controls.Add(this.txtTotalPurchases);
			this.grpNewCustomer.Controls.Add(this.txtZip);
			this.grpNewCustomer.Controls.Add(this.lblZip);
			this.grpNewCustomer.Controls.Add(this.lblProductSales);
			this.grpNewCustomer.Controls.Add(this.lblCustomerNum);
			this.grpNewCustomer.Controls.Add(this.txtCustomerNum);
			this.grpNewCustomer.Controls.Add(this.txtCity);
			this.grpNewCustomer.Controls.Add(this.lblCity);
			this.grpNewCustomer.Controls.Add(this.txtState);
			this.grpNewCustomer.Controls.Add(this.lblState);
			this.grpNewCustomer.Controls.Add(this.txtAddress);
			this.grpNewCustomer.Controls.Add(this.lblAddress);
			this.grpNewCustomer.Controls.Add(this.txtCustomerName);
			this.grpNewCustomer.Controls.Add(this.lblCustomerName);
			this.grpNewCustomer.Controls.Add(this.btnSaveCustomer);
			this.grpNewCustomer.Location = new System.Drawing.Point(5, -3);
			this.grpNewCustomer.Name = "grpNewCustomer";
			this.grpNewCustomer.Size = new System.Drawing.Size(376, 553);
			this.grpNewCustomer.TabIndex = 0;
			this.grpNewCustomer.TabStop = false;
			// 
			// txtTotalPurchases
			// 
			this.txtTotalPurchases.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalPurchases.Location = new System.Drawing.Point(120, 66);
			this.txtTotalPurchases.Name = "txtTotalPurchases";
			this.txtTotalPurchases.ReadOnly = true;
			this.txtTotalPurchases.Size = new System.Drawing.Size(81, 21);
			this.txtTotalPurchases.TabIndex = 0;
			this.txtTotalPurchases.TabStop = false;
			this.txtTotalPurchases.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTotalPurchases.WordWrap = false;
			// 
			// txtZip
			// 
			this.txtZip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtZip.Location = new System.Drawing.Point(288, 93);
			this.txtZip.Name = "txtZip";
			this.txtZip.Size = new System.Drawing.Size(81, 21);
			this.txtZip.TabIndex = 7;
			this.txtZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtZip.WordWrap = false;
			this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPresses);
			// 
			// lblZip
			// 
			this.lblZip.AutoSize = true;
			this.lblZip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZip.Location = new System.Drawing.Point(218, 97);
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
			this.lblProductSales.Location = new System.Drawing.Point(6, 234);
			this.lblProductSales.Name = "lblProductSales";
			this.lblProductSales.Size = new System.Drawing.Size(124, 13);
			this.lblProductSales.TabIndex = 0;
			this.lblProductSales.Text = "Products Purchased:";
			// 
			// lblCustomerNum
			// 
			this.lblCustomerNum.AutoSize = true;
			this.lblCustomerNum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerNum.Location = new System.Drawing.Point(6, 16);
			this.lblCustomerNum.Name = "lblCustomerNum";
			this.lblCustomerNum.Size = new System.Drawing.Size(86, 13);
			this.lblCustomerNum.TabIndex = 0;
			this.lblCustomerNum.Text = "Customer ID:";
			this.lblCustomerNum.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtCustomerNum
			// 
			this.txtCustomerNum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerNum.Location = new System.Drawing.Point(120, 12);
			this.txtCustomerNum.Name = "txtCustomerNum";
			this.txtCustomerNum.ReadOnly = true;
			this.txtCustomerNum.Size = new System.Drawing.Size(81, 21);
			this.txtCustomerNum.TabIndex = 0;
			this.txtCustomerNum.TabStop = false;
			this.txtCustomerNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCustomerNum.WordWrap = false;
			// 
			// txtCity
			// 
			this.txtCity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCity.Location = new System.Drawing.Point(288, 39);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(81, 21);
			this.txtCity.TabIndex = 5;
			this.txtCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCity.WordWrap = false;
			this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblCity
			// 
			this.lblCity.AutoSize = true;
			this.lblCity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCity.Location = new System.Drawing.Point(218, 43);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(35, 13);
			this.lblCity.TabIndex = 0;
			this.lblCity.Text = "City:";
			this.lblCity.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtState
			// 
			this.txtState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtState.Location = new System.Drawing.Point(288, 66);
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(81, 21);
			this.txtState.TabIndex = 6;
			this.txtState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtState.WordWrap = false;
			this.txtState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblState.Location = new System.Drawing.Point(218, 70);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(42, 13);
			this.lblState.TabIndex = 0;
			this.lblState.Text = "State:";
			this.lblState.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtAddress
			// 
			this.txtAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAddress.Location = new System.Drawing.Point(288, 12);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(81, 21);
			this.txtAddress.TabIndex = 4;
			this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAddress.WordWrap = false;
			this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddress.Location = new System.Drawing.Point(218, 16);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(58, 13);
			this.lblAddress.TabIndex = 0;
			this.lblAddress.Text = "Address:";
			this.lblAddress.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerName.Location = new System.Drawing.Point(120, 39);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Size = new System.Drawing.Size(81, 21);
			this.txtCustomerName.TabIndex = 1;
			this.txtCustomerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCustomerName.WordWrap = false;
			this.txtCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OtherKeyPresses);
			// 
			// lblCustomerName
			// 
			this.lblCustomerName.AutoSize = true;
			this.lblCustomerName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerName.Location = new System.Drawing.Point(6, 43);
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.Size(112, 13);
			this.lblCustomerName.TabIndex = 0;
			this.lblCustomerName.Text = "Customer Name:*";
			this.lblCustomerName.MouseEnter += new System.EventHandler(this.ToolTipTexts);
			// 
			// btnSaveCustomer
			// 
			this.btnSaveCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveCustomer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSaveCustomer.ForeColor = System.Drawing.Color.MediumBlue;
			this.btnSaveCustomer.Location = new System.Drawing.Point(53, 515);
			this.btnSaveCustomer.Name = "btnSaveCustomer";
			this.btnSaveCustomer.Size = new System.Drawing.Size(129, 28);
			this.btnSaveCustomer.TabIndex = 12;
			this.btnSaveCustomer.Text = "Save Customer";
			this.btnSaveCustomer.UseVisualStyleBackColor = true;
			this.btnSaveCustomer.Click += new System.EventHandler(this.btnSaveCustomer_Click);
			this.btnSaveCustomer.MouseEnter += new EventHandler(ToolTipTexts);
			// 
			// frmCustomers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(550, 570);
			this.Controls.Add(this.grpNewCustomer);
			this.Controls.Add(this.grpCustomerList);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmCustomers";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customers";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCustomers_FormClosing);
			this.Load += new System.EventHandler(this.frmCustomers_Load);
			this.grpCustomerList.ResumeLayout(false);
			this.grpCustomerList.PerformLayout();
			this.grpNewCustomer.ResumeLayout(false);
			this.grpNewCustomer.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
