/*
 * Runs a Windows Forms window for viewing, adding and editing the products held in clsStorage,
 * listing the orders each product appears in, opening a SKU window for the selected product, and
 * printing an inventory report. Selecting an entry in lstProducts drives everything else: the
 * selection handler fills the fields and order list, and records PrevProductNum so that repeated
 * selection events are ignored. AnyChanges is set by keystrokes and cleared on selection and save,
 * and the close prompt reads it. Saving writes the fields back into clsStorage.Products, resizes
 * the product's SKU list to match its starting stock, and calls clsStorage.SaveProduct. Printing
 * is a small state machine: PrintStatus, PrintProductNum and PrintTotalNum carry progress between
 * PrintPage calls. Column positions recorded while drawing the header are reused by every
 * continuation page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace EasyInv
{
    /// <summary>
    /// Products window. A list of products sits on the right, and the fields, order list and
    /// buttons of the selected product sit on the left.
    /// </summary>
    public class frmProducts : Form
    {
        /// <summary>
        /// Set by any keystroke in the editable fields and cleared when another product is loaded
        /// or the product is saved. In edit mode, FormClosing asks for confirmation while it is
        /// true.
        /// </summary>
        private bool AnyChanges;
        /// <summary>
        /// Print progress between pages: 0 draws the header and starts the product rows, 1
        /// continues product rows, and 2 continues the totals rows. btnPrintInventory_Click resets
        /// it to 0 before each job.
        /// </summary>
        private byte PrintStatus;
        /// <summary>
        /// The three report totals, refilled by CalculateTotals each time PrintOutTotals runs.
        /// </summary>
        private int TotalStartingStock;
        private int TotalAmountSold;
        private int TotalCurrentStock;
        /// <summary>
        /// Index of the next product row to print when a page break happens inside the product
        /// rows.
        /// </summary>
        private int PrintProductNum;
        /// <summary>
        /// Index (0 to 2) of the next totals row to print when a page break happens inside the
        /// totals.
        /// </summary>
        private int PrintTotalNum;

        /// <summary>
        /// List index whose data is currently shown in the fields. -1 means nothing is loaded, so
        /// the next selection always refills the fields.
        /// </summary>
        private int PrevProductNum = -1;

        /// <summary>
        /// X positions of the five column labels, recorded on the first printed page. Row and
        /// totals text on all later pages is placed relative to these, so they must be filled
        /// before PrintOutProducts or PrintOutTotals runs.
        /// </summary>
        private float[] WordStarts;
        /// <summary>
        /// X positions of the four inner vertical grid lines, also recorded on the first printed
        /// page and reused to close the grid on each page.
        /// </summary>
        private float[] LineStarts;   

        /// <summary>
        /// Comparer handed by ref to clsStorage.GetListViewComparer whenever OrderView is sorted.
        /// </summary>
        private ListViewItemComparer TheComparer;
        private ToolTip ToolTipText = new ToolTip();
        /// <summary>
        /// The SKU window. It is null until first opened, and its Visible property decides whether
        /// to reuse it or create a new one.
        /// </summary>
        private frmProductSkus ProductSKUs;

        private System.ComponentModel.IContainer components;

        internal Label lblStatus;
        internal TextBox txtProductNum;
        internal Label lblProductNum;
        internal TextBox txtProductPrice;
        internal Label lblProductPrice;
        internal TextBox txtAmountSold;
        internal Label lblAmountSold;
        internal TextBox txtCurrentStock;
        internal Label lblCurrentStock;
        internal TextBox txtStartingStock;
        internal Label lblStartingStock;
        internal TextBox txtProductName;
        internal Label lblProductName;
        internal ColumnHeader Quantity;
        internal ColumnHeader Customer;
        internal ColumnHeader OrderTime;
        internal ColumnHeader OrderDate;
        internal ColumnHeader OrderID;
        internal Button btnPrintInventory;
        internal TextBox txtProductCost;
        internal Label lblProductCost;
        internal Label lblOrdersInvolvedIn;
        internal ListView OrderView;
        internal ColumnHeader Employee;
        internal Button btnSaveProduct;
        internal GroupBox grpProductList;
        internal Label lblProductIDSearch;
        internal TextBox txtProductID;
        internal ListBox lstProducts;
        internal GroupBox grpNewProduct;
        internal Button btnClose;
        internal Label lblProductSKUs;
        internal Button btnProductSKUs;

        #region "Form Control"

        /// <summary>
        /// Sizes the arrays to the five report columns and the four dividing lines between them,
        /// and starts the order-list comparer on column 0.
        /// </summary>
        public frmProducts()
        {
            InitializeComponent();

            WordStarts = new float[5];
            LineStarts = new float[4];

            TheComparer = new ListViewItemComparer(0, false);
            ToolTipText = new ToolTip();
        }

        /// <summary>
        /// MouseEnter handler shared by the labels, buttons and lists. It sets each control's
        /// tooltip text on first hover, then leaves it alone once text longer than one character is
        /// present. A control that matches no branch gets an empty string, so it passes the check
        /// again on every hover.
        /// </summary>
        private void ToolTipTexts(object sender, EventArgs e)
        {
            Control TheControl = (Control)sender;

            if (!(ToolTipText.GetToolTip(TheControl).Length > 1))
            {
                string ToolTipString = string.Empty;

                if (TheControl == lblProductNum)
                {
                    ToolTipString = "A number assigned to the product to uniquely identify it.";
                }
                else if (TheControl == lblProductName)
                {
                    ToolTipString = "The name of the product.";
                }
                else if (TheControl == lblProductCost)
                {
                    ToolTipString = "The total costs associated with obtaining/creating the product.";
                }
                else if (TheControl == lblProductPrice)
                {
                    ToolTipString = "The selling price of the product.";
                }
                else if (TheControl == lblStartingStock)
                {
                    ToolTipString = "The total number of units that can be sold.";
                }
                else if (TheControl == lblAmountSold)
                {
                    ToolTipString = "The amount of sales the product has received so far.";
                }
                else if (TheControl == lblCurrentStock)
                {
                    ToolTipString = "The current stock of the product in inventory.";
                }
                else if (TheControl == lblProductSKUs)
                {
                    ToolTipString = "A list of all of the SKUs (stock-keeping units) for the currently-selected product.\n";
                    ToolTipString += "The number of SKUs displayed is based on the Starting Stock value specified.\n";
                    ToolTipString += "Enable or disable Product SKUs in EasyInv's settings.";
                }
                else if (TheControl == OrderView)
                {
                    ToolTipString = "Lists out all of the orders in which the product was sold.\n";
                    ToolTipString += "Double-click on an order to view its entry in the orders menu.";
                }
                else if (TheControl == btnSaveProduct)
                {
                    ToolTipString = "Saves the product.";
                }
                else if (TheControl == btnPrintInventory)
                {
                    ToolTipString = "Prints out every product's ID, Name, Starting Stock, Amount Sold, and Current Stock.\n";
                    ToolTipString += "This simplifies checking your actual inventory against what you have on record.\n";
                    ToolTipString += "Printing from a PDF file to a printer yields slightly better results than printing directly to a printer.";
                }
                else if (TheControl == btnClose)
                {
                    ToolTipString = "Closes the products menu.";
                }
                else if (TheControl == lstProducts)
                {
                    ToolTipString = "A list of all the products sorted by ID number.";
                }
                else if (TheControl == lblProductIDSearch)
                {
                    ToolTipString = "Loads the product whose ID matches your input.";
                }

                ToolTipText.SetToolTip(TheControl, ToolTipString);
            }
        }

        /// <summary>
        /// Builds the list as "N: Name" for each saved product, plus a blank "N+1:" slot for adding
        /// a new one when capacity remains. For example, 3 products with a maximum of 10 give "1:
        /// A", "2: B", "3: C", "4:".
        /// </summary>
        private void frmProducts_Load(object sender, EventArgs e)
        {
            lstProducts.Items.Clear();

            // With no products there is only the "1:" slot, so the first save creates product 1.
            if (clsStorage.TotalProducts <= 0)
            {
                lstProducts.Items.Add("1:");
            }
            else
            {
                for (int ProductNum = 0; ProductNum < clsStorage.TotalProducts; ProductNum++)
                {
                    lstProducts.Items.Add(ProductNum + 1 + ": " + clsStorage.Products[ProductNum].Name);
                }

                if (clsStorage.TotalProducts < clsStorage.MaxTotalProducts)
                {
                    lstProducts.Items.Add(clsStorage.TotalProducts + 1 + ":");
                }
            }

            if (!clsStorage.ProductsReadOnly)
            {
                // Edit mode selects the last entry, which is the blank slot unless the list is
                // full. Setting SelectedIndex fires lstProducts_SelectedIndexChanged, which fills
                // the fields and OrderView before the sort below.
                lstProducts.SelectedIndex = lstProducts.Items.Count - 1;
            }
            else
            {
                // Read-only mode shows the product number chosen by the caller through
                // clsStorage.ProductReadOnlyNum and disables saving.
                lstProducts.SelectedIndex = clsStorage.ProductReadOnlyNum;
                btnSaveProduct.Enabled = false;
                lblStatus.Text = "The products menu is currently open in read-only mode.";
            }

            //The "view SKUs" button is disabled if SKUs aren't enabled.
            btnProductSKUs.Enabled = clsStorage.UseProductSKUs && (clsStorage.Products.Count > 0);

            // Sorts the rows that the selection above just loaded, starting on column 0.
            OrderView.ListViewItemSorter = clsStorage.GetListViewComparer(0, ref TheComparer, false);
            OrderView.Sort();
        }

        /// <summary>
        /// Only edit mode with AnyChanges set can veto the close; answering No cancels it and
        /// leaves everything as it was. Otherwise the window state is torn down.
        /// </summary>
        private void frmProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!clsStorage.ProductsReadOnly)
            {
                if (AnyChanges)
                {
                    DialogResult Result = MessageBox.Show("Are you sure you want to exit? Any unsaved changes will be discarded.", "EasyInv", MessageBoxButtons.YesNo);
                    if (Result == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            
            // Emptying the list here means Load always rebuilds it from clsStorage.
            lstProducts.Items.Clear();
            lblStatus.Text = string.Empty;
            
            if (clsStorage.ProductsReadOnly)
            {
                // Clears the read-only flag and re-enables Save, so the next opening of this
                // window is editable unless a caller sets the flag again.
                btnSaveProduct.Enabled = true;
                clsStorage.ProductsReadOnly = false;
            }

            // Without this reset, a later selection of the same index would be skipped by the
            // PrevProductNum check in lstProducts_SelectedIndexChanged, and the fields would stay
            // empty.
            PrevProductNum = -1;

            //Close the Product SKUs form if it is open.
            if (ProductSKUs != null)
            {
                ProductSKUs.Close();
            }
        }

        /// <summary>
        /// Empties every product field and the order list before another product or the blank slot
        /// is shown.
        /// </summary>
        private void ClearProductInfo()
        {
            OrderView.Items.Clear();
            txtProductNum.Clear();
            txtProductName.Clear();
            txtProductCost.Clear();
            txtProductPrice.Clear();
            txtStartingStock.Clear();
            txtAmountSold.Clear();
            txtCurrentStock.Clear();
        }

        private void txtProductName_KeyPress(object sender, KeyPressEventArgs e)
        {
            AnyChanges = true; //We'll mark any key press as the user making changes for best precaution.
        }

        /// <summary>
        /// Handles TextChanged and Enter of the ID search box, converting the 1-based ID to a list
        /// index. An ID beyond the list is clamped to the last entry: typing 99 with 4 entries
        /// selects index 3. An ID of 0 gives -1, which clears the selection, and the change handler
        /// ignores -1.
        /// </summary>
        private void SetSelectedProduct(object sender, EventArgs e)
        {
            int TargetProductNum = clsStorage.ConvertToInt(txtProductID.Text) - 1;
            if (TargetProductNum >= lstProducts.Items.Count)
            {
                TargetProductNum = lstProducts.Items.Count - 1;
            }

            // Jumping to another product discards pending edits without the close prompt; staying on
            // the shown one keeps them.
            if (TargetProductNum > -1 && TargetProductNum != PrevProductNum)
            {
                AnyChanges = false;
            }
            lstProducts.SelectedIndex = TargetProductNum;
        }

        /// <summary>
        /// Main load path, run each time the list selection changes, including changes made from
        /// code by Load, SetSelectedProduct and the save handler.
        /// </summary>
        private void lstProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            int TargetProductNum = lstProducts.SelectedIndex;

            if (TargetProductNum > -1)
            {
                // Events that re-select the index already shown return here, so the fields are not
                // wiped and refilled.
                if (PrevProductNum == TargetProductNum)
                {
                    //No point in wiping the textboxes and re-filling them in with the same data.
                    return; //This function can accidentally run twice in a row; this bit fixes that problem.
                }

                // AnyChanges is cleared before PrevProductNum is recorded, so edits to the
                // previous product are dropped without a prompt.
                AnyChanges = false; //Means that you don't get the prompt asking if you want to close without saving.
                PrevProductNum = TargetProductNum;

                ClearProductInfo();

                // The last list index. When capacity remains, this is the blank "add" slot.
                int LastProductNum = lstProducts.Items.Count - 1;

                // The displayed ID is the index plus one. Save and the SKU button read it back and
                // subtract one.
                txtProductNum.Text = Convert.ToString(TargetProductNum + 1);

                // The blank slot leaves the fields empty for a new product. For example, 3
                // products with a maximum of 10 give 4 entries, and index 3 takes this branch.
                // When the list is full there is no blank slot, so the last entry is a real
                // product and falls through to the fill code.
                if (TargetProductNum >= LastProductNum && clsStorage.TotalProducts < clsStorage.MaxTotalProducts)
                {
                    if (!clsStorage.ProductsReadOnly)
                    {
                        lblStatus.Text = "Adding new product.";
                    }
                    return;
                }
                
                #region "Fill in info"

                // In read-only mode the status keeps the read-only notice set by Load.
                if (!clsStorage.ProductsReadOnly && TargetProductNum <= LastProductNum)
                {
                    lblStatus.Text = "Viewing product: " + clsStorage.Products[TargetProductNum].Name;
                }

                txtProductName.Text = clsStorage.Products[TargetProductNum].Name;
                // Cost and price are shown with a leading "$". Save strips the first character,
                // and PriceEnters and PriceLeaves remove and restore the "$" around editing.
                txtProductCost.Text = "$" + clsStorage.Products[TargetProductNum].Cost;
                txtProductPrice.Text = "$" + clsStorage.Products[TargetProductNum].Price;
                txtStartingStock.Text = Convert.ToString(clsStorage.Products[TargetProductNum].StartingStock);
                txtAmountSold.Text = Convert.ToString(clsStorage.Products[TargetProductNum].AmountSold);
                txtCurrentStock.Text = Convert.ToString(clsStorage.Products[TargetProductNum].CurrentStock);

                #endregion

                #region "Update the OrderView list"

                // Suspends repainting while rows are added, so the list redraws once at EndUpdate.
                OrderView.BeginUpdate();
                {
                    int OrderNum;
                    ListViewItem CurrentItem;
                    for (int ProductOrderNum = 0; ProductOrderNum < clsStorage.Products[TargetProductNum].Order.Count; ProductOrderNum++)
                    {
                        // Order IDs are 1-based and are turned into an index into
                        // clsStorage.Orders. Any ID past TotalOrders is skipped; for example, ID 7
                        // with 5 orders gives index 6 and adds no row.
                        OrderNum = clsStorage.Products[TargetProductNum].Order[ProductOrderNum].ID - 1;
                        if (OrderNum < clsStorage.TotalOrders)
                        {
                            CurrentItem = new ListViewItem();
                            CurrentItem.Text = Convert.ToString(OrderNum + 1);
                            CurrentItem.SubItems.Add(clsStorage.Orders[OrderNum].OrderDateTime.ToShortDateString());
                            CurrentItem.SubItems.Add(clsStorage.Orders[OrderNum].OrderDateTime.ToLongTimeString());

                            // A negative employee or customer number means none was recorded. An
                            // empty sub-item is still added, so later values stay under the right
                            // one of the six columns.
                            if (clsStorage.Orders[OrderNum].EmployeeNum >= 0)
                            {
                                CurrentItem.SubItems.Add(clsStorage.Employees[clsStorage.Orders[OrderNum].EmployeeNum].Name);
                            }
                            else
                            {
                                CurrentItem.SubItems.Add(string.Empty); //No employee was specified.
                            }

                            if (clsStorage.Orders[OrderNum].CustomerNum >= 0)
                            {
                                CurrentItem.SubItems.Add(clsStorage.Customers[clsStorage.Orders[OrderNum].CustomerNum].Name);
                            }
                            else
                            {
                                CurrentItem.SubItems.Add(string.Empty); //No customer was specified.
                            }

                            // Quantity comes from the product's own order entry, not from the
                            // order record.
                            CurrentItem.SubItems.Add(Convert.ToString(clsStorage.Products[TargetProductNum].Order[ProductOrderNum].QuantitySold));
                            OrderView.Items.Add(CurrentItem);
                        }
                    }
                }
                OrderView.EndUpdate();
                
                OrderView.Refresh();
                #endregion

                // An open SKU window is pointed at the newly selected product and reloaded.
                if (ProductSKUs != null && ProductSKUs.Visible)
                {
                    ProductSKUs.ProductNum = TargetProductNum;
                    ProductSKUs.LoadProductSKUs();
                }
            }
        }

        #endregion

        #region "Input validation functions"

        /// <summary>
        /// On focus, a leading "$" is removed so the user edits only the number.
        /// </summary>
        private void PriceEnters(object sender, EventArgs e)
        {
            TextBox SendingTextBox = (TextBox)sender;

            if (SendingTextBox.Text.Length > 0 && SendingTextBox.Text.Substring(0, 1).Equals("$"))
            {
                SendingTextBox.Text = SendingTextBox.Text.Remove(0, 1);
            }
        }

        /// <summary>
        /// On leaving, the text is parsed and rounded to two places, and the "$" is added back; for
        /// example, "4.567" becomes "$4.57". When parsing fails, TryParse leaves 0, so empty or
        /// invalid text becomes "$0". A field that was focused and left empty therefore passes
        /// RequiredFieldsComplete.
        /// </summary>
        private void PriceLeaves(object sender, EventArgs e)
        {
            TextBox SendingTextBox = (TextBox)sender;

            double PriceValue;
            if (Double.TryParse(SendingTextBox.Text, out PriceValue))
            {
                PriceValue = Math.Round(PriceValue, 2);
            }

            SendingTextBox.Text = "$" + PriceValue;
        }

        /// <summary>
        /// Used by the starting stock and ID search boxes. Setting Handled rejects the key, so only
        /// characters that clsStorage.IsNumeric accepts and backspace (character 8) reach the box.
        /// AnyChanges is set even for rejected keys.
        /// </summary>
        private void NormalKeyPresses(object sender, KeyPressEventArgs e)
        {
            string CurrentChar = e.KeyChar.ToString();
            char BackSpaceChar = (char)8;

            e.Handled = !(clsStorage.IsNumeric(CurrentChar) == true || (e.KeyChar == BackSpaceChar));

            AnyChanges = true; //We'll mark any key press as the user making changes for best precaution.
        }

        /// <summary>
        /// Used by the cost and price boxes. Digits and backspace are always allowed, and the
        /// decimal separator is allowed only while the text does not already contain one, so at
        /// most one can be typed.
        /// </summary>
        private void PriceKeyPresses(object sender, KeyPressEventArgs e)
        {
            TextBox SendingTextBox = (TextBox)sender;
            string CurrentChar = e.KeyChar.ToString();
            char BackSpaceChar = (char)8;

            if (SendingTextBox.Text.Contains(clsStorage.DecimalSeparator))
            {
                //One decimal separator is in the textbox; allow numbers and backspace.
                e.Handled = !(clsStorage.IsNumeric(CurrentChar) == true || (e.KeyChar == BackSpaceChar));
                AnyChanges = true; //We'll mark any key press as the user making changes for best precaution.
            }
            else
            {
                //No decimal separator is in the textbox; allow numbers and backspace and the decimal separator.
                e.Handled = !(clsStorage.IsNumeric(CurrentChar) == true || (e.KeyChar == BackSpaceChar) || CurrentChar.Equals(clsStorage.DecimalSeparator) == true);
                AnyChanges = true; //We'll mark any key press as the user making changes for best precaution.
            }
        }

        /// <summary>
        /// Recomputes current stock as starting stock minus amount sold; for example, 50 minus 12
        /// gives 38. For a new product the amount sold box is empty, so it is filled with "0" and
        /// current stock equals starting stock.
        /// </summary>
        private void txtStartingStock_Leave(object sender, EventArgs e)
        {
            //Text will be empty if it's left unchanged and has no previous value.
            int StartingStock = txtStartingStock.Text.Length > 0 ? clsStorage.ConvertToInt(txtStartingStock.Text) : 0;

            int AmountSold = 0;
            if (txtAmountSold.Text.Length > 0)
            {
                AmountSold = clsStorage.ConvertToInt(txtAmountSold.Text);
            }
            else
            {
                txtAmountSold.Text = "0";
            }

            txtCurrentStock.Text = Convert.ToString(StartingStock - AmountSold);
        }

        #endregion

        #region "Buttons"
        
        /// <summary>
        /// Also handles double-click on the product list. The product index comes from the
        /// displayed ID.
        /// </summary>
        private void btnProductSKUs_Click(object sender, EventArgs e)
        {
            if (!clsStorage.UseProductSKUs)
            {
                return; //SKUs aren't enabled; there's nothing to see.
            }

            int SelectedProductNum = clsStorage.ConvertToInt(txtProductNum.Text) - 1;
            // When the blank slot is shown, its index is one past the saved products, so it steps
            // back to the last saved product; for example, with 3 products the slot ID 4 gives
            // index 3, which becomes 2.
            if (SelectedProductNum > clsStorage.Products.Count - 1)
            {
                SelectedProductNum--;
            }

            // Only one SKU window exists at a time. An open one is focused instead of a second one
            // being created.
            if (ProductSKUs == null || !ProductSKUs.Visible)
            {
                ProductSKUs = new frmProductSkus(this, SelectedProductNum);
                ProductSKUs.Show();
            }
            else
            {
                ProductSKUs.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks only that each of the four asterisk fields is non-empty; the values themselves
        /// are not checked here.
        /// </summary>
        private bool RequiredFieldsComplete()
        {
            //This function checks to make sure the user has filled out the properties denoted by asterisks.
            if (txtProductName.Text.Length < 1 ||
                txtProductCost.Text.Length < 1 ||
                txtProductPrice.Text.Length < 1 ||
                txtStartingStock.Text.Length < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void btnSaveProduct_Click(object sender, EventArgs e)
        {
            if (!RequiredFieldsComplete())
            {
                MessageBox.Show("You haven't filled out all of the required fields (denoted with a *)!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            // Both the new and edited cases locate the product from the displayed ID.
            int ProductNum = clsStorage.ConvertToInt(txtProductNum.Text) - 1;
            int NewStartingStock = clsStorage.ConvertToInt(txtStartingStock.Text);
            int NewCurrentStock = clsStorage.ConvertToInt(txtCurrentStock.Text);
            // Substring(1) drops the "$" prefix, which relies on the first character being that
            // prefix as written by the loader or PriceLeaves.
            double Cost = clsStorage.ConvertToDouble(txtProductCost.Text.Substring(1));
            double Price = clsStorage.ConvertToDouble(txtProductPrice.Text.Substring(1));

            // Baseline used below to decide how many SKU entries to add or remove.
            int PrevStartingStock = -1;

            // An index past the saved products means the blank slot was being edited, so a new
            // product is appended with ID index+1.
            if (ProductNum > clsStorage.Products.Count-1 && ProductNum < clsStorage.MaxTotalProducts)
            {
                //Adding a new product.
                PrevStartingStock = 0;
                clsStorage.Products.Add(new clsStorage.ProductClass((ProductNum + 1), txtProductName.Text, NewStartingStock, NewCurrentStock, 0, Cost, Price));

                // Adds a fresh blank slot unless this product used the last allowed position. For
                // example, with a maximum of 10, saving index 8 adds "10: " and saving index 9
                // adds nothing.
                if (ProductNum < clsStorage.MaxTotalProducts - 1)
                {
                    lstProducts.Items.Add((lstProducts.Items.Count + 1) + ": ");
                }

                //Updates whether or not the Product SKUs button should be enabled.
                btnProductSKUs.Enabled = clsStorage.UseProductSKUs;
            }
            else
            {
                // An existing product is updated in place. Its amount sold and order list are not
                // touched.
                clsStorage.Products[ProductNum].ProductID = ProductNum + 1;
                clsStorage.Products[ProductNum].Name = txtProductName.Text;
                PrevStartingStock = clsStorage.Products[ProductNum].StartingStock; //Keeps us from having to look this up later.
                clsStorage.Products[ProductNum].StartingStock = NewStartingStock;
                clsStorage.Products[ProductNum].CurrentStock = NewCurrentStock;
                clsStorage.Products[ProductNum].Cost = Cost;
                clsStorage.Products[ProductNum].Price = Price;
            }

            //Adjust the amount of SKUs available to the specified product.
            if (PrevStartingStock < NewStartingStock) //We are increasing the number of SKUs.
            {
                int NumSKUsToAdd = NewStartingStock - PrevStartingStock;
                for (int AddNum = 0; AddNum < NumSKUsToAdd; AddNum++)
                {
                    clsStorage.Products[ProductNum].ProductSKU.Add(new clsStorage.ProductSKUClass(string.Empty, -1));
                }
            }
            else if (PrevStartingStock > NewStartingStock) //We are decreasing the number of SKUs.
            {
                // Lowering it from 10 to 7 removes the last 3 entries, so existing SKUs at the
                // front are kept.
                int NumSKUsToRemove = PrevStartingStock - NewStartingStock;
                clsStorage.Products[ProductNum].ProductSKU.RemoveRange((clsStorage.Products[ProductNum].ProductSKU.Count - NumSKUsToRemove), NumSKUsToRemove);
            }

            //Save changes to the product.
            clsStorage.SaveProduct(ProductNum);

            // The list entry is replaced to show the saved name. PrevProductNum already equals
            // ProductNum, so reselecting it does not reload the fields, and a -1 event during the
            // swap is ignored.
            lstProducts.Items.RemoveAt(ProductNum);
            lstProducts.Items.Insert(ProductNum, (ProductNum + 1) + ": " + clsStorage.Products[ProductNum].Name);
            lstProducts.SelectedIndex = ProductNum;
            
            if (!clsStorage.ProductsReadOnly)
            {
                lblStatus.Text = "Saved product: " + clsStorage.Products[ProductNum].Name;
            }

            if (ProductSKUs != null && ProductSKUs.Visible)
            {
                //The Product SKUs form is open; refresh its data.
                ProductSKUs.LoadProductSKUs();
            }

            // Cleared last, after the data and list are consistent, so closing now gives no
            // prompt.
            AnyChanges = false;
        }

        #endregion

        #region "OrderView"

        private void OrderView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking a header re-sorts by that column through the shared comparer.
            OrderView.ListViewItemSorter = clsStorage.GetListViewComparer(e.Column, ref TheComparer, true);
            OrderView.Sort();
        }

        private void OrderView_DoubleClick(object sender, EventArgs e)
        {
            // Opens the orders window through clsStorage.ShowForm, passing the orders read-only
            // flag and number by ref, together with this list and this window.
            clsStorage.ShowForm("frmOrders", ref clsStorage.OrdersReadOnly, ref clsStorage.OrderReadOnlyNum, OrderView, new frmOrders(), this);
        }

        #endregion

        #region "Printing"
        
        /// <summary>
        /// Each job uses a new PrintDocument, so PrintPage is attached only once per job. The three
        /// progress fields are reset so the job starts at the header page, the first product and
        /// the first totals row. Any exception from Print is shown as a printer message.
        /// </summary>
        private void btnPrintInventory_Click(object sender, EventArgs e)
        {
            if (clsStorage.TotalProducts < 1)
            {
                MessageBox.Show("You must have at least one product saved in your inventory before you can print!", "EasyInv", MessageBoxButtons.OK);
            }
            else
            {
                PrintDocument pd = new PrintDocument();
                PrintDialog pdlg = new PrintDialog();
                pdlg.AllowPrintToFile = false;

                if (pdlg.ShowDialog() == DialogResult.OK)
                {
                    pd.PrinterSettings = pdlg.PrinterSettings;
                    pd.PrintPage += new PrintPageEventHandler(PrintPage);
                    PrintStatus = 0;
                    PrintProductNum = 0;
                    PrintTotalNum = 0;

                    try
                    {
                        pd.Print();
                    }
                    catch
                    {
                        MessageBox.Show("The document could not be printed. Please make sure your computer is connected to the printer and that the printer is powered on.", "EasyInv", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Called by the PrintDocument once per page. PrintStatus decides whether this page starts
        /// the report or continues the product rows or totals at the top margin.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            clsStorage.SetPrintUnits(e.Graphics);

            if (PrintStatus == 1)
            {
                //Prints remaining inventory.
                PrintOutProducts(new PointF(e.MarginBounds.Left, e.MarginBounds.Top), e);
                return;
            }
            else if (PrintStatus == 2)
            {
                //Prints remaining totals.
                PrintOutTotals(new PointF(e.MarginBounds.Left, e.MarginBounds.Top), 34.23394f, e);
                return;
            }

            Font PrintFont = new Font("Times New Roman", 13, FontStyle.Regular, GraphicsUnit.Point);
            Font HeadingFont = new Font("Times New Roman", 14, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point);

            PointF CurrentLocation = new PointF(e.MarginBounds.Left, e.MarginBounds.Top);
            SizeF FontSize;
            DateTime InventoryDate = DateTime.Today;

            // In landscape, the right edge of the grid is fixed at 750; otherwise it is the right
            // margin.
            int PageRight = (e.PageSettings.Landscape ? 750 : e.MarginBounds.Right);


            #region "Print Out Company Info"

            // The logo is printed only when the file exists. It is centred on the page and each
            // side is capped separately (500 wide, 200 high), so a 600 by 150 image is drawn into
            // 500 by 150.
            if (System.IO.File.Exists(clsStorage.CompanyInfo.LogoPath))
            {
                //Print out the logo at the top of the page.
                Image CompanyLogo = Image.FromFile(clsStorage.CompanyInfo.LogoPath);
                int ImageWidth = (CompanyLogo.Width > 500) ? 500 : CompanyLogo.Width;
                int ImageHeight = (CompanyLogo.Height > 200) ? 200 : CompanyLogo.Height;
                e.Graphics.DrawImage(CompanyLogo, new Rectangle(((e.PageBounds.Right - ImageWidth) / 2), e.MarginBounds.Top, ImageWidth, ImageHeight)); //Prints at the top of the page.
                // Image.FromFile keeps the file open until the image is disposed.
                CompanyLogo.Dispose(); //Releases the logo file.

                CurrentLocation.Y += ImageHeight;
            }

            // Five header lines: name, phone, street, a combined city/state/zip line, and country.
            // Empty lines are skipped in the loop below.
            string[] CompAddress = new string[5];
            CompAddress[0] = clsStorage.CompanyInfo.Name;
            CompAddress[1] = clsStorage.CompanyInfo.PhoneNumber;
            CompAddress[2] = clsStorage.CompanyInfo.Address;
            CompAddress[3] = string.Empty; //This will hold the city/state/zip combination.
            // City, state and zip are each used only when longer than one character, and are
            // joined as "City, ST 12345". If city is missing the state starts the line, and if
            // both are missing the zip stands alone.
            if (clsStorage.CompanyInfo.City.Length > 1)
            {
                CompAddress[3] = clsStorage.CompanyInfo.City;
            }

            if (clsStorage.CompanyInfo.State.Length > 1)
            {
                CompAddress[3] = CompAddress[3].Length > 1 ? CompAddress[3] + ", " + clsStorage.CompanyInfo.State : clsStorage.CompanyInfo.State;
            }

            if (clsStorage.CompanyInfo.Zip.Length > 1)
            {
                CompAddress[3] = CompAddress[3].Length > 1 ? CompAddress[3] + " " + clsStorage.CompanyInfo.Zip : clsStorage.CompanyInfo.Zip;
            }

            CompAddress[4] = clsStorage.CompanyInfo.Country;
            Font CompAddressFont = new Font("Times New Roman", 12, FontStyle.Regular, GraphicsUnit.Point);

            //Print out the address values.
            for (int i = 0; i <= 4; i++)
            {
                if (CompAddress[i].Length > 0)
                {
                    FontSize = e.Graphics.MeasureString(CompAddress[i], CompAddressFont);
                    e.Graphics.DrawString(CompAddress[i], CompAddressFont, Brushes.Black,
                        new PointF(((e.PageBounds.Right - FontSize.Width) / 2), CurrentLocation.Y));
                    CurrentLocation.Y += FontSize.Height;
                }
            }

            // Gap between the company block and the report heading.
            CurrentLocation.Y += 30;

            #endregion

            #region "Print Heading and Column Labels"

            /* Strategy: 
             * Obtain the needed size (in pixels) of the heading text area (FontSize variable).
             * Write the text to the page using the Graphics.DrawString method (it takes (text, font, color, location)) and set the CurrentLocation variable to move down to the correct height.
             */

            // Prints the heading.
            FontSize = e.Graphics.MeasureString("Inventory as of: " + InventoryDate.ToShortDateString(), HeadingFont);
            //Prints out the heading of "Inventory as of: Date" to the document at given location.
            e.Graphics.DrawString("Inventory as of: " + InventoryDate.ToShortDateString(), HeadingFont, Brushes.Black, CurrentLocation);
            // Moving down twice the heading height leaves a blank line before the grid.
            CurrentLocation.Y += FontSize.Height * 2; //Move the current location down to print extra space below the heading.


            //Draws a horizontal line to separate the header from the column names and inventory contents.
            float HeightOfBottomLine = CurrentLocation.Y;
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, CurrentLocation.Y, PageRight, CurrentLocation.Y);
            CurrentLocation.Y += 7;   

            // Prints the column labels.
            CurrentLocation.X += 45; //Makes ID less squished and closer to the center of the column.
            string[] ColumnLabels = { "ID", "Name", "Starting Stock", "Amount Sold", "Current Stock" };

            // Each label advances X by its measured width plus 81 plus this adjustment. The
            // resulting starts are stored in WordStarts for row placement.
            float[] SpaceDiff = { 13, -22, -67, -69, -69 }; //The cumulative extra spaces that each word should be shifted over by.

            for (int i = 0; i <= 4; i++)
            {
                e.Graphics.DrawString(ColumnLabels[i], PrintFont, Brushes.Black, CurrentLocation);
                FontSize = e.Graphics.MeasureString(ColumnLabels[i], PrintFont);
                // Stores where each label was drawn, before X moves on.
                WordStarts[i] = CurrentLocation.X;
                CurrentLocation.X += FontSize.Width + 81 + SpaceDiff[i];
            }
            CurrentLocation.Y += FontSize.Height + 5;


            //Draws a horizontal line to separate column labels/heading from the inventory contents.
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, CurrentLocation.Y, PageRight, CurrentLocation.Y); //Bottom HLine
            //Draws vertical lines to separate the column labels
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, HeightOfBottomLine, e.MarginBounds.Left, CurrentLocation.Y); //Left
            e.Graphics.DrawLine(Pens.Black, PageRight, HeightOfBottomLine, PageRight, CurrentLocation.Y); //Right

            // Column dividers use fixed widths of 115, 150, 130 and 120 from the left margin,
            // independent of label widths. They are stored for closing the grid on each page.
            CurrentLocation.X = e.MarginBounds.Left + 115; //Page addition + 1st column size.
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, HeightOfBottomLine, CurrentLocation.X, CurrentLocation.Y);
            LineStarts[0] = CurrentLocation.X;
            CurrentLocation.X += 150; //2ndcolumn size.
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, HeightOfBottomLine, CurrentLocation.X, CurrentLocation.Y);
            LineStarts[1] = CurrentLocation.X;
            CurrentLocation.X += 130; //3rd column size.
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, HeightOfBottomLine, CurrentLocation.X, CurrentLocation.Y);
            LineStarts[2] = CurrentLocation.X;
            CurrentLocation.X += 120; //4th column size.
            e.Graphics.DrawLine(Pens.Black, CurrentLocation.X, HeightOfBottomLine, CurrentLocation.X, CurrentLocation.Y);
            LineStarts[3] = CurrentLocation.X;

            // Moves up so the first row, which adds a full row height, sits just under the header
            // line.
            CurrentLocation.Y -= 25;
            #endregion

            //Print out the rest of the inventory (items probably still remain to be printed).
            PrintStatus = 1; //1 means a continuation of the session.
            PrintOutProducts(CurrentLocation, e);
        }

        /// <summary>
        /// Prints product rows from PrintProductNum onward, one every 34.23394 units, each with a
        /// bottom border 25 units below its text. When it reaches the bottom margin it closes the
        /// grid and requests another page; otherwise it continues into the totals.
        /// </summary>
        private void PrintOutProducts(PointF CurrentLocation, PrintPageEventArgs e)
        {
            Font PrintFont = new Font("Times New Roman", 8, FontStyle.Regular, GraphicsUnit.Point);

            float HeightOfBottomLine = 0; //Gets the Y location of the bottom of the row that is being printed so vertical lines can be drawn correctly.
            float HeightDiff = 34.23394f; //The height of each line in the grid.
            
            int PageRight = (e.PageSettings.Landscape ? 750 : e.MarginBounds.Right);

            float HeightOfTopLine;
            // Y equals the top margin only on a continuation page, because the first page arrives
            // below the header. In that case a top border is drawn and Y is pulled up by 15.
            if (CurrentLocation.Y == e.MarginBounds.Top)
            {
                //We are printing at the top of a new page.
                HeightOfTopLine = CurrentLocation.Y + HeightDiff - 25;
                CurrentLocation.Y -= 15; //Recalibrates the Y location to adjust for the correction made at the beginning of the last page.
                
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, HeightOfTopLine, PageRight, HeightOfTopLine); //Separates the column labels at the top from the borders of the cells.
            }
            else
            {
                HeightOfTopLine = CurrentLocation.Y;
            }

            string[] InventoryInfo = new string[5];
            // The offsets are added to the recorded label starts, giving the absolute X of each
            // column's text.
            float[] SpaceDiff = { -35, -43, 2, 5, 7 }; //The cumulative extra spaces that each word should be shifted over by.
            for (int d = 0; d <= 4; d++)
            {
                SpaceDiff[d] += WordStarts[d];
            }
            
            //Iterate through the remaining products and print them to the page.
            for (int ProductNum = PrintProductNum; ProductNum < clsStorage.TotalProducts; ProductNum++)
            {
                CurrentLocation.Y += HeightDiff; //Move down a space on the page.

                InventoryInfo[0] = Convert.ToString(clsStorage.Products[ProductNum].ProductID);
                InventoryInfo[1] = clsStorage.Products[ProductNum].Name;
                InventoryInfo[2] = Convert.ToString(clsStorage.Products[ProductNum].StartingStock);
                InventoryInfo[3] = Convert.ToString(clsStorage.Products[ProductNum].AmountSold);
                InventoryInfo[4] = Convert.ToString(clsStorage.Products[ProductNum].CurrentStock);

                //Print out each item.
                for (int i = 0; i <= 4; i++)
                {
                    CurrentLocation.X = SpaceDiff[i];
                    e.Graphics.DrawString(InventoryInfo[i], PrintFont, Brushes.Black, CurrentLocation);
                }

                HeightOfBottomLine = CurrentLocation.Y + 25; //The +25 pushes the line down 25 units lower than the Y location of the inventory (from the text).
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, HeightOfBottomLine, PageRight, HeightOfBottomLine); //Lower HLine to complete row's borders.

                //Check to see if we are nearing the bottom of the page. If so, stop here and complete the page.
                if (CurrentLocation.Y >= e.MarginBounds.Bottom && ProductNum < (clsStorage.TotalProducts - 1))
                {
                    e.HasMorePages = true;
                    // PrintStatus stays 1, so the next page resumes with this product.
                    PrintProductNum = ProductNum + 1;

                    //Closes the lines that would normally continue on to the next page.
                    e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, HeightOfTopLine, e.MarginBounds.Left, HeightOfBottomLine); //Left sideline
                    e.Graphics.DrawLine(Pens.Black, PageRight, HeightOfTopLine, PageRight, HeightOfBottomLine); //Right sideline
                    for (int LineNum = 0; LineNum <= 3; LineNum++) //Vertical column lines
                    {
                        e.Graphics.DrawLine(Pens.Black, LineStarts[LineNum], HeightOfTopLine, LineStarts[LineNum], HeightOfBottomLine);
                    }
                    
                    return;
                }
            }

            // Closes the left, right and inner vertical lines from the top of this page's grid to
            // the last row's border.
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, HeightOfTopLine, e.MarginBounds.Left, HeightOfBottomLine); //Left sideline
            e.Graphics.DrawLine(Pens.Black, PageRight, HeightOfTopLine, PageRight, HeightOfBottomLine); //Right sideline
            for (int LineNum = 0; LineNum <= 3; LineNum++) //Vertical column lines
            {
                e.Graphics.DrawLine(Pens.Black, LineStarts[LineNum], HeightOfTopLine, LineStarts[LineNum], HeightOfBottomLine);
            }

            //The following will print the report totals in the final cell box.
            PrintStatus = 2;

            //Check to see if we are nearing the bottom of the page. If so, stop here and change the status so when totals are printed they will start at the right location on the next page.
            if (CurrentLocation.Y >= e.MarginBounds.Bottom)
            {
                e.HasMorePages = true;

                //Closes the lines that would normally continue on to the next page.
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, HeightOfTopLine, e.MarginBounds.Left, HeightOfBottomLine); //Left sideline
                e.Graphics.DrawLine(Pens.Black, PageRight, HeightOfTopLine, PageRight, HeightOfBottomLine); //Right sideline
                for (int LineNum = 0; LineNum <= 3; LineNum++) //Vertical column lines
                {
                    e.Graphics.DrawLine(Pens.Black, LineStarts[LineNum], HeightOfTopLine, LineStarts[LineNum], HeightOfBottomLine);
                }
                
                return;
            }
            else
            {
                PrintOutTotals(CurrentLocation, HeightDiff, e);
            }

        }

        /// <summary>
        /// Prints three label and value rows boxed under the last two columns, from LineStarts[2]
        /// to the right edge, with a divider at LineStarts[3]. It starts at PrintTotalNum, so a
        /// break inside the totals resumes at the next row.
        /// </summary>
        private void PrintOutTotals(PointF CurrentLocation, float HeightDiff, PrintPageEventArgs e)
        {
            Font PrintFont = new Font("Times New Roman", 9, FontStyle.Regular, GraphicsUnit.Point);
            float HeightOfBottomLine = 0;
            int PageRight = (e.PageSettings.Landscape ? 750 : e.MarginBounds.Right);

            float HeightOfTopLine;
            // Same continuation-page check as in PrintOutProducts, but the top border spans only
            // the totals columns.
            if (CurrentLocation.Y == e.MarginBounds.Top)
            {
                //We are printing at the top of a new page.
                HeightOfTopLine = CurrentLocation.Y + HeightDiff - 25;
                CurrentLocation.Y -= 15; //Recalibrates the Y location to adjust for the correction made at the beginning of the last page.

                e.Graphics.DrawLine(Pens.Black, LineStarts[2], HeightOfTopLine, PageRight, HeightOfTopLine); //Separates the column labels at the top from the borders of the cells.
            }
            else
            {
                HeightOfTopLine = CurrentLocation.Y;
            }

            //Prepare the arrays used to print out the totals properly.
            CalculateTotals();
            // Labels occupy positions 0 to 2 and values 3 to 5, so row j pairs entry j with entry
            // j+3.
            string[] InventoryTotals = { "Starting Inventory", "Total Sales", "Current Inventory", TotalStartingStock.ToString(), TotalAmountSold.ToString(), TotalCurrentStock.ToString() };
            // Labels go under the Amount Sold heading and values under the Current Stock heading,
            // using the first page's recorded starts.
            float[] SpaceDiff = { WordStarts[3] + 2, WordStarts[4] + 7 }; //The extra space that the words/numbers should be shifted over.

            //Print the totals.
            for (int j = PrintTotalNum; j <= 2; j++)
            {
                CurrentLocation.Y += HeightDiff;

                CurrentLocation.X = SpaceDiff[0];
                e.Graphics.DrawString(InventoryTotals[j], PrintFont, Brushes.Black, CurrentLocation); //Prints label
                CurrentLocation.X = SpaceDiff[1];
                e.Graphics.DrawString(InventoryTotals[j + 3], PrintFont, Brushes.Black, CurrentLocation); //Prints subject

                HeightOfBottomLine = CurrentLocation.Y + 25;
                e.Graphics.DrawLine(Pens.Black, LineStarts[2], HeightOfBottomLine, PageRight, HeightOfBottomLine); //Lower HLine to complete row's borders.

                //Check to see if we are nearing the bottom of the page. If so, stop here and complete the page.
                if (CurrentLocation.Y >= e.MarginBounds.Bottom && j < 2)
                {
                    e.HasMorePages = true;
                    PrintTotalNum = j + 1;

                    e.Graphics.DrawLine(Pens.Black, LineStarts[2], HeightOfTopLine, LineStarts[2], HeightOfBottomLine); //Left sideline
                    e.Graphics.DrawLine(Pens.Black, PageRight, HeightOfTopLine, PageRight, HeightOfBottomLine); //Right sideline
                    e.Graphics.DrawLine(Pens.Black, LineStarts[3], HeightOfTopLine, LineStarts[3], HeightOfBottomLine);

                    return;
                }
            }

            e.Graphics.DrawLine(Pens.Black, LineStarts[2], HeightOfTopLine, LineStarts[2], HeightOfBottomLine); //Left sideline
            e.Graphics.DrawLine(Pens.Black, PageRight, HeightOfTopLine, PageRight, HeightOfBottomLine); //Right sideline
            e.Graphics.DrawLine(Pens.Black, LineStarts[3], HeightOfTopLine, LineStarts[3], HeightOfBottomLine);

            // Ends the job after the last totals row.
            e.HasMorePages = false; // Inventory is done printing, so stop printing.	
        }

        /// <summary>
        /// Sums starting stock, amount sold and current stock over the saved products. For example,
        /// two products with 10/3/7 and 5/1/4 give 15, 4 and 11.
        /// </summary>
        private void CalculateTotals()
        {
            //This sub calculates the total stock and inventory for the report.
            TotalStartingStock = 0;
            TotalAmountSold = 0;
            TotalCurrentStock = 0;
            for (int CurrentProductNum = 0; CurrentProductNum < clsStorage.TotalProducts; CurrentProductNum++)
            {
                TotalStartingStock += clsStorage.Products[CurrentProductNum].StartingStock;
                TotalAmountSold += clsStorage.Products[CurrentProductNum].AmountSold;
                TotalCurrentStock += clsStorage.Products[CurrentProductNum].CurrentStock;
            }
        }

        #endregion

        #region "Auto-Generated Code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The event wiring here connects the handlers above. PriceEnters, PriceKeyPresses and
        /// PriceLeaves serve both cost and price. NormalKeyPresses serves starting stock and the ID
        /// search box. SetSelectedProduct runs on the search box's TextChanged and Enter.
        /// btnProductSKUs_Click also handles a double-click on the list. ToolTipTexts runs on
        /// MouseEnter of most labels and buttons. Product ID, amount sold and current stock are
        /// read-only, so they change only through code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtProductNum = new System.Windows.Forms.TextBox();
            this.lblProductNum = new System.Windows.Forms.Label();
            this.txtProductPrice = new System.Windows.Forms.TextBox();
            this.lblProductPrice = new System.Windows.Forms.Label();
            this.txtAmountSold = new System.Windows.Forms.TextBox();
            this.lblAmountSold = new System.Windows.Forms.Label();
            this.txtCurrentStock = new System.Windows.Forms.TextBox();
            this.lblCurrentStock = new System.Windows.Forms.Label();
            this.txtStartingStock = new System.Windows.Forms.TextBox();
            this.lblStartingStock = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.Quantity = new System.Windows.Forms.ColumnHeader();
            this.Customer = new System.Windows.Forms.ColumnHeader();
            this.OrderTime = new System.Windows.Forms.ColumnHeader();
            this.OrderDate = new System.Windows.Forms.ColumnHeader();
            this.OrderID = new System.Windows.Forms.ColumnHeader();
            this.btnPrintInventory = new System.Windows.Forms.Button();
            this.txtProductCost = new System.Windows.Forms.TextBox();
            this.lblProductCost = new System.Windows.Forms.Label();
            this.lblOrdersInvolvedIn = new System.Windows.Forms.Label();
            this.OrderView = new System.Windows.Forms.ListView();
            this.Employee = new System.Windows.Forms.ColumnHeader();
            this.btnSaveProduct = new System.Windows.Forms.Button();
            this.grpProductList = new System.Windows.Forms.GroupBox();
            this.lstProducts = new System.Windows.Forms.ListBox();
            this.lblProductIDSearch = new System.Windows.Forms.Label();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.grpNewProduct = new System.Windows.Forms.GroupBox();
            this.lblProductSKUs = new System.Windows.Forms.Label();
            this.btnProductSKUs = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpProductList.SuspendLayout();
            this.grpNewProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(5, 377);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 12);
            this.lblStatus.TabIndex = 0;
            // 
            // txtProductNum
            // 
            this.txtProductNum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductNum.Location = new System.Drawing.Point(104, 12);
            this.txtProductNum.Name = "txtProductNum";
            this.txtProductNum.ReadOnly = true;
            this.txtProductNum.Size = new System.Drawing.Size(81, 21);
            this.txtProductNum.TabIndex = 0;
            this.txtProductNum.TabStop = false;
            this.txtProductNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductNum.WordWrap = false;
            // 
            // lblProductNum
            // 
            this.lblProductNum.AutoSize = true;
            this.lblProductNum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductNum.Location = new System.Drawing.Point(4, 15);
            this.lblProductNum.Name = "lblProductNum";
            this.lblProductNum.Size = new System.Drawing.Size(73, 13);
            this.lblProductNum.TabIndex = 0;
            this.lblProductNum.Text = "Product ID:";
            this.lblProductNum.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtProductPrice
            // 
            this.txtProductPrice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductPrice.Location = new System.Drawing.Point(104, 93);
            this.txtProductPrice.Name = "txtProductPrice";
            this.txtProductPrice.Size = new System.Drawing.Size(81, 21);
            this.txtProductPrice.TabIndex = 3;
            this.txtProductPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductPrice.WordWrap = false;
            this.txtProductPrice.Enter += new System.EventHandler(this.PriceEnters);
            this.txtProductPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceKeyPresses);
            this.txtProductPrice.Leave += new System.EventHandler(this.PriceLeaves);
            // 
            // lblProductPrice
            // 
            this.lblProductPrice.AutoSize = true;
            this.lblProductPrice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductPrice.Location = new System.Drawing.Point(4, 96);
            this.lblProductPrice.Name = "lblProductPrice";
            this.lblProductPrice.Size = new System.Drawing.Size(94, 13);
            this.lblProductPrice.TabIndex = 0;
            this.lblProductPrice.Text = "Product Price:*";
            this.lblProductPrice.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtAmountSold
            // 
            this.txtAmountSold.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountSold.Location = new System.Drawing.Point(307, 39);
            this.txtAmountSold.Name = "txtAmountSold";
            this.txtAmountSold.ReadOnly = true;
            this.txtAmountSold.Size = new System.Drawing.Size(81, 21);
            this.txtAmountSold.TabIndex = 0;
            this.txtAmountSold.TabStop = false;
            this.txtAmountSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAmountSold.WordWrap = false;
            // 
            // lblAmountSold
            // 
            this.lblAmountSold.AutoSize = true;
            this.lblAmountSold.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountSold.Location = new System.Drawing.Point(202, 42);
            this.lblAmountSold.Name = "lblAmountSold";
            this.lblAmountSold.Size = new System.Drawing.Size(85, 13);
            this.lblAmountSold.TabIndex = 0;
            this.lblAmountSold.Text = "Amount Sold:";
            this.lblAmountSold.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtCurrentStock
            // 
            this.txtCurrentStock.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentStock.Location = new System.Drawing.Point(307, 66);
            this.txtCurrentStock.Name = "txtCurrentStock";
            this.txtCurrentStock.ReadOnly = true;
            this.txtCurrentStock.Size = new System.Drawing.Size(81, 21);
            this.txtCurrentStock.TabIndex = 0;
            this.txtCurrentStock.TabStop = false;
            this.txtCurrentStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrentStock.WordWrap = false;
            // 
            // lblCurrentStock
            // 
            this.lblCurrentStock.AutoSize = true;
            this.lblCurrentStock.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentStock.Location = new System.Drawing.Point(202, 69);
            this.lblCurrentStock.Name = "lblCurrentStock";
            this.lblCurrentStock.Size = new System.Drawing.Size(92, 13);
            this.lblCurrentStock.TabIndex = 0;
            this.lblCurrentStock.Text = "Current Stock:";
            this.lblCurrentStock.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtStartingStock
            // 
            this.txtStartingStock.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartingStock.Location = new System.Drawing.Point(307, 12);
            this.txtStartingStock.Name = "txtStartingStock";
            this.txtStartingStock.Size = new System.Drawing.Size(81, 21);
            this.txtStartingStock.TabIndex = 4;
            this.txtStartingStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStartingStock.WordWrap = false;
            this.txtStartingStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NormalKeyPresses);
            this.txtStartingStock.Leave += new System.EventHandler(this.txtStartingStock_Leave);
            // 
            // lblStartingStock
            // 
            this.lblStartingStock.AutoSize = true;
            this.lblStartingStock.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartingStock.Location = new System.Drawing.Point(202, 15);
            this.lblStartingStock.Name = "lblStartingStock";
            this.lblStartingStock.Size = new System.Drawing.Size(100, 13);
            this.lblStartingStock.TabIndex = 0;
            this.lblStartingStock.Text = "Starting Stock:*";
            this.lblStartingStock.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtProductName
            // 
            this.txtProductName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductName.Location = new System.Drawing.Point(104, 39);
            this.txtProductName.MaxLength = 25;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(81, 21);
            this.txtProductName.TabIndex = 1;
            this.txtProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductName.WordWrap = false;
            this.txtProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductName_KeyPress);
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.Location = new System.Drawing.Point(4, 42);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(99, 13);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "Product Name:*";
            this.lblProductName.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // Quantity
            // 
            this.Quantity.Text = "Quantity Sold";
            this.Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Quantity.Width = 89;
            // 
            // Customer
            // 
            this.Customer.Text = "Customer";
            this.Customer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Customer.Width = 84;
            // 
            // OrderTime
            // 
            this.OrderTime.Text = "Time";
            this.OrderTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OrderTime.Width = 78;
            // 
            // OrderDate
            // 
            this.OrderDate.Text = "Date";
            this.OrderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OrderDate.Width = 80;
            // 
            // OrderID
            // 
            this.OrderID.Text = "ID";
            this.OrderID.Width = 50;
            // 
            // btnPrintInventory
            // 
            this.btnPrintInventory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintInventory.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnPrintInventory.Location = new System.Drawing.Point(153, 339);
            this.btnPrintInventory.Name = "btnPrintInventory";
            this.btnPrintInventory.Size = new System.Drawing.Size(120, 28);
            this.btnPrintInventory.TabIndex = 8;
            this.btnPrintInventory.Text = "Print Inventory";
            this.btnPrintInventory.UseVisualStyleBackColor = true;
            this.btnPrintInventory.Click += new System.EventHandler(this.btnPrintInventory_Click);
            this.btnPrintInventory.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtProductCost
            // 
            this.txtProductCost.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductCost.Location = new System.Drawing.Point(104, 66);
            this.txtProductCost.Name = "txtProductCost";
            this.txtProductCost.Size = new System.Drawing.Size(81, 21);
            this.txtProductCost.TabIndex = 2;
            this.txtProductCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductCost.WordWrap = false;
            this.txtProductCost.Enter += new System.EventHandler(this.PriceEnters);
            this.txtProductCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceKeyPresses);
            this.txtProductCost.Leave += new System.EventHandler(this.PriceLeaves);
            // 
            // lblProductCost
            // 
            this.lblProductCost.AutoSize = true;
            this.lblProductCost.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCost.Location = new System.Drawing.Point(4, 69);
            this.lblProductCost.Name = "lblProductCost";
            this.lblProductCost.Size = new System.Drawing.Size(92, 13);
            this.lblProductCost.TabIndex = 0;
            this.lblProductCost.Text = "Product Cost:*";
            this.lblProductCost.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblOrdersInvolvedIn
            // 
            this.lblOrdersInvolvedIn.AutoSize = true;
            this.lblOrdersInvolvedIn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdersInvolvedIn.Location = new System.Drawing.Point(4, 124);
            this.lblOrdersInvolvedIn.Name = "lblOrdersInvolvedIn";
            this.lblOrdersInvolvedIn.Size = new System.Drawing.Size(121, 13);
            this.lblOrdersInvolvedIn.TabIndex = 0;
            this.lblOrdersInvolvedIn.Text = "Orders Involved In:";
            // 
            // OrderView
            // 
            this.OrderView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OrderID,
            this.OrderDate,
            this.OrderTime,
            this.Employee,
            this.Customer,
            this.Quantity});
            this.OrderView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderView.FullRowSelect = true;
            this.OrderView.Location = new System.Drawing.Point(6, 140);
            this.OrderView.MultiSelect = false;
            this.OrderView.Name = "OrderView";
            this.OrderView.Size = new System.Drawing.Size(382, 190);
            this.OrderView.TabIndex = 6;
            this.OrderView.UseCompatibleStateImageBehavior = false;
            this.OrderView.View = System.Windows.Forms.View.Details;
            this.OrderView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OrderView_ColumnClick);
            this.OrderView.DoubleClick += new System.EventHandler(this.OrderView_DoubleClick);
            this.OrderView.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // Employee
            // 
            this.Employee.Text = "Employee";
            this.Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Employee.Width = 84;
            // 
            // btnSaveProduct
            // 
            this.btnSaveProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveProduct.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSaveProduct.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSaveProduct.Location = new System.Drawing.Point(5, 339);
            this.btnSaveProduct.Name = "btnSaveProduct";
            this.btnSaveProduct.Size = new System.Drawing.Size(112, 28);
            this.btnSaveProduct.TabIndex = 7;
            this.btnSaveProduct.Text = "Save Product";
            this.btnSaveProduct.UseVisualStyleBackColor = true;
            this.btnSaveProduct.Click += new System.EventHandler(this.btnSaveProduct_Click);
            this.btnSaveProduct.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // grpProductList
            // 
            this.grpProductList.Controls.Add(this.lstProducts);
            this.grpProductList.Controls.Add(this.lblProductIDSearch);
            this.grpProductList.Controls.Add(this.txtProductID);
            this.grpProductList.Location = new System.Drawing.Point(406, -3);
            this.grpProductList.Name = "grpProductList";
            this.grpProductList.Size = new System.Drawing.Size(158, 377);
            this.grpProductList.TabIndex = 0;
            this.grpProductList.TabStop = false;
            // 
            // lstProducts
            // 
            this.lstProducts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstProducts.FormattingEnabled = true;
            this.lstProducts.HorizontalScrollbar = true;
            this.lstProducts.Location = new System.Drawing.Point(7, 12);
            this.lstProducts.Name = "lstProducts";
            this.lstProducts.Size = new System.Drawing.Size(144, 329);
            this.lstProducts.TabIndex = 0;
            this.lstProducts.TabStop = false;
            this.lstProducts.SelectedIndexChanged += new System.EventHandler(this.lstProducts_SelectedIndexChanged);
            this.lstProducts.DoubleClick += new System.EventHandler(this.btnProductSKUs_Click);
            this.lstProducts.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // lblProductIDSearch
            // 
            this.lblProductIDSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductIDSearch.Location = new System.Drawing.Point(6, 354);
            this.lblProductIDSearch.Name = "lblProductIDSearch";
            this.lblProductIDSearch.Size = new System.Drawing.Size(70, 13);
            this.lblProductIDSearch.TabIndex = 0;
            this.lblProductIDSearch.Text = "ID Search:";
            this.lblProductIDSearch.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // txtProductID
            // 
            this.txtProductID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductID.Location = new System.Drawing.Point(81, 350);
            this.txtProductID.MaxLength = 22;
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(70, 21);
            this.txtProductID.TabIndex = 10;
            this.txtProductID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProductID.WordWrap = false;
            this.txtProductID.TextChanged += new System.EventHandler(this.SetSelectedProduct);
            this.txtProductID.Enter += new System.EventHandler(this.SetSelectedProduct);
            this.txtProductID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NormalKeyPresses);
            // 
            // grpNewProduct
            // 
            this.grpNewProduct.Controls.Add(this.lblProductNum);
            this.grpNewProduct.Controls.Add(this.txtProductNum);
            this.grpNewProduct.Controls.Add(this.lblProductName);
            this.grpNewProduct.Controls.Add(this.txtProductName);
            this.grpNewProduct.Controls.Add(this.lblProductCost);
            this.grpNewProduct.Controls.Add(this.txtProductCost);
            this.grpNewProduct.Controls.Add(this.lblProductPrice);
            this.grpNewProduct.Controls.Add(this.txtProductPrice);
            this.grpNewProduct.Controls.Add(this.lblStartingStock);
            this.grpNewProduct.Controls.Add(this.txtStartingStock);
            this.grpNewProduct.Controls.Add(this.lblAmountSold);
            this.grpNewProduct.Controls.Add(this.txtAmountSold);
            this.grpNewProduct.Controls.Add(this.lblCurrentStock);
            this.grpNewProduct.Controls.Add(this.txtCurrentStock);
            this.grpNewProduct.Controls.Add(this.lblProductSKUs);
            this.grpNewProduct.Controls.Add(this.btnProductSKUs);
            this.grpNewProduct.Controls.Add(this.lblOrdersInvolvedIn);
            this.grpNewProduct.Controls.Add(this.OrderView);
            this.grpNewProduct.Controls.Add(this.btnSaveProduct);
            this.grpNewProduct.Controls.Add(this.btnPrintInventory);
            this.grpNewProduct.Controls.Add(this.btnClose);
            this.grpNewProduct.Location = new System.Drawing.Point(5, -3);
            this.grpNewProduct.Name = "grpNewProduct";
            this.grpNewProduct.Size = new System.Drawing.Size(395, 377);
            this.grpNewProduct.TabIndex = 0;
            this.grpNewProduct.TabStop = false;
            // 
            // lblProductSKUs
            // 
            this.lblProductSKUs.AutoSize = true;
            this.lblProductSKUs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductSKUs.Location = new System.Drawing.Point(202, 96);
            this.lblProductSKUs.Name = "lblProductSKUs";
            this.lblProductSKUs.Size = new System.Drawing.Size(89, 13);
            this.lblProductSKUs.TabIndex = 0;
            this.lblProductSKUs.Text = "Product SKUs:";
            this.lblProductSKUs.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // btnProductSKUs
            // 
            this.btnProductSKUs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProductSKUs.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnProductSKUs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnProductSKUs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnProductSKUs.Location = new System.Drawing.Point(306, 92);
            this.btnProductSKUs.Name = "btnProductSKUs";
            this.btnProductSKUs.Size = new System.Drawing.Size(83, 23);
            this.btnProductSKUs.TabIndex = 5;
            this.btnProductSKUs.Text = "View";
            this.btnProductSKUs.UseVisualStyleBackColor = true;
            this.btnProductSKUs.Click += new System.EventHandler(this.btnProductSKUs_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(309, 339);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            // 
            // frmProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(569, 394);
            this.Controls.Add(this.grpNewProduct);
            this.Controls.Add(this.grpProductList);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmProducts";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Products";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProducts_FormClosing);
            this.Load += new System.EventHandler(this.frmProducts_Load);
            this.grpProductList.ResumeLayout(false);
            this.grpProductList.PerformLayout();
            this.grpNewProduct.ResumeLayout(false);
            this.grpNewProduct.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
