/*
 * Shows the units (SKUs) of one product from clsStorage.Products[ProductNum] and lets the user
 * edit and save a unit's SKU text. On Load the list is filled, and selecting an entry, by click or
 * through the ID box, fills the detail box and the order that sold the unit. PrevProductSKUNum
 * holds the index of the unit on show and AnyChanges marks an unsaved edit. Closing asks for
 * confirmation while that edit is pending, and the search button scans every product for an exact
 * SKU.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace EasyInv
{
	public class frmProductSkus : Form
	{
		private IContainer components;
		internal GroupBox grpProductSku;
		internal Label lblProductSku;
		internal TextBox txtProductSku;
		internal Button btnClose;
		internal TextBox txtProductCost;
		internal Label lblProductCost;
		internal Label lblOrderSoldIn;
		internal ListView OrderView;
		internal ColumnHeader OrderID;
		internal ColumnHeader OrderDate;
		internal ColumnHeader OrderTime;
		internal ColumnHeader Employee;
		internal ColumnHeader Customer;
		internal TextBox txtProductPrice;
		internal Label lblProductPrice;
		internal TextBox txtProductName;
		internal Label lblProductName;
		internal Button btnSaveProductSku;
		internal GroupBox grpProductList;
		internal Label lblProductSkuIDSearch;
		internal TextBox txtProductSkuID;
		internal ListBox lstProductSkus;
		internal Button btnSearchSKU;
		internal Label lblStatus;
		internal Label lblProductNum;
		internal TextBox txtProductNum;
		/// <summary>
		/// Set by typing in either text box; cleared when a unit is loaded or saved; read only when
		/// the form closes.
		/// </summary>
		private bool AnyChanges;
		/// <summary>
		/// Zero-based index into clsStorage.Products; shown to the user plus one.
		/// </summary>
		public int ProductNum;
		/// <summary>
		/// Owning products form; the search moves its lstProducts selection.
		/// </summary>
		private frmProducts Products;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.grpProductSku = new System.Windows.Forms.GroupBox();
			this.lblProductSku = new System.Windows.Forms.Label();
			this.txtProductSku = new System.Windows.Forms.TextBox();
			this.lblProductNum = new System.Windows.Forms.Label();
			this.txtProductNum = new System.Windows.Forms.TextBox();
			this.lblProductName = new System.Windows.Forms.Label();
			this.txtProductName = new System.Windows.Forms.TextBox();
			this.lblProductCost = new System.Windows.Forms.Label();
			this.txtProductCost = new System.Windows.Forms.TextBox();
			this.lblProductPrice = new System.Windows.Forms.Label();
			this.txtProductPrice = new System.Windows.Forms.TextBox();
			this.lblOrderSoldIn = new System.Windows.Forms.Label();
			this.OrderView = new System.Windows.Forms.ListView();
			this.OrderID = new System.Windows.Forms.ColumnHeader();
			this.OrderDate = new System.Windows.Forms.ColumnHeader();
			this.OrderTime = new System.Windows.Forms.ColumnHeader();
			this.Employee = new System.Windows.Forms.ColumnHeader();
			this.Customer = new System.Windows.Forms.ColumnHeader();
			this.btnSaveProductSku = new System.Windows.Forms.Button();
			this.btnSearchSKU = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpProductList = new System.Windows.Forms.GroupBox();
			this.lstProductSkus = new System.Windows.Forms.ListBox();
			this.lblProductSkuIDSearch = new System.Windows.Forms.Label();
			this.txtProductSkuID = new System.Windows.Forms.TextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.grpProductSku.SuspendLayout();
			this.grpProductList.SuspendLayout();
			this.SuspendLayout();
			//
			//grpProductSku
			//
			this.grpProductSku.Controls.Add(this.lblProductSku);
			this.grpProductSku.Controls.Add(this.txtProductSku);
			this.grpProductSku.Controls.Add(this.lblProductNum);
			this.grpProductSku.Controls.Add(this.txtProductNum);
			this.grpProductSku.Controls.Add(this.lblProductName);
			this.grpProductSku.Controls.Add(this.txtProductName);
			this.grpProductSku.Controls.Add(this.lblProductCost);
			this.grpProductSku.Controls.Add(this.txtProductCost);
			this.grpProductSku.Controls.Add(this.lblProductPrice);
			this.grpProductSku.Controls.Add(this.txtProductPrice);
			this.grpProductSku.Controls.Add(this.lblOrderSoldIn);
			this.grpProductSku.Controls.Add(this.OrderView);
			this.grpProductSku.Controls.Add(this.btnSaveProductSku);
			this.grpProductSku.Controls.Add(this.btnSearchSKU);
			this.grpProductSku.Controls.Add(this.btnClose);
			this.grpProductSku.Location = new System.Drawing.Point(5, -3);
			this.grpProductSku.Name = "grpProductSku";
			this.grpProductSku.Size = new System.Drawing.Size(404, 249);
			this.grpProductSku.TabIndex = 0;
			this.grpProductSku.TabStop = false;
			//
			//lblProductSku
			//
			this.lblProductSku.AutoSize = true;
			this.lblProductSku.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblProductSku.Location = new System.Drawing.Point(4, 15);
			this.lblProductSku.Name = "lblProductSku";
			this.lblProductSku.Size = new System.Drawing.Size(83, 13);
			this.lblProductSku.TabIndex = 0;
			this.lblProductSku.Text = "Product SKU:";
			//
			//txtProductSku
			//
			this.txtProductSku.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txtProductSku.Location = new System.Drawing.Point(104, 12);
			this.txtProductSku.Name = "txtProductSku";
			this.txtProductSku.Size = new System.Drawing.Size(87, 21);
			this.txtProductSku.TabIndex = 1;
			this.txtProductSku.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProductSku.WordWrap = false;
			this.txtProductSku.TextChanged += new System.EventHandler(this.txtProductSku_TextChanged);
			//
			//lblProductNum
			//
			this.lblProductNum.AutoSize = true;
			this.lblProductNum.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblProductNum.Location = new System.Drawing.Point(4, 42);
			this.lblProductNum.Name = "lblProductNum";
			this.lblProductNum.Size = new System.Drawing.Size(73, 13);
			this.lblProductNum.TabIndex = 0;
			this.lblProductNum.Text = "Product ID:";
			//
			//txtProductNum
			//
			this.txtProductNum.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txtProductNum.Location = new System.Drawing.Point(104, 39);
			this.txtProductNum.MaxLength = 25;
			this.txtProductNum.Name = "txtProductNum";
			this.txtProductNum.ReadOnly = true;
			this.txtProductNum.Size = new System.Drawing.Size(87, 21);
			this.txtProductNum.TabIndex = 0;
			this.txtProductNum.TabStop = false;
			this.txtProductNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProductNum.WordWrap = false;
			//
			//lblProductName
			//
			this.lblProductName.AutoSize = true;
			this.lblProductName.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblProductName.Location = new System.Drawing.Point(4, 69);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(92, 13);
			this.lblProductName.TabIndex = 0;
			this.lblProductName.Text = "Product Name:";
			//
			//txtProductName
			//
			this.txtProductName.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txtProductName.Location = new System.Drawing.Point(104, 66);
			this.txtProductName.MaxLength = 25;
			this.txtProductName.Name = "txtProductName";
			this.txtProductName.ReadOnly = true;
			this.txtProductName.Size = new System.Drawing.Size(87, 21);
			this.txtProductName.TabIndex = 0;
			this.txtProductName.TabStop = false;
			this.txtProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProductName.WordWrap = false;
			//
			//lblProductCost
			//
			this.lblProductCost.AutoSize = true;
			this.lblProductCost.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblProductCost.Location = new System.Drawing.Point(208, 42);
			this.lblProductCost.Name = "lblProductCost";
			this.lblProductCost.Size = new System.Drawing.Size(85, 13);
			this.lblProductCost.TabIndex = 0;
			this.lblProductCost.Text = "Product Cost:";
			//
			//txtProductCost
			//
			this.txtProductCost.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txtProductCost.Location = new System.Drawing.Point(310, 39);
			this.txtProductCost.Name = "txtProductCost";
			this.txtProductCost.ReadOnly = true;
			this.txtProductCost.Size = new System.Drawing.Size(87, 21);
			this.txtProductCost.TabIndex = 0;
			this.txtProductCost.TabStop = false;
			this.txtProductCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProductCost.WordWrap = false;
			//
			//lblProductPrice
			//
			this.lblProductPrice.AutoSize = true;
			this.lblProductPrice.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblProductPrice.Location = new System.Drawing.Point(208, 69);
			this.lblProductPrice.Name = "lblProductPrice";
			this.lblProductPrice.Size = new System.Drawing.Size(87, 13);
			this.lblProductPrice.TabIndex = 0;
			this.lblProductPrice.Text = "Product Price:";
			//
			//txtProductPrice
			//
			this.txtProductPrice.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txtProductPrice.Location = new System.Drawing.Point(310, 66);
			this.txtProductPrice.Name = "txtProductPrice";
			this.txtProductPrice.ReadOnly = true;
			this.txtProductPrice.Size = new System.Drawing.Size(87, 21);
			this.txtProductPrice.TabIndex = 0;
			this.txtProductPrice.TabStop = false;
			this.txtProductPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProductPrice.WordWrap = false;
			//
			//lblOrderSoldIn
			//
			this.lblOrderSoldIn.AutoSize = true;
			this.lblOrderSoldIn.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblOrderSoldIn.Location = new System.Drawing.Point(4, 107);
			this.lblOrderSoldIn.Name = "lblOrderSoldIn";
			this.lblOrderSoldIn.Size = new System.Drawing.Size(162, 13);
			this.lblOrderSoldIn.TabIndex = 0;
			this.lblOrderSoldIn.Text = "Sold in the following order:";
			//
			//OrderView
			//
			this.OrderView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.OrderID,
				this.OrderDate,
				this.OrderTime,
				this.Employee,
				this.Customer
			});
			this.OrderView.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.OrderView.FullRowSelect = true;
			this.OrderView.Location = new System.Drawing.Point(6, 123);
			this.OrderView.MultiSelect = false;
			this.OrderView.Name = "OrderView";
			this.OrderView.Size = new System.Drawing.Size(391, 79);
			this.OrderView.TabIndex = 2;
			this.OrderView.UseCompatibleStateImageBehavior = false;
			this.OrderView.View = System.Windows.Forms.View.Details;
			this.OrderView.DoubleClick += new System.EventHandler(this.OrderView_DoubleClick);
			//
			//OrderID
			//
			this.OrderID.Text = "ID";
			this.OrderID.Width = 50;
			//
			//OrderDate
			//
			this.OrderDate.Text = "Date";
			this.OrderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.OrderDate.Width = 82;
			//
			//OrderTime
			//
			this.OrderTime.Text = "Time";
			this.OrderTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.OrderTime.Width = 82;
			//
			//Employee
			//
			this.Employee.Text = "Employee";
			this.Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Employee.Width = 87;
			//
			//Customer
			//
			this.Customer.Text = "Customer";
			this.Customer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Customer.Width = 87;
			//
			//btnSaveProductSku
			//
			this.btnSaveProductSku.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveProductSku.Font = new System.Drawing.Font("Verdana", 9f);
			this.btnSaveProductSku.ForeColor = System.Drawing.Color.MediumBlue;
			this.btnSaveProductSku.Location = new System.Drawing.Point(5, 211);
			this.btnSaveProductSku.Name = "btnSaveProductSku";
			this.btnSaveProductSku.Size = new System.Drawing.Size(135, 28);
			this.btnSaveProductSku.TabIndex = 3;
			this.btnSaveProductSku.Text = "Save Product SKU";
			this.btnSaveProductSku.UseVisualStyleBackColor = true;
			this.btnSaveProductSku.Click += new System.EventHandler(this.btnSaveProductSku_Click);
			//
			//btnSearchSKU
			//
			this.btnSearchSKU.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSearchSKU.Font = new System.Drawing.Font("Verdana", 9f);
			this.btnSearchSKU.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSearchSKU.Location = new System.Drawing.Point(176, 211);
			this.btnSearchSKU.Name = "btnSearchSKU";
			this.btnSearchSKU.Size = new System.Drawing.Size(106, 28);
			this.btnSearchSKU.TabIndex = 4;
			this.btnSearchSKU.Text = "Search SKU";
			this.btnSearchSKU.UseVisualStyleBackColor = true;
			this.btnSearchSKU.Click += new System.EventHandler(this.btnSearchSKU_Click);
			//
			//btnClose
			//
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Verdana", 9f);
			this.btnClose.ForeColor = System.Drawing.Color.Red;
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnClose.Location = new System.Drawing.Point(318, 211);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//grpProductList
			//
			this.grpProductList.Controls.Add(this.lstProductSkus);
			this.grpProductList.Controls.Add(this.lblProductSkuIDSearch);
			this.grpProductList.Controls.Add(this.txtProductSkuID);
			this.grpProductList.Location = new System.Drawing.Point(415, -3);
			this.grpProductList.Name = "grpProductList";
			this.grpProductList.Size = new System.Drawing.Size(158, 249);
			this.grpProductList.TabIndex = 0;
			this.grpProductList.TabStop = false;
			//
			//lstProductSkus
			//
			this.lstProductSkus.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lstProductSkus.FormattingEnabled = true;
			this.lstProductSkus.HorizontalScrollbar = true;
			this.lstProductSkus.Location = new System.Drawing.Point(7, 12);
			this.lstProductSkus.Name = "lstProductSkus";
			this.lstProductSkus.Size = new System.Drawing.Size(144, 199);
			this.lstProductSkus.TabIndex = 0;
			this.lstProductSkus.TabStop = false;
			this.lstProductSkus.SelectedIndexChanged += new System.EventHandler(this.lstProductSkus_SelectedIndexChanged);
			//
			//lblProductSkuIDSearch
			//
			this.lblProductSkuIDSearch.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblProductSkuIDSearch.Location = new System.Drawing.Point(6, 226);
			this.lblProductSkuIDSearch.Name = "lblProductSkuIDSearch";
			this.lblProductSkuIDSearch.Size = new System.Drawing.Size(70, 13);
			this.lblProductSkuIDSearch.TabIndex = 0;
			this.lblProductSkuIDSearch.Text = "ID Search:";
			//
			//txtProductSkuID
			//
			this.txtProductSkuID.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txtProductSkuID.Location = new System.Drawing.Point(81, 222);
			this.txtProductSkuID.MaxLength = 22;
			this.txtProductSkuID.Name = "txtProductSkuID";
			this.txtProductSkuID.Size = new System.Drawing.Size(70, 21);
			this.txtProductSkuID.TabIndex = 6;
			this.txtProductSkuID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProductSkuID.WordWrap = false;
			this.txtProductSkuID.TextChanged += new System.EventHandler(this.SetSelectedProductSKU);
			this.txtProductSkuID.Enter += new System.EventHandler(this.SetSelectedProductSKU);
			this.txtProductSkuID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductSkuID_KeyPress);
			//
			//lblStatus
			//
			this.lblStatus.AutoSize = true;
			this.lblStatus.Font = new System.Drawing.Font("Verdana", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblStatus.Location = new System.Drawing.Point(5, 249);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(0, 12);
			this.lblStatus.TabIndex = 0;
			//
			//frmProductSkus
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(578, 266);
			this.Controls.Add(this.grpProductSku);
			this.Controls.Add(this.grpProductList);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmProductSkus";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Product SKUs";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductSkus_FormClosing);
			this.Load += new System.EventHandler(this.frmProductSkus_Load);
			this.grpProductSku.ResumeLayout(false);
			this.grpProductSku.PerformLayout();
			this.grpProductList.ResumeLayout(false);
			this.grpProductList.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Index of the unit whose details are shown, or -1 when none is.
		/// </summary>
		private int PrevProductSKUNum = -1;

		public frmProductSkus(frmProducts products, int productNum)
		{
			InitializeComponent();
			ProductNum = productNum;
			Products = products;
		}

		/// <summary>
		/// Entries read "n: SKU" with a one-based n, plus "*" when the unit has an order; index 2
		/// with SKU "A8" and OrderNum 4 becomes "3: A8*". With no units the list stays empty and
		/// nothing is selected.
		/// </summary>
		public void LoadProductSKUs()
		{
			lstProductSkus.Items.Clear();
			txtProductNum.Text = Convert.ToString(ProductNum + 1);
			txtProductName.Text = clsStorage.Products[ProductNum].Name;
			txtProductCost.Text = ("$" + clsStorage.Products[ProductNum].Cost);
			txtProductPrice.Text = ("$" + clsStorage.Products[ProductNum].Price);

			if (clsStorage.Products[ProductNum].ProductSKU.Count > 0)
			{
				lstProductSkus.BeginUpdate();

				for (int ctr = 0; ctr < clsStorage.Products[ProductNum].ProductSKU.Count; ctr++)
				{
					if (clsStorage.Products[ProductNum].ProductSKU[ctr].OrderNum > -1)
					{
						lstProductSkus.Items.Add((ctr + 1 + ": " + clsStorage.Products[ProductNum].ProductSKU[ctr].SKU + "*"));
					}
					else
					{
						lstProductSkus.Items.Add((ctr + 1 + ": " + clsStorage.Products[ProductNum].ProductSKU[ctr].SKU));
					}
				}

				lstProductSkus.EndUpdate();
				lstProductSkus.Refresh();
				// Resetting first stops the selection handler's same-index early return, so index
				// 0 is reloaded even if it was on show before.
				PrevProductSKUNum = -1;
				lstProductSkus.SelectedIndex = 0;
			}
		}

		private void frmProductSkus_Load(object sender, EventArgs e)
		{
			LoadProductSKUs();
		}

		/// <summary>
		/// Answering No cancels the close and leaves the list, status and selection as they were.
		/// </summary>
		private void frmProductSkus_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (AnyChanges)
			{
				DialogResult Answer = MessageBox.Show("Are you sure you want to exit? Any unsaved changes will be discarded.", "EasyInv", MessageBoxButtons.YesNo);
				if (Answer == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}
			lstProductSkus.Items.Clear();
			lblStatus.Text = String.Empty;
			PrevProductSKUNum = -1;
		}

		private void ClearProductSKUInfo()
		{
			OrderView.Items.Clear();
			txtProductSku.Clear();
		}

		/// <summary>
		/// The ID box is one-based and is clamped only from above: with 10 units, typing 25 gives
		/// 24, which becomes 9. Typing 0 gives -1, which clears the list selection.
		/// </summary>
		private void SetSelectedProductSKU(object sender, EventArgs e)
		{
			int ProductSKUNum = clsStorage.ConvertToInt(txtProductSkuID.Text) - 1;
			if (ProductSKUNum >= lstProductSkus.Items.Count)
			{
				ProductSKUNum = lstProductSkus.Items.Count - 1;
			}
			// Jumping to another unit discards any unsaved edit, so the change flag is cleared; staying
			// on the shown unit keeps it.
			if (ProductSKUNum > -1 && ProductSKUNum != PrevProductSKUNum)
			{
				AnyChanges = false;
			}
			lstProductSkus.SelectedIndex = ProductSKUNum;
		}

		/// <summary>
		/// Returning early on the same index keeps an edited but unsaved SKU from being overwritten
		/// by the stored value.
		/// </summary>
		private void lstProductSkus_SelectedIndexChanged(object sender, EventArgs e)
		{
			int ProductSKUNum = lstProductSkus.SelectedIndex;
			if (ProductSKUNum > -1)
			{
				if (PrevProductSKUNum == ProductSKUNum)
				{
					return;
				}
				PrevProductSKUNum = ProductSKUNum;

				ClearProductSKUInfo();

				clsStorage.ProductSKUClass ProductSKUObject = clsStorage.Products[ProductNum].ProductSKU[ProductSKUNum];

				lblStatus.Text = ("Viewing Product SKU: " + ProductSKUObject.SKU);

				// This assignment raises txtProductSku_TextChanged and sets AnyChanges, which is
				// why the flag is cleared again at the end.
				txtProductSku.Text = ProductSKUObject.SKU;

				//  Get the order info
				if ((ProductSKUObject.OrderNum > -1) & (ProductSKUObject.OrderNum < clsStorage.TotalOrders))
				{
					OrderView.BeginUpdate();

					ListViewItem LvItem = new ListViewItem();
					LvItem.Text = Convert.ToString(ProductSKUObject.OrderNum + 1);
					LvItem.SubItems.Add(clsStorage.Orders[ProductSKUObject.OrderNum].OrderDateTime.ToShortDateString());
					LvItem.SubItems.Add(clsStorage.Orders[ProductSKUObject.OrderNum].OrderDateTime.ToLongTimeString());
					// A negative employee or customer number gives an empty cell rather than a
					// lookup.
					if (clsStorage.Orders[ProductSKUObject.OrderNum].EmployeeNum >= 0)
					{
						LvItem.SubItems.Add(clsStorage.Employees[clsStorage.Orders[ProductSKUObject.OrderNum].EmployeeNum].Name);
					}
					else
					{
						LvItem.SubItems.Add("");
					}

					if (clsStorage.Orders[ProductSKUObject.OrderNum].CustomerNum >= 0)
					{
						LvItem.SubItems.Add(clsStorage.Customers[clsStorage.Orders[ProductSKUObject.OrderNum].CustomerNum].Name);
					}
					else
					{
						LvItem.SubItems.Add("");
					}
					OrderView.Items.Add(LvItem);

					OrderView.EndUpdate();
					OrderView.Refresh();
				}
				AnyChanges = false;
			}
		}

		private void txtProductSku_TextChanged(object sender, EventArgs e)
		{
			AnyChanges = true;
		}

		private void txtProductSkuID_KeyPress(object sender, KeyPressEventArgs e)
		{
			string Letter = e.KeyChar.ToString();
			char BackSpace = '\b';

			// Marking the key handled drops any non-numeric character except backspace before it
			// reaches the box.
			e.Handled = ((!clsStorage.IsNumeric(Letter)) & !(e.KeyChar == BackSpace));

			AnyChanges = true;
		}

		private void OrderView_DoubleClick(object sender, EventArgs e)
		{
			clsStorage.ShowForm("frmOrders", ref clsStorage.OrdersReadOnly, ref clsStorage.OrderReadOnlyNum, OrderView, new frmOrders(), this);
		}

		/// <summary>
		/// Nothing is saved until a unit has been selected. The list holds plain strings, so the
		/// entry is removed and rebuilt at the same position to show the new SKU and sold mark.
		/// </summary>
		private void btnSaveProductSku_Click(object sender, EventArgs e)
		{
			if (PrevProductSKUNum < 0)
			{
				return;
			}
			clsStorage.Products[ProductNum].ProductSKU[PrevProductSKUNum].SKU = txtProductSku.Text;
			// Persists the whole product, not just this unit.
			clsStorage.SaveProduct(ProductNum);
			lstProductSkus.Items.RemoveAt(PrevProductSKUNum);
			string TempData;

			if (clsStorage.Products[ProductNum].ProductSKU[PrevProductSKUNum].OrderNum > -1)
			{
				TempData = PrevProductSKUNum + 1 + ": " + clsStorage.Products[ProductNum].ProductSKU[PrevProductSKUNum].SKU + "*";
			}
			else
			{
				TempData = PrevProductSKUNum + 1 + ": " + clsStorage.Products[ProductNum].ProductSKU[PrevProductSKUNum].SKU;
			}
			lstProductSkus.Items.Insert(PrevProductSKUNum, TempData);

			// PrevProductSKUNum already equals this index, so the selection handler returns early
			// and the saved text stays in the box.
			lstProductSkus.SelectedIndex = PrevProductSKUNum;

			if (!clsStorage.ProductsReadOnly)
			{
				lblStatus.Text = ("Saved Product SKU: " + clsStorage.Products[ProductNum].ProductSKU[PrevProductSKUNum].SKU);
			}
			AnyChanges = false;
		}

		private void btnSearchSKU_Click(object sender, EventArgs e)
		{
			using (frmInputBox AskInput = new frmInputBox("EasyInv", "Please enter the Product SKU you would like to search for.", false))
			{
				if (AskInput.ShowDialog() == DialogResult.OK)
				{
					string Query = AskInput.GetInputText;
					Cursor = Cursors.WaitCursor;

					for (int OuterCtr = 0; OuterCtr < clsStorage.Products.Count; OuterCtr++)
					{
						for (int InnerCtr = 0; InnerCtr < clsStorage.Products[OuterCtr].ProductSKU.Count; InnerCtr++)
						{
							// string.Equals is an exact, case-sensitive comparison; the first
							// match in product order, then unit order, wins.
							if (clsStorage.Products[OuterCtr].ProductSKU[InnerCtr].SKU.Equals(Query))
							{
								// Selects the matching product in the owner's list and the
								// matching unit index in this form's list.
								Products.lstProducts.SelectedIndex = OuterCtr;
								lstProductSkus.SelectedIndex = InnerCtr;

								Cursor = Cursors.Default;
								return;
							}
						}
					}

					// The cursor is restored on both the found and the not-found paths.
					Cursor = Cursors.Default;
					MessageBox.Show("The specified Product SKU could not be found.", "No match", MessageBoxButtons.OK);
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
