/*
 * Shows as checkbox rows every unit of one product that is still unsold or already tied to the
 * given order, and lets the user tick exactly as many as the order line's quantity. The load
 * handler builds the rows from clsStorage's product data, pre-ticks the units listed in the
 * incoming ProductSkus, and records in SkuRows which unit index each row stands for. Submit maps
 * the ticked rows back through SkuRows into ProductSkuNums, appends the product index and closes
 * with OK. Cancel leaves ProductSkuNums unassigned.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace EasyInv
{
	/// <summary>
	/// Picks the units (Product SKUs) of one product that were sold in an order. After OK,
	/// ProductSkuNums holds the ticked SKU indexes followed by the product index.
	/// </summary>
	public class frmInputProductSkus : Form
	{

		#region Code made by Windows Form Designer
		public frmInputProductSkus(int OrderNum, int ProductNum, int Quantity, List<int> ProductSkus)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			this.OrderNum = OrderNum;
			this.ProductNum = ProductNum;
			this.Quantity = Quantity;
			// ProductSkus is read in Load, so it must have the same layout that ProductSkuNums is
			// given: unit indexes first, then the product index as its last element.
			this.ProductSkus = ProductSkus;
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
        private System.Windows.Forms.GroupBox grpProductSkus;
        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.CheckedListBox lstProductSkus;
        internal System.Windows.Forms.Button btnSubmit;
        internal System.Windows.Forms.Button btnCancel;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.grpProductSkus = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lstProductSkus = new System.Windows.Forms.CheckedListBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpProductSkus.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProductSkus
            // 
            this.grpProductSkus.Controls.Add(this.lblInfo);
            this.grpProductSkus.Controls.Add(this.lstProductSkus);
            this.grpProductSkus.Controls.Add(this.btnSubmit);
            this.grpProductSkus.Controls.Add(this.btnCancel);
            this.grpProductSkus.Location = new System.Drawing.Point(5, -1);
            this.grpProductSkus.Name = "grpProductSkus";
            this.grpProductSkus.Size = new System.Drawing.Size(270, 262);
            this.grpProductSkus.TabIndex = 0;
            this.grpProductSkus.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblInfo.Location = new System.Drawing.Point(7, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(256, 40);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstProductSkus
            // 
            this.lstProductSkus.CheckOnClick = true;
            this.lstProductSkus.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lstProductSkus.Location = new System.Drawing.Point(10, 55);
            this.lstProductSkus.Name = "lstProductSkus";
            this.lstProductSkus.Size = new System.Drawing.Size(250, 164);
            this.lstProductSkus.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSubmit.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSubmit.Location = new System.Drawing.Point(40, 230);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCancel.ForeColor = System.Drawing.Color.Red;
            this.btnCancel.Location = new System.Drawing.Point(155, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmInputProductSkus
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(281, 265);
            this.Controls.Add(this.grpProductSkus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmInputProductSkus";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Product SKUs Sold";
            this.Load += new System.EventHandler(this.frmInputProductSkus_Load);
            this.grpProductSkus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        public List<int> ProductSkuNums;

        private int OrderNum, ProductNum, Quantity;
        private List<int> ProductSkus;
        // The SKU index of each row in lstProductSkus
        private List<int> SkuRows = new List<int>();

        #region Event Procedures

        private void frmInputProductSkus_Load(object sender, EventArgs e)
        {
            lblInfo.Text = "Please select the " + Quantity + " " + clsStorage.Products[ProductNum].Name + " SKUs that were sold in this order.";

            for (int ctr = 0; ctr < clsStorage.Products[ProductNum].ProductSKU.Count; ctr++)
            {
                clsStorage.ProductSKUClass ProductSku = clsStorage.Products[ProductNum].ProductSKU[ctr];

                // Only units that are unsold or sold in this very order can be picked
                if (ProductSku.OrderNum == -1 || ProductSku.OrderNum == OrderNum)
                {
                    // The last element of ProductSkus is the product index, not a SKU
                    int Position = ProductSkus.IndexOf(ctr);

                    // Row text is the 1-based unit number and its SKU. For example, with four
                    // units where unit 1 belongs to another order, the rows read "1: …", "3: …",
                    // "4: …" and SkuRows becomes [0, 2, 3].
                    lstProductSkus.Items.Add(ctr + 1 + ": " + ProductSku.SKU, Position > -1 && Position < ProductSkus.Count - 1);
                    SkuRows.Add(ctr);
                }
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Ticking fewer or more rows than Quantity keeps the dialog open and returns nothing.
            if (lstProductSkus.CheckedIndices.Count != Quantity)
            {
                MessageBox.Show("You must select exactly " + Quantity + " Product SKUs!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            ProductSkuNums = new List<int>();

            // CheckedIndices are row positions, so each one is translated through SkuRows. Ticking
            // rows 0 and 2 in the example above gives [0, 3] before the product index is appended.
            foreach (int Row in lstProductSkus.CheckedIndices)
                ProductSkuNums.Add(SkuRows[Row]);

            ProductSkuNums.Add(ProductNum);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

	} //End Class

} //End Namespace
