/*
 * Drives the EasyInv forms through the Gui and Step helpers to check that employees, customers,
 * products, product SKUs and orders are edited, saved, reloaded and reported correctly. Seed
 * writes a fresh data folder of known records through clsStorage's save methods. NewOrder and
 * Steps build the ordered list of steps that Gui.Start plays against each form, including the
 * message boxes the program is expected to show. Most tests then check clsStorage's static records
 * after the program closes. Some start the program a second time to show that what was saved comes
 * back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyInv;
using Xunit;

namespace EasyInv.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// A used data folder holding the given products (name, cost, price, starting stock,
        /// with as many SKU slots), one employee and one customer.
        /// </summary>
        public static void Seed(params object[][] Products)
        {
            Gui.UsedDataDir();
            // clsStorage is static, so the totals and every record list are reset here; otherwise
            // records from an earlier test would leak into this one.
            clsStorage.TotalEmployees = clsStorage.TotalProducts = clsStorage.TotalCustomers = 0;
            clsStorage.TempProducts = new List<clsStorage.TempProductClass>();
            clsStorage.Employees = new List<clsStorage.EmployeeClass> { new clsStorage.EmployeeClass(1, "Ada", DateTime.Today.AddYears(-1), "", "", "", "", "", "", "", 0, true, "") };
            clsStorage.Customers = new List<clsStorage.CustomerClass> { new clsStorage.CustomerClass(1, "Grace", "", "", "", "", "", "", "", 0, "") };
            clsStorage.Products = new List<clsStorage.ProductClass>();
            // The employee and customer are written by their list index, 0, before any products
            // are added.
            clsStorage.SaveEmployee(0);
            clsStorage.SaveCustomer(0);
            foreach (object[] P in Products)
            {
                // Each product row is unboxed by exact type: stock must be a boxed int, and cost
                // and price boxed doubles (2.0, not 2), or the casts throw InvalidCastException.
                int Stock = (int)P[3];
                // IDs follow the list position, so the first product gets ID 1 and the second ID
                // 2; starting and current stock both begin at the given stock.
                clsStorage.ProductClass Product = new clsStorage.ProductClass(clsStorage.Products.Count + 1, (string)P[0], Stock, Stock, 0, (double)P[1], (double)P[2]);
                // Each unit of stock gets its own SKU, e.g. Widget with 3 gets SKU-Widget-1 to
                // SKU-Widget-3. OrderNum -1 marks a unit not yet sold in any order.
                for (int i = 0; i < Stock; i++)
                    Product.ProductSKU.Add(new clsStorage.ProductSKUClass("SKU-" + (string)P[0] + "-" + (i + 1), -1));
                clsStorage.Products.Add(Product);
                // The product just added is saved by its index, which is Count - 1.
                clsStorage.SaveProduct(clsStorage.Products.Count - 1);
            }
        }

        /// <summary>
        /// The steps of a new order on the orders screen: today, employee and customer 1, and the
        /// given product with its quantity; Then runs on the screen before it is saved and closed.
        /// </summary>
        public static Step[] NewOrder(int Product, string Quantity, Action<frmOrders> Then = null)
        {
            // There are three steps in this order. Ticking the product opens the quantity input
            // box, which is why the second step answers a frmInputBox before the orders screen is
            // used again.
            return new[]
            {
                Step.On<frmOrders>(o =>
                {
                    o.txtOrderDate.Text = DateTime.Today.ToShortDateString();
                    o.txtOrderTime.Text = DateTime.Now.ToLongTimeString();
                    o.lstEmployees.SelectedIndex = 1;
                    o.lstCustomers.SelectedIndex = 1;
                    o.lstProducts.SetItemChecked(Product, true);
                }),
                Step.On<frmInputBox>(i => { i.txtInput.Text = Quantity; i.btnSubmit.PerformClick(); }),
                Step.On<frmOrders>(o =>
                {
                    // Then runs before the save, so whatever it sets, such as tax or order status,
                    // is stored with the order.
                    if (Then != null)
                        Then(o);
                    o.btnSaveOrder.PerformClick();
                    // Closing the orders screen returns control to frmMain, the form the caller's
                    // next step expects.
                    o.Close();
                }),
            };
        }

        /// <summary>Tax 8 %, a 10 % discount and shipping 5, each typed and left as a user does.</summary>
        static void TaxDiscountShipping(frmOrders o)
        {
            o.txtTax.Text = "8";
            // Setting Text does not raise Leave, so each Leave handler is called by name to make
            // the form reformat and recalculate as it would after a user tabs out.
            Gui.Call(o, "txtTax_Leave", o.txtTax, EventArgs.Empty);
            // For 2 widgets at 50, the subtotal is 100 and tax is 8. The 10 % discount is taken on
            // 108, giving 10.8. The total is 100 + 8 - 10.8 + 5 = 102.2, as the order test
            // asserts.
            o.cmbDiscountType.SelectedIndex = 1;
            o.txtDiscount.Text = "10";
            Gui.Call(o, "txtDiscount_Leave", o.txtDiscount, EventArgs.Empty);
            o.txtShipping.Text = "5";
            Gui.Call(o, "txtShipping_Leave", o.txtShipping, EventArgs.Empty);
        }

        /// <summary>
        /// Flattens a mix of single steps and step arrays, such as those from NewOrder, into one
        /// array in the order given. Any other argument type fails the cast.
        /// </summary>
        public static Step[] Steps(params object[] Parts)
        {
            return Parts.SelectMany(p => p is Step ? new[] { (Step)p } : (Step[])p).ToArray();
        }

        /// <summary>
        /// Returns one column's text for every row in the order the ListView currently shows, so
        /// the sort test sees the effect of a column click.
        /// </summary>
        static string[] Rows(ListView View, int Column)
        {
            return View.Items.Cast<ListViewItem>().Select(i => i.SubItems[Column].Text).ToArray();
        }

        /// <summary>
        /// Index 1 in the employee list is the empty slot after employee 1. Saving it with no
        /// employment date raises the required-fields box before the real save.
        /// </summary>
        [Fact]
        public void EmployeesAreAddedEditedSetInactiveAndKept()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 10 });

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnEmployees.PerformClick()),
                    Step.On<frmEmployees>(f => { f.lstEmployees.SelectedIndex = 1; f.txtDateEmployed.Clear(); f.txtEmployeeName.Text = "Alan"; f.btnSaveEmployee.PerformClick(); }),
                    Step.Box("OK", "You haven't filled out all of the required fields"),
                    Step.On<frmEmployees>(f =>
                    {
                        f.txtDateEmployed.Text = DateTime.Today.ToShortDateString();
                        // The status button makes the new employee inactive. The list then shows
                        // the employee with a trailing "*", and after the restart IsActive is
                        // false.
                        f.btnEmployeeStatus.PerformClick();
                        f.btnSaveEmployee.PerformClick();
                        Assert.Equal("2: Alan*", f.lstEmployees.Items[1]);
                        // After employee 2 is saved, a fresh empty slot numbered 3 is listed.
                        Assert.Equal("3:", f.lstEmployees.Items[2].ToString().Trim());
                        f.txtEmployeeName.Text = "Alan T.";
                        // Saving again while the same record is selected renames employee 2 rather
                        // than adding another.
                        f.btnSaveEmployee.PerformClick();
                        f.Close();
                    }),
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    NewOrder(0, "3"),
                    Step.On<frmMain>(m => m.btnEmployees.PerformClick()),
                    Step.On<frmEmployees>(f =>
                    {
                        // Employee 1's product and order views come from the 3-widget order placed
                        // by NewOrder(0, "3").
                        f.lstEmployees.SelectedIndex = 0;
                        Assert.Equal(new[] { "Widget" }, Rows(f.ProductView, 1));
                        Assert.Equal(new[] { "3" }, Rows(f.ProductView, 2));
                        Assert.Equal(new[] { "1" }, Rows(f.OrderView, 0));
                        Assert.Equal("3", f.txtTotalSales.Text);

                        // A typed note stays unsaved when the ID search finds the same employee
                        Gui.Type(f.txtEmployeeNotes, "Night shift");
                        // Typing employee 1's own ID, while employee 1 is selected, must not drop
                        // the typed note. The close therefore still asks about discarding.
                        f.txtEmployeeID.Text = "1";
                        f.Close();
                    }),
                    Step.Box("Yes", "Any unsaved changes will be discarded."),
                    Step.On<frmMain>(m => m.Close())));

                // What was saved is there after a restart
                Gui.Start(Step.On<frmMain>(m => m.Close()));
                // Two employees are counted after the restart, Ada and Alan; the empty slot is not
                // a record.
                Assert.Equal(2, clsStorage.TotalEmployees);
                Assert.Equal("Alan T.", clsStorage.Employees[1].Name);
                Assert.False(clsStorage.Employees[1].IsActive);
                Assert.Equal(DateTime.Today, clsStorage.Employees[1].DateEmployed);
                // The sales total comes from the order quantity, 3, not from the count of orders.
                Assert.Equal(3, clsStorage.Employees[0].TotalSales);
            });
        }

        /// <summary>
        /// Follows the employee test's pattern for customers. Index 1 is the empty slot after
        /// customer 1, and saving it with no name raises the required-fields box.
        /// </summary>
        [Fact]
        public void CustomersAreAddedEditedAndListTheirPurchases()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 10 });

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    NewOrder(0, "4"),
                    Step.On<frmMain>(m => m.btnCustomers.PerformClick()),
                    Step.On<frmCustomers>(f => { f.lstCustomers.SelectedIndex = 1; f.btnSaveCustomer.PerformClick(); }),
                    Step.Box("OK", "You haven't filled out all of the required fields"),
                    Step.On<frmCustomers>(f =>
                    {
                        f.txtCustomerName.Text = "Linus";
                        f.btnSaveCustomer.PerformClick();
                        // The second save renames the same customer. The restart check finds
                        // "Linus T." at index 1, not a third record.
                        f.txtCustomerName.Text = "Linus T.";
                        f.btnSaveCustomer.PerformClick();
                        // Customer 1 bought 4 widgets in order 1, so both views have one row and
                        // the purchase total is 4.
                        f.lstCustomers.SelectedIndex = 0;
                        Assert.Equal(new[] { "Widget" }, Rows(f.ProductView, 1));
                        Assert.Equal(new[] { "4" }, Rows(f.ProductView, 2));
                        Assert.Equal(new[] { "1" }, Rows(f.OrderView, 0));
                        Assert.Equal("4", f.txtTotalPurchases.Text);

                        // A typed note is an unsaved change, so closing asks first
                        Gui.Type(f.txtCustomerNotes, "Prefers email");
                        f.Close();
                    }),
                    Step.Box("Yes", "Any unsaved changes will be discarded."),
                    Step.On<frmMain>(m => m.Close())));

                Gui.Start(Step.On<frmMain>(m => m.Close()));
                Assert.Equal("Linus T.", clsStorage.Customers[1].Name);
                // Only the 4-unit order counts toward customer 1's total purchases.
                Assert.Equal(4, clsStorage.Customers[0].TotalPurchases);
            });
        }

        /// <summary>
        /// A new product needs more than a name, so the first save raises the required-fields box.
        /// Cost, price and stock are then filled and left one by one.
        /// </summary>
        [Fact]
        public void ProductsAreAddedWithTheirStockAndListEveryOrderThatSoldThem()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 10 });

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnProducts.PerformClick()),
                    Step.On<frmProducts>(f => { f.txtProductName.Text = "Gadget"; f.btnSaveProduct.PerformClick(); }),
                    Step.Box("OK", "You haven't filled out all of the required fields"),
                    Step.On<frmProducts>(f =>
                    {
                        f.txtProductCost.Text = "3";
                        // Cost and price share the PriceLeaves handler, which is given the box
                        // that was left as its sender.
                        Gui.Call(f, "PriceLeaves", f.txtProductCost, EventArgs.Empty);
                        f.txtProductPrice.Text = "7.456";
                        // The price 7.456 is stored as 7.46, two decimal places, as the check on
                        // Gadget.Price shows.
                        Gui.Call(f, "PriceLeaves", f.txtProductPrice, EventArgs.Empty);
                        f.txtStartingStock.Text = "4";
                        Gui.Call(f, "txtStartingStock_Leave", f.txtStartingStock, EventArgs.Empty);
                        // For a new product, leaving the starting stock copies it into the current
                        // stock.
                        Assert.Equal("4", f.txtCurrentStock.Text);
                        f.btnSaveProduct.PerformClick();

                        // Lowering the starting stock drops SKU slots from the end
                        f.txtStartingStock.Text = "2";
                        // Lowering the starting stock from 4 to 2 and saving leaves the starting
                        // stock, current stock and SKU count all at 2.
                        Gui.Call(f, "txtStartingStock_Leave", f.txtStartingStock, EventArgs.Empty);
                        f.btnSaveProduct.PerformClick();

                        // A price typed with no decimal separator is an unsaved change too
                        f.txtProductPrice.Clear();
                        Gui.Type(f.txtProductPrice, "8");
                        f.Close();
                    }),
                    Step.Box("Yes", "Any unsaved changes will be discarded."),
                    // Three orders each sell the first of two products
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()), NewOrder(0, "1"),
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()), NewOrder(0, "1"),
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()), NewOrder(0, "1"),
                    Step.On<frmMain>(m => m.btnProducts.PerformClick()),
                    Step.On<frmProducts>(f =>
                    {
                        // Index 0 is Widget. The three single-unit orders are numbers 1, 2 and 3,
                        // and its stock falls from 10 to 7.
                        f.lstProducts.SelectedIndex = 0;
                        Assert.Equal(new[] { "1", "2", "3" }, Rows(f.OrderView, 0));
                        Assert.Equal("7", f.txtCurrentStock.Text);
                        f.Close();
                    }),
                    Step.On<frmMain>(m => m.Close())));

                // Gadget was added after the seeded Widget, so it sits at index 1.
                clsStorage.ProductClass Gadget = clsStorage.Products[1];
                Assert.Equal("Gadget", Gadget.Name);
                Assert.Equal(3.0, Gadget.Cost);
                Assert.Equal(7.46, Gadget.Price);
                Assert.Equal(2, Gadget.StartingStock);
                Assert.Equal(2, Gadget.CurrentStock);
                Assert.Equal(2, Gadget.ProductSKU.Count);
            });
        }

        /// <summary>
        /// SKUs only show when UseProductSKUs is on. An order is written straight into storage so
        /// that one seeded unit is already sold before the program starts.
        /// </summary>
        [Fact]
        public void ProductSkusAreNamedShowTheirOrderAndAreFound()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 3 }, new object[] { "Gadget", 2.0, 5.0, 3 });
                // Saving the settings lets the program read the flag when it starts.
                clsStorage.UseProductSKUs = true;
                clsStorage.SaveSettings();
                // Unit 2 of the widget was sold in order 1
                clsStorage.Orders = new List<clsStorage.OrderClass> { new clsStorage.OrderClass(1, DateTime.Today, 5, 0, 0, 0, 0, 0, 0, 0, 1, 0, "") };
                // The order total is reset before SaveOrder(0), as Seed does for the other
                // records.
                clsStorage.TotalOrders = 0;
                clsStorage.SaveOrder(0);
                // OrderNum holds the order's index in clsStorage.Orders, so 0 ties this unit to
                // order 1.
                clsStorage.Products[0].ProductSKU[1].OrderNum = 0;
                clsStorage.SaveProduct(0);

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnProducts.PerformClick()),
                    Step.On<frmProducts>(f => { f.lstProducts.SelectedIndex = 0; f.btnProductSKUs.PerformClick(); }),
                    Step.On<frmProductSkus>(k =>
                    {
                        // A trailing "*" marks the sold unit, and its order row shows order 1
                        // handled by Ada in column 3.
                        Assert.Equal("2: SKU-Widget-2*", k.lstProductSkus.Items[1]);
                        k.lstProductSkus.SelectedIndex = 1;
                        Assert.Equal(new[] { "1" }, Rows(k.OrderView, 0));
                        Assert.Equal(new[] { "Ada" }, Rows(k.OrderView, 3));

                        k.lstProductSkus.SelectedIndex = 0;
                        k.txtProductSku.Text = "W-0001";
                        k.btnSaveProductSku.PerformClick();
                        // The list entry takes the new SKU text as soon as it is saved.
                        Assert.Equal("1: W-0001", k.lstProductSkus.Items[0]);
                        // The SKU search asks for the text in an input box, which the next step
                        // answers.
                        k.btnSearchSKU.PerformClick();
                    }),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "SKU-Gadget-3"; i.btnSubmit.PerformClick(); }),
                    Step.On<frmProductSkus>(k =>
                    {
                        // A search that matches another product's unit switches to that product
                        // and selects the unit. SKU-Gadget-3 is at index 2.
                        Assert.Equal("Gadget", k.txtProductName.Text);
                        Assert.Equal(2, k.lstProductSkus.SelectedIndex);
                        k.btnSearchSKU.PerformClick();
                    }),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "nothing"; i.btnSubmit.PerformClick(); }),
                    Step.Box("OK", "The specified Product SKU could not be found."),
                    // An edited SKU stays unsaved when the ID search box is entered
                    Step.On<frmProductSkus>(k =>
                    {
                        k.txtProductSku.Text = "G-0003";
                        // OnEnter is protected, so it is reached through Gui.Call to raise Enter
                        // on the ID search box without focusing it.
                        Gui.Call(k.txtProductSkuID, "OnEnter", EventArgs.Empty);
                        k.Close();
                    }),
                    Step.Box("Yes", "Any unsaved changes will be discarded."),
                    Step.On<frmProducts>(f => f.Close()),
                    Step.On<frmMain>(m => m.Close())));

                // Only the saved W-0001 is kept; the discarded G-0003 never reaches storage.
                Assert.Equal("W-0001", clsStorage.Products[0].ProductSKU[0].SKU);
            });
        }

        /// <summary>
        /// Places an order with tax, discount and shipping, then edits it. Checks the worked
        /// totals, invalid-quantity refusals, the negative-stock prompt, the read-only product view
        /// and that the edit replaces the first order's effects.
        /// </summary>
        [Fact]
        public void OrdersWorkOutTheirTotalsAndUpdateStockSalesAndActivity()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 20.0, 50.0, 10 }, new object[] { "Gadget", 1.0, 2.0, 3 });
                // The activity text is read while the main form is open, then checked after the
                // program has closed.
                string Activity = null;

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    NewOrder(0, "2", o =>
                    {
                        TaxDiscountShipping(o);
                        Assert.Equal("$100", o.txtSubtotal.Text);
                        Assert.Equal("$8", o.txtTaxValue.Text);
                        Assert.Equal("$10.8", o.txtDiscountValue.Text);
                        Assert.Equal("$102.2", o.txtTotal.Text);
                    }),
                    Step.On<frmMain>(m =>
                    {
                        Activity = m.txtActivity.Text;
                        // Two of ten widgets are sold, leaving 8. The employee and customer each
                        // show 2 for the quantity sold.
                        Assert.Equal(8, clsStorage.Products[0].CurrentStock);
                        Assert.Equal(2, clsStorage.Employees[0].TotalSales);
                        Assert.Equal(2, clsStorage.Customers[0].TotalPurchases);
                        Assert.Equal(102.2, clsStorage.Orders[0].TotalPrice);
                        m.btnOrders.PerformClick();
                    }),
                    // Editing order 1: a wrong quantity is refused, then 2 widgets become 3
                    Step.On<frmOrders>(o => { o.lstOrders.SelectedIndex = 0; o.lstProducts.SetItemChecked(0, false); o.lstProducts.SetItemChecked(0, true); }),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "abc"; i.btnSubmit.PerformClick(); }),
                    Step.Box("OK", "You've entered an invalid value!"),
                    Step.On<frmOrders>(o => o.lstProducts.SetItemChecked(0, true)),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "0"; i.btnSubmit.PerformClick(); }),
                    Step.Box("OK", "You must sell more than 0 of a product!"),
                    // Selling past the stock asks first
                    Step.On<frmOrders>(o => o.lstProducts.SetItemChecked(1, true)),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "5"; i.btnSubmit.PerformClick(); }),
                    Step.Box("No", "you will have -2 Gadget in stock"),
                    Step.On<frmOrders>(o =>
                    {
                        // Answering No to the negative-stock question for 5 of 3 gadgets, which
                        // would leave -2, leaves Gadget unticked.
                        Assert.False(o.lstProducts.GetItemChecked(1));
                        o.lstProducts.SetItemChecked(0, true);
                    }),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "3"; i.btnSubmit.PerformClick(); }),
                    Step.On<frmOrders>(o =>
                    {
                        // Saving the edited order replaces 2 widgets with 3.
                        o.btnSaveOrder.PerformClick();
                        // Right-click, View Product: the product opens read-only
                        o.ProductView.Items[0].Selected = true;
                        // The menu handler is called with a null sender and acts on the selected
                        // product row.
                        Gui.Call(o, "ProductMenuItem_Click", null, EventArgs.Empty);
                    }),
                    Step.On<frmProducts>(f =>
                    {
                        Assert.Equal("Widget", f.txtProductName.Text);
                        // A product opened from an order is read-only, so its save button is
                        // disabled.
                        Assert.False(f.btnSaveProduct.Enabled);
                        f.Close();
                    }),
                    // Shipping typed with no decimal separator is an unsaved change
                    Step.On<frmOrders>(o => { o.txtShipping.Clear(); Gui.Type(o.txtShipping, "7"); o.Close(); }),
                    Step.Box("Yes", "Any unsaved changes will be discarded."),
                    Step.On<frmMain>(m => m.Close())));

                Assert.Contains("Ada (ID: 1) processed Order #1 at", Activity);
                Assert.Contains("for customer Grace (ID: 1).", Activity);
                // The old effects were taken back before the new ones were applied
                Assert.Equal(7, clsStorage.Products[0].CurrentStock);
                Assert.Equal(3, clsStorage.Employees[0].TotalSales);
                Assert.Equal(3, clsStorage.Customers[0].TotalPurchases);
                // The edited order appears once in the product's and the employee's order lists,
                // not twice.
                Assert.Single(clsStorage.Products[0].Order);
                Assert.Single(clsStorage.Employees[0].Order);
                // The read-only flag set for the product view is cleared again after that view
                // closes.
                Assert.False(clsStorage.ProductsReadOnly);
            });
        }

        /// <summary>
        /// With SKUs on, a quantity of n asks for exactly n units to be ticked. The ticked units
        /// get the order's index as their OrderNum, and editing the order moves that link to other
        /// units.
        /// </summary>
        [Fact]
        public void OrdersWithSkusPickExactlyTheUnitsSold()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 4 }, new object[] { "Gadget", 1.0, 2.0, 2 });
                clsStorage.UseProductSKUs = true;
                clsStorage.SaveSettings();

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    Step.On<frmOrders>(o => { o.txtOrderDate.Text = DateTime.Today.ToShortDateString(); o.txtOrderTime.Text = DateTime.Now.ToLongTimeString(); o.lstProducts.SetItemChecked(0, true); }),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "2"; i.btnSubmit.PerformClick(); }),
                    Step.On<frmInputProductSkus>(k =>
                    {
                        // The four seeded units are offered, numbered from 1.
                        Assert.Equal(new[] { "1: SKU-Widget-1", "2: SKU-Widget-2", "3: SKU-Widget-3", "4: SKU-Widget-4" }, k.lstProductSkus.Items.Cast<string>());
                        k.lstProductSkus.SetItemChecked(0, true);
                        // One ticked unit for a quantity of 2 is refused. Ticking index 2 in the
                        // next step makes the count right.
                        k.btnSubmit.PerformClick();
                    }),
                    Step.Box("OK", "You must select exactly 2 Product SKUs!"),
                    Step.On<frmInputProductSkus>(k => { k.lstProductSkus.SetItemChecked(2, true); k.btnSubmit.PerformClick(); }),
                    // Cancel leaves the product unticked
                    Step.On<frmOrders>(o => o.lstProducts.SetItemChecked(1, true)),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "1"; i.btnSubmit.PerformClick(); }),
                    Step.On<frmInputProductSkus>(k => k.btnCancel.PerformClick()),
                    Step.On<frmOrders>(o =>
                    {
                        // Cancelling the SKU picker leaves the product unticked, so only Widget
                        // goes into the order.
                        Assert.False(o.lstProducts.GetItemChecked(1));
                        o.btnSaveOrder.PerformClick();
                        // Units 1 and 3 now carry order index 0; units 2 and 4 stay unsold at -1.
                        Assert.Equal(new[] { 0, -1, 0, -1 }, clsStorage.Products[0].ProductSKU.Select(u => u.OrderNum));

                        // View Product SKUs sold: the saved units come ticked and can be changed
                        o.ProductView.Items[0].Selected = true;
                        Gui.Call(o, "ProductSKUMenuItem_Click", null, EventArgs.Empty);
                    }),
                    Step.On<frmInputProductSkus>(k =>
                    {
                        // The picker opens with the saved units, indices 0 and 2, already ticked.
                        Assert.Equal(new[] { 0, 2 }, k.lstProductSkus.CheckedIndices.Cast<int>());
                        // Unit 1 is swapped for unit 4, keeping the count at 2.
                        k.lstProductSkus.SetItemChecked(0, false);
                        k.lstProductSkus.SetItemChecked(3, true);
                        k.btnSubmit.PerformClick();
                    }),
                    Step.On<frmOrders>(o => { o.btnSaveOrder.PerformClick(); o.Close(); }),
                    Step.On<frmMain>(m => m.Close())));

                // After the second save, unit 1 is free again and units 3 and 4 belong to order 1.
                Assert.Equal(new[] { -1, -1, 0, 0 }, clsStorage.Products[0].ProductSKU.Select(u => u.OrderNum));
            });
        }

        /// <summary>
        /// Status index 3 is used for the cancelled order, which the totals leave out.
        /// </summary>
        [Fact]
        public void ProfitabilityLeavesOutCancelledOrdersAndChecksTheDates()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 20.0, 50.0, 10 });

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    NewOrder(0, "2", TaxDiscountShipping),
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    NewOrder(0, "5", o => o.cmbOrderStatus.SelectedIndex = 3),
                    Step.On<frmMain>(m => m.btnProfitability.PerformClick()),
                    Step.On<frmProfitability>(f => f.btnCalculate.PerformClick()),
                    Step.Box("OK", "You haven't specified an end date in your date range!"),
                    Step.On<frmProfitability>(f =>
                    {
                        f.txtStartDate.Text = DateTime.Today.ToShortDateString();
                        f.txtEndDate.Text = DateTime.Today.AddDays(-1).ToShortDateString();
                        f.btnCalculate.PerformClick();
                    }),
                    Step.Box("OK", "The start date cannot be later than the end date!"),
                    Step.On<frmProfitability>(f =>
                    {
                        f.txtEndDate.Text = DateTime.Today.ToShortDateString();
                        f.btnCalculate.PerformClick();
                        // Only the first order counts. Revenue is 2 × 50 = 100, cost of goods 2 ×
                        // 20 = 40 and gross profit 60, with its 8 in tax; the 5 widgets of the
                        // cancelled order add nothing.
                        Assert.Equal("$100", f.txtRevenue.Text);
                        Assert.Equal("$40", f.txtCOGS.Text);
                        Assert.Equal("$60", f.txtGrossProfit.Text);
                        Assert.Equal("$8", f.txtTaxes.Text);
                        // The top employee, product and customer are also based only on the 2
                        // units of the uncancelled order.
                        Assert.Equal("Ada (ID: 1) - 2 Sales", f.txtEmployee.Text);
                        Assert.Equal("Widget (ID: 1) - 2 Sales", f.txtProduct.Text);
                        Assert.Equal("Grace (ID: 1) - 2 Purchases", f.txtCustomer.Text);

                        // An end date picked on the calendar, then the start calendar opened: the
                        // start stays the company start
                        f.btnClear.PerformClick();
                        // Only an end date is picked on the calendar. Opening the start calendar
                        // afterwards must not copy that date into the start.
                        f.btnEndDate.PerformClick();
                        f.Calendar.SelectionStart = DateTime.Today.AddDays(-1);
                        f.btnStartDate.PerformClick();
                        Assert.Equal("Company Start", f.txtStartDate.Text);
                        Assert.Equal(DateTime.Today.AddDays(-1).ToShortDateString(), f.txtEndDate.Text);
                        f.Close();
                    }),
                    Step.On<frmMain>(m => m.Close())));
            });
        }

        /// <summary>
        /// Two orders of 10 and 2 widgets give column 5 the values "10" and "2". A plain text sort
        /// would put "10" first.
        /// </summary>
        [Fact]
        public void ClickingAColumnSortsInNaturalOrderAndAgainReverses()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 20 });

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()), NewOrder(0, "10"),
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()), NewOrder(0, "2"),
                    Step.On<frmMain>(m => m.btnProducts.PerformClick()),
                    Step.On<frmProducts>(f =>
                    {
                        f.lstProducts.SelectedIndex = 0;
                        // Column 5 holds the order quantities. The first click sorts them
                        // ascending by numeric value.
                        Gui.Call(f, "OrderView_ColumnClick", f.OrderView, new ColumnClickEventArgs(5));
                        Assert.Equal(new[] { "2", "10" }, Rows(f.OrderView, 5));
                        // Clicking the same column again reverses the order.
                        Gui.Call(f, "OrderView_ColumnClick", f.OrderView, new ColumnClickEventArgs(5));
                        Assert.Equal(new[] { "10", "2" }, Rows(f.OrderView, 5));
                        f.Close();
                    }),
                    Step.On<frmMain>(m => m.Close())));

                // Numbers that differ only in leading zeros leave the order to what follows them
                ListViewItemComparer ByText = new ListViewItemComparer(0, false);
                // "01" and "1" compare as equal numbers, so the texts after them, "b" against "a",
                // decide the order.
                Assert.True(ByText.Compare(new ListViewItem("Box 01 b"), new ListViewItem("Box 1 a")) > 0);
                Assert.True(ByText.Compare(new ListViewItem("Box 1 a"), new ListViewItem("Box 01 b")) < 0);
            });
        }

        /// <summary>
        /// A record opened by double-clicking an order row is read-only. The orders screen opened
        /// next from the main menu must be editable again.
        /// </summary>
        [Fact]
        public void DoubleClickOpensARecordReadOnlyAndTheNextOpeningIsEditable()
        {
            Gui.Run(() =>
            {
                Seed(new object[] { "Widget", 2.0, 5.0, 10 });

                Gui.Start(Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()), NewOrder(0, "1"),
                    Step.On<frmMain>(m => m.btnCustomers.PerformClick()),
                    Step.On<frmCustomers>(f =>
                    {
                        f.lstCustomers.SelectedIndex = 0;
                        ListViewItem Row = f.OrderView.Items[0];
                        // The cursor is placed 5 pixels inside the first row before the handler is
                        // called, so the double-click lands on order 1.
                        Cursor.Position = f.OrderView.PointToScreen(new System.Drawing.Point(Row.Bounds.X + 5, Row.Bounds.Y + 5));
                        Gui.Call(f, "ListViewDoubleClick", f.OrderView, EventArgs.Empty);
                    }),
                    Step.On<frmOrders>(o =>
                    {
                        Assert.Equal("1", o.txtOrderNum.Text);
                        // Opened this way, the order cannot be saved.
                        Assert.False(o.btnSaveOrder.Enabled);
                        o.Close();
                    }),
                    Step.On<frmCustomers>(f => f.Close()),
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    Step.On<frmOrders>(o => { Assert.True(o.btnSaveOrder.Enabled); o.Close(); }),
                    Step.On<frmMain>(m => m.Close())));
            });
        }
    }
}
